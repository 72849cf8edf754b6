/*
 * Three form handlers that talk to a meter over the serial port held in Modbus.sp. One reads and
 * one writes the transparent-mode register at 0x9004, and one writes register 0x0009 when
 * rogowskicheckBox changes. Each handler follows the same order. It checks the address, stops
 * timer1 and clears both port buffers. It then builds a frame whose last two bytes are the CRC
 * from m.GetCRC, writes it, waits 20 ms and reads a fixed-length reply. It then updates the form
 * from m.CheckResponse. They share timer1, IsConnected, Parameters and the PortFlash indicator
 * calls.
 */
using System;
using System.IO.Ports;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace _645ClearE
{
    public partial class Form1 : Form
    {

        #region
        /// <summary>
        /// Sends an 8-byte read of one register at 0x9004 and expects a 7-byte reply.
        /// </summary>
        private void 全透传模式读取_Click(object sender, EventArgs e)
        {
            // MessageType is set before the address check, so it changes even when CheckAddr
            // fails.
            Parameters.MessageType = (int)MsgType.ReadPENTTransMode;
            byte[] crc = new byte[2];
            if (CheckAddr() == false) return;

            // timer1 stays off for the whole exchange and is re-enabled only after a reply passes
            // CheckResponse.
            timer1.Enabled = false;            

            // Clearing both buffers keeps leftover bytes from an earlier exchange out of res.
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            byte[] cmd = new byte[8];
            byte[] res = new byte[7];
            cmd[0] = Convert.ToByte(Parameters.Address);
            cmd[1] = (byte)FuncCode.READ_CONF;
            cmd[2] = 0x90;
            cmd[3] = 0x04; //04读取
            cmd[4] = 0x00;
            cmd[5] = 0x01;
            m.GetCRC(cmd, ref crc);
            cmd[cmd.Length - 2] = crc[0];
            cmd[cmd.Length - 1] = crc[1];
            try
            {                
                Modbus.sp.Write(cmd, 0, cmd.Length);
                //Flash 
                PortFlashWrite();

                // Only this fixed 20 ms delay separates the write from reading the reply into res.
                System.Threading.Thread.Sleep(20);
                m.GetResponse(ref res);

                PortFlashRead();

            }
            catch (Exception ex)
            {
                // Any port exception marks the link as disconnected, resets the indicator and
                // returns before res is checked.
                timer1.Enabled = false;                
                IsConnected = false;            
                PortFlashInit();
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;
            }
            if (m.CheckResponse(res)) //成功发送并获得应答
            {
                // Bit 1 of the data low byte is the transparent flag. For example, 0x03 & 0x02 =
                // 2, so the box is checked, while 0x01 leaves it unchecked.
                if ((res[4] & 0x02) == 2) 全透传模式check.Checked = true;
                else 全透传模式check.Checked = false;
                timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }

        }

        /// <summary>
        /// Builds an 11-byte write frame: address, function, register 0x9004, count 1, byte count
        /// 2, two data bytes and the CRC. The expected reply is 8 bytes.
        /// </summary>
        private void 全透传模式设置_Click(object sender, EventArgs e)
        {
            Parameters.MessageType = (int)MsgType.WritePENTTransMode;
            byte[] crc = new byte[2];
            if (CheckAddr() == false) return;

            timer1.Enabled = false;            

            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            byte[] cmd = new byte[11];
            byte[] res = new byte[8];
            cmd[0] = Convert.ToByte(Parameters.Address);
            cmd[1] = (byte)FuncCode.WRITE_CONF;
            cmd[2] = 0x90;
            cmd[3] = 0x04;
            cmd[4] = 0x00;
            cmd[5] = 0x01;
            cmd[6] = 0x02;
            //0-2位是否为全透传通讯模式
            cmd[7] = 0x00; //0-1全透传 电表上电抄收， 20是AEW100上电抄收

            //工作模式
            if ((开关状态.SelectedIndex == 1) && (comboBoxWorkType.SelectedIndex == 0)) cmd[8] = 0x00;
            else cmd[8] = 0x01;
            // Bit 0 of cmd[8] holds the work mode and bit 1 holds the checkbox. For example,
            // SelectedIndex 1 with work type 0 and the box checked gives 0x02. Any other selection
            // with the box checked gives 0x03.
            if (全透传模式check.Checked) cmd[8] |= 0x02;
            else cmd[8] &= 0xFD;
            m.GetCRC(cmd, ref crc);
            cmd[cmd.Length - 2] = crc[0];
            cmd[cmd.Length - 1] = crc[1];
            try
            {
                Modbus.sp.Write(cmd, 0, cmd.Length);

                //Flash 
                PortFlashWrite();

                //延时等待
                System.Threading.Thread.Sleep(20);
                m.GetResponse(ref res);

                //关闭Flash 指示灯
                PortFlashRead();

            }
            catch (Exception ex)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;
            }
            // On success only the timer is restarted, and IsConnected is left as it was.
            if (m.CheckResponse(res)) //成功发送并获得应答
            {
                timer1.Enabled = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("未能成功设置！");
            }
        }
        #endregion

        /// <summary>
        /// Writes register 0x0009. The high data byte comes from Parameters.TmpPL and the low byte
        /// is 1 or 0 from the checkbox.
        /// </summary>
        private void rogowskicheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckAddr() == false) return;
            timer1.Enabled = false;
            // GetTmpPL runs before Parameters.TmpPL is copied into cmd[7].
            GetTmpPL();
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            byte[] cmd = new byte[11];
            byte[] res = new byte[8];
            byte[] crc = new byte[2];
            cmd[0] = Convert.ToByte(Parameters.Address);
            cmd[1] = (byte)FuncCode.WRITE_CONF;            
            cmd[2] = 0x00;
            cmd[3] = 0x09;
            cmd[4] = 0x00;
            cmd[5] = 0x01;
            cmd[6] = 0x02;
            cmd[7] = Parameters.TmpPL;            
            if (rogowskicheckBox.Checked)cmd[8] = 0x01;
            else cmd[8] = 0x00;
            m.GetCRC(cmd, ref crc);
            cmd[cmd.Length - 2] = crc[0];
            cmd[cmd.Length - 1] = crc[1];
            try
            {

                Modbus.sp.Write(cmd, 0, cmd.Length);
                PortFlashWrite();

                System.Threading.Thread.Sleep(20);
                m.GetResponse(ref res);
                PortFlashRead();
            }
            catch (Exception ex)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(ex.Message + " 请确定串口及地址设置！");
                return;
            }
            if (m.CheckResponse(res)) //成功发送并获得应答
            {
                // The timer is restarted only when Parameters.IsUse485 is set, but IsConnected
                // becomes true either way.
                if (Parameters.IsUse485)
                {
                    timer1.Enabled = true;
                }
                IsConnected = true;
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("没有回复或校验错误！");
            }
        }


    }
}
