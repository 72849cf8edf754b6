/*
 * Handles the form's meter and repeater buttons, and each of them runs one blocking request and
 * reply exchange over the shared serial port Modbus.sp. Every handler that talks to the device
 * first stops timer1 and clears the port's buffers. It then builds a frame, either through
 * m.BuildSetMessage with a message number or byte by byte with FuncCode and m.GetCRC, writes it,
 * waits 20 ms, reads a fixed-length reply with m.GetResponse and validates it with
 * m.CheckResponse. Set handlers copy control values into static Parameters fields before the frame
 * is built, and read handlers decode reply bytes back into controls. All handlers except the two
 * broadcast reads require CheckAddr to pass first, and an exception during any exchange leaves
 * timer1 stopped, clears IsConnected and resets the port indicators.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace _645ClearE
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Checks the meter-number box and returns a code: 1 when the trimmed text is empty, 2 when
        /// any character is outside '0' to '9', and 0 otherwise. Length is not checked here, and
        /// GetMeterID only converts the first twelve characters. Example: "12a4" counts one bad
        /// character and returns 2.
        /// </summary>
        private int CheckMeterIDSet()
        {
            int n = 0;
            int err = 0;
            char c;
            //是否为空
            if (this.textBoxMeterID.Text.Trim() == "")
            {
                n = 1;
                return n;
            }

            string strMeterID = this.textBoxMeterID.Text.Trim();

            //是否为数据值

            for (int j = 0; j < strMeterID.Length; j++)
            {
                
                c = strMeterID[j];
                
                // Every character is counted rather than stopping at the first bad one, and any
                // count above zero gives code 2.
                if ((c < '0') || (c > '9'))
                {
                    err++;
                }
            }
            if (err > 0)
            {
                n = 2;
                return n;
            }
            else
            {
                n = 0;
                return n;
            }
        }
        //获取设置值
        private void GetMeterID()
        {
            Int32 n;
            String strBuff = "";
            // Left-pads the box with zeros to twelve characters and writes the padded text back,
            // so the box shows exactly what is converted. When the text already has twelve or more
            // characters, n is zero or negative and the loop adds nothing. Padding uses the
            // untrimmed text, so this must only run after CheckMeterIDSet has passed.
            n = 12 - this.textBoxMeterID.Text.Length;
            for (Int32 i = 0; i < n; i++)
            {
                strBuff = strBuff + "0";
            }
            this.textBoxMeterID.Text = strBuff + this.textBoxMeterID.Text;
            // Packs each pair of decimal digits into one BCD byte, with the high digit times 16
            // plus the low digit. Example: "001234567890" fills MeterIDToSet[0..5] with 0x00,
            // 0x12, 0x34, 0x56, 0x78 and 0x90.
            for (int i = 0; i < 6; i++)
            {
                Parameters.MeterIDToSet[i] = (byte)(Convert.ToInt16(this.textBoxMeterID.Text.Substring(i * 2, 2)) / 10 * 16 + Convert.ToInt16(this.textBoxMeterID.Text.Substring(i * 2, 2)) % 10);
            }
        }
        
        /// <summary>
        /// Writes the meter number with message 42. The box is validated and converted into
        /// Parameters.MeterIDToSet, then a 15-byte frame is sent and an 8-byte reply is expected.
        /// Codes 2 and 1 from CheckMeterIDSet never apply together, so the order of the two tests
        /// does not matter.
        /// </summary>
        private void buttonSetMeterID_Click(object sender, EventArgs e)
        {
            int n = 0;

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion


            n = CheckMeterIDSet();
            //判断
            if (n == 2)
            {
                MessageBox.Show("请确认输入的表号不包含其他字符！");
                return;
            }
            if (n == 1)
            {
                MessageBox.Show("请确认已输入表号！");
                return;
            }
            

            // GetMeterID runs before BuildSetMessage, so MeterIDToSet already holds this entry,
            // not an earlier one, while the frame is built.
            this.GetMeterID();

            //定时器停止
            this.timer1.Enabled = false;
            // Clearing both buffers drops bytes left from earlier traffic, so GetResponse only
            // reads what arrives after this request. Every exchange in this file does the same.
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            // The arrays are sized to the exact frame and reply lengths for this message.
            // BuildSetMessage fills setpacket in place through ref, and rephead receives the
            // reply.
            byte[] setpacket = new byte[15];
            byte[] rephead = new byte[8];

            this.m.BuildSetMessage(42, ref setpacket);

            try
            {
                // Everything from Write to PortFlashRead is inside the try, so a write error or a
                // failure while reading the reply ends up in the catch.
                Modbus.sp.Write(setpacket, 0, setpacket.Length);
                PortFlashWrite();
                // The 20 ms pause between sending and reading gives the device time to answer, and
                // every exchange here uses the same delay.
                Thread.Sleep(20);
                this.m.GetResponse(ref rephead);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                // Returning here skips CheckResponse, so after a failed exchange nothing else on
                // the form changes apart from the message.
                return;

            }
            #endregion

            // On a valid reply, timer1 is restarted only when Parameters.IsUse485 is set;
            // otherwise it stays stopped after this exchange.
            if (this.m.CheckResponse(rephead))
            {
                if (Parameters.IsUse485)
                {
                    this.timer1.Enabled = true;
                }
                this.IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
            
        }

        /// <summary>
        /// Reads the serial parity and stop-bit settings with message 43. The reply is 7 bytes when
        /// Parameters.IsAew100 is set and 9 bytes otherwise, and the same flag later decides which
        /// buffer is checked and decoded.
        /// </summary>
        private void buttonReadCheckOut_Click(object sender, EventArgs e)
        {


            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] written = new byte[8];
            byte[] responseAEW100 = new byte[7];
            byte[] responseAEW98 = new byte[9];//兼容AEW98

            this.m.BuildSetMessage(43, ref written);

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                if (Parameters.IsAew100)
                { this.m.GetResponse(ref responseAEW100); }
                else
                { this.m.GetResponse(ref responseAEW98); }
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }

            // Only the buffer picked before GetResponse was filled, and the other still holds its
            // initial zeros, so IsAew100 must not change between the read and this check.
            if (Parameters.IsAew100)
            {
                if (!this.m.CheckResponse(responseAEW100))
                {
                    //提示
                    MessageBox.Show("没有回复或校验错误！");
                    return;
                }
            }
            else
            {
                if (!this.m.CheckResponse(responseAEW98))
                {
                    //提示
                    MessageBox.Show("没有回复或校验错误！");
                    return;
                }
            }
            #endregion
            if (Parameters.IsUse485)
            {
                //定时器启动
                this.timer1.Enabled = true;
            }
            // ShowParity runs outside the try, so an exception from setting a combo index is not
            // caught by this handler.
            if (Parameters.IsAew100)
            { this.ShowParity(responseAEW100); }
            else
            { this.ShowParity(responseAEW98); }
            this.IsConnected = true;
            MessageBox.Show("读取成功！");
        }
        /// <summary>
        /// Copies the parity and stop-bit codes straight into combo indexes. The 7-byte reply keeps
        /// them at bytes 3 and 4, and the 9-byte reply at bytes 4 and 6. A code past a combo's last
        /// item makes the SelectedIndex setter throw ArgumentOutOfRangeException.
        /// </summary>
        private void ShowParity(byte[] message)
        {
            if (Parameters.IsAew100)//AEW100和AEW98的地址是不一样的
            {
                this.comboBoxParity.SelectedIndex = message[3];
                this.comboBoxStopBytes.SelectedIndex = message[4];
            }
            else
            {
                this.comboBoxParity.SelectedIndex = message[4];
                this.comboBoxStopBytes.SelectedIndex = message[6];
            }
        }
        

        /// <summary>
        /// Writes parity and stop bits with message 44. It sends an 11-byte frame when IsAew100 is
        /// set and a 13-byte frame otherwise, and both device types answer with an 8-byte reply.
        /// </summary>
        private void buttonSetCheckOut_Click(object sender, EventArgs e)
        {

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;

            // The combo selections are stored in Parameters before the frame is built, so the
            // frame sees this selection.
            this.GetParityToSet();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] setpacketAEW100 = new byte[11];
            byte[] setpacketAEW98 = new byte[13];
            byte[] rephead = new byte[8];

            if (Parameters.IsAew100)
            {
                this.m.BuildSetMessage(44, ref setpacketAEW100);
            }
            else
            {
                this.m.BuildSetMessage(44, ref setpacketAEW98);
            }
            
            try
            {
                // The IsAew100 test is made once to build the frame and again to send it, and both
                // tests must agree so that the filled buffer is the one written.
                if (Parameters.IsAew100)
                {
                    Modbus.sp.Write(setpacketAEW100, 0, setpacketAEW100.Length);
                }
                else
                {
                    Modbus.sp.Write(setpacketAEW98, 0, setpacketAEW98.Length);
                }
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref rephead);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;

            }
            #endregion

            if (this.m.CheckResponse(rephead))
            {
                if (Parameters.IsUse485)
                {
                    this.timer1.Enabled = true;
                }
                this.IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
            
        }
        private void GetParityToSet()
        {
            // The combo index becomes the code directly, the same mapping ShowParity uses when
            // reading. With no selection (-1), the byte cast gives 255.
            Parameters.Parity = (byte)this.comboBoxParity.SelectedIndex;
            Parameters.StopBytes = (byte)this.comboBoxStopBytes.SelectedIndex;
        }


        /// <summary>
        /// Reads three temperatures with message 46. The request is 8 bytes, and the 11-byte reply
        /// holds three 16-bit values in its six data bytes starting at index 3.
        /// </summary>
        private void buttonReadTmp_Click(object sender, EventArgs e)
        {
            

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] written = new byte[8];
            byte[] response = new byte[11];

            this.m.BuildSetMessage(46, ref written);

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                // Decoding only happens after CheckResponse accepts the reply, so on failure the
                // text boxes keep their old values.
                this.ShowTmp(response);
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
            #endregion
            
        }
        /// <summary>
        /// Each value is big-endian, signed and in tenths, and the Int16 cast turns values above
        /// 0x7FFF negative. Examples: 0x01 0x2C is 300, shown as "30.0"; 0xFF 0x9C is -100, shown
        /// as "-10.0".
        /// </summary>
        private void ShowTmp(byte[] res)
        {
            Double d;
            d = ((Int16)(res[3] << 8 | res[4])) / 10.0;
            this.textBox_TmpA.Text = d.ToString("f1");
            d = ((Int16)(res[5] << 8 | res[6])) / 10.0;
            this.textBox_TmpB.Text = d.ToString("f1");
            d = ((Int16)(res[7] << 8 | res[8])) / 10.0;
            this.textBox_TmpC.Text = d.ToString("f1");
        }


        /// <summary>
        /// Reads one setting with message 47 into a 7-byte reply, which carries a single 16-bit
        /// value at bytes 3 and 4.
        /// </summary>
        private void button_ReadTmpEN_Click(object sender, EventArgs e)
        {
            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读

            byte[] written = new byte[8];
            byte[] response = new byte[7];

            this.m.BuildSetMessage(47, ref written);

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                this.ShowTmpEN(response);
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
            
        }
        private void ShowTmpEN(byte[] res)
        {
            // The whole 16-bit value becomes the combo index, so 0x00 0x01 selects item 1. A value
            // past the last item makes the setter throw.
            this.comboBox_TmpEN.SelectedIndex = res[3] << 8 | res[4];
        }


        /// <summary>
        /// Writes the selection with message 48 as an 11-byte frame with an 8-byte reply. GetTmpEN
        /// runs first so that Parameters.TmpEN holds the current choice.
        /// </summary>
        private void button_SetTmpEN_Click(object sender, EventArgs e)
        {
            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;

            this.GetTmpEN();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读

            byte[] written = new byte[11];
            byte[] response = new byte[8];

            this.m.BuildSetMessage(48, ref written);

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                this.IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
            
        }
        private void GetTmpEN()
        {
            // Only the low byte of the index is kept, and no selection (-1) becomes 255.
            Parameters.TmpEN = (Byte)this.comboBox_TmpEN.SelectedIndex;
        }


        /// <summary>
        /// Reads the software number and version with message 45. The request here is 12 bytes,
        /// unlike the 8-byte requests of the other reads, and the reply is 15 bytes.
        /// </summary>
        private void buttonReadSoftVer_Click(object sender, EventArgs e)
        {

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] written = new byte[12];
            byte[] response = new byte[15];

            this.m.BuildSetMessage(45, ref written);

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                this.ShowSoftVer(response);
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
            #endregion
           
        }
        /// <summary>
        /// Bytes 3 and 4 are shown as an unsigned number. Bytes 7 and 8 hold the version times 100,
        /// which is split into a major part and a two-digit minor part. Example: 0x00 0xCD is 205,
        /// shown as "V2.05", and 1000 gives "V10.00". Bytes 5 and 6 are not shown.
        /// </summary>
        private void ShowSoftVer(byte[] res)
        {
            UInt16 n;
            n = (UInt16)(res[3] << 8 | res[4]);
            
            this.textBox_SoftID.Text = n.ToString();
            n = (UInt16)(res[7] << 8 | res[8]);
            this.textBox_SoftVer.Text = "V" + (n / 100).ToString() + "." + (n % 100).ToString("00");
            
        }


        private void ShowTmpPL(byte[] res)
        {
            // Only byte 3, the high byte of the first data value, is used as the combo index.
            this.comboBoxPL.SelectedIndex = res[3];
        }


        /// <summary>
        /// Reads with message 49 into a 7-byte reply and shows the result through ShowTmpPL.
        /// </summary>
        private void buttonReadPL_Click(object sender, EventArgs e)
        {
            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] written = new byte[8];
            byte[] response = new byte[7];

            this.m.BuildSetMessage(49, ref written);

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                this.ShowTmpPL(response);
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }

            
        }
        private void GetTmpPL()
        {
            // Collects both values that buttonSetPL_Click sends: the combo index, and
            // rogowskicheckBox as 1 when checked or 0 when not.
            Parameters.TmpPL = (Byte)this.comboBoxPL.SelectedIndex;
            Parameters.Rogowski = (Byte)(rogowskicheckBox.Checked ? 0x01 : 0);
        }

        /// <summary>
        /// Writes with message 50 as an 11-byte frame with an 8-byte reply, after GetTmpPL has
        /// stored both values in Parameters.
        /// </summary>
        private void buttonSetPL_Click(object sender, EventArgs e)
        {
            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;

            this.GetTmpPL();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读

            byte[] written = new byte[11];
            byte[] response = new byte[8];

            this.m.BuildSetMessage(50, ref written);

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                this.IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }


        }


        private void ovalShapeWrite_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the switch state from register 0x9007 with a frame built here. The frame is the
        /// address, READ_CONF, the register high and low bytes, a count of 0x0001, and then the two
        /// bytes from m.GetCRC in the last two slots. Parameters.MessageType is set to 30 first,
        /// even when CheckAddr then fails.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Parameters.MessageType = 30;
            byte[] crc = new byte[2];

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] packet = new byte[8];
            byte[] responsepacket = new byte[7];
            // Convert.ToByte throws if Parameters.Address cannot be converted to a byte, and this
            // happens before the try.
            packet[0] = Convert.ToByte(Parameters.Address);//地址
            packet[1] = (byte)FuncCode.READ_CONF; //读
            packet[2] = 0x90;
            packet[3] = 0x07;
            packet[4] = 0x00;//字节数 高字节
            packet[5] = 0x01;//字节数 低字节
            this.m.GetCRC(packet, ref crc);
            //CRC
            packet[packet.Length - 2] = crc[0];
            packet[packet.Length - 1] = crc[1];
            try
            {
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(responsepacket))
            {
                // The mapping is inverted: a low byte of 0 selects item 1, and any other value
                // selects item 0. button2_Click writes 1 for item 0 and 0 for item 1, so a read
                // after a write shows the same item.
                if (responsepacket[4] == 0) 开关状态.SelectedIndex = 1;
                else 开关状态.SelectedIndex = 0;
                // Unlike the handlers that use message numbers, this one restarts timer1 whatever
                // Parameters.IsUse485 holds, and so do the other hand-built register handlers
                // here.
                this.timer1.Enabled = true;
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
        }

        /// <summary>
        /// Writes one register at 0x9007, with a byte count of 2 at index 6 and the value at
        /// indexes 7 and 8, then the CRC in the last two bytes of the 11-byte array. IsConnected is
        /// not changed on success.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Parameters.MessageType = 31;
            byte[] crc = new byte[2];

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] packet = new byte[11];
            byte[] responsepacket = new byte[8];
            packet[0] = Convert.ToByte(Parameters.Address);//地址
            packet[1] = (byte)FuncCode.WRITE_CONF; //写
            packet[2] = 0x90;
            packet[3] = 0x07;
            packet[4] = 0x00;
            packet[5] = 0x01;
            packet[6] = 2;
            packet[7] = 0x00;
            if (开关状态.SelectedIndex == 0) packet[8] = 0x01;
            else
                packet[8] = 0x00;
            this.m.GetCRC(packet, ref crc);
            //CRC
            packet[packet.Length - 2] = crc[0];
            packet[packet.Length - 1] = crc[1];
            try
            {
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(responsepacket))
            {
                this.timer1.Enabled = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                //提示
                MessageBox.Show("未能成功设置！");
                return;
            }
        }

        /// <summary>
        /// Reads seven registers, 0x9002 through 0x9008, in one request. The 19-byte reply is three
        /// header bytes, fourteen data bytes and a two-byte CRC, and register k's low byte sits at
        /// index 4 + 2k.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Parameters.MessageType = 25;
            byte[] crc = new byte[2];

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] packet = new byte[8];
            byte[] responsepacket = new byte[19];
            packet[0] = Convert.ToByte(Parameters.Address);//地址
            packet[1] = (byte)FuncCode.READ_CONF; //读
            packet[2] = 0x90;
            packet[3] = 0x02;
            packet[4] = 0x00;
            packet[5] = 0x07;
            this.m.GetCRC(packet, ref crc);
            //CRC
            packet[packet.Length - 2] = crc[0];
            packet[packet.Length - 1] = crc[1];
            try
            {
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(responsepacket))
            {
                // Only low bytes are used: 0x9002 at index 4, minus 6 for the 扩频因子 index (7
                // selects item 1), 0x9003 at index 6 and 0x9008 at index 16. A 扩频因子 value of 5
                // gives -1, which clears the selection, and smaller values make the setter throw.
                this.扩频因子.SelectedIndex = responsepacket[4] - 6;
                this.主站频道.SelectedIndex = responsepacket[6];
                this.从站频道.SelectedIndex = responsepacket[16];
                this.timer1.Enabled = true;
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
        }

        /// <summary>
        /// Stores the radio settings with two write requests. The first goes to 0x9002 and 0x9003
        /// (扩频因子 index plus 6, then 主站频道), and the second to 0x9008 and 0x9009 (从站频道, then the
        /// timeout). If the first reply fails CheckResponse, the second write is never sent and
        /// timer1 stays stopped.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Parameters.MessageType = 24;
            byte[] crc = new byte[2];

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 写敏感
            // The 13-byte frame is a 7-byte header with a count of 2 registers and a byte count of
            // 4, then four data bytes at indexes 7 to 10 and the CRC at 11 and 12.
            byte[] packet = new byte[13];
            byte[] responsepacket = new byte[8];
            packet[0] = Convert.ToByte(Parameters.Address);//地址
            packet[1] = (byte)FuncCode.WRITE_CONF; //写
            packet[2] = 0x90;
            packet[3] = 0x02;
            packet[4] = 0x00;
            packet[5] = 0x02;
            packet[6] = 4;
            packet[7] = 0x00;
            // Adding 6 reverses the offset that button4_Click subtracts, so item 1 writes 7.
            packet[8] = (byte)(扩频因子.SelectedIndex + 6);
            packet[9] = 0x00;
            packet[10] = (byte)主站频道.SelectedIndex;
            this.m.GetCRC(packet, ref crc);
            //CRC
            packet[packet.Length - 2] = crc[0];
            packet[packet.Length - 1] = crc[1];
            try
            {
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion
            if (!this.m.CheckResponse(responsepacket))
            {
                MessageBox.Show("未能成功设置！");
                return;
            }
            // The buffers are cleared again between the two writes so the second response is not
            // mixed with leftovers from the first.
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            #region 写超时
            // The same array is reused. Every byte before the CRC is overwritten here, and the CRC
            // is computed again below.
            packet[0] = System.Convert.ToByte(Parameters.Address);
            packet[1] = (byte)FuncCode.WRITE_CONF;
            packet[2] = 0x90;
            packet[3] = 0x08;
            packet[4] = 0x00;
            packet[5] = 0x02;
            packet[6] = 4;
            packet[7] = 0x00;
            packet[8] = (byte)从站频道.SelectedIndex;
            try
            {
                // The timeout text is divided by 10 and sent big-endian, so "1500" gives 150, sent
                // as 0x00 0x96. Parsing happens inside the try, so text that is not an integer is
                // reported the same way as a port error.
                packet[9] = (byte)(Convert.ToInt32(超时时间.Text) / 10 >> 8);
                packet[10] = (byte)(Convert.ToInt32(超时时间.Text) / 10);
                this.m.GetCRC(packet, ref crc);
                //CRC
                packet[packet.Length - 2] = crc[0];
                packet[packet.Length - 1] = crc[1];
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            // Only the second reply decides the final message, because the first was checked
            // before the second frame was sent.
            if (this.m.CheckResponse(responsepacket))
            {
                this.timer1.Enabled = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                //提示
                MessageBox.Show("未能成功设置！");
                return;
            }
        }

       

        /// <summary>
        /// Writes only the timeout register 0x9009 as one register with a byte count of 2. It sets
        /// MessageType to 31, the same value button2_Click uses.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            Parameters.MessageType = 31;
            byte[] crc = new byte[2];

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] packet = new byte[11];
            byte[] responsepacket = new byte[8];
            packet[0] = Convert.ToByte(Parameters.Address);//地址
            packet[1] = (byte)FuncCode.WRITE_CONF; //写
            packet[2] = 0x90;
            packet[3] = 0x09;
            packet[4] = 0x00;
            packet[5] = 0x01;
            packet[6] = 2;
            try
            {
                // The timeout is written alone to register 0x9009 in units of 10. Values up to
                // 655350 fit the 16-bit register, and larger ones are truncated by the byte casts.
                // Text that is not a number fails here, as a communication error.
                packet[7] = (byte)(Convert.ToInt32(超时时间.Text) / 10 >> 8);
                packet[8] = (byte)(Convert.ToInt32(超时时间.Text) / 10);
                this.m.GetCRC(packet, ref crc);
                //CRC
                packet[packet.Length - 2] = crc[0];
                packet[packet.Length - 1] = crc[1];
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(responsepacket))
            {
                this.timer1.Enabled = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                //提示
                MessageBox.Show("未能成功设置！");
                return;
            }
        }

        /// <summary>
        /// Reads register 0x9009 alone and shows it times 10, which undoes the division done when
        /// writing.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Parameters.MessageType = 30;
            byte[] crc = new byte[2];

            #region 登陆
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] packet = new byte[8];
            byte[] responsepacket = new byte[7];
            packet[0] = Convert.ToByte(Parameters.Address);//地址
            packet[1] = (byte)FuncCode.READ_CONF; //读
            packet[2] = 0x90;
            packet[3] = 0x09;
            packet[4] = 0x00;//字节数 高字节
            packet[5] = 0x01;//字节数 低字节
            this.m.GetCRC(packet, ref crc);
            //CRC
            packet[packet.Length - 2] = crc[0];
            packet[packet.Length - 1] = crc[1];
            try
            {
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(responsepacket))
            {
                // Example: 0x00 0x96 is 150, shown as "1500". A timeout written from text that is
                // not a multiple of 10 reads back rounded down, so 1505 returns as 1500.
                超时时间.Text = ((responsepacket[3] << 8 | responsepacket[4]) * 10).ToString();
                this.timer1.Enabled = true;
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
        }

        private void 超时时间_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBox_TmpEN_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void 显示报文_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Packs a value from 0 to 99 into BCD, with the tens in the high nibble and the units in
        /// the low nibble, so 45 gives 0x45. For 100 and above the tens no longer fit a nibble: 123
        /// gives (12 &lt;&lt; 4) | 3, cut to the byte 0xC3.
        /// </summary>
        private static byte ConvertBCD(byte b)
        {
            byte hb, lb;
            hb = (byte)(b / 10);
            lb = (byte)(b % 10);
            return ((byte)((hb << 4 )| lb));
        }

        /// <summary>
        /// Reverses ConvertBCD, so 0x45 gives 45. Nibbles above 9 are not rejected, and 0x1A gives
        /// 1*10 + 10 = 20.
        /// </summary>
        public static byte ConvertBCDToInt(byte b)
        {
            byte hb, lb;
            hb = (byte)(b>>4&0x0f);
            lb = (byte)(b&0x0f);
            return (byte)(hb * 10 + lb);
        }

        /// <summary>
        /// Reads the serial number as seven registers starting at 0x01C1, which is 14 bytes of
        /// ASCII text. Unlike the register reads above, this handler restarts timer1 only when
        /// IsUse485 is set.
        /// </summary>
        private void 读取序列号_Click(object sender, EventArgs e)
        {
            if (!CheckAddr())
            {
                return;
            }

            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读

            byte[] written = new byte[8];
            byte[] response = new byte[19];//兼容AEW98
            byte[] crc = new byte[2];
            written[0] = Convert.ToByte(Parameters.Address);//地址

            written[1] = (byte)FuncCode.READ_CONF; //读
            written[2] = 0x01;
            written[3] = 0xC1;
            written[4] = 0x00;//字节数 高字节
            written[5] = 0x07;//字节数 低字节
            this.m.GetCRC(written, ref crc);
            this.m.GetCRC(written, ref crc);
            //CRC
            written[written.Length - 2] = crc[0];
            written[written.Length - 1] = crc[1];

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                String str = "";
                

                byte[] data = new byte[14];


                // Copies the fourteen data bytes, indexes 3 to 16, out of the 19-byte reply.
                for (int i = 0; i < 14; i++)
                {
                    
                    data[i] = response[3 + i];
                }
                // Bytes above 0x7F decode as '?', and NUL padding becomes spaces so that a shorter
                // stored number still reads cleanly in the box.
                str = Encoding.ASCII.GetString(data);
                str = str.Replace("\0", " ");
                序列号BCD.Text = str;
                this.IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
        }

        /// <summary>
        /// Writes the serial number as ASCII bytes to the seven registers at 0x01C1. The length
        /// check runs before CheckAddr, so an entry shorter than 14 characters is rejected without
        /// touching the port.
        /// </summary>
        private void 设置序列号_Click(object sender, EventArgs e)
        {
            

            if (this.序列号BCD.TextLength < 14)
            {
                MessageBox.Show("不足14位，请输入完整序列号！");
                return;
            }
            #region 登陆
            byte[] crc = new byte[2];
            if (!CheckAddr())
            {
                return;
            }
            #endregion

            //定时器停止
            this.timer1.Enabled = false;

            this.GetWorkType();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 写
            // The 23 bytes are a 7-byte header with byte count 0x0E, then 14 data bytes at indexes
            // 7 to 20 and the CRC at 21 and 22.
            byte[] written = new byte[23];
            byte[] response = new byte[8];



            written[0] = Convert.ToByte(Parameters.Address);//地址

            written[1] = (byte)FuncCode.WRITE_CONF; //写
            written[2] = 0x01;
            written[3] = 0xC1;
            written[4] = 0x00;
            written[5] = 0x07;
            written[6] = 0x0E;//字节数


                        
            // Characters outside ASCII are encoded as '?'.
            byte[] data = System.Text.Encoding.ASCII.GetBytes(this.序列号BCD.Text);
            
            
            for (int i = 0; i < data.Length; i++)
            {
                written[7 + i] = data[i];
            }

            this.m.GetCRC(written, ref crc);
            this.m.GetCRC(written, ref crc);
            //CRC
            written[written.Length - 2] = crc[0];
            written[written.Length - 1] = crc[1];

            

            try
            {
                Modbus.sp.Write(written, 0, written.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion

            if (this.m.CheckResponse(response))
            {
                if (Parameters.IsUse485)
                {
                    //定时器启动
                    this.timer1.Enabled = true;
                }
                this.IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                //提示
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
        }

        /// <summary>
        /// Reads register 0x0000 from address 0 without calling CheckAddr, so it can be used before
        /// the device address is set. The frame never changes, so its last two bytes are constants
        /// instead of a call to m.GetCRC, and changing any earlier byte would mean recomputing
        /// them.
        /// </summary>
        private void 广播读AEW100地址_Click(object sender, EventArgs e)
        {
            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] packet = new byte[8];
            byte[] responsepacket = new byte[7];
            packet[0] = 0x00;//地址
            packet[1] = (byte)FuncCode.READ_CONF; //读
            packet[2] = 0x00;
            packet[3] = 0x00;
            packet[4] = 0x00;//字节数 高字节
            packet[5] = 0x01;//字节数 低字节
            packet[6] = 0x85;
            packet[7] = 0xDB;
            try
            {
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion
            if (!this.m.CheckResponse(responsepacket))
            {
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
            if (Parameters.IsUse485)
            {
                //定时器启动
                this.timer1.Enabled = true;
            }
            // Byte 4, the low byte of the returned register, is copied into both address boxes,
            // and the high byte at index 3 is ignored.
            this.textBoxAddrToSet.Text = responsepacket[4].ToString();
            this.textBox1.Text = responsepacket[4].ToString();
            this.IsConnected = true;
            MessageBox.Show("读取成功！");
        }

        /// <summary>
        /// Works like 广播读AEW100地址_Click, but reads register 0x9000 and uses its own constant last
        /// two bytes.
        /// </summary>
        private void 广播读AEW110地址_Click(object sender, EventArgs e)
        {
            //定时器停止
            this.timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            #region 读
            byte[] packet = new byte[8];
            byte[] responsepacket = new byte[7];
            packet[0] = 0x00;//地址
            packet[1] = (byte)FuncCode.READ_CONF; //读
            packet[2] = 0x90;
            packet[3] = 0x00;
            packet[4] = 0x00;//字节数 高字节
            packet[5] = 0x01;//字节数 低字节
            packet[6] = 0xA8;
            packet[7] = 0xDB;
            try
            {
                Modbus.sp.Write(packet, 0, packet.Length);
                PortFlashWrite();
                Thread.Sleep(20);
                this.m.GetResponse(ref responsepacket);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                //定时器停止
                this.timer1.Enabled = false;
                //已连接为false
                this.IsConnected = false;

                //通信指示灯消隐
                PortFlashInit();
                //提示
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;


            }
            #endregion
            if (!this.m.CheckResponse(responsepacket))
            {
                MessageBox.Show("没有回复或校验错误！");
                return;
            }
            // As in the other broadcast read, timer1 is restarted here only when
            // Parameters.IsUse485 is set.
            if (Parameters.IsUse485)
            {
                //定时器启动
                this.timer1.Enabled = true;
            }
            this.textBoxAddrToSet.Text = responsepacket[4].ToString();
            this.textBox1.Text = responsepacket[4].ToString();
            this.IsConnected = true;
            MessageBox.Show("读取成功！");
        }

        private void label141_Click(object sender, EventArgs e)
        {

        }



    }
}
