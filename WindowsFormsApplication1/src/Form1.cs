using System;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The main window: serial settings, the four pollers and their buffers, register write,
    /// calibration, the meter's code, and the demand, extremes and temperature windows.
    /// </summary>
    public partial class Form1 : Form
    {
        //端口号、波特率、从站号、校验位 (0-3 = None/Even/Odd/Mark), read by the other windows
        public static string portname;
        public static int portbaudrate;
        public static byte DeviceAddr;
        public static int Paritynum;

        // The pollers, each with its own Modbus link.
        Thread_R _Thread_R = new Thread_R();
        Thread_D _Thread_D = new Thread_D();
        Thread_H _Thread_H = new Thread_H();
        Thread_M _Thread_M = new Thread_M();
        // In the order of comboBox3's entries.
        object[] pollers;
        // For ReadCode and WriteNbr1, which no poller offers.
        Modbus mb = new Modbus();
        // The poller (or mb) whose link is open. Each has its own link on the same port, and
        // only one may talk at a time.
        object link;

        public Form1()
        {
            InitializeComponent();
            pollers = new object[] { _Thread_R, _Thread_D, _Thread_H, _Thread_M };
            // Thread_R's constructor leaves its thread to the caller.
            _Thread_R.ThreadR.Start();
            comboBox1.SelectedIndex = 3;
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
        }

        // False, with the reason in label5, when 地址 is not a station address.
        private bool Settings()
        {
            portname = textBox1.Text;
            portbaudrate = int.Parse(comboBox1.Text);
            Paritynum = comboBox2.SelectedIndex;
            if (byte.TryParse(textBox6.Text, out DeviceAddr)) return true;
            label5.Text = "地址错误";
            return false;
        }

        /// <summary>
        /// Stops the open link's polling and closes it. A request already sent is answered
        /// first (the poller sends no new one once IsSingleSet is set).
        /// </summary>
        private void CloseLink()
        {
            if (link == mb) mb.Close();
            else if (link != null)
            {
                dynamic p = link;
                if (!p.IsSingleSet)
                {
                    p.IsSingleSet = true;
                    Thread.Sleep(300);
                }
                p.mb_close();
            }
            link = null;
        }

        /// <summary>
        /// Opens l's link with the settings above, after closing the one open before. A poller
        /// opens with its polling paused. Bad settings leave the open link as it is.
        /// </summary>
        private bool OpenLink(object l)
        {
            if (!Settings()) return false;
            CloseLink();
            bool ok;
            if (l == mb) ok = mb.Open(portname, portbaudrate, Paritynum);
            else
            {
                dynamic p = l;
                p.addr = DeviceAddr;
                ok = p.mb_open(portname, portbaudrate, Paritynum);
            }
            if (ok) link = l;
            label5.Text = ok ? "已打开 " + portname : "打开失败 " + portname;
            return ok;
        }

        //开始读取
        private void button1_Click(object sender, EventArgs e)
        {
            object p = pollers[comboBox3.SelectedIndex];
            if (OpenLink(p)) ((dynamic)p).IsSingleSet = false;
        }

        //停止读取
        private void button2_Click(object sender, EventArgs e)
        {
            CloseLink();
            label5.Text = "已关闭";
        }

        //写寄存器: 起始地址 and values, decimal or 0x hex, through the chosen poller's link
        private void button3_Click(object sender, EventArgs e)
        {
            object p = pollers[comboBox3.SelectedIndex];
            string[] s = textBox3.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            ushort[] values = new ushort[s.Length];
            ushort start;
            try
            {
                start = Number(textBox2.Text);
                for (int i = 0; i < s.Length; i++) values[i] = Number(s[i]);
            }
            catch (Exception)
            {
                label5.Text = "寄存器或数据错误";
                return;
            }
            if (s.Length == 0)
            {
                label5.Text = "没有要写入的数据";
                return;
            }
            if (!OpenLink(p)) return;
            bool ok = ((dynamic)p).mb_write(DeviceAddr, start, (ushort)values.Length, values);
            label5.Text = ok ? "写入成功" : "写入失败";
        }

        private static ushort Number(string s)
        {
            return s.StartsWith("0x") ? Convert.ToUInt16(s, 16) : Convert.ToUInt16(s);
        }

        //满度校准: ends Thread_R's loop, sends the calibration frame, then polls on a new thread
        private void button4_Click(object sender, EventArgs e)
        {
            byte[] values = new byte[1];
            if (!byte.TryParse(textBox7.Text, out values[0]))
            {
                label5.Text = "校准值错误";
                return;
            }
            if (!OpenLink(_Thread_R)) return;
            _Thread_R.Ismandujiaozhun = true;
            _Thread_R.ThreadR.Join();
            bool ok = _Thread_R.mb_write_JZ(DeviceAddr, ref values);
            label5.Text = ok ? "校准成功" : "校准失败";
            _Thread_R.Ismandujiaozhun = false;
            _Thread_R.ThreadR = new Thread(_Thread_R.RunReceive);
            _Thread_R.ThreadR.Start();
        }

        //读编码: five registers, shown in hex
        private void button5_Click(object sender, EventArgs e)
        {
            if (!OpenLink(mb)) return;
            ushort[] values = new ushort[5];
            if (mb.ReadCode(DeviceAddr, ref values))
            {
                textBox4.Text = "";
                foreach (ushort v in values) textBox4.Text += v.ToString("X4") + " ";
                label5.Text = "读取成功";
            }
            else label5.Text = mb.SpStatus;
        }

        //写编码: 16 bytes in hex (spaces ignored), missing ones are 0
        private void button6_Click(object sender, EventArgs e)
        {
            string hex = textBox4.Text.Replace(" ", "");
            byte[] values = new byte[16];
            try
            {
                for (int i = 0; i < hex.Length; i += 2) values[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            catch (Exception)
            {
                label5.Text = "编码错误";
                return;
            }
            if (!OpenLink(mb)) return;
            label5.Text = mb.WriteNbr1(DeviceAddr, ref values) ? "写入成功" : mb.SpStatus;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            ShowChild(new demand());
        }

        private void button8_Click(object sender, EventArgs e)
        {
            ShowChild(new extremum_time());
        }

        private void button9_Click(object sender, EventArgs e)
        {
            ShowChild(new tmp_open_close_ele());
        }

        /// <summary>
        /// The other windows open their own link on the port, so this window's is closed first,
        /// and this window waits, disabled, until the other one closes.
        /// </summary>
        private void ShowChild(Form f)
        {
            if (!Settings()) return;
            CloseLink();
            label5.Text = "";
            Enabled = false;
            f.FormClosed += delegate { Enabled = true; };
            f.Show();
        }

        // Shows the chosen poller's buffers, one block a line, as the poller holds them.
        private void timer1_Tick(object sender, EventArgs e)
        {
            object p = pollers[comboBox3.SelectedIndex];
            StringBuilder sb = new StringBuilder();
            foreach (FieldInfo f in p.GetType().GetFields())
                if (f.FieldType == typeof(ushort[]))
                    sb.AppendLine(f.Name + ": " + string.Join(" ", (ushort[])f.GetValue(p)));
            if (textBox5.Text != sb.ToString()) textBox5.Text = sb.ToString();
        }

        // The pollers' threads never end, so closing this window ends the program.
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }
    }
}
