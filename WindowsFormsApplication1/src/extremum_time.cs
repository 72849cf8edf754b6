/*
 * Reads a meter's monthly voltage extremes and its per-L maximum and minimum records over Modbus
 * and shows them in one grid. On load the form takes the serial settings and device address from
 * Form1, opens mb, adds 44 blank rows and writes the row labels: voltage labels go in column 0,
 * and current, power, power-factor and load-rate labels go in column 3. Each button sets the mode
 * fields and then calls extremum_time_num, which reads register blocks and fills the value and
 * time cells. Each record is five registers: a float spread over two registers, then three
 * registers of packed date and time. Closing the form closes mb.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class extremum_time : Form
    {
        String portname;

        public extremum_time()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True makes extremum_time_num read the voltage blocks into columns 1 and 2; false makes
        /// it read the L-block maxima and minima into columns 4 to 7.
        /// </summary>
        bool extremum_time_0 = false;//对应“读取-极值/时间”“读取-本月/上月电压”
        /// <summary>
        /// Holds 1 to 4 once button1 has run; the initial 0 falls to the default case, which uses
        /// the L1 addresses.
        /// </summary>
        int extremum_time_l = 0;//对应“L1,L2,L3,L4”

        /// <summary>
        /// Slave address sent with every read; the initial 1 is replaced from Form1 in the Load
        /// handler.
        /// </summary>
        private byte DeviceAddr = 1;
        /// <summary>
        /// One connection for the form's lifetime: opened in the Load handler and closed in
        /// Form_FormClosed.
        /// </summary>
        private Modbus mb = new Modbus();
        /// <summary>
        /// Serial settings copied from Form1 on load and passed to mb.Open.
        /// </summary>
        int portbaudrate = 0;
        int Paritynum = 0;

        private void extremum_time_Load(object sender, EventArgs e)
        {
            portname = Form1.portname;
            portbaudrate = Form1.portbaudrate;
            Paritynum = Form1.Paritynum;
            DeviceAddr = Form1.DeviceAddr;
            // The port is opened here, before either button can be clicked, so extremum_time_num
            // always runs after this call.
            mb.Open(portname, portbaudrate, Paritynum);
            //-----------------------------------------------//
            string[] row0 = { };
            string[] row1 = { };
            string[] row2 = { };
            string[] row3 = { };
            string[] row4 = { };
            string[] row5 = { };
            string[] row6 = { };
            string[] row7 = { };
            string[] row8 = { };
            string[] row9 = { };
            string[] row10 = { };
            string[] row11 = { };
            string[] row12 = { };
            string[] row13 = { };
            string[] row14 = { };
            string[] row15 = { };
            string[] row16 = { };
            string[] row17 = { };
            string[] row18 = { };
            string[] row19 = { };
            string[] row20 = { };

            string[] row21 = { };
            string[] row22 = { };
            string[] row23 = { };
            string[] row24 = { };
            string[] row25 = { };
            string[] row26 = { };
            string[] row27 = { };
            string[] row28 = { };
            string[] row29 = { };
            string[] row30 = { };
            string[] row31 = { };
            string[] row32 = { };
            string[] row33 = { };
            string[] row34 = { };
            string[] row35 = { };
            string[] row36 = { };
            string[] row37 = { };
            string[] row38 = { };
            string[] row39 = { };
            string[] row40 = { };
            string[] row41 = { };
            string[] row42 = { };
            string[] row43 = { };

            object[] rows = new object[] {
		            row0,
		            row1,
		            row2,
		            row3,
		            row4,
		            row5,
		            row6,
                    row7,
                    row8,
                    row9,
                    row10,
                    row11,
                    row12,
                    row13,
                    row14,
                    row15,
                    row16,
                    row17,
                    row18,
                    row19,
                    row20,
                    row21,
                    row22,
                    row23,
                    row24,
                    row25,
                    row26,
                    row27,
                    row28,
                    row29,
                    row30,
                    row31,
                    row32,
                    row33,
                    row34,
                    row35,
                    row36,
                    row37,
                    row38,
                    row39,
                    row40,
                    row41,
                    row42,
                    row43,
		        };

            // Adds 44 empty rows so that every row index written below and in extremum_time_num
            // already exists.
            foreach (string[] rowArray in rows) dataGridView5.Rows.Add(rowArray);
            //------------------------------------------//
            dataGridView5.Rows[0].Cells[3].Value = "本月A相电流";
            dataGridView5.Rows[1].Cells[3].Value = "本月B相电流";
            dataGridView5.Rows[2].Cells[3].Value = "本月C相电流";
            dataGridView5.Rows[3].Cells[3].Value = "本月零序电流";
            dataGridView5.Rows[4].Cells[3].Value = "本月A相有功功率";
            dataGridView5.Rows[5].Cells[3].Value = "本月B相有功功率";
            dataGridView5.Rows[6].Cells[3].Value = "本月C相有功功率";
            dataGridView5.Rows[7].Cells[3].Value = "本月有功功率";
            dataGridView5.Rows[8].Cells[3].Value = "本月A相无功功率";
            dataGridView5.Rows[9].Cells[3].Value = "本月B相无功功率";
            dataGridView5.Rows[10].Cells[3].Value = "本月C相无功功率";
            dataGridView5.Rows[11].Cells[3].Value = "本月无功功率";
            dataGridView5.Rows[12].Cells[3].Value = "本月A相视在功率";
            dataGridView5.Rows[13].Cells[3].Value = "本月B相视在功率";
            dataGridView5.Rows[14].Cells[3].Value = "本月C相视在功率";
            dataGridView5.Rows[15].Cells[3].Value = "本月视在功率";
            dataGridView5.Rows[16].Cells[3].Value = "本月A相功率因数";
            dataGridView5.Rows[17].Cells[3].Value = "本月B相功率因数";
            dataGridView5.Rows[18].Cells[3].Value = "本月C相功率因数";
            dataGridView5.Rows[19].Cells[3].Value = "本月功率因数";
            dataGridView5.Rows[20].Cells[3].Value = "本月负荷率";
            // Last-month labels start at row 21, where the second 105-register read of each
            // button1 pass begins writing.
            dataGridView5.Rows[21].Cells[3].Value = "上月A相电流";
            dataGridView5.Rows[22].Cells[3].Value = "上月B相电流";
            dataGridView5.Rows[23].Cells[3].Value = "上月C相电流";
            dataGridView5.Rows[24].Cells[3].Value = "上月零序电流";
            dataGridView5.Rows[25].Cells[3].Value = "上月A相有功功率";
            dataGridView5.Rows[26].Cells[3].Value = "上月B相有功功率";
            dataGridView5.Rows[27].Cells[3].Value = "上月C相有功功率";
            dataGridView5.Rows[28].Cells[3].Value = "上月有功功率";
            dataGridView5.Rows[29].Cells[3].Value = "上月A相无功功率";
            dataGridView5.Rows[30].Cells[3].Value = "上月B相无功功率";
            dataGridView5.Rows[31].Cells[3].Value = "上月C相无功功率";
            dataGridView5.Rows[32].Cells[3].Value = "上月无功功率";
            dataGridView5.Rows[33].Cells[3].Value = "上月A相视在功率";
            dataGridView5.Rows[34].Cells[3].Value = "上月B相视在功率";
            dataGridView5.Rows[35].Cells[3].Value = "上月C相视在功率";
            dataGridView5.Rows[36].Cells[3].Value = "上月视在功率";
            dataGridView5.Rows[37].Cells[3].Value = "上月A相功率因数";
            dataGridView5.Rows[38].Cells[3].Value = "上月B相功率因数";
            dataGridView5.Rows[39].Cells[3].Value = "上月C相功率因数";
            dataGridView5.Rows[40].Cells[3].Value = "上月功率因数";
            dataGridView5.Rows[41].Cells[3].Value = "上月负荷率";
            //------------------------------------------//
            dataGridView5.Rows[0].Cells[0].Value = "本月A相电压最大值";
            dataGridView5.Rows[1].Cells[0].Value = "本月B相电压最大值";
            dataGridView5.Rows[2].Cells[0].Value = "本月C相电压最大值";
            dataGridView5.Rows[3].Cells[0].Value = "本月AB线电压最大值";
            dataGridView5.Rows[4].Cells[0].Value = "本月BC线电压最大值";
            dataGridView5.Rows[5].Cells[0].Value = "本月CA线电压最大值";
            dataGridView5.Rows[6].Cells[0].Value = "本月A相电压最小值";
            dataGridView5.Rows[7].Cells[0].Value = "本月B相电压最小值";
            dataGridView5.Rows[8].Cells[0].Value = "本月C相电压最小值";
            dataGridView5.Rows[9].Cells[0].Value = "本月AB线电压最小值";
            dataGridView5.Rows[10].Cells[0].Value = "本月BC线电压最小值";
            dataGridView5.Rows[11].Cells[0].Value = "本月CA线电压最小值";
            dataGridView5.Rows[12].Cells[0].Value = "本月A相电压平均值";
            dataGridView5.Rows[13].Cells[0].Value = "本月B相电压平均值";
            dataGridView5.Rows[14].Cells[0].Value = "本月C相电压平均值";
            dataGridView5.Rows[15].Cells[0].Value = "本月AB线电压平均值";
            dataGridView5.Rows[16].Cells[0].Value = "本月BC线电压平均值";
            dataGridView5.Rows[17].Cells[0].Value = "本月CA线电压平均值";

            // Last-month voltages start at row 18, matching the second 90-register read at 0x95A,
            // and follow the same order as rows 0 to 17.
            dataGridView5.Rows[18].Cells[0].Value = "上月A相电压最大值";
            dataGridView5.Rows[19].Cells[0].Value = "上月B相电压最大值";
            dataGridView5.Rows[20].Cells[0].Value = "上月C相电压最大值";
            dataGridView5.Rows[21].Cells[0].Value = "上月AB线电压最大值";
            dataGridView5.Rows[22].Cells[0].Value = "上月BC线电压最大值";
            dataGridView5.Rows[23].Cells[0].Value = "上月CA线电压最大值";
            dataGridView5.Rows[24].Cells[0].Value = "上月A相电压最小值";
            dataGridView5.Rows[25].Cells[0].Value = "上月B相电压最小值";
            dataGridView5.Rows[26].Cells[0].Value = "上月C相电压最小值";
            dataGridView5.Rows[27].Cells[0].Value = "上月AB线电压最小值";
            dataGridView5.Rows[28].Cells[0].Value = "上月BC线电压最小值";
            dataGridView5.Rows[29].Cells[0].Value = "上月CA线电压最小值";
            dataGridView5.Rows[30].Cells[0].Value = "上月A相电压平均值";
            dataGridView5.Rows[31].Cells[0].Value = "上月B相电压平均值";
            dataGridView5.Rows[32].Cells[0].Value = "上月C相电压平均值";
            dataGridView5.Rows[33].Cells[0].Value = "上月AB线电压平均值";
            dataGridView5.Rows[34].Cells[0].Value = "上月BC线电压平均值";
            dataGridView5.Rows[35].Cells[0].Value = "上月CA线电压平均值";

            // Selecting L1 up front means button1 normally sees an index from 0 to 3.
            comboBox1.SelectedIndex = 0;//L1
        }

        /// <summary>
        /// Joins two 16-bit registers into an IEEE single: data gives the high-order word and data1
        /// the low-order word, each split with BitConverter's machine byte order. On a
        /// little-endian machine, data=0x3F80 and data1=0x0000 give bytes 00 00 80 3F, which is
        /// 1.0f.
        /// </summary>
        private float ToFloat(ushort data, ushort data1)//转float
        {
            byte[] buff = new byte[4];
            byte[] udata = BitConverter.GetBytes(data);
            byte[] udata1 = BitConverter.GetBytes(data1);
            buff[0] = udata1[0];
            buff[1] = udata1[1];
            buff[2] = udata[0];
            buff[3] = udata[1];
            return BitConverter.ToSingle(buff, 0);
        }
       private void extremum_time_num()
        {
            String month, day, year, hour, minute, second;//函数内部需要使用
            // 90 registers hold 18 five-register voltage records; 105 registers hold the 21
            // records of one L-block area.
            ushort[] buff = new ushort[90];
            ushort[] buff2 = new ushort[105];
            // These defaults are the L1 addresses; each branch below sets its own.
            ushort startaddr = 0x900;
            ushort lastmonthaddr = 0xA1D;
            int column = 0;//列数

            if (extremum_time_0)
            {
                // If the read fails, the loop is skipped and the cells keep what they showed
                // before; the second read is still attempted.
                if (mb.Read(DeviceAddr, startaddr, (ushort)buff.Length, ref buff))
                {
                    int x = 0;
                    for (int i = 0; i < 18; i++)
                    {
                        // C# evaluates arguments left to right, so this passes buff[x] and then
                        // buff[x+1], and leaves x on the first timestamp register.
                        dataGridView5.Rows[i].Cells[1].Value = ToFloat(buff[x++], buff[x++]).ToString();
                        // Each timestamp register packs two fields, the high byte first and the
                        // low byte second, so 0x0C1F gives month 12 and day 31. The three
                        // registers carry month/day, year/hour and minute/second.
                        month = (buff[x] / 256).ToString(); day = (buff[x++] % 256).ToString();
                        year = (buff[x] / 256).ToString(); hour = (buff[x++] % 256).ToString();
                        minute = (buff[x] / 256).ToString(); second = (buff[x++] % 256).ToString();
                        // Written as M/D/Y followed by h:m:s, with no zero padding; the year is
                        // the single stored byte as is.
                        dataGridView5.Rows[i].Cells[2].Value = month + "/" + day + "/" + year + "   " + hour + ":" + minute + ":" + second;
                    }
                }
                // 0x95A is 0x900 plus 90, the register just after the first block; it holds the
                // last-month records for rows 18 to 35.
                startaddr = 0x95A;

                if (mb.Read(DeviceAddr, startaddr, (ushort)buff.Length, ref buff))
                {
                    int x = 0;
                    for (int i = 18; i < 36; i++)
                    {
                        dataGridView5.Rows[i].Cells[1].Value = ToFloat(buff[x++], buff[x++]).ToString();
                        month = (buff[x] / 256).ToString(); day = (buff[x++] % 256).ToString();
                        year = (buff[x] / 256).ToString(); hour = (buff[x++] % 256).ToString();
                        minute = (buff[x] / 256).ToString(); second = (buff[x++] % 256).ToString();
                        dataGridView5.Rows[i].Cells[2].Value = month + "/" + day + "/" + year + "   " + hour + ":" + minute + ":" + second;
                    }
                }
            }
            else
            {
                // Each L block uses four areas of 105 registers: this-month maxima, last-month
                // maxima, this-month minima and last-month minima. lastmonthaddr is startaddr plus
                // 0x69 (105), for example 0x9B4 + 0x69 = 0xA1D.
                switch (extremum_time_l)
                {
                    case 1: startaddr = 0x9B4; lastmonthaddr = 0xA1D; break;
                    case 2: startaddr = 0xD00; lastmonthaddr = 0xD69; break;
                    case 3: startaddr = 0x1000; lastmonthaddr = 0x1069; break;
                    case 4: startaddr = 0x1300; lastmonthaddr = 0x1369; break;
                    // Reached only when extremum_time_l is outside 1 to 4; it falls back to L1 and
                    // reselects the first combo item.
                    default: startaddr = 0x9B4; lastmonthaddr = 0xA1D; comboBox1.SelectedIndex = 0; break;
                }

                // Pass 0 writes the maxima to column 4 with their times in column 5; pass 1 writes
                // the minima to column 6 with their times in column 7.
                for (int j = 0; j < 2; j++)
                {
                    if (j == 0)
                    {
                        column = 4;
                    }
                    else if (j == 1)
                    {
                        column = 6;
                        // Skips 210 registers (0xD2) past both maximum areas, for example 0x9B4 to
                        // 0xA86, and moves lastmonthaddr by the same amount. The four cases cover
                        // every value the first switch can leave in startaddr.
                        switch (startaddr)//启始地址
                        {
                            case 0x9B4: startaddr = 0xA86; lastmonthaddr = 0xA1D + 210;break;
                            case 0xD00: startaddr = 0xDD2; lastmonthaddr = 0xD69 + 210;break;
                            case 0x1000: startaddr = 0x10D2; lastmonthaddr = 0x1069 + 210;break;
                            case 0x1300: startaddr = 0x13D2; lastmonthaddr = 0x1369 + 210;break;
                        }
                    }
                    // Rows 0 to 20 take this month's 21 records; a failed read leaves those cells
                    // unchanged, and the last-month read still runs.
                    if (mb.Read(DeviceAddr, startaddr, (ushort)buff2.Length, ref buff2))
                    {
                        int x = 0;
                        for (int i = 0; i < 21; i++)
                        {
                            dataGridView5.Rows[i].Cells[column].Value = ToFloat(buff2[x++], buff2[x++]).ToString();
                            // Same packed date layout as the voltage path; the & 0xFF keeps only
                            // the low byte, which % 256 has already produced.
                            month = (buff2[x] / 256).ToString(); day = ((buff2[x++] % 256) & 0xFF).ToString();
                            year = (buff2[x] / 256).ToString(); hour = ((buff2[x++] % 256) & 0xFF).ToString();
                            minute = (buff2[x] / 256).ToString(); second = ((buff2[x++] % 256) & 0xFF).ToString();
                            // (column + 1) % 8 gives 5 or 7 for the two passes, the time column
                            // next to the value column.
                            dataGridView5.Rows[i].Cells[(column + 1) % 8].Value = month + "/" + day + "/" + year + "   " + hour + ":" + minute + ":" + second;
                        }
                    }
                    // Last-month records fill rows 21 to 41, in line with the last-month labels in
                    // column 3.
                    if (mb.Read(DeviceAddr, lastmonthaddr, (ushort)buff2.Length, ref buff2))
                    {
                        int x = 0;
                        for (int i = 21; i < 42; i++)
                        {
                            dataGridView5.Rows[i].Cells[column ].Value = ToFloat(buff2[x++], buff2[x++]).ToString();
                            month = (buff2[x] / 256).ToString(); day = ((buff2[x++] % 256) & 0xFF).ToString();
                            year = (buff2[x] / 256).ToString(); hour = ((buff2[x++] % 256) & 0xFF).ToString();
                            minute = (buff2[x] / 256).ToString(); second = ((buff2[x++] % 256) & 0xFF).ToString();
                            dataGridView5.Rows[i].Cells[(column + 1)].Value = month + "/" + day + "/" + year + "   " + hour + ":" + minute + ":" + second;
                        }
                    }
                }
            }
        }
        //--------------------------------------------------------------//
        private void button23_Click(object sender, EventArgs e)
        {
            // The mode is set before the call because extremum_time_num reads this flag to choose
            // its branch.
            extremum_time_0 = true;
            extremum_time_num();
        }
        //--------------------------------------------------------------//
        private void button1_Click(object sender, EventArgs e)
        {
            extremum_time_0 = false;
            // Maps combo index 0 to 3 onto L1 to L4 (values 1 to 4); any other index, such as -1
            // when nothing is selected, becomes L1 and reselects the first item.
            switch (comboBox1.SelectedIndex)
            {
                case 0: extremum_time_l = 1; break;
                case 1: extremum_time_l = 2; break;
                case 2: extremum_time_l = 3; break;
                case 3: extremum_time_l = 4; break;
                default: extremum_time_l = 1; comboBox1.SelectedIndex = 0; break;
            }
            extremum_time_num();
        }
        //-------------------------------------------------------------//
        private void Form_FormClosed(object sender, EventArgs e)
        {
            // Releases the connection opened in the Load handler.
            mb.Close();
            this.Close();
        }
    }
}
