/*
 * Displays demand readings in a 28-row grid, fed from register arrays held on a Thread_DE object.
 * demand_Load copies the port settings from Form1, calls mb_open, then adds the rows and writes
 * their labels in column 0. button7_Click clears IsSingleSet and enables timer1, and timer1_Tick
 * calls demand_num. demand_num decodes buffer_read_0 to buffer_read_3 as five-register records,
 * each a float plus a packed date-time, and buffer_read_4 as plain float pairs, and writes them
 * into columns 1 to 5. Every value is placed purely by position, so the label order, the record
 * offsets and the running row index must stay in step, and Form_FormClosed calls mb_close on the
 * same object.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class demand : Form
    {
        //实例化ADW200驱动类
        Thread_DE _Thread_DE;

        //端口号
        string portname;

        //从站号
        byte DeviceAddr = 1;

        //波特率
        int portbaudrate = 0;

        //校验位
        int Paritynum = 0;
        /// <summary>
        /// Leaves _Thread_DE null, since it is assigned only in demand_Load. button7_Click,
        /// timer1_Tick (through demand_num) and Form_FormClosed all dereference it, so each of them
        /// depends on demand_Load having run first for this instance.
        /// </summary>
        public demand()
        {
            // InitializeComponent creates the dataGridView6 and timer1 used below. demand_num
            // writes Cells[1] through Cells[5] of every row, so the grid built here needs at least
            // six columns, or those cell writes throw on the first tick.
            InitializeComponent();
            
        }

        /// <summary>
        /// Runs once per form instance. It opens the serial port with the main form's settings and
        /// builds the fixed 28-row layout that demand_num fills by index.
        /// </summary>
        private void demand_Load(object sender, EventArgs e)
        {
            // Each form instance creates its own driver object. The port it opens is closed again
            // in Form_FormClosed.
            _Thread_DE = new Thread_DE();
            // This starts as true. button7_Click sets it to false just before enabling the timer,
            // so the flag's value depends on whether reading has been started.
            _Thread_DE.IsSingleSet = true;
            // The port settings are copied from Form1 only once, when the form loads. Changing
            // them on the main form later does not affect this form's connection until it is
            // opened again.
            portname = Form1.portname;                            //获取端口
            // Like the other three settings, this is read from Form1 by its type name, not from an
            // instance handed to this form. It is forwarded to mb_open as it is, with no range
            // check here.
            portbaudrate = Form1.portbaudrate;                   //获取波特率
            // This overwrites the field's initial value of 1, so that default matters only if
            // something reads DeviceAddr before load. From here on the driver's addr is whatever
            // Form1 held at this moment.
            DeviceAddr = Form1.DeviceAddr;                        //获取从机号
            // Paritynum reaches mb_open as a plain int. Which parity each number selects is
            // decided inside Thread_DE, not in this form.
            Paritynum = Form1.Paritynum;                          //获取校验位

            // The slave address is assigned before mb_open, so the driver already holds it when
            // the port is created.
            _Thread_DE.addr = DeviceAddr;

            // The arguments go in the order name, baud rate, parity. The grid rows are built only
            // after this call returns, so if mb_open throws, none of the rows or labels below are
            // created.
            _Thread_DE.mb_open(portname, portbaudrate, Paritynum);  //创建端口
            // Each rowN array is empty and serves only as one element of the array literal in the
            // loop below. Its contents are never read.
            string[] row0 = new string[] { };
            string[] row1 = new string[] { };
            string[] row2 = new string[] { };
            string[] row3 = new string[] { };
            string[] row4 = new string[] { };
            string[] row5 = new string[] { };
            string[] row6 = new string[] { };
            string[] row7 = new string[] { };
            string[] row8 = new string[] { };
            string[] row9 = new string[] { };
            string[] row10 = new string[] { };
            string[] row11 = new string[] { };
            string[] row12 = new string[] { };
            string[] row13 = new string[] { };
            string[] row14 = new string[] { };
            string[] row15 = new string[] { };
            string[] row16 = new string[] { };
            string[] row17 = new string[] { };
            string[] row18 = new string[] { };
            string[] row19 = new string[] { };
            string[] row20 = new string[] { };
            string[] row21 = new string[] { };
            string[] row22 = new string[] { };
            string[] row23 = new string[] { };
            string[] row24 = new string[] { };
            string[] row25 = new string[] { };
            string[] row26 = new string[] { };
            // row27 is the 28th array, so the grid ends at index 27, the highest row index that
            // demand_num writes in every column.
            string[] row27 = new string[] { };
            // Passing an empty string[] to Rows.Add adds one blank row with no cell values,
            // through array covariance to object[]. The count of arrays decides how many rows
            // exist before the labels are written by index.
            foreach (string[] rowArray in new string[][] { row0, row1, row2, row3, row4, row5, row6, row7, row8, row9, row10, row11, row12, row13, row14, row15, row16, row17, row18, row19, row20, row21, row22, row23, row24, row25, row26, row27 })
            {
                    // Rows.Add appends after any existing rows. The label writes by index 0 to 27
                    // therefore line up with these new rows only if dataGridView6 had no rows
                    // before load.
                    this.dataGridView6.Rows.Add(rowArray);
            }
            // Seven rows per circuit, in a fixed order: three phase currents, three phase powers,
            // one total. demand_num writes values purely by row index and assumes this order, so
            // do not reorder or insert labels.
            dataGridView6.Rows[0].Cells[0].Value = "L1A相电流";
            dataGridView6.Rows[1].Cells[0].Value = "L1B相电流";
            dataGridView6.Rows[2].Cells[0].Value = "L1C相电流";
            dataGridView6.Rows[3].Cells[0].Value = "L1A相功率";
            dataGridView6.Rows[4].Cells[0].Value = "L1B相功率";
            dataGridView6.Rows[5].Cells[0].Value = "L1C相功率";
            dataGridView6.Rows[6].Cells[0].Value = "L1总功率";
            // Row 7 opens the second circuit. Circuit n (1 to 4) starts at row 7(n-1), which gives
            // 0, 7, 14 and 21, and has its total power at row 7n-1, which gives 6, 13, 20 and 27.
            dataGridView6.Rows[7].Cells[0].Value = "L2A相电流";
            dataGridView6.Rows[8].Cells[0].Value = "L2B相电流";
            dataGridView6.Rows[9].Cells[0].Value = "L2C相电流";
            dataGridView6.Rows[10].Cells[0].Value = "L2A相功率";
            dataGridView6.Rows[11].Cells[0].Value = "L2B相功率";
            dataGridView6.Rows[12].Cells[0].Value = "L2C相功率";
            dataGridView6.Rows[13].Cells[0].Value = "L2总功率";
            // Row 14 is where demand_num switches source arrays. buffer_read_0 and buffer_read_2
            // supply rows 0 to 13, and buffer_read_1 and buffer_read_3 supply rows 14 to 27, so
            // the split falls exactly between the L2 and L3 circuits.
            dataGridView6.Rows[14].Cells[0].Value = "L3A相电流";
            dataGridView6.Rows[15].Cells[0].Value = "L3B相电流";
            dataGridView6.Rows[16].Cells[0].Value = "L3C相电流";
            dataGridView6.Rows[17].Cells[0].Value = "L3A相功率";
            dataGridView6.Rows[18].Cells[0].Value = "L3B相功率";
            dataGridView6.Rows[19].Cells[0].Value = "L3C相功率";
            dataGridView6.Rows[20].Cells[0].Value = "L3总功率";
            // Row 21 is record 7 of buffer_read_1 and buffer_read_3, because those arrays start at
            // row 14. In general, row r in the lower half maps to record r - 14.
            dataGridView6.Rows[21].Cells[0].Value = "L4A相电流";
            dataGridView6.Rows[22].Cells[0].Value = "L4B相电流";
            dataGridView6.Rows[23].Cells[0].Value = "L4C相电流";
            dataGridView6.Rows[24].Cells[0].Value = "L4A相功率";
            dataGridView6.Rows[25].Cells[0].Value = "L4B相功率";
            dataGridView6.Rows[26].Cells[0].Value = "L4C相功率";
            // In the present-demand column this row takes registers 54 and 55 of buffer_read_4,
            // the last pair of the 56 registers that demand_num reads there.
            dataGridView6.Rows[27].Cells[0].Value = "L4总功率";
        }
        /** @brief  2个16位无符号整数转换成一个32位浮点数
*   @param  u16HighByte 高16位 
*   @param  u16LowByte  低16位
*   @retval 转换后的32位浮点数
*/
        private float ToFloat(UInt16 data, UInt16 data1)
        {
            // This is a scratch buffer for BitConverter.ToSingle, which reads four bytes starting
            // at index 0, and that is this whole array.
            byte[] Data = new byte[4];

            // GetBytes returns host byte order. The byte positions chosen below assume a
            // little-endian host.
            Byte[] bData = BitConverter.GetBytes(data);
            // data1 supplies the low half. demand_num always passes the lower-numbered register as
            // the first argument, so that register becomes the high word and the next register the
            // low word.
            Byte[] bData1 = BitConverter.GetBytes(data1);

            // The low word goes into bytes 0 and 1 and the high word into bytes 2 and 3. On a
            // little-endian host, as on Windows x86 and x64, ToSingle then reads the bit pattern
            // (data << 16) | data1.
            Data[0] = bData1[0];
            // Trace with data = 0x42C8 and data1 = 0x0000. bData is {0xC8, 0x42} and bData1 is
            // {0x00, 0x00}, so Data ends as {0x00, 0x00, 0xC8, 0x42}, which reads back as
            // 0x42C80000, or 100.0f.
            Data[1] = bData1[1];

            // The high word's bytes sit at the top, where they carry the sign, the exponent and
            // the upper mantissa bits. Changing only data from 0x3F80 to 0xBF80 sets the sign bit
            // and turns 1.0f into -1.0f.
            Data[2] = bData[0];
            // bData[1] is the upper byte of data on a little-endian host. Placed last, it becomes
            // the most significant byte of the float's bit pattern.
            Data[3] = bData[1];

            // The result is a raw IEEE 754 reinterpretation. data = 0x3F80 and data1 = 0x0000 give
            // 1.0f, and 0x4120 with 0x0000 gives 10.0f. A NaN or infinity pattern from the meter
            // passes straight through. The caller's ToString() formats with the current culture.
            return BitConverter.ToSingle(Data, 0);
        }
        /// <summary>
        /// Fills the whole grid from the driver's read buffers. The columns are: 0 name, 1 this
        /// month's maximum, 2 its time, 3 last month's maximum, 4 its time, 5 present demand. Rows
        /// follow the label order set in demand_Load. Any change to either order must be made in
        /// both places.
        /// </summary>
        private void demand_num()
        {
            //中间变量
            string str1,str2,str3,str4,str5,str6;
            //返回数据区
            UInt16[] buffer = new UInt16[70];
            //索引
            int index;
            //索引
            index = 0;
            //保存需量缓冲区的数值
            buffer = _Thread_DE.buffer_read_0;
            /** 获取需量数据的起始*************************************************************/
            //索引
            int jj = 0;
            //赋值
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj++], buffer[jj++]).ToString();
            // Each register packs two timestamp fields, high byte first. For a UInt16, /256 gives
            // the same result as the >>8 used in the later blocks. For example, 0x1803 yields "24"
            // and "3".
            str1 = ((buffer[jj]) / 256).ToString();
            // jj is 2 here. C# evaluates the two ToFloat arguments left to right, so the first
            // post-increment read buffer[0] as the high word and the second read buffer[1] as the
            // low word, which makes buffer[2] the first stamp register.
            str2 = ((buffer[jj]) & 0xff).ToString();
            // buffer[jj + 1], register 3, is split across the text. Its high byte becomes the
            // third date field and its low byte the first time field.
            str3 = ((buffer[jj+1]) / 256).ToString();
            str4 = (buffer[jj + 1] & 0xff).ToString();
            // Register 4 supplies the last two time fields. Each byte prints as a decimal from 0
            // to 255 exactly as received, with no check that the fields form a valid date or time.
            str5 = (buffer[jj + 2] / 256).ToString();
            str6 = (buffer[jj + 2] & 0xff).ToString();
           
            // The three stamp registers become "b1/b2/b3   b4:b5:b6" with no zero padding. For
            // example, 0x1803, 0x0F0A and 0x1E00 give "24/3/15   10:30:0". The post-increment
            // writes this row first and only then moves index on.
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record k (k >= 1) has its float at jj+5k-2 and jj+5k-1 (registers 5k and 5k+1) and
            // its timestamp at jj+5k to jj+5k+2. For k = 1 that is registers 5, 6, then 7 to 9.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj+3], buffer[jj+4]).ToString();
            // jj is never advanced again, so each later record in this block is reached by a fixed
            // offset from 2. Inserting or dropping a record here would mean shifting every offset
            // below it by five.
            str1 = (buffer[jj+5] / 256).ToString();
            str2 = (buffer[jj + 5] & 0xff).ToString();
            str3 = (buffer[jj + 6] / 256).ToString();
            str4 = (buffer[jj + 6] & 0xff).ToString();
            str5 = (buffer[jj + 7] / 256).ToString();
            str6 = (buffer[jj + 7] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 2 fills row 2, the L1 C-phase current, with the float from registers 10 and
            // 11 and the stamp from registers 12 to 14.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 8], buffer[jj + 9]).ToString();
            str1 = (buffer[jj + 10] / 256).ToString();
            str2 = (buffer[jj + 10] & 0xff).ToString();
            str3 = (buffer[jj + 11] / 256).ToString();
            str4 = (buffer[jj + 11] & 0xff).ToString();
            str5 = (buffer[jj + 12] / 256).ToString();
            str6 = (buffer[jj + 12] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 3 fills row 3, the first L1 power row, with the float from registers 15 and
            // 16 and the stamp from registers 17 to 19.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 13], buffer[jj + 14]).ToString();
            str1 = (buffer[jj + 15] / 256).ToString();
            str2 = (buffer[jj + 15] & 0xff).ToString();
            str3 = (buffer[jj + 16] / 256).ToString();
            str4 = (buffer[jj + 16] & 0xff).ToString();
            str5 = (buffer[jj + 17] / 256).ToString();
            str6 = (buffer[jj + 17] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 4 fills row 4, the L1 B-phase power, with the float from registers 20 and 21
            // and the stamp from registers 22 to 24.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 18], buffer[jj + 19]).ToString();
            str1 = (buffer[jj + 20] / 256).ToString();
            str2 = (buffer[jj + 20] & 0xff).ToString();
            str3 = (buffer[jj + 21] / 256).ToString();
            str4 = (buffer[jj + 21] & 0xff).ToString();
            str5 = (buffer[jj + 22] / 256).ToString();
            str6 = (buffer[jj + 22] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 5 fills row 5 with the float from registers 25 and 26. The offsets jj + 23
            // and jj + 24 equal 5k - 2 and 5k - 1 with k = 5.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 23], buffer[jj + 24]).ToString();
            str1 = (buffer[jj + 25] / 256).ToString();
            str2 = (buffer[jj + 25] & 0xff).ToString();
            str3 = (buffer[jj + 26] / 256).ToString();
            str4 = (buffer[jj + 26] & 0xff).ToString();
            str5 = (buffer[jj + 27] / 256).ToString();
            str6 = (buffer[jj + 27] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 6 fills row 6, the L1 total power and the last row of the first circuit, with
            // the float from registers 30 and 31 and the stamp from registers 32 to 34.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 28], buffer[jj + 29]).ToString();
            str1 = (buffer[jj + 30] / 256).ToString();
            str2 = (buffer[jj + 30] & 0xff).ToString();
            str3 = (buffer[jj + 31] / 256).ToString();
            str4 = (buffer[jj + 31] & 0xff).ToString();
            str5 = (buffer[jj + 32] / 256).ToString();
            str6 = (buffer[jj + 32] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 7 starts the L2 circuit at row 7. Within buffer_read_0 the second circuit
            // therefore begins at register 35, seven records of five registers after the start.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 33], buffer[jj + 34]).ToString();
            str1 = (buffer[jj + 35] / 256).ToString();
            str2 = (buffer[jj + 35] & 0xff).ToString();
            str3 = (buffer[jj + 36] / 256).ToString();
            str4 = (buffer[jj + 36] & 0xff).ToString();
            str5 = (buffer[jj + 37] / 256).ToString();
            str6 = (buffer[jj + 37] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 8 fills row 8, the L2 B-phase current, with the float from registers 40 and
            // 41 and the stamp from registers 42 to 44.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 38], buffer[jj + 39]).ToString();
            str1 = (buffer[jj + 40] / 256).ToString();
            str2 = (buffer[jj + 40] & 0xff).ToString();
            str3 = (buffer[jj + 41] / 256).ToString();
            str4 = (buffer[jj + 41] & 0xff).ToString();
            str5 = (buffer[jj + 42] / 256).ToString();
            str6 = (buffer[jj + 42] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 9 fills row 9 with the float from registers 45 and 46 and the stamp from
            // registers 47 to 49.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 43], buffer[jj + 44]).ToString();
            str1 = (buffer[jj + 45] / 256).ToString();
            str2 = (buffer[jj + 45] & 0xff).ToString();
            str3 = (buffer[jj + 46] / 256).ToString();
            str4 = (buffer[jj + 46] & 0xff).ToString();
            str5 = (buffer[jj + 47] / 256).ToString();
            str6 = (buffer[jj + 47] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 10 fills row 10, the L2 A-phase power, with the float from registers 50 and
            // 51 and the stamp from registers 52 to 54.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 48], buffer[jj + 49]).ToString();
            str1 = (buffer[jj + 50] / 256).ToString();
            str2 = (buffer[jj + 50] & 0xff).ToString();
            str3 = (buffer[jj + 51] / 256).ToString();
            str4 = (buffer[jj + 51] & 0xff).ToString();
            str5 = (buffer[jj + 52] / 256).ToString();
            str6 = (buffer[jj + 52] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 11 fills row 11, the L2 B-phase power, with the float from registers 55 and
            // 56.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 53], buffer[jj + 54]).ToString();
            str1 = (buffer[jj + 55] / 256).ToString();
            str2 = (buffer[jj + 55] & 0xff).ToString();
            str3 = (buffer[jj + 56] / 256).ToString();
            str4 = (buffer[jj + 56] & 0xff).ToString();
            str5 = (buffer[jj + 57] / 256).ToString();
            str6 = (buffer[jj + 57] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 12 fills row 12, the L2 C-phase power, with the float from registers 60 and
            // 61 and the stamp from registers 62 to 64.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 58], buffer[jj + 59]).ToString();
            str1 = (buffer[jj + 60] / 256).ToString();
            str2 = (buffer[jj + 60] & 0xff).ToString();
            str3 = (buffer[jj + 61] / 256).ToString();
            str4 = (buffer[jj + 61] & 0xff).ToString();
            str5 = (buffer[jj + 62] / 256).ToString();
            str6 = (buffer[jj + 62] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 13 fills row 13, the L2 total power, with the float from registers 65 and 66
            // and the stamp from registers 67 to 69. After the write below, index is 14.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[jj + 63], buffer[jj + 64]).ToString();
            str1 = (buffer[jj + 65] / 256).ToString();
            str2 = (buffer[jj + 65] & 0xff).ToString();
            str3 = (buffer[jj + 66] / 256).ToString();
            str4 = (buffer[jj + 66] & 0xff).ToString();
            str5 = (buffer[jj + 67] / 256).ToString();
            str6 = (buffer[jj + 67] & 0xff).ToString();
            // The last record reads up to buffer[jj + 67] = buffer[69]. Each source buffer must
            // therefore hold at least 70 registers: 14 records of five registers each.
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // index is not reset here and stays at 14. The second buffer therefore fills rows 14
            // to 27, the L3 and L4 rows, in columns 1 and 2.
            buffer = _Thread_DE.buffer_read_1;
            //赋值
            int ii = 0;
          
            // This restarts the same record layout at register 0 of buffer_read_1: float at 0 and
            // 1, stamp at 2 to 4, then five registers per record.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii++], buffer[ii++]).ToString();
            // ii is now 2 for the same left-to-right reason as jj. This stamp therefore starts at
            // register 2 of buffer_read_1 and belongs to row 14, the L3 A-phase current.
            str1 = ((buffer[ii]) >> 8).ToString();
            str2 = ((buffer[ii]) & 0xff).ToString();
            str3 = ((buffer[ii + 1]) >> 8).ToString();
            str4 = (buffer[ii + 1] & 0xff).ToString();
            str5 = (buffer[ii + 2] >> 8).ToString();
            str6 = (buffer[ii + 2] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 1 of buffer_read_1 fills row 15, with the float from registers 5 and 6 and
            // the stamp from registers 7 to 9. Only the array and the starting row differ from the
            // block above.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 3], buffer[ii + 4]).ToString();
            str1 = (buffer[ii + 5] >> 8).ToString();
            str2 = (buffer[ii + 5] & 0xff).ToString();
            str3 = (buffer[ii + 6] >> 8).ToString();
            str4 = (buffer[ii + 6] & 0xff).ToString();
            str5 = (buffer[ii + 7] >> 8).ToString();
            str6 = (buffer[ii + 7] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 2 fills row 16, the L3 C-phase current. A stamp of 0x1801, 0x0C08 and 0x0000
            // in registers 12 to 14 would print as 24/1/12   8:0:0.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 8], buffer[ii + 9]).ToString();
            str1 = (buffer[ii + 10] >> 8).ToString();
            str2 = (buffer[ii + 10] & 0xff).ToString();
            str3 = (buffer[ii + 11] >> 8).ToString();
            str4 = (buffer[ii + 11] & 0xff).ToString();
            str5 = (buffer[ii + 12] >> 8).ToString();
            str6 = (buffer[ii + 12] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 13], buffer[ii + 14]).ToString();
            str1 = (buffer[ii + 15] >> 8).ToString();
            str2 = (buffer[ii + 15] & 0xff).ToString();
            str3 = (buffer[ii + 16] >> 8).ToString();
            str4 = (buffer[ii + 16] & 0xff).ToString();
            str5 = (buffer[ii + 17] >> 8).ToString();
            str6 = (buffer[ii + 17] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 4 fills row 18, the L3 B-phase power, with the float from registers 20 and
            // 21.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 18], buffer[ii + 19]).ToString();
            str1 = (buffer[ii + 20] >> 8).ToString();
            str2 = (buffer[ii + 20] & 0xff).ToString();
            str3 = (buffer[ii + 21] >> 8).ToString();
            str4 = (buffer[ii + 21] & 0xff).ToString();
            str5 = (buffer[ii + 22] >> 8).ToString();
            str6 = (buffer[ii + 22] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 5 fills row 19, the L3 C-phase power, with the float from registers 25 and 26
            // and the stamp from registers 27 to 29.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 23], buffer[ii + 24]).ToString();
            str1 = (buffer[ii + 25] >> 8).ToString();
            str2 = (buffer[ii + 25] & 0xff).ToString();
            str3 = (buffer[ii + 26] >> 8).ToString();
            str4 = (buffer[ii + 26] & 0xff).ToString();
            str5 = (buffer[ii + 27] >> 8).ToString();
            str6 = (buffer[ii + 27] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 6 of this array lands on row 20, the L3 total power.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 28], buffer[ii + 29]).ToString();
            str1 = (buffer[ii + 30] >> 8).ToString();
            str2 = (buffer[ii + 30] & 0xff).ToString();
            str3 = (buffer[ii + 31] >> 8).ToString();
            str4 = (buffer[ii + 31] & 0xff).ToString();
            str5 = (buffer[ii + 32] >> 8).ToString();
            str6 = (buffer[ii + 32] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 7 lands on row 21 and starts the L4 circuit at register 35 of buffer_read_1,
            // mirroring where L2 began in buffer_read_0.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 33], buffer[ii + 34]).ToString();
            str1 = (buffer[ii + 35] >> 8).ToString();
            str2 = (buffer[ii + 35] & 0xff).ToString();
            str3 = (buffer[ii + 36] >> 8).ToString();
            str4 = (buffer[ii + 36] & 0xff).ToString();
            str5 = (buffer[ii + 37] >> 8).ToString();
            str6 = (buffer[ii + 37] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 8 fills row 22, the L4 B-phase current, with the float from registers 40 and
            // 41.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 38], buffer[ii + 39]).ToString();
            str1 = (buffer[ii + 40] >> 8).ToString();
            str2 = (buffer[ii + 40] & 0xff).ToString();
            str3 = (buffer[ii + 41] >> 8).ToString();
            str4 = (buffer[ii + 41] & 0xff).ToString();
            str5 = (buffer[ii + 42] >> 8).ToString();
            str6 = (buffer[ii + 42] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 43], buffer[ii + 44]).ToString();
            str1 = (buffer[ii + 45] >> 8).ToString();
            str2 = (buffer[ii + 45] & 0xff).ToString();
            str3 = (buffer[ii + 46] >> 8).ToString();
            str4 = (buffer[ii + 46] & 0xff).ToString();
            str5 = (buffer[ii + 47] >> 8).ToString();
            str6 = (buffer[ii + 47] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 10 fills row 24, the L4 A-phase power, with the float from registers 50 and
            // 51 and the stamp from registers 52 to 54.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 48], buffer[ii + 49]).ToString();
            str1 = (buffer[ii + 50] >> 8).ToString();
            str2 = (buffer[ii + 50] & 0xff).ToString();
            str3 = (buffer[ii + 51] >> 8).ToString();
            str4 = (buffer[ii + 51] & 0xff).ToString();
            str5 = (buffer[ii + 52] >> 8).ToString();
            str6 = (buffer[ii + 52] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 53], buffer[ii + 54]).ToString();
            str1 = (buffer[ii + 55] >> 8).ToString();
            str2 = (buffer[ii + 55] & 0xff).ToString();
            str3 = (buffer[ii + 56] >> 8).ToString();
            str4 = (buffer[ii + 56] & 0xff).ToString();
            str5 = (buffer[ii + 57] >> 8).ToString();
            str6 = (buffer[ii + 57] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 12 fills row 26, the L4 C-phase power, with the float from registers 60 and
            // 61.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 58], buffer[ii + 59]).ToString();
            str1 = (buffer[ii + 60] >> 8).ToString();
            str2 = (buffer[ii + 60] & 0xff).ToString();
            str3 = (buffer[ii + 61] >> 8).ToString();
            str4 = (buffer[ii + 61] & 0xff).ToString();
            str5 = (buffer[ii + 62] >> 8).ToString();
            str6 = (buffer[ii + 62] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 13 fills row 27, the L4 total power, with the float from registers 65 and 66
            // and the stamp from registers 67 to 69, the highest index read from buffer_read_1.
            dataGridView6.Rows[index].Cells[1].Value = ToFloat(buffer[ii + 63], buffer[ii + 64]).ToString();
            str1 = (buffer[ii + 65] >> 8).ToString();
            str2 = (buffer[ii + 65] & 0xff).ToString();
            str3 = (buffer[ii + 66] >> 8).ToString();
            str4 = (buffer[ii + 66] & 0xff).ToString();
            str5 = (buffer[ii + 67] >> 8).ToString();
            str6 = (buffer[ii + 67] & 0xff).ToString();
            // After this write index is 28, one past the last row, so it has to be reset before
            // any further write by index, which the next block does.
            dataGridView6.Rows[index++].Cells[2].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            //索引
            index = 0;
            // Last month's maxima start again at row 0 but go to columns 3 and 4. buffer_read_2
            // feeds rows 0 to 13 with the same five-register records.
            buffer = _Thread_DE.buffer_read_2;
            //赋值
            int jjj = 0;
            
            // Floats now go to column 3 and stamps to column 4, so the current month's columns 1
            // and 2 written above are left as they are. The post-increments leave jjj at 2, as
            // they did with jj and ii.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj++], buffer[jjj++]).ToString();
            str1 = ((buffer[jjj]) >> 8).ToString();
            str2 = ((buffer[jjj]) & 0xff).ToString();
            str3 = ((buffer[jjj + 1]) >> 8).ToString();
            str4 = (buffer[jjj + 1] & 0xff).ToString();
            str5 = (buffer[jjj + 2] >> 8).ToString();
            str6 = (buffer[jjj + 2] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 1 of buffer_read_2 fills row 1, with the float from registers 5 and 6 and the
            // stamp from registers 7 to 9.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 3], buffer[jjj + 4]).ToString();
            str1 = (buffer[jjj + 5] >> 8).ToString();
            str2 = (buffer[jjj + 5] & 0xff).ToString();
            str3 = (buffer[jjj + 6] >> 8).ToString();
            str4 = (buffer[jjj + 6] & 0xff).ToString();
            str5 = (buffer[jjj + 7] >> 8).ToString();
            str6 = (buffer[jjj + 7] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 2 fills row 2 of last month's columns, with the float from registers 10 and
            // 11.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 8], buffer[jjj + 9]).ToString();
            str1 = (buffer[jjj + 10] >> 8).ToString();
            str2 = (buffer[jjj + 10] & 0xff).ToString();
            str3 = (buffer[jjj + 11] >> 8).ToString();
            str4 = (buffer[jjj + 11] & 0xff).ToString();
            str5 = (buffer[jjj + 12] >> 8).ToString();
            str6 = (buffer[jjj + 12] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 13], buffer[jjj + 14]).ToString();
            str1 = (buffer[jjj + 15] >> 8).ToString();
            str2 = (buffer[jjj + 15] & 0xff).ToString();
            str3 = (buffer[jjj + 16] >> 8).ToString();
            str4 = (buffer[jjj + 16] & 0xff).ToString();
            str5 = (buffer[jjj + 17] >> 8).ToString();
            str6 = (buffer[jjj + 17] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 4 fills row 4. For example, if registers 20 and 21 hold 0x4348 and 0x0000,
            // column 3 of this row shows 200.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 18], buffer[jjj + 19]).ToString();
            str1 = (buffer[jjj + 20] >> 8).ToString();
            str2 = (buffer[jjj + 20] & 0xff).ToString();
            str3 = (buffer[jjj + 21] >> 8).ToString();
            str4 = (buffer[jjj + 21] & 0xff).ToString();
            str5 = (buffer[jjj + 22] >> 8).ToString();
            str6 = (buffer[jjj + 22] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 23], buffer[jjj + 24]).ToString();
            str1 = (buffer[jjj + 25] >> 8).ToString();
            str2 = (buffer[jjj + 25] & 0xff).ToString();
            str3 = (buffer[jjj + 26] >> 8).ToString();
            str4 = (buffer[jjj + 26] & 0xff).ToString();
            str5 = (buffer[jjj + 27] >> 8).ToString();
            str6 = (buffer[jjj + 27] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 6 fills row 6, the L1 total power, in last month's columns.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 28], buffer[jjj + 29]).ToString();
            str1 = (buffer[jjj + 30] >> 8).ToString();
            str2 = (buffer[jjj + 30] & 0xff).ToString();
            str3 = (buffer[jjj + 31] >> 8).ToString();
            str4 = (buffer[jjj + 31] & 0xff).ToString();
            str5 = (buffer[jjj + 32] >> 8).ToString();
            str6 = (buffer[jjj + 32] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 7 fills row 7, where the L2 circuit starts at register 35 of buffer_read_2,
            // as it did in buffer_read_0.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 33], buffer[jjj + 34]).ToString();
            str1 = (buffer[jjj + 35] >> 8).ToString();
            str2 = (buffer[jjj + 35] & 0xff).ToString();
            str3 = (buffer[jjj + 36] >> 8).ToString();
            str4 = (buffer[jjj + 36] & 0xff).ToString();
            str5 = (buffer[jjj + 37] >> 8).ToString();
            str6 = (buffer[jjj + 37] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 8 fills row 8, with the float from registers 40 and 41 and the stamp from
            // registers 42 to 44.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 38], buffer[jjj + 39]).ToString();
            str1 = (buffer[jjj + 40] >> 8).ToString();
            str2 = (buffer[jjj + 40] & 0xff).ToString();
            str3 = (buffer[jjj + 41] >> 8).ToString();
            str4 = (buffer[jjj + 41] & 0xff).ToString();
            str5 = (buffer[jjj + 42] >> 8).ToString();
            str6 = (buffer[jjj + 42] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 43], buffer[jjj + 44]).ToString();
            str1 = (buffer[jjj + 45] >> 8).ToString();
            str2 = (buffer[jjj + 45] & 0xff).ToString();
            str3 = (buffer[jjj + 46] >> 8).ToString();
            str4 = (buffer[jjj + 46] & 0xff).ToString();
            str5 = (buffer[jjj + 47] >> 8).ToString();
            str6 = (buffer[jjj + 47] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 10 fills row 10, with the float from registers 50 and 51.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 48], buffer[jjj + 49]).ToString();
            str1 = (buffer[jjj + 50] >> 8).ToString();
            str2 = (buffer[jjj + 50] & 0xff).ToString();
            str3 = (buffer[jjj + 51] >> 8).ToString();
            str4 = (buffer[jjj + 51] & 0xff).ToString();
            str5 = (buffer[jjj + 52] >> 8).ToString();
            str6 = (buffer[jjj + 52] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 53], buffer[jjj + 54]).ToString();
            str1 = (buffer[jjj + 55] >> 8).ToString();
            str2 = (buffer[jjj + 55] & 0xff).ToString();
            str3 = (buffer[jjj + 56] >> 8).ToString();
            str4 = (buffer[jjj + 56] & 0xff).ToString();
            str5 = (buffer[jjj + 57] >> 8).ToString();
            str6 = (buffer[jjj + 57] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 12 fills row 12, with the float from registers 60 and 61.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 58], buffer[jjj + 59]).ToString();
            str1 = (buffer[jjj + 60] >> 8).ToString();
            str2 = (buffer[jjj + 60] & 0xff).ToString();
            str3 = (buffer[jjj + 61] >> 8).ToString();
            str4 = (buffer[jjj + 61] & 0xff).ToString();
            str5 = (buffer[jjj + 62] >> 8).ToString();
            str6 = (buffer[jjj + 62] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 13 fills row 13, the L2 total power, with the float from registers 65 and 66
            // and the stamp from registers 67 to 69.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjj + 63], buffer[jjj + 64]).ToString();
            str1 = (buffer[jjj + 65] >> 8).ToString();
            str2 = (buffer[jjj + 65] & 0xff).ToString();
            str3 = (buffer[jjj + 66] >> 8).ToString();
            str4 = (buffer[jjj + 66] & 0xff).ToString();
            str5 = (buffer[jjj + 67] >> 8).ToString();
            str6 = (buffer[jjj + 67] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // index is 14 here, so buffer_read_3 continues the last-month columns for rows 14 to
            // 27.
            buffer = _Thread_DE.buffer_read_3;
            //赋值
            int jjjj = 0;
            
            // jjjj ends at 2 after these two reads. Registers 0 and 1 of buffer_read_3 give row
            // 14's last-month value in column 3.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj++], buffer[jjjj++]).ToString();
            str1 = ((buffer[jjjj]) >> 8).ToString();
            str2 = ((buffer[jjjj]) & 0xff).ToString();
            str3 = ((buffer[jjjj + 1]) >> 8).ToString();
            str4 = (buffer[jjjj + 1] & 0xff).ToString();
            str5 = (buffer[jjjj + 2] >> 8).ToString();
            str6 = (buffer[jjjj + 2] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 3], buffer[jjjj + 4]).ToString();
            str1 = (buffer[jjjj + 5] >> 8).ToString();
            str2 = (buffer[jjjj + 5] & 0xff).ToString();
            str3 = (buffer[jjjj + 6] >> 8).ToString();
            str4 = (buffer[jjjj + 6] & 0xff).ToString();
            str5 = (buffer[jjjj + 7] >> 8).ToString();
            str6 = (buffer[jjjj + 7] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 2 fills row 16 of last month's columns, with the float from registers 10 and
            // 11.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 8], buffer[jjjj + 9]).ToString();
            str1 = (buffer[jjjj + 10] >> 8).ToString();
            str2 = (buffer[jjjj + 10] & 0xff).ToString();
            str3 = (buffer[jjjj + 11] >> 8).ToString();
            str4 = (buffer[jjjj + 11] & 0xff).ToString();
            str5 = (buffer[jjjj + 12] >> 8).ToString();
            str6 = (buffer[jjjj + 12] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 13], buffer[jjjj + 14]).ToString();
            str1 = (buffer[jjjj + 15] >> 8).ToString();
            str2 = (buffer[jjjj + 15] & 0xff).ToString();
            str3 = (buffer[jjjj + 16] >> 8).ToString();
            str4 = (buffer[jjjj + 16] & 0xff).ToString();
            str5 = (buffer[jjjj + 17] >> 8).ToString();
            str6 = (buffer[jjjj + 17] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 4 fills row 18, with the float from registers 20 and 21 and the stamp from
            // registers 22 to 24.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 18], buffer[jjjj + 19]).ToString();
            str1 = (buffer[jjjj + 20] >> 8).ToString();
            str2 = (buffer[jjjj + 20] & 0xff).ToString();
            str3 = (buffer[jjjj + 21] >> 8).ToString();
            str4 = (buffer[jjjj + 21] & 0xff).ToString();
            str5 = (buffer[jjjj + 22] >> 8).ToString();
            str6 = (buffer[jjjj + 22] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 23], buffer[jjjj + 24]).ToString();
            str1 = (buffer[jjjj + 25] >> 8).ToString();
            str2 = (buffer[jjjj + 25] & 0xff).ToString();
            str3 = (buffer[jjjj + 26] >> 8).ToString();
            str4 = (buffer[jjjj + 26] & 0xff).ToString();
            str5 = (buffer[jjjj + 27] >> 8).ToString();
            str6 = (buffer[jjjj + 27] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 6 fills row 20, the L3 total power, in last month's columns.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 28], buffer[jjjj + 29]).ToString();
            str1 = (buffer[jjjj + 30] >> 8).ToString();
            str2 = (buffer[jjjj + 30] & 0xff).ToString();
            str3 = (buffer[jjjj + 31] >> 8).ToString();
            str4 = (buffer[jjjj + 31] & 0xff).ToString();
            str5 = (buffer[jjjj + 32] >> 8).ToString();
            str6 = (buffer[jjjj + 32] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 7 fills row 21, where the L4 circuit starts at register 35 of buffer_read_3.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 33], buffer[jjjj + 34]).ToString();
            str1 = (buffer[jjjj + 35] >> 8).ToString();
            str2 = (buffer[jjjj + 35] & 0xff).ToString();
            str3 = (buffer[jjjj + 36] >> 8).ToString();
            str4 = (buffer[jjjj + 36] & 0xff).ToString();
            str5 = (buffer[jjjj + 37] >> 8).ToString();
            str6 = (buffer[jjjj + 37] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 38], buffer[jjjj + 39]).ToString();
            str1 = (buffer[jjjj + 40] >> 8).ToString();
            str2 = (buffer[jjjj + 40] & 0xff).ToString();
            str3 = (buffer[jjjj + 41] >> 8).ToString();
            str4 = (buffer[jjjj + 41] & 0xff).ToString();
            str5 = (buffer[jjjj + 42] >> 8).ToString();
            str6 = (buffer[jjjj + 42] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 9 fills row 23, the L4 C-phase current, with the float from registers 45 and
            // 46.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 43], buffer[jjjj + 44]).ToString();
            str1 = (buffer[jjjj + 45] >> 8).ToString();
            str2 = (buffer[jjjj + 45] & 0xff).ToString();
            str3 = (buffer[jjjj + 46] >> 8).ToString();
            str4 = (buffer[jjjj + 46] & 0xff).ToString();
            str5 = (buffer[jjjj + 47] >> 8).ToString();
            str6 = (buffer[jjjj + 47] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 48], buffer[jjjj + 49]).ToString();
            str1 = (buffer[jjjj + 50] >> 8).ToString();
            str2 = (buffer[jjjj + 50] & 0xff).ToString();
            str3 = (buffer[jjjj + 51] >> 8).ToString();
            str4 = (buffer[jjjj + 51] & 0xff).ToString();
            str5 = (buffer[jjjj + 52] >> 8).ToString();
            str6 = (buffer[jjjj + 52] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 11 fills row 25, the L4 B-phase power, with the float from registers 55 and
            // 56.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 53], buffer[jjjj + 54]).ToString();
            str1 = (buffer[jjjj + 55] >> 8).ToString();
            str2 = (buffer[jjjj + 55] & 0xff).ToString();
            str3 = (buffer[jjjj + 56] >> 8).ToString();
            str4 = (buffer[jjjj + 56] & 0xff).ToString();
            str5 = (buffer[jjjj + 57] >> 8).ToString();
            str6 = (buffer[jjjj + 57] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 58], buffer[jjjj + 59]).ToString();
            str1 = (buffer[jjjj + 60] >> 8).ToString();
            str2 = (buffer[jjjj + 60] & 0xff).ToString();
            str3 = (buffer[jjjj + 61] >> 8).ToString();
            str4 = (buffer[jjjj + 61] & 0xff).ToString();
            str5 = (buffer[jjjj + 62] >> 8).ToString();
            str6 = (buffer[jjjj + 62] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // Record 13 fills row 27, the last row, from registers 65 to 69 of buffer_read_3.
            // After the next write index is 28, and it is reset to 0 before the present-demand
            // column.
            dataGridView6.Rows[index].Cells[3].Value = ToFloat(buffer[jjjj + 63], buffer[jjjj + 64]).ToString();
            str1 = (buffer[jjjj + 65] >> 8).ToString();
            str2 = (buffer[jjjj + 65] & 0xff).ToString();
            str3 = (buffer[jjjj + 66] >> 8).ToString();
            str4 = (buffer[jjjj + 66] & 0xff).ToString();
            str5 = (buffer[jjjj + 67] >> 8).ToString();
            str6 = (buffer[jjjj + 67] & 0xff).ToString();
            dataGridView6.Rows[index++].Cells[4].Value = str1 + "/" + str2 + "/" + str3 + "   " + str4 + ":" + str5 + ":" + str6;
            // The present demand block: its length has to stay at 2 x 28 = 56, one register pair
            // per grid row. A shorter array throws IndexOutOfRangeException on the last rows.
            UInt16[] buffer1 = new UInt16[56];
            //索引
            index = 0;
            // buffer1 now refers to buffer_read_4 itself and replaces the array created above. The
            // reads below are therefore bounded by the length of buffer_read_4, not by that
            // allocation.
            buffer1 = _Thread_DE.buffer_read_4;
            // j steps by two per row, so row r reads registers 2r and 2r + 1. Row 10, for example,
            // reads registers 20 and 21.
            int j = 0;
            // Each row of the present-demand column takes two consecutive registers as one float,
            // with no timestamp. The 28 rows consume indexes 0 to 55, which is exactly the 56
            // entries of buffer1.
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            // Row 1 reads registers 2 and 3.
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            // Row 6, the L1 total power, reads registers 12 and 13.
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            // Row 7, the first L2 row, reads registers 14 and 15.
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            // Row 14 reads registers 28 and 29. This column takes all 28 rows from one array,
            // while columns 1 to 4 split between two arrays each at this row.
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            // Row 21, the first L4 row, reads registers 42 and 43.
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
            // Row 27 reads registers 54 and 55. Afterwards index is 28 and j is 56, one past the
            // last row and one past the last register read.
            dataGridView6.Rows[index++].Cells[5].Value = ToFloat(buffer1[j++], buffer1[j++]).ToString();
        }

        /// <summary>
        /// Reading begins only after this click. Until then the grid shows labels only.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the timer is enabled, so it is already false when the
            // first tick fires.
            _Thread_DE.IsSingleSet = false;
            // Enabling an already running timer has no further effect, so clicking the button
            // again does not add extra ticks. The timer's Interval is not set in the designer, so
            // it keeps the Windows Forms default of 100 ms.
            timer1.Enabled = true;

        }

        /// <summary>
        /// The parameter is typed EventArgs rather than FormClosedEventArgs. A method group still
        /// converts to FormClosedEventHandler, because delegate parameter types are contravariant.
        /// </summary>
        private void Form_FormClosed(object sender, EventArgs e)
        {
            // This is paired with the mb_open call in demand_Load. It runs once when this form
            // closes.
            _Thread_DE.mb_close();

            this.Close();


        }

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so demand_num can write grid cells
        /// directly without Invoke. A long refresh delays the next tick rather than overlapping it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
                // Each call rewrites columns 1 to 5 of all 28 rows from the five buffer_read
                // arrays of _Thread_DE. If one of them is null or too short, demand_num throws
                // partway, and rows already written in that pass keep their new values.
                demand_num();      //计算需量数据显示
        }
    }
}
