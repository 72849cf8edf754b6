/*
 * Runs the device settings page of Form1 over a request/reply exchange. Most buttons first check
 * the address with CheckAddr and stop timer1. Set buttons copy control values into the shared
 * Parameters object. The exchange clears the port buffers, passes a fixed-size request array and a
 * per-operation code to m.BuildSetMessage, writes the array, waits, reads a fixed-size reply and
 * accepts it with m.CheckResponse. Read buttons then decode fixed byte offsets of the reply back
 * into text boxes and combo boxes. A separate toggle flips Parameters.IsAew100 and changes which
 * controls are visible or enabled for each of its two states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace _645ClearE
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Validates textBoxAddrToSet and returns a code: 3 when the trimmed text is empty, 1 when
        /// it contains any character outside '0'-'9', 2 when the number is 0 or above 247, and 0
        /// when it is accepted. The checks run in that order, so "-5" gives 1 because the minus
        /// sign counts as a non-digit. "248" gives 2, and " 17 " gives 0 because the text is
        /// trimmed first.
        /// </summary>
        int CheckAddrToSet()
        {
            int i = 0;            
            int flag=0;
            if (textBoxAddrToSet.Text.Trim() == "")
            {
                flag=3;
                return flag;
            }

            char c;
            string s=textBoxAddrToSet.Text.Trim();//串口地址
            
            // Counts every non-digit into i instead of stopping at the first one; only whether the
            // count is above zero matters below.
            for (int j = 0; j < s.Length; j++)
            {
                c=s[j];
                if (c < '0' || c > '9')
                {
                    i++;
                 }
             }

            if (i > 0)
            {
                flag=1;
                return flag;
            }

            // Reached only with a digit-only string, so the conversion cannot fail on format; i is
            // reused to hold the address. A digit string above 32767 makes Convert.ToInt16 throw
            // an OverflowException instead of returning a code.
            i = Convert.ToInt16(textBoxAddrToSet.Text.Trim());
            // The accepted range is 1 to 247 inclusive, so "0" and "300" both yield 2.
            if (i > 247||i<=0)
            {
                flag=2;
                return flag;
            }

           flag=0;
           return flag;
        }

        /// <summary>
        /// GetZMToSet runs before m.BuildSetMessage(24, ...), so Parameters.SetZM already holds the
        /// current combo selections at that call.
        /// </summary>
        private void buttonSetZM_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;

            // Stopping timer1 keeps its ticks from firing while this handler holds the UI thread.
            // It is restarted only after a reply passes CheckResponse and only when
            // Parameters.IsUse485 is set, so after a failure it stays off.
            timer1.Enabled = false;
            GetZMToSet();//读取细节的调整
            // Discarding both buffers drops stale bytes, so the reply read below belongs to this
            // exchange.
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            // Buffer lengths are fixed per operation: here a 13-byte request, and an 8-byte array
            // for m.GetResponse to fill.
            byte[] request = new byte[13];
            byte[] response = new byte[8];
            m.BuildSetMessage(24, ref request);

            try
            {
                Modbus.sp.Write(request, 0, request.Length);

                PortFlashWrite();
                // Blocks the UI thread for 20 ms between the write and the read, giving the device
                // time to answer.
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
           
            // IsConnected becomes true only after m.CheckResponse accepts the reply; a rejected
            // reply leaves timer1 off and IsConnected as it was.
            if (m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("无线设置成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }

        /// <summary>
        /// The chip combo index is offset by 6, so index 0 is stored as 6 and index 3 as 9; the
        /// channel index is stored unchanged. ShowZMPara applies the inverse offset.
        /// </summary>
        private void GetZMToSet()
        {
            Parameters.SetZM.ChannelNum =(byte)this.comboBoxChnl.SelectedIndex;
            Parameters.SetZM.Chips =(byte) (this.comboBoxChips.SelectedIndex + 6);
        }

        /// <summary>
        /// Reads the address and baud setting with operation code 23 into a 9-byte reply; after a
        /// good reply, ShowAddr fills the controls.
        /// </summary>
        private void buttonReadAddr_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            timer1.Enabled = false;

            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            byte[] request = new byte[8];
            byte[] response = new byte[9];
            m.BuildSetMessage(23, ref request);
            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                
                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }

            if (m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                ShowAddr(response);

                IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }

        /// <summary>
        /// Byte 4 of the reply is shown as the address in both text boxes. Byte 6 is treated as
        /// one-based for the baud combo, so a value of 1 selects index 0 and 3 selects index 2.
        /// </summary>
        private void ShowAddr(byte[] response)
        {
            this.textBoxAddrToSet.Text = response[4].ToString();
            this.textBox1.Text= response[4].ToString();

            this.comboBoxBaudToSet.SelectedIndex = response[6] - 1;
        }

        /// <summary>
        /// Reads the chip and channel settings with operation code 25; ShowZMPara decodes bytes 4
        /// and 6 of the 9-byte reply.
        /// </summary>
        private void buttonReadZM_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            timer1.Enabled = false;

            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            byte[] request = new byte[8];
            byte[] response = new byte[9];
            m.BuildSetMessage(25, ref request);
            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                
                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
            

            if (m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                ShowZMPara(response);
                IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }

        /// <summary>
        /// Inverse of GetZMToSet: a chip byte of 8 selects index 2, and the channel byte is used
        /// directly as the combo index.
        /// </summary>
        private void ShowZMPara(byte[] response)
        {
            this.comboBoxChips.SelectedIndex = response[4] - 6;
            this.comboBoxChnl.SelectedIndex = response[6];            
        }

        /// <summary>
        /// Sends the current-scale choice with operation code 26; GetCurrentScale must run first so
        /// Parameters.CurrentScale matches the combo box.
        /// </summary>
        private void buttonCurrentScale_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            timer1.Enabled = false;
            GetCurrentScale();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            byte[] request = new byte[11];
            byte[] response = new byte[8];
            m.BuildSetMessage(26,ref request);

            try
            {
                Modbus.sp.Write(request, 0, request.Length);

                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
           
            if(m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("校验错误！");
            }
        }

        /// <summary>
        /// Maps the scale combo index to the stored byte: indices 0, 1 and 5 all give 0, while 2, 3
        /// and 4 give 1, 2 and 3.
        /// </summary>
        private void GetCurrentScale()
        {
            int i = 0;
            if (this.comboBoxCurrentScale.SelectedIndex != 0)
            {
                if (this.comboBoxCurrentScale.SelectedIndex == 5)
                    i = 0;
                else
                    i = this.comboBoxCurrentScale.SelectedIndex - 1;
            }
            Parameters.CurrentScale = (byte)(i);
        }

        /// <summary>
        /// Presets the Ib and Ec combo boxes for each scale choice as (Ib, Ec): 0 gives (2, 3), 1
        /// gives (3, 2), 2 and 5 give (4, 1), 3 gives (5, 0) and 4 gives (0, 7). Any other index
        /// leaves both combo boxes unchanged.
        /// </summary>
        private void comboBoxCurrentScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.comboBoxCurrentScale.SelectedIndex==0)
            {
                comboBoxIb.SelectedIndex = 2;
                comboBoxEc.SelectedIndex = 3;               
            }
            else if(this.comboBoxCurrentScale.SelectedIndex==1)
            {
                comboBoxIb.SelectedIndex = 3;
                comboBoxEc.SelectedIndex = 2;
            }
            else if (this.comboBoxCurrentScale.SelectedIndex == 2 || this.comboBoxCurrentScale.SelectedIndex == 5)
            {
                comboBoxIb.SelectedIndex = 4;
                comboBoxEc.SelectedIndex = 1;
            }
            else if (this.comboBoxCurrentScale.SelectedIndex == 3)
            {
                comboBoxIb.SelectedIndex = 5;
                comboBoxEc.SelectedIndex = 0;
            }
            else if (this.comboBoxCurrentScale.SelectedIndex == 4)
            {
                comboBoxIb.SelectedIndex = 0;
                comboBoxEc.SelectedIndex = 7;
            }
        }

        /// <summary>
        /// Sends the clear request with operation code 28, after GetClearType copies the chosen
        /// clear type into Parameters.ClearType.
        /// </summary>
        private void buttonClearData_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            timer1.Enabled = false;

            GetClearType();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            byte[] request = new byte[11];
            byte[] response = new byte[8];
            m.BuildSetMessage(28, ref request);

            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                
                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
            
            if(m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("数据清零成功！");
            }
            else
            {
                MessageBox.Show("校验错误，清零失败！");
            }
        }
        #region

        /// <summary>
        /// Stores the raw combo index with no offset, so the first entry is sent as 0.
        /// </summary>
        private void GetClearType()
        {
            Parameters.ClearType = this.comboBoxClearData.SelectedIndex;
        }

        #endregion

        /// <summary>
        /// GetDate runs before the 15-byte request is built with operation code 29; the 8-byte
        /// reply is only checked, not decoded.
        /// </summary>
        private void buttonCorrectTime_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            timer1.Enabled = false;
            GetDate();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            byte[] request = new byte[15];
            byte[] response = new byte[8];
            m.BuildSetMessage(29, ref request);

            try
            {
                Modbus.sp.Write(request, 0, request.Length);

                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
           
            if (m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("校验错误！");
            }
        }

        /// <summary>
        /// Flips Parameters.IsAew100. When it becomes false, the scale, clear, init, time and
        /// calibration buttons are disabled and the work-type controls are enabled; when it becomes
        /// true, the reverse applies. Several group boxes are shown or hidden to match. timer1 is
        /// stopped in both branches and stays off until a later handler turns it back on.
        /// </summary>
        private void buttonChangeCfg_Click(object sender, EventArgs e)
        {
            if (Parameters.IsAew100)
            {
                Parameters.IsAew100 = false;
                groupBox16.Visible=false;
                label17.Text = "当前调试AEW110";
                label17.ForeColor = Color.Red ;

                button3.Enabled = false;
                buttonCurrentScale.Enabled = false;
                buttonClearData.Enabled = false;
                buttonInit.Enabled = false;
                buttonCorrectTime.Enabled = false;          
                buttonCorrect1.Enabled = false;
                buttonCorrect2.Enabled = false;
                timer1.Enabled = false;

                comboBoxCurrentScale.Enabled = false;
                comboBoxClearData.Enabled = false;
                comboBoxWorkType.Enabled = true;
                
                buttonReadType.Enabled = true;
                buttonSetType.Enabled = true;
                电流规格groupBox3.Visible = false;
                groupBox4.Visible = false;
                校准groupBox10.Visible = false;
                groupBox6.Visible = true;
                groupBox8.Visible = false;
                groupBox11.Visible = false;

                温度使能groupBox12.Visible = false;
                序列号groupBox20.Visible = false;
                MessageBox.Show("调试AEW110！");
            }
            else
            {
                Parameters.IsAew100 = true;
                groupBox16.Visible = true;
                groupBox11.Visible = true;
                label17.Text = "当前调试AEW100";
                label17.ForeColor = Color.Green;

                button3.Enabled = true;
                buttonCurrentScale.Enabled = true;
                buttonClearData.Enabled = true;
                buttonInit.Enabled = true;
                buttonCorrectTime.Enabled = true;
                buttonCorrect1.Enabled = true;
                buttonCorrect2.Enabled = true;
                timer1.Enabled = false;
                buttonReadType.Enabled = false;
                buttonSetType.Enabled = false;
                comboBoxCurrentScale.Enabled = true;
                comboBoxClearData.Enabled = true;
                comboBoxWorkType.Enabled = false;
                groupBox8.Visible = true;
                groupBox4.Visible = true;
                groupBox6.Visible = false;
                
                温度使能groupBox12.Visible = true;
                序列号groupBox20.Visible = true;
                电流规格groupBox3.Visible = true;
                校准groupBox10.Visible = true;
                MessageBox.Show("调试AEW100！");
            }
        }

        /// <summary>
        /// Reads the work type with operation code 30 into a 7-byte reply; ShowWorkTypePara uses
        /// only byte 4 of it.
        /// </summary>
        private void buttonReadType_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            byte[] request = new byte[8];
            byte[] response = new byte[7];
            m.BuildSetMessage(30, ref request);
            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                Thread.Sleep(20);
                m.GetResponse(ref response);
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
           

            if (m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                ShowWorkTypePara(response);
                IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }

        /// <summary>
        /// Keeps only bit 0 of byte 4, so 0x03 selects index 1 and 0x02 selects index 0. The masked
        /// value is also written back into the reply array.
        /// </summary>
        private void ShowWorkTypePara(byte[] response)
        {
            response[4] = (byte)(response[4] & 0x01);
            this.comboBoxWorkType.SelectedIndex = response[4];
            
        }

        /// <summary>
        /// Sends the work type and transfer mode with operation code 31, after GetWorkType has
        /// refreshed both values in Parameters.
        /// </summary>
        private void buttonSetType_Click(object sender, EventArgs e)
        {
            byte[] crc = new byte[2];
            GetWorkType();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            byte[] request = new byte[11];
            byte[] response = new byte[8];
            m.BuildSetMessage(31, ref request);
            // m.GetCRC is given the whole 11-byte request. Its two result bytes overwrite the last
            // two positions, indices 9 and 10, replacing whatever BuildSetMessage left there
            // before the write.
            m.GetCRC(request,ref crc);
            request[request.Length-2]=crc[0];
            request[request.Length-1]=crc[1];
            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                
                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
            
            if (m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }

        /// <summary>
        /// WorkType is the raw combo index; TransMode is 0x02 when the 全透传模式check box is checked
        /// and 0 otherwise.
        /// </summary>
        private void GetWorkType()
        {
            Parameters.WorkType = (byte)(this.comboBoxWorkType.SelectedIndex);
            Parameters.TransMode = (byte)(全透传模式check.Checked ? 0x02 : 0);
        }

        /// <summary>
        /// Decodes the calibration reply as big-endian fields. Bytes 3-8 hold three 16-bit values
        /// for Un, Ib and Ec; bytes 9 through 72 hold sixteen 32-bit values, four bytes each. For
        /// example, 0x00 0xDC at bytes 3-4 shows 220, and 0x00 0x01 0x86 0xA0 at bytes 9-12 shows
        /// 100000 in textBoxUgainA. The text boxes are filled in the same order GetCorrectPara
        /// reads them back.
        /// </summary>
        private void ShowCorrect(byte[] response)
        {
            UInt16 j = 0;
            UInt32 k = 0;
            j = (UInt16)((response[3] << 8) | response[4]);
            this.textBoxUn_Set.Text = j.ToString();
            j = (UInt16)((response[5] << 8) | response[6]);
            this.textBoxIb_Set.Text = j.ToString();
            j = (UInt16)((response[7] << 8) | response[8]);
            this.textBoxEC_Set.Text = j.ToString();

            // Each byte is shifted into its own 8-bit range, so OR-ing the four parts assembles
            // the 32-bit value without overlap.
            k = (UInt32)(response[9] << 24) | (UInt32)(response[10] << 16) | (UInt32)(response[11] << 8) | response[12];
            this.textBoxUgainA.Text = k.ToString();
            k = (UInt32)(response[13] << 24) | (UInt32)(response[14] << 16) | (UInt32)(response[15] << 8) | response[16];
            this.textBoxUgainB.Text = k.ToString();
            k = (UInt32)(response[17] << 24) | (UInt32)(response[18] << 16) | (UInt32)(response[19] << 8) | response[20];
            this.textBoxUgainC.Text = k.ToString();

            k = (UInt32)(response[21] << 24) | (UInt32)(response[22] << 16) | (UInt32)(response[23] << 8) | response[24];
            this.textBoxIgainA.Text = k.ToString();
            k = (UInt32)(response[25] << 24) | (UInt32)(response[26] << 16) | (UInt32)(response[27] << 8) | response[28];
            this.textBoxIgainB.Text = k.ToString();
            k = (UInt32)(response[29] << 24) | (UInt32)(response[30] << 16) | (UInt32)(response[31] << 8) | response[32];
            this.textBoxIgainC.Text = k.ToString();
            k = (UInt32)(response[33] << 24) | (UInt32)(response[34] << 16) | (UInt32)(response[35] << 8) | response[36];
            this.textBoxIgainN.Text = k.ToString();

            k = (UInt32)(response[37] << 24) | (UInt32)(response[38] << 16) | (UInt32)(response[39] << 8) | response[40];
            this.textBoxPgainA.Text = k.ToString();
            k = (UInt32)(response[41] << 24) | (UInt32)(response[42] << 16) | (UInt32)(response[43] << 8) | response[44];
            this.textBoxPgainB.Text = k.ToString();
            k = (UInt32)(response[45] << 24) | (UInt32)(response[46] << 16) | (UInt32)(response[47] << 8) | response[48];
            this.textBoxPgainC.Text = k.ToString();

            k = (UInt32)(response[49] << 24) | (UInt32)(response[50] << 16) | (UInt32)(response[51] << 8) | response[52];
            this.textBoxPhA.Text = k.ToString();
            k = (UInt32)(response[53] << 24) | (UInt32)(response[54] << 16) | (UInt32)(response[55] << 8) | response[56];
            this.textBoxPhB.Text = k.ToString();
            k = (UInt32)(response[57] << 24) | (UInt32)(response[58] << 16) | (UInt32)(response[59] << 8) | response[60];
            this.textBoxPhC.Text = k.ToString();

            k = (UInt32)(response[61] << 24) | (UInt32)(response[62] << 16) | (UInt32)(response[63] << 8) | response[64];
            this.textBoxHFConst.Text = k.ToString();
            k = (UInt32)(response[65] << 24) | (UInt32)(response[66] << 16) | (UInt32)(response[67] << 8) | response[68];
            this.textBoxPstart.Text = k.ToString();
            k = (UInt32)(response[69] << 24) | (UInt32)(response[70] << 16) | (UInt32)(response[71] << 8) | response[72];
            this.textBoxIstart.Text = k.ToString();
        }

        /// <summary>
        /// The 79-byte request is built with operation code 33 and only an 8-byte acknowledgement
        /// is checked. timer1 is stopped only after parsing succeeds, so rejected input leaves it
        /// running.
        /// </summary>
        private void buttonSetCorrect_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            try
            {
                GetCorrectPara();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message + " 请确认校表数据！");
                return;
            }
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            byte[] request = new byte[79];
            byte[] response = new byte[8];
            m.BuildSetMessage(33,ref request);
            try
            {
                Modbus.sp.Write(request, 0, request.Length);

                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
            
            if(m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }

        /// <summary>
        /// Copies every calibration text box into Parameters.CorrectPara before the set request is
        /// built. Convert.ToUInt16/ToUInt32 throw on empty, non-numeric or out-of-range text; the
        /// click handler catches that and tells the user before anything is sent.
        /// </summary>
        private void GetCorrectPara()
        {
            Parameters.CorrectPara.Un = Convert.ToUInt16(this.textBoxUn_Set.Text);
            Parameters.CorrectPara.Ib = Convert.ToUInt16(this.textBoxIb_Set.Text);
            Parameters.CorrectPara.Ec = Convert.ToUInt16(this.textBoxEC_Set.Text);
            Parameters.CorrectPara.UgainA = Convert.ToUInt32(this.textBoxUgainA.Text);
            Parameters.CorrectPara.UgainB = Convert.ToUInt32(this.textBoxUgainB.Text);
            Parameters.CorrectPara.UgainC = Convert.ToUInt32(this.textBoxUgainC.Text);
            Parameters.CorrectPara.IgainA = Convert.ToUInt32(this.textBoxIgainA.Text);
            Parameters.CorrectPara.IgainB = Convert.ToUInt32(this.textBoxIgainB.Text);
            Parameters.CorrectPara.IgainC = Convert.ToUInt32(this.textBoxIgainC.Text);
            Parameters.CorrectPara.IgainN = Convert.ToUInt32(this.textBoxIgainN.Text);
            Parameters.CorrectPara.PgainA = Convert.ToUInt32(this.textBoxPgainA.Text);
            Parameters.CorrectPara.PgainB = Convert.ToUInt32(this.textBoxPgainB.Text);
            Parameters.CorrectPara.PgainC = Convert.ToUInt32(this.textBoxPgainC.Text);
            Parameters.CorrectPara.PhA = Convert.ToUInt32(this.textBoxPhA.Text);
            Parameters.CorrectPara.PhB = Convert.ToUInt32(this.textBoxPhB.Text);
            Parameters.CorrectPara.PhC = Convert.ToUInt32(this.textBoxPhC.Text);
            Parameters.CorrectPara.HFConst = Convert.ToUInt32(this.textBoxHFConst.Text);
            Parameters.CorrectPara.Pstart = Convert.ToUInt32(this.textBoxPstart.Text);
            Parameters.CorrectPara.Istart = Convert.ToUInt32(this.textBoxIstart.Text);
        }

        /// <summary>
        /// Reads the calibration data with operation code 32 into a 75-byte buffer. The buffer is
        /// large enough for ShowCorrect, which reads up to index 72.
        /// </summary>
        private void buttonReadCorrect_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
                return;
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            byte[] request = new byte[8];
            byte[] response = new byte[75];
            m.BuildSetMessage(32, ref request);
            try
            {
                Modbus.sp.Write(request, 0, request.Length);

                PortFlashWrite();
                Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
            

            if (m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                ShowCorrect(response);
                IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }
    }
}
