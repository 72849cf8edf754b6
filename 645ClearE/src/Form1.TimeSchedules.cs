/*
 * Reads and writes two tariff time schedules on a meter over the serial port held by Modbus.sp,
 * and moves the values between the wire format, the shared Parameters.TimeSchedule store and the
 * form's controls. A read click sends a request and receives a reply, then ShowTimeSchedu unpacks
 * the reply into Parameters.TimeSchedule and into the schedule 1 (_S1) or schedule 2 (_S2)
 * controls. The set click for schedule 1 first validates the 28 minute and hour boxes with
 * CheckTimeScheSet1, copies the panel into Parameters.TimeSchedule with GetTimeSche1, and only
 * then sends the request. Every exchange pauses timer1 and clears both port buffers before
 * writing, and turns timer1 back on only after a good reply on an RS-485 setup. Both schedules
 * share the single Parameters.TimeSchedule store, so the last read or set overwrites whatever the
 * other schedule left there.
 */
using System;
using System.Windows.Forms;

namespace _645ClearE
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Unpacks a schedule reply into Parameters.TimeSchedule, then shows it on the panel picked
        /// by type: 1 fills the _S1 controls, 2 fills the _S2 controls, and any other value only
        /// updates the stored values. The data holds 14 periods of three bytes each, in the order
        /// price, minute, hour, starting at index 3, so period n sits at indices 3 + 3(n-1) to 5 +
        /// 3(n-1). For example, period 14 uses indices 42, 43 and 44. The message must therefore
        /// have at least 45 bytes, or the indexing throws IndexOutOfRangeException.
        /// </summary>
        private void ShowTimeSchedu(byte[] message, int type)
        {
            //-----------stash message
            Parameters.TimeSchedule.Price1 = message[3];	            //费率1
            Parameters.TimeSchedule.Minute1 = message[4];	            //分钟
            Parameters.TimeSchedule.Hour1 = message[5];		//时钟
            Parameters.TimeSchedule.Price2 = message[6];	            //费率2
            Parameters.TimeSchedule.Minute2 = message[7];	            //分钟
            Parameters.TimeSchedule.Hour2 = message[8];		//时钟
            Parameters.TimeSchedule.Price3 = message[9];	            //费率3
            Parameters.TimeSchedule.Minute3 = message[10];	            //分钟
            Parameters.TimeSchedule.Hour3 = message[11];		//时钟
            Parameters.TimeSchedule.Price4 = message[12];	            //费率4
            Parameters.TimeSchedule.Minute4 = message[13];	            //分钟
            Parameters.TimeSchedule.Hour4 = message[14];		//时钟
            Parameters.TimeSchedule.Price5 = message[15];	            //费率5
            Parameters.TimeSchedule.Minute5 = message[16];	            //分钟
            Parameters.TimeSchedule.Hour5 = message[17];		//时钟
            Parameters.TimeSchedule.Price6 = message[18];	            //费率6
            Parameters.TimeSchedule.Minute6 = message[19];	            //分钟
            Parameters.TimeSchedule.Hour6 = message[20];		//时钟
            Parameters.TimeSchedule.Price7 = message[21];	            //费率7
            Parameters.TimeSchedule.Minute7 = message[22];	            //分钟
            Parameters.TimeSchedule.Hour7 = message[23];		//时钟
            Parameters.TimeSchedule.Price8 = message[24];	            //费率8
            Parameters.TimeSchedule.Minute8 = message[25];	            //分钟
            Parameters.TimeSchedule.Hour8 = message[26];		//时钟
            Parameters.TimeSchedule.Price9 = message[27];	            //费率9
            Parameters.TimeSchedule.Minute9 = message[28];	            //分钟
            Parameters.TimeSchedule.Hour9 = message[29];		//时钟
            Parameters.TimeSchedule.Price10 = message[30];	        //费率10
            Parameters.TimeSchedule.Minute10 = message[31];	        //分钟
            Parameters.TimeSchedule.Hour10 = message[32];		    //时钟
            Parameters.TimeSchedule.Price11 = message[33];	        //费率11
            Parameters.TimeSchedule.Minute11 = message[34];	        //分钟
            Parameters.TimeSchedule.Hour11 = message[35];		    //时钟
            Parameters.TimeSchedule.Price12 = message[36];	        //费率12
            Parameters.TimeSchedule.Minute12 = message[37];	        //分钟
            Parameters.TimeSchedule.Hour12 = message[38];		    //时钟
            Parameters.TimeSchedule.Price13 = message[39];	        //费率13
            Parameters.TimeSchedule.Minute13 = message[40];	        //分钟
            Parameters.TimeSchedule.Hour13 = message[41];		    //时钟
            Parameters.TimeSchedule.Price14 = message[42];	        //费率14
            Parameters.TimeSchedule.Minute14 = message[43];	        //分钟
            Parameters.TimeSchedule.Hour14 = message[44];		    //时钟

            //---------send message to panel
            switch (type)
            {
                // Schedule 1 panel. Each price byte is used directly as a combo box index, so it
                // must be less than that combo's item count, or the SelectedIndex setter throws
                // ArgumentOutOfRangeException partway through filling the panel.
                case 1:
                    comboBoxCharge1_S1.SelectedIndex = Parameters.TimeSchedule.Price1;
                    comboBoxCharge2_S1.SelectedIndex = Parameters.TimeSchedule.Price2;
                    comboBoxCharge3_S1.SelectedIndex = Parameters.TimeSchedule.Price3;
                    comboBoxCharge4_S1.SelectedIndex = Parameters.TimeSchedule.Price4;
                    comboBoxCharge5_S1.SelectedIndex = Parameters.TimeSchedule.Price5;
                    comboBoxCharge6_S1.SelectedIndex = Parameters.TimeSchedule.Price6;
                    comboBoxCharge7_S1.SelectedIndex = Parameters.TimeSchedule.Price7;
                    comboBoxCharge8_S1.SelectedIndex = Parameters.TimeSchedule.Price8;
                    comboBoxCharge9_S1.SelectedIndex = Parameters.TimeSchedule.Price9;
                    comboBoxCharge10_S1.SelectedIndex = Parameters.TimeSchedule.Price10;
                    comboBoxCharge11_S1.SelectedIndex = Parameters.TimeSchedule.Price11;
                    comboBoxCharge12_S1.SelectedIndex = Parameters.TimeSchedule.Price12;
                    comboBoxCharge13_S1.SelectedIndex = Parameters.TimeSchedule.Price13;
                    comboBoxCharge14_S1.SelectedIndex = Parameters.TimeSchedule.Price14;

                    // Minutes and hours are shown as plain decimal text with no padding, so a
                    // stored minute of 5 shows as "5", not "05".
                    textBoxMinute1_S1.Text = Parameters.TimeSchedule.Minute1.ToString();
                    textBoxMinute2_S1.Text = Parameters.TimeSchedule.Minute2.ToString();
                    textBoxMinute3_S1.Text = Parameters.TimeSchedule.Minute3.ToString();
                    textBoxMinute4_S1.Text = Parameters.TimeSchedule.Minute4.ToString();
                    textBoxMinute5_S1.Text = Parameters.TimeSchedule.Minute5.ToString();
                    textBoxMinute6_S1.Text = Parameters.TimeSchedule.Minute6.ToString();
                    textBoxMinute7_S1.Text = Parameters.TimeSchedule.Minute7.ToString();
                    textBoxMinute8_S1.Text = Parameters.TimeSchedule.Minute8.ToString();
                    textBoxMinute9_S1.Text = Parameters.TimeSchedule.Minute9.ToString();
                    textBoxMinute10_S1.Text = Parameters.TimeSchedule.Minute10.ToString();
                    textBoxMinute11_S1.Text = Parameters.TimeSchedule.Minute11.ToString();
                    textBoxMinute12_S1.Text = Parameters.TimeSchedule.Minute12.ToString();
                    textBoxMinute13_S1.Text = Parameters.TimeSchedule.Minute13.ToString();
                    textBoxMinute14_S1.Text = Parameters.TimeSchedule.Minute14.ToString();

                    // Hours follow the minutes; the boxes are filled from the same stored fields
                    // that were set above, so the panel matches Parameters.TimeSchedule after the
                    // switch.
                    textBoxHour1_S1.Text = Parameters.TimeSchedule.Hour1.ToString();
                    textBoxHour2_S1.Text = Parameters.TimeSchedule.Hour2.ToString();
                    textBoxHour3_S1.Text = Parameters.TimeSchedule.Hour3.ToString();
                    textBoxHour4_S1.Text = Parameters.TimeSchedule.Hour4.ToString();
                    textBoxHour5_S1.Text = Parameters.TimeSchedule.Hour5.ToString();
                    textBoxHour6_S1.Text = Parameters.TimeSchedule.Hour6.ToString();
                    textBoxHour7_S1.Text = Parameters.TimeSchedule.Hour7.ToString();
                    textBoxHour8_S1.Text = Parameters.TimeSchedule.Hour8.ToString();
                    textBoxHour9_S1.Text = Parameters.TimeSchedule.Hour9.ToString();
                    textBoxHour10_S1.Text = Parameters.TimeSchedule.Hour10.ToString();
                    textBoxHour11_S1.Text = Parameters.TimeSchedule.Hour11.ToString();
                    textBoxHour12_S1.Text = Parameters.TimeSchedule.Hour12.ToString();
                    textBoxHour13_S1.Text = Parameters.TimeSchedule.Hour13.ToString();
                    textBoxHour14_S1.Text = Parameters.TimeSchedule.Hour14.ToString();
                    break;
                // Schedule 2 panel, filled from the same 14 stored triples as case 1. The same
                // combo-index rule applies to the price bytes.
                case 2:
                    comboBoxCharge1_S2.SelectedIndex = Parameters.TimeSchedule.Price1;
                    comboBoxCharge2_S2.SelectedIndex = Parameters.TimeSchedule.Price2;
                    comboBoxCharge3_S2.SelectedIndex = Parameters.TimeSchedule.Price3;
                    comboBoxCharge4_S2.SelectedIndex = Parameters.TimeSchedule.Price4;
                    comboBoxCharge5_S2.SelectedIndex = Parameters.TimeSchedule.Price5;
                    comboBoxCharge6_S2.SelectedIndex = Parameters.TimeSchedule.Price6;
                    comboBoxCharge7_S2.SelectedIndex = Parameters.TimeSchedule.Price7;
                    comboBoxCharge8_S2.SelectedIndex = Parameters.TimeSchedule.Price8;
                    comboBoxCharge9_S2.SelectedIndex = Parameters.TimeSchedule.Price9;
                    comboBoxCharge10_S2.SelectedIndex = Parameters.TimeSchedule.Price10;
                    comboBoxCharge11_S2.SelectedIndex = Parameters.TimeSchedule.Price11;
                    comboBoxCharge12_S2.SelectedIndex = Parameters.TimeSchedule.Price12;
                    comboBoxCharge13_S2.SelectedIndex = Parameters.TimeSchedule.Price13;
                    comboBoxCharge14_S2.SelectedIndex = Parameters.TimeSchedule.Price14;

                    textBoxMinute1_S2.Text = Parameters.TimeSchedule.Minute1.ToString();
                    textBoxMinute2_S2.Text = Parameters.TimeSchedule.Minute2.ToString();
                    textBoxMinute3_S2.Text = Parameters.TimeSchedule.Minute3.ToString();
                    textBoxMinute4_S2.Text = Parameters.TimeSchedule.Minute4.ToString();
                    textBoxMinute5_S2.Text = Parameters.TimeSchedule.Minute5.ToString();
                    textBoxMinute6_S2.Text = Parameters.TimeSchedule.Minute6.ToString();
                    textBoxMinute7_S2.Text = Parameters.TimeSchedule.Minute7.ToString();
                    textBoxMinute8_S2.Text = Parameters.TimeSchedule.Minute8.ToString();
                    textBoxMinute9_S2.Text = Parameters.TimeSchedule.Minute9.ToString();
                    textBoxMinute10_S2.Text = Parameters.TimeSchedule.Minute10.ToString();
                    textBoxMinute11_S2.Text = Parameters.TimeSchedule.Minute11.ToString();
                    textBoxMinute12_S2.Text = Parameters.TimeSchedule.Minute12.ToString();
                    textBoxMinute13_S2.Text = Parameters.TimeSchedule.Minute13.ToString();
                    textBoxMinute14_S2.Text = Parameters.TimeSchedule.Minute14.ToString();

                    textBoxHour1_S2.Text = Parameters.TimeSchedule.Hour1.ToString();
                    textBoxHour2_S2.Text = Parameters.TimeSchedule.Hour2.ToString();
                    textBoxHour3_S2.Text = Parameters.TimeSchedule.Hour3.ToString();
                    textBoxHour4_S2.Text = Parameters.TimeSchedule.Hour4.ToString();
                    textBoxHour5_S2.Text = Parameters.TimeSchedule.Hour5.ToString();
                    textBoxHour6_S2.Text = Parameters.TimeSchedule.Hour6.ToString();
                    textBoxHour7_S2.Text = Parameters.TimeSchedule.Hour7.ToString();
                    textBoxHour8_S2.Text = Parameters.TimeSchedule.Hour8.ToString();
                    textBoxHour9_S2.Text = Parameters.TimeSchedule.Hour9.ToString();
                    textBoxHour10_S2.Text = Parameters.TimeSchedule.Hour10.ToString();
                    textBoxHour11_S2.Text = Parameters.TimeSchedule.Hour11.ToString();
                    textBoxHour12_S2.Text = Parameters.TimeSchedule.Hour12.ToString();
                    textBoxHour13_S2.Text = Parameters.TimeSchedule.Hour13.ToString();
                    textBoxHour14_S2.Text = Parameters.TimeSchedule.Hour14.ToString();
                    break;
                // Any other type leaves every control unchanged, but Parameters.TimeSchedule has
                // already been overwritten above.
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads schedule 1 from the meter with request code 34 and, after a good reply, shows it
        /// on the _S1 controls. The steps must run in this order: address check, timer pause,
        /// buffer clear, write, wait, read, reply check, display.
        /// </summary>
        private void buttonReadSched1_Click(object sender, System.EventArgs e)
        {
            // Stops before touching the port or the timer when the address check fails, so nothing
            // is sent and timer1 keeps its current state.
            if (!CheckAddr()) return;

            // timer1 is paused first so that its own traffic cannot interleave with this request
            // and reply on the shared port.
            timer1.Enabled = false;
            // Both buffers are cleared so that leftover bytes from an earlier exchange are not
            // sent again or taken as part of this reply.
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            // The request is 8 bytes; the reply buffer is 47 bytes, which covers the 45 bytes that
            // ShowTimeSchedu reads (indices 0 to 44) plus two more.
            byte[] SetArray = new byte[8];
            byte[] ReceiveArray = new byte[47];

            // m fills the 8-byte request for code 34, and SetArray is passed by ref so that m can
            // write into it.
            m.BuildSetMessage(34, ref SetArray);
            try
            {
                // The whole buffer is written, so the request length is fixed by the array size of
                // 8, not by anything m returns.
                Modbus.sp.Write(SetArray, 0, SetArray.Length);

                // PortFlashWrite and PortFlashRead are called around the exchange, and
                // PortFlashInit is called on failure.
                PortFlashWrite();
                // Blocks the UI thread for 20 ms to give the meter time to answer before the reply
                // is read.
                System.Threading.Thread.Sleep(20);
                // Fills the 47-byte buffer in place; any exception from the write or the read goes
                // to the catch below.
                m.GetResponse(ref ReceiveArray);
                PortFlashRead();
            }
            catch (Exception exc)
            {
                // On a port error the timer stays off and the connection is marked lost, so
                // polling does not resume until a later exchange succeeds.
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                // Shows the exception text followed by a note asking the user to check the serial
                // port and address settings.
                MessageBox.Show(exc.Message + " 请确定串口及地址设置！");
                return;
            }

            // On a failed check the else branch only shows a message: timer1 stays disabled,
            // IsConnected keeps its old value and the panel is not changed.
            if (m.CheckResponse(ReceiveArray))
            {
                // Polling restarts only when Parameters.IsUse485 is set; otherwise timer1 stays
                // off after this exchange.
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                // The display happens only after the reply passes CheckResponse, so a bad reply
                // never reaches Parameters.TimeSchedule.
                ShowTimeSchedu(ReceiveArray, 1);
                IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
                MessageBox.Show("没有回复或校验错误！");
        }

        /// <summary>
        /// Validates the 28 schedule 1 text boxes and returns a code: 0 valid, 1 any box empty, 2
        /// any non-digit character, 3 a minute above 59, 4 an hour above 23. The checks run in that
        /// order and the first failure wins. For example, one empty box returns 1 even if other
        /// boxes hold letters, and a minute of 60 in period 14 returns 3 even when an hour of 30
        /// sits in period 1.
        /// </summary>
        private int CheckTimeScheSet1()
        {
            // i holds the return code for the first two outcomes and later serves as the loop
            // counter.
            int i = 0;
            // k first counts non-digit characters across all 28 boxes, then is reused as the
            // return code for the range checks.
            int k = 0;
            // 14 minutes plus 14 hours gives 28 slots.
            int[] inputValue = new int[28];

            // Whitespace-only boxes count as empty because each text is trimmed before the
            // comparison.
            if (textBoxMinute1_S1.Text.Trim() == "" || textBoxHour1_S1.Text.Trim() == "" 
                || textBoxMinute2_S1.Text.Trim() == "" || textBoxHour2_S1.Text.Trim() == ""
                || textBoxMinute3_S1.Text.Trim() == "" || textBoxHour3_S1.Text.Trim() == ""
                || textBoxMinute4_S1.Text.Trim() == "" || textBoxHour4_S1.Text.Trim() == ""
                || textBoxMinute5_S1.Text.Trim() == "" || textBoxHour5_S1.Text.Trim() == ""
                || textBoxMinute6_S1.Text.Trim() == "" || textBoxHour6_S1.Text.Trim() == ""
                || textBoxMinute7_S1.Text.Trim() == "" || textBoxHour7_S1.Text.Trim() == ""
                || textBoxMinute8_S1.Text.Trim() == "" || textBoxHour8_S1.Text.Trim() == ""
                || textBoxMinute9_S1.Text.Trim() == "" || textBoxHour9_S1.Text.Trim() == ""
                || textBoxMinute10_S1.Text.Trim() == "" || textBoxHour10_S1.Text.Trim() == ""
                || textBoxMinute11_S1.Text.Trim() == "" || textBoxHour11_S1.Text.Trim() == ""
                || textBoxMinute12_S1.Text.Trim() == "" || textBoxHour12_S1.Text.Trim() == ""
                || textBoxMinute13_S1.Text.Trim() == "" || textBoxHour13_S1.Text.Trim() == ""
                || textBoxMinute14_S1.Text.Trim() == "" || textBoxHour14_S1.Text.Trim() == "")
            {
                // Code 1 is checked before the digit scan, so the scan never has to deal with an
                // empty box.
                i = 1;
                return i;
            }
            else
            {
                // Each of the 28 boxes is scanned the same way: trim, then count every character
                // outside '0' to '9'. Because the test is on the character range, a minus sign, a
                // decimal point, an inner space or a full-width digit each add 1 to k. For
                // example, "-5" or "1 2" makes the method return 2.
                char[] chr = textBoxMinute1_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    // Only the ASCII range '0' to '9' passes; each other character adds 1 to k.
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour1_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxMinute2_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour2_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }
                chr = textBoxMinute3_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour3_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxMinute4_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour4_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }
                chr = textBoxMinute5_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour5_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxMinute6_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour6_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }
                chr = textBoxMinute7_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour7_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxMinute8_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour8_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }
                chr = textBoxMinute9_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour9_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxMinute10_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour10_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }
                chr = textBoxMinute11_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour11_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxMinute12_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour12_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }
                chr = textBoxMinute13_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour13_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxMinute14_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }

                chr = textBoxHour14_S1.Text.Trim().ToCharArray();
                for (int j = 0; j < chr.Length; j++)		//只含数字
                {
                    if (chr[j] < '0' || chr[j] > '9')
                        k++;
                }
                // k is the total number of bad characters over all boxes, so one bad character
                // anywhere is enough to return 2.
                if (k > 0)
                {
                    // Once code 2 is ruled out, every box holds only ASCII digits and no sign, so
                    // each converted value below is zero or more.
                    i = 2;
                    return i;
                }

                // inputValue holds the 14 minutes in slots 0..13 and the 14 hours in slots 14..27. The
                // hour loop below relies on that +14 offset. Convert.ToInt16 still throws
                // OverflowException for digit strings above 32767, such as "99999", and that
                // exception is not caught in this method.
                inputValue[0] = Convert.ToInt16(textBoxMinute1_S1.Text);
                // Slots 0 to 13 are filled in period order, so inputValue[n-1] is the minute of
                // period n.
                inputValue[1] = Convert.ToInt16(textBoxMinute2_S1.Text);
                inputValue[2] = Convert.ToInt16(textBoxMinute3_S1.Text);
                inputValue[3] = Convert.ToInt16(textBoxMinute4_S1.Text);
                inputValue[4] = Convert.ToInt16(textBoxMinute5_S1.Text);
                inputValue[5] = Convert.ToInt16(textBoxMinute6_S1.Text);
                inputValue[6] = Convert.ToInt16(textBoxMinute7_S1.Text);
                inputValue[7] = Convert.ToInt16(textBoxMinute8_S1.Text);
                inputValue[8] = Convert.ToInt16(textBoxMinute9_S1.Text);
                inputValue[9] = Convert.ToInt16(textBoxMinute10_S1.Text);
                inputValue[10] = Convert.ToInt16(textBoxMinute11_S1.Text);
                inputValue[11] = Convert.ToInt16(textBoxMinute12_S1.Text);
                inputValue[12] = Convert.ToInt16(textBoxMinute13_S1.Text);
                inputValue[13] = Convert.ToInt16(textBoxMinute14_S1.Text);
                // Slots 14 to 27 hold hours 1 to 14 in period order.
                inputValue[14] = Convert.ToInt16(textBoxHour1_S1.Text);
                inputValue[15] = Convert.ToInt16(textBoxHour2_S1.Text);
                inputValue[16] = Convert.ToInt16(textBoxHour3_S1.Text);
                inputValue[17] = Convert.ToInt16(textBoxHour4_S1.Text);
                inputValue[18] = Convert.ToInt16(textBoxHour5_S1.Text);
                inputValue[19] = Convert.ToInt16(textBoxHour6_S1.Text);
                inputValue[20] = Convert.ToInt16(textBoxHour7_S1.Text);
                inputValue[21] = Convert.ToInt16(textBoxHour8_S1.Text);
                inputValue[22] = Convert.ToInt16(textBoxHour9_S1.Text);
                inputValue[23] = Convert.ToInt16(textBoxHour10_S1.Text);
                inputValue[24] = Convert.ToInt16(textBoxHour11_S1.Text);
                inputValue[25] = Convert.ToInt16(textBoxHour12_S1.Text);
                inputValue[26] = Convert.ToInt16(textBoxHour13_S1.Text);
                inputValue[27] = Convert.ToInt16(textBoxHour14_S1.Text);

                // Minutes must be 0 to 59. For example, "60" in any minute box returns 3, and this
                // loop finishes before any hour is checked.
                for (i = 0; i < 14; i++)		//检查时段表分钟是否正确
                {
                    // A leading-zero entry such as "059" converts to 59 and passes.
                    if (inputValue[i] > 59)
                    {
                        k = 3;
                        return k;
                    }
                }
                // Hours must be 0..23. For example, "24" returns 4. Period 14 maps to inputValue[27].
                for (i = 0; i < 14; i++)		//检查时段表小时是否正确
                {
                    if (inputValue[i + 14] > 23)
                    {
                        k = 4;
                        return k;
                    }
                }
                // Reaching this point means every minute is at most 59 and every hour at most 23,
                // so each value fits in a byte, which GetTimeSche1 relies on.
                k = 0;
                return k;
            }
        }

        /// <summary>
        /// Copies the schedule 1 panel into Parameters.TimeSchedule, the reverse of the type 1
        /// branch of ShowTimeSchedu. It must run only after CheckTimeScheSet1 returns 0:
        /// Convert.ToByte throws FormatException on an empty or non-digit box and OverflowException
        /// above 255.
        /// </summary>
        private void GetTimeSche1()
        {
            // SelectedIndex is -1 when a combo has no selection; the cast to byte in the default
            // unchecked context turns -1 into 255, so an unset price is stored as 255.
            Parameters.TimeSchedule.Price1 = (byte)comboBoxCharge1_S1.SelectedIndex;	    //费率1
            Parameters.TimeSchedule.Price2 = (byte)comboBoxCharge2_S1.SelectedIndex;		    //费率2
            Parameters.TimeSchedule.Price3 = (byte)comboBoxCharge3_S1.SelectedIndex;		    //费率3
            Parameters.TimeSchedule.Price4 = (byte)comboBoxCharge4_S1.SelectedIndex;		    //费率4
            Parameters.TimeSchedule.Price5 = (byte)comboBoxCharge5_S1.SelectedIndex;		    //费率5
            Parameters.TimeSchedule.Price6 = (byte)comboBoxCharge6_S1.SelectedIndex;		    //费率6
            Parameters.TimeSchedule.Price7 = (byte)comboBoxCharge7_S1.SelectedIndex;		    //费率7
            Parameters.TimeSchedule.Price8 = (byte)comboBoxCharge8_S1.SelectedIndex;		    //费率8
            Parameters.TimeSchedule.Price9 = (byte)comboBoxCharge9_S1.SelectedIndex;		    //费率9
            Parameters.TimeSchedule.Price10 = (byte)comboBoxCharge10_S1.SelectedIndex;		    //费率10
            Parameters.TimeSchedule.Price11 = (byte)comboBoxCharge11_S1.SelectedIndex;		    //费率11
            Parameters.TimeSchedule.Price12 = (byte)comboBoxCharge12_S1.SelectedIndex;		    //费率12
            Parameters.TimeSchedule.Price13 = (byte)comboBoxCharge13_S1.SelectedIndex;		    //费率13
            Parameters.TimeSchedule.Price14 = (byte)comboBoxCharge14_S1.SelectedIndex;		    //费率14

            // Validation has limited minutes to 0 to 59, so each conversion fits in a byte.
            Parameters.TimeSchedule.Minute1 = Convert.ToByte(textBoxMinute1_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute2 = Convert.ToByte(textBoxMinute2_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute3 = Convert.ToByte(textBoxMinute3_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute4 = Convert.ToByte(textBoxMinute4_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute5 = Convert.ToByte(textBoxMinute5_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute6 = Convert.ToByte(textBoxMinute6_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute7 = Convert.ToByte(textBoxMinute7_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute8 = Convert.ToByte(textBoxMinute8_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute9 = Convert.ToByte(textBoxMinute9_S1.Text);	            //分钟
            Parameters.TimeSchedule.Minute10 = Convert.ToByte(textBoxMinute10_S1.Text);	        //分钟
            Parameters.TimeSchedule.Minute11 = Convert.ToByte(textBoxMinute11_S1.Text);	        //分钟
            Parameters.TimeSchedule.Minute12 = Convert.ToByte(textBoxMinute12_S1.Text);	        //分钟
            Parameters.TimeSchedule.Minute13 = Convert.ToByte(textBoxMinute13_S1.Text);	        //分钟
            Parameters.TimeSchedule.Minute14 = Convert.ToByte(textBoxMinute14_S1.Text);	        //分钟

            // Validation has limited hours to 0 to 23, so each conversion fits in a byte.
            Parameters.TimeSchedule.Hour1 = Convert.ToByte(textBoxHour1_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour2 = Convert.ToByte(textBoxHour2_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour3 = Convert.ToByte(textBoxHour3_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour4 = Convert.ToByte(textBoxHour4_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour5 = Convert.ToByte(textBoxHour5_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour6 = Convert.ToByte(textBoxHour6_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour7 = Convert.ToByte(textBoxHour7_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour8 = Convert.ToByte(textBoxHour8_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour9 = Convert.ToByte(textBoxHour9_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour10 = Convert.ToByte(textBoxHour10_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour11 = Convert.ToByte(textBoxHour11_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour12 = Convert.ToByte(textBoxHour12_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour13 = Convert.ToByte(textBoxHour13_S1.Text);		        //时钟
            Parameters.TimeSchedule.Hour14 = Convert.ToByte(textBoxHour14_S1.Text);		        //时钟
        }

        /// <summary>
        /// Sets schedule 1 on the meter with request code 35, using the values on the _S1 panel.
        /// </summary>
        private void buttonSetSched1_Click(object sender, System.EventArgs e)
        {
            // Holds the CheckTimeScheSet1 result; 0 is the only value that lets the send go ahead.
            int checkResult = 0;

            // An address failure stops here, before validation, so the user is not shown schedule
            // messages first.
            if (!CheckAddr()) return;

            checkResult = CheckTimeScheSet1();
            // Each nonzero code shows its own message and returns before the port or timer1 is
            // touched: code 2 asks the user to remove other characters, 1 to fill in the schedule,
            // 3 to enter valid minutes, and 4 to enter valid hours.
            if (checkResult == 2)
            {
                MessageBox.Show("请确认输入的时段表不包含其他字符！");
                return;
            }
            else if (checkResult == 1)
            {
                MessageBox.Show("请确认已输入时段表！");
                return;
            }
            else if (checkResult == 3)
            {
                MessageBox.Show("请确认已输入正确的分钟！");
                return;
            }
            else if (checkResult == 4)
            {
                MessageBox.Show("请确认已输入正确的时间！");
                return;
            }

            // Parameters.TimeSchedule is overwritten with the panel values before the request is
            // built, and it keeps them even if the send below fails or gets no good reply.
            GetTimeSche1();
            // timer1 is paused and both buffers are cleared for the same reasons as in the read
            // handler.
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            // The directions are swapped compared with the read: the request is 51 bytes and the
            // reply is 8 bytes.
            byte[] SetArray = new byte[51];
            byte[] ReceiveArray = new byte[8];

            // m fills the 51-byte request for code 35, passed by ref.
            m.BuildSetMessage(35, ref SetArray);
            try
            {
                // The full 51-byte array is written, followed by the same flash calls, 20 ms wait
                // and reply read as in the read handler.
                Modbus.sp.Write(SetArray, 0, SetArray.Length);

                PortFlashWrite();
                System.Threading.Thread.Sleep(20);
                m.GetResponse(ref ReceiveArray);
                PortFlashRead();
            }
            catch (Exception exc)
            {
                // A port error leaves timer1 off, marks the link lost and resets the port
                // indicator through PortFlashInit.
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(exc.Message + " 请确定串口及地址设置！");
                return;
            }

            // A good reply re-enables polling only on RS-485 and marks the link connected. The
            // panel is not refreshed, because it already shows the values that were sent.
            if (m.CheckResponse(ReceiveArray))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                IsConnected = true;
                MessageBox.Show("时段表设置成功！");
            }

            else
                MessageBox.Show("没有回复或校验错误！");
        }

        /// <summary>
        /// Reads schedule 2 with request code 36 and shows it on the _S2 controls. The port
        /// handling and reply sizes are the same as for schedule 1; only the request code and the
        /// display target differ.
        /// </summary>
        private void buttonReadSched2_Click(object sender, System.EventArgs e)
        {
            if (!CheckAddr()) return;

            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();

            // The 8-byte request and 47-byte reply have the same sizes as the schedule 1 read, so
            // ShowTimeSchedu uses the same byte layout for both.
            byte[] SetArray = new byte[8];
            byte[] ReceiveArray = new byte[47];

            // Code 36 asks for schedule 2, while code 34 asks for schedule 1.
            m.BuildSetMessage(36, ref SetArray);
            try
            {
                Modbus.sp.Write(SetArray, 0, SetArray.Length);

                PortFlashWrite();
                System.Threading.Thread.Sleep(20);
                m.GetResponse(ref ReceiveArray);
                PortFlashRead();
            }
            catch (Exception exc)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                MessageBox.Show(exc.Message + " 请确定串口及地址设置！");
                return;
            }

            // A failed check leaves timer1 off and the _S2 panel unchanged.
            if (m.CheckResponse(ReceiveArray))
            {
                if (Parameters.IsUse485)
                    timer1.Enabled = true;
                // Type 2 sends the values to the _S2 controls, but the stored
                // Parameters.TimeSchedule, also used for schedule 1, is overwritten as well.
                ShowTimeSchedu(ReceiveArray, 2);
                IsConnected = true;
                MessageBox.Show("读取成功！");
            }
            else
                MessageBox.Show("没有回复或校验错误！");
        }

	}
}
