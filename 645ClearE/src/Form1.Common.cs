/*
 * Drives a serial meter-setup window. Each button and timer handler first checks the station
 * address, then exchanges one request frame with the device over the static port Modbus.sp, using
 * the Modbus instance m to build frames, read replies and check them. Exchange turns polling off
 * before every request. After a reply passes the check, SetMessage turns polling back on only in
 * 485 mode, and the tick puts it back as it was. Parameters is the shared state: handlers copy
 * control values into it before a message is built, and the text box and checkbox handlers keep
 * the address and link mode current. The lamps and IsConnected follow the last exchange.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace _645ClearE
{
    /// <summary>
    /// The start, the helpers the handlers share, and the handlers the designer wires to the
    /// main window, the monitor panel, the calibration group and the menu.
    /// </summary>
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds request frames, reads replies and checks them for every handler; the frames
        /// travel on the static Modbus.sp.
        /// </summary>
        private Modbus m = new Modbus();

        public Form1()
        {
            InitializeComponent();
        }

        #region 公用

        /// <summary>
        /// True when textBox1 holds a station address 1..247; otherwise it tells the user.
        /// </summary>
        private bool CheckAddr()
        {
            byte addr;
            // TryParse fails on empty text, signs or values over 255, so "0", "248" and "abc" all
            // reach the message below; 247 is the highest address accepted.
            if (byte.TryParse(Parameters.Address, out addr) && addr >= 1 && addr <= 247)
                return true;
            MessageBox.Show("请输入正确的地址(1-247)！");
            return false;
        }

        /// <summary>The lamps: write lit while a request goes out, read lit once the reply is in.</summary>
        private void PortFlashWrite()
        {
            ovalShapeWrite.FillColor = Color.Red;
            ovalShapeRead.FillColor = SystemColors.ButtonFace;
        }

        private void PortFlashRead()
        {
            ovalShapeWrite.FillColor = SystemColors.ButtonFace;
            ovalShapeRead.FillColor = Color.Lime;
        }

        private void PortFlashInit()
        {
            ovalShapeWrite.FillColor = SystemColors.ButtonFace;
            ovalShapeRead.FillColor = SystemColors.ButtonFace;
        }

        /// <summary>The time that time sync (message 29) sends: this computer's.</summary>
        private void GetDate()
        {
            Parameters.Date = DateTime.Now;
        }

        /// <summary>
        /// Sends message type and reads the reply as the other handlers do. On a failed exchange
        /// it stops polling, puts the lamps out, tells the user and returns false.
        /// </summary>
        private bool Exchange(int type, byte[] request, byte[] response)
        {
            // Polling stops before the port is touched. On failure it stays off, and callers turn
            // it back on only after checking the reply.
            timer1.Enabled = false;
            // Both buffers are emptied so leftover bytes from an earlier exchange are not read as
            // this reply.
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            // The caller sizes the request array to match the message type, and BuildSetMessage
            // fills it for that type.
            m.BuildSetMessage(type, ref request);
            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                PortFlashWrite();
                // The 20 ms pause lets the device start replying before GetResponse reads into the
                // caller's fixed-size buffer.
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                // Any exception from the write or the read lands here, such as one from a closed
                // port. The link is marked down so later handlers see it as disconnected.
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A set message: request of 9 + 2n bytes, 8-byte reply, text shown on success; true when
        /// it landed.
        /// </summary>
        private bool SetMessage(int type, int requestLength, string done)
        {
            byte[] response = new byte[8];
            // Set replies are always 8 bytes, so only the request length varies: 11 bytes carries
            // one register, 13 two and 15 three.
            if (!Exchange(type, new byte[requestLength], response))
                return false;
            if (m.CheckResponse(response))
            {
                // Polling resumes only in 485 mode; in infrared mode reads happen only when a
                // button asks.
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show(done);
                return true;
            }
            MessageBox.Show("没有回复或校验错误！");
            return false;
        }

        #endregion

        #region 窗体

        private void Form1_Load(object sender, EventArgs e)
        {
            // The device type starts as AEW100 on every launch.
            Parameters.IsAew100 = true;
            // Link mode and address are read from the controls once at start, because their change
            // handlers fire only on later edits.
            Parameters.IsUse485 = !checkBoxUseInfrared.Checked;
            Parameters.Address = textBox1.Text.Trim();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first so no tick tries the port after it closes.
            timer1.Enabled = false;
            if (Modbus.sp.IsOpen)
                Modbus.sp.Close();
        }

        private void Form1_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "就绪";
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Every request reads Parameters.Address, so this keeps it in step with the box,
            // including when a handler writes a new address into it.
            Parameters.Address = textBox1.Text.Trim();
        }

        /// <summary>Infrared mode reads on request only; 485 mode polls the monitor panel.</summary>
        private void checkBoxUseInfrared_CheckedChanged(object sender, EventArgs e)
        {
            Parameters.IsUse485 = !checkBoxUseInfrared.Checked;
            // Leaving 485 mode stops polling. Entering it starts nothing until a read succeeds.
            if (!Parameters.IsUse485)
                timer1.Enabled = false;
        }

        #endregion

        #region 菜单

        private void 串口设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (PortSetting dialog = new PortSetting(Modbus.sp))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // Polling stops and the link is marked down before the port is reopened with the
                // new settings.
                timer1.Enabled = false;
                IsConnected = false;
                try
                {
                    // SerialPort refuses a new PortName while it is open, so the port is closed
                    // first.
                    if (Modbus.sp.IsOpen)
                        Modbus.sp.Close();
                    Modbus.sp.PortName = dialog.textBoxPort.Text.Trim();
                    Modbus.sp.BaudRate = Convert.ToInt32(dialog.comboBoxBaud.Text);
                    // The combo items are cast straight to the enums, so they must hold Parity and
                    // StopBits values. A bad cast or a failed Open goes to the catch, and the
                    // status bar then reports the port as not open.
                    Modbus.sp.Parity = (System.IO.Ports.Parity)dialog.comboBoxParity.SelectedItem;
                    Modbus.sp.StopBits = (System.IO.Ports.StopBits)dialog.comboBoxStop.SelectedItem;
                    Modbus.sp.Open();
                    toolStripStatusPort.Text = "串口：" + Modbus.sp.PortName;
                }
                catch (Exception err)
                {
                    toolStripStatusPort.Text = "串口：未打开";
                    MessageBox.Show(err.Message + " 请确定串口设置！");
                }
            }
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Text, "关于");
        }

        /// <summary>
        /// The hovered menu item's text goes to the status bar; MouseLeave restores the ready text
        /// through Form1_MouseEnter.
        /// </summary>
        private void MenuHint(object sender)
        {
            toolStripStatusLabel1.Text = ((ToolStripItem)sender).Text;
        }

        private void 设置ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e) { MenuHint(sender); }
        private void 串口设置ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e) { MenuHint(sender); }
        private void 帮助ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e) { MenuHint(sender); }
        private void 关于ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e) { MenuHint(sender); }
        private void 帮助文档ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e) { MenuHint(sender); }
        private void 设置ToolStripMenuItem_MouseLeave(object sender, EventArgs e) { Form1_MouseEnter(sender, e); }
        private void 串口设置ToolStripMenuItem_MouseLeave(object sender, EventArgs e) { Form1_MouseEnter(sender, e); }
        private void 帮助ToolStripMenuItem_MouseLeave(object sender, EventArgs e) { Form1_MouseEnter(sender, e); }
        private void 关于ToolStripMenuItem_MouseLeave(object sender, EventArgs e) { Form1_MouseEnter(sender, e); }
        private void 帮助文档ToolStripMenuItem_MouseLeave(object sender, EventArgs e) { Form1_MouseEnter(sender, e); }

        #endregion

        #region 监测

        /// <summary>Reads the monitor panel once; in 485 mode timer1 goes on reading it.</summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            // The tick is called directly, so a single read works even with polling off. The tick
            // keeps timer1 as it was, and polling starts only once this read connects in 485 mode.
            timer1_Tick(sender, e);
            if (IsConnected && Parameters.IsUse485)
                timer1.Enabled = true;
        }

        /// <summary>Closes the port.</summary>
        private void button6_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            IsConnected = false;
            Modbus.sp.Close();
            PortFlashInit();
            toolStripStatusPort.Text = "串口：未打开";
        }

        /// <summary>
        /// Reads the monitoring registers (message 19) into groupBox2. Registers: Ua Ub Uc in
        /// 0.1 V, Ia Ib Ic in 0.01 A, then phases A, B, C and total of P (W) and Q (var), signed,
        /// S (VA), PF in 0.001, signed, EP in 0.01 kWh over two registers each, In in 0.01 A, the DI
        /// state, then the meter's date and time (message 29's registers, a byte each).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Exchange turns the timer off, so its state is saved here and restored after a good
            // reply. A real tick keeps polling, while a call from button3 with the timer off stays
            // a single read.
            bool polling = timer1.Enabled;
            // 75 bytes = 3 header bytes + 35 registers of 2 bytes + 2 CRC bytes.
            byte[] response = new byte[75];
            if (!Exchange(19, new byte[8], response))
                return;
            IsConnected = m.CheckResponse(response);
            if (!IsConnected)
            {
                // After a bad reply polling stays off, so a silent device does not raise a message
                // box on every tick.
                PortFlashInit();
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
            timer1.Enabled = polling;
            int[] r = new int[35];
            for (int i = 0; i < 35; i++)
                r[i] = response[3 + 2 * i] << 8 | response[4 + 2 * i];
            // For example, r[0] = 2200 shows as 220.0 V and r[3] = 150 as 1.50 A.
            Ua = r[0] / 10.0; Ub = r[1] / 10.0; Uc = r[2] / 10.0;
            Ia = r[3] / 100.0; Ib = r[4] / 100.0; Ic = r[5] / 100.0;
            // Indices 9, 13 and 21 hold the totals of P, Q and PF. The short casts make a raw
            // 0xFFF6 read as -10.
            P = (short)r[9]; Q = (short)r[13]; PF = (short)r[21];
            // The energy total joins registers 28 and 29, high word first: 0x0001 and 0x86A0 give
            // 100000, which is 1000.00 kWh.
            EP = (r[28] << 16 | r[29]) / 100.0;
            textBoxUa.Text = Ua.ToString("f1"); textBoxUb.Text = Ub.ToString("f1"); textBoxUc.Text = Uc.ToString("f1");
            textBoxIa.Text = Ia.ToString("f2"); textBoxIb.Text = Ib.ToString("f2"); textBoxIc.Text = Ic.ToString("f2");
            TextBox[] power = { textBoxPa, textBoxPb, textBoxPc, textBoxP, textBoxQa, textBoxQb, textBoxQc, textBoxQ,
                textBoxSa, textBoxSb, textBoxSc, textBoxS };
            for (int i = 0; i < 12; i++)
                power[i].Text = (i < 8 ? (short)r[6 + i] : r[6 + i]).ToString();
            TextBox[] pf = { textBoxPFa, textBoxPFb, textBoxPFc, textBoxPF };
            for (int i = 0; i < 4; i++)
                pf[i].Text = ((short)r[18 + i] / 1000.0).ToString("f3");
            TextBox[] ep = { textBoxEPa, textBoxEPb, textBoxEPc, textBoxEP };
            for (int i = 0; i < 4; i++)
                ep[i].Text = ((r[22 + 2 * i] << 16 | r[23 + 2 * i]) / 100.0).ToString("f2");
            textBoxIn.Text = (r[30] / 100.0).ToString("f2");
            DI状态.Text = r[31].ToString();
            TextBox[] time = { textBoxDate_Year, textBoxDate_Month, textBoxDate_Day, textBoxTime_Hour, textBoxTime_Minute, textBoxTime_Second };
            for (int i = 0; i < 6; i++)
                time[i].Text = response[67 + i].ToString();
        }

        #endregion

        #region 设置

        private void buttonSetAddr_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            // The codes map to messages: 3 means empty, 1 non-digit and 2 out of range. Any other
            // value goes on to the set.
            int n = CheckAddrToSet();
            if (n == 3)
            {
                MessageBox.Show("请输入地址！");
                return;
            }
            if (n == 1)
            {
                MessageBox.Show("地址只能包含数字！");
                return;
            }
            if (n == 2)
            {
                MessageBox.Show("地址范围为1-247！");
                return;
            }
            Parameters.AddrToSet = Convert.ToByte(textBoxAddrToSet.Text.Trim());
            // The baud code is the list index plus one, so the first entry sends 1.
            Parameters.BaudToSet = (byte)(comboBoxBaudToSet.SelectedIndex + 1);
            if (SetMessage(27, 13, "设置成功！"))
                textBox1.Text = textBoxAddrToSet.Text.Trim();
        }

        private void buttonInit_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            // Initialization sends one register in 11 bytes and needs no input beyond the address.
            SetMessage(20, 11, "初始化成功！");
        }

        /// <summary>Gain calibration at PF 1.0 with the chosen Un, Ib and Ec.</summary>
        private void buttonCorrect1_Click(object sender, EventArgs e)
        {
            if (!CheckAddr() || !GetCorrectBase())
                return;
            SetMessage(21, 15, "增益校准成功！");
        }

        /// <summary>Phase calibration at PF 0.5 with the chosen Un, Ib and Ec.</summary>
        private void buttonCorrect2_Click(object sender, EventArgs e)
        {
            if (!CheckAddr() || !GetCorrectBase())
                return;
            SetMessage(22, 15, "相位校准成功！");
        }

        private bool GetCorrectBase()
        {
            // All three lists need a selection. Their texts are then read as numbers into
            // Parameters.CorrectPara before the calibration message is built.
            if (comboBoxUn.SelectedIndex < 0 || comboBoxIb.SelectedIndex < 0 || comboBoxEc.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Un、Ib、Ec！");
                return false;
            }
            Parameters.CorrectPara.Un = Convert.ToUInt16(comboBoxUn.Text);
            Parameters.CorrectPara.Ib = Convert.ToUInt16(comboBoxIb.Text);
            Parameters.CorrectPara.Ec = Convert.ToUInt16(comboBoxEc.Text);
            return true;
        }

        #endregion
    }
}
