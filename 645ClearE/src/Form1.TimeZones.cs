/*
 * Validates the fourteen-row schedule 2 and the four time zones, sends them to the meter, and
 * reads back the zones, twenty tariff totals and the meter number, all through Modbus.sp. Each
 * button handler runs the same sequence. It calls CheckAddr, and for a write it also needs a Check
 * method to return 0 and a Get method to copy the form into Parameters. It then stops timer1,
 * clears both buffers, builds a fixed-size request with m.BuildSetMessage and a code from 37 to
 * 41, writes it, pauses, reads a fixed-size reply and passes that reply to m.CheckResponse. The
 * handlers share timer1, IsConnected and Parameters, and a read handler hands an accepted reply to
 * a Show method that fills the form controls.
 */
using System;

namespace _645ClearE{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks the 14 slot rows of schedule 2. It returns 1 if any box is blank, 2 if any
        /// character is not a digit, 3 if a minute is over 59, 4 if an hour is over 23, and 0 when
        /// all pass. Blanks are tested before characters, so an empty box reports 1, not 2.
        /// </summary>
        private int CheckTimeScheSet2()
        {
            // Stays 0 until a check fails. Every failing stage sets its code and returns at once,
            // so later stages never run for that call.
            int rtnValue = 0;
            // One counter serves all 28 boxes rather than one per box, so "1a" in one box and "b2"
            // in another give 2. Only whether the count is above zero is used.
            int errInputNum = 0;
            // One slot per box, filled only after every box holds nothing but digits.
            int[] inputValue = new int[28];

            // Every one of the 28 boxes must be filled. An empty string would pass the digit loops
            // below with no error and then fail in Convert.ToInt16.
            if ((textBoxMinute1_S2.Text.Trim() == "") || (textBoxHour1_S2.Text.Trim() == "") ||
                (textBoxMinute2_S2.Text.Trim() == "") || (textBoxHour2_S2.Text.Trim() == "") ||
                (textBoxMinute3_S2.Text.Trim() == "") || (textBoxHour3_S2.Text.Trim() == "") ||
                (textBoxMinute4_S2.Text.Trim() == "") || (textBoxHour4_S2.Text.Trim() == "") ||
                (textBoxMinute5_S2.Text.Trim() == "") || (textBoxHour5_S2.Text.Trim() == "") ||
                (textBoxMinute6_S2.Text.Trim() == "") || (textBoxHour6_S2.Text.Trim() == "") ||
                (textBoxMinute7_S2.Text.Trim() == "") || (textBoxHour7_S2.Text.Trim() == "") ||
                (textBoxMinute8_S2.Text.Trim() == "") || (textBoxHour8_S2.Text.Trim() == "") ||
                (textBoxMinute9_S2.Text.Trim() == "") || (textBoxHour9_S2.Text.Trim() == "") ||
                (textBoxMinute10_S2.Text.Trim() == "") || (textBoxHour10_S2.Text.Trim() == "") ||
                (textBoxMinute11_S2.Text.Trim() == "") || (textBoxHour11_S2.Text.Trim() == "") ||
                (textBoxMinute12_S2.Text.Trim() == "") || (textBoxHour12_S2.Text.Trim() == "") ||
                (textBoxMinute13_S2.Text.Trim() == "") || (textBoxHour13_S2.Text.Trim() == "") ||
                (textBoxMinute14_S2.Text.Trim() == "") || (textBoxHour14_S2.Text.Trim() == ""))
            {
                // Returning here skips the character scan, which is why a blank box reports 1 even
                // when other boxes hold letters.
                rtnValue = 1;
                return rtnValue;
            }

            // The scan looks at the trimmed text, while the parse further down reads Text as it
            // is. Convert.ToInt16 accepts leading and trailing white space, so " 7 " passes both
            // steps.
            foreach (char c in textBoxMinute1_S2.Text.Trim())
            {
                // Only the ASCII digits 0 to 9 pass, so a plus or minus sign, a decimal point or a
                // full-width digit each add one to the count.
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            // Every loop from here on repeats the same test on the next box, minute then hour for
            // each row. Since only the combined count is used, the order of the loops does not
            // change the result.
            foreach (char c in textBoxHour1_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute2_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour2_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute3_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour3_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute4_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour4_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute5_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour5_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute6_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour6_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute7_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour7_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute8_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour8_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute9_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour9_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute10_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour10_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute11_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour11_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute12_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour12_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute13_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxHour13_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMinute14_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            // This is the last box, so once the loop ends the count covers all 28 boxes.
            foreach (char c in textBoxHour14_S2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            // All boxes are scanned before deciding, so a single return code covers every bad
            // field.
            if (errInputNum > 0)
            {
                // Code 2 is reached only when no box is blank, so every box has at least one
                // character.
                rtnValue = 2;
                return rtnValue;
            }

            // Only digits reach this point, but a long run of them can still exceed Int16. For
            // example "40000" throws OverflowException, which is not caught here.
            inputValue[0] = System.Convert.ToInt16(textBoxMinute1_S2.Text);
            inputValue[1] = System.Convert.ToInt16(textBoxMinute2_S2.Text);
            inputValue[2] = System.Convert.ToInt16(textBoxMinute3_S2.Text);
            inputValue[3] = System.Convert.ToInt16(textBoxMinute4_S2.Text);
            inputValue[4] = System.Convert.ToInt16(textBoxMinute5_S2.Text);
            inputValue[5] = System.Convert.ToInt16(textBoxMinute6_S2.Text);
            inputValue[6] = System.Convert.ToInt16(textBoxMinute7_S2.Text);
            inputValue[7] = System.Convert.ToInt16(textBoxMinute8_S2.Text);
            inputValue[8] = System.Convert.ToInt16(textBoxMinute9_S2.Text);
            inputValue[9] = System.Convert.ToInt16(textBoxMinute10_S2.Text);
            inputValue[10] = System.Convert.ToInt16(textBoxMinute11_S2.Text);
            inputValue[11] = System.Convert.ToInt16(textBoxMinute12_S2.Text);
            inputValue[12] = System.Convert.ToInt16(textBoxMinute13_S2.Text);
            inputValue[13] = System.Convert.ToInt16(textBoxMinute14_S2.Text);
            // Hour1 lands right after Minute14, so an hour's index is its row number plus 13. For
            // example, Hour5 goes to index 18.
            inputValue[14] = System.Convert.ToInt16(textBoxHour1_S2.Text);
            inputValue[15] = System.Convert.ToInt16(textBoxHour2_S2.Text);
            inputValue[16] = System.Convert.ToInt16(textBoxHour3_S2.Text);
            inputValue[17] = System.Convert.ToInt16(textBoxHour4_S2.Text);
            inputValue[18] = System.Convert.ToInt16(textBoxHour5_S2.Text);
            inputValue[19] = System.Convert.ToInt16(textBoxHour6_S2.Text);
            inputValue[20] = System.Convert.ToInt16(textBoxHour7_S2.Text);
            inputValue[21] = System.Convert.ToInt16(textBoxHour8_S2.Text);
            inputValue[22] = System.Convert.ToInt16(textBoxHour9_S2.Text);
            inputValue[23] = System.Convert.ToInt16(textBoxHour10_S2.Text);
            inputValue[24] = System.Convert.ToInt16(textBoxHour11_S2.Text);
            inputValue[25] = System.Convert.ToInt16(textBoxHour12_S2.Text);
            inputValue[26] = System.Convert.ToInt16(textBoxHour13_S2.Text);
            inputValue[27] = System.Convert.ToInt16(textBoxHour14_S2.Text);

            // Minutes sit in indices 0 to 13 and hours in 14 to 27, so the hour loop adds 14.
            // Negative values cannot occur because a minus sign already failed the digit check.
            for (int i = 0; i < 14; i++)
            {
                // The first minute over 59 ends the check, so "60" returns 3 while "59" passes.
                // Minutes are tested before hours, so a row with minute 75 and hour 30 reports 3.
                if (inputValue[i] > 59)
                {
                    rtnValue = 3;
                    return rtnValue;
                }
            }

            for (int i = 0; i < 14; i++)
            {
                // For i = 0 this reads index 14, the Hour1 value. An hour of "24" returns 4 while
                // "23" passes, and zero is accepted for both minutes and hours.
                if (inputValue[i + 14] > 23)
                {
                    rtnValue = 4;
                    return rtnValue;
                }
            }

            // A 0 result means every box parsed and lies in range, which is the condition
            // GetTimeSche2 and the send in buttonSetSched2_Click rely on.
            rtnValue = 0;
            return rtnValue;
        }

        /// <summary>
        /// Copies schedule 2 from the form into Parameters.TimeSchedule, which BuildSetMessage(37)
        /// is expected to read. Call it only after CheckTimeScheSet2 returns 0, so each text parses
        /// and fits in a byte.
        /// </summary>
        private void GetTimeSche2()
        {
            // 获取时段表
            Parameters.TimeSchedule.Price1 = (byte)comboBoxCharge1_S2.SelectedIndex;
            // As with Price1 above, each price byte is the zero-based position of the chosen item
            // in its combo, so the first item sends 0 and the third sends 2.
            Parameters.TimeSchedule.Price2 = (byte)comboBoxCharge2_S2.SelectedIndex;
            Parameters.TimeSchedule.Price3 = (byte)comboBoxCharge3_S2.SelectedIndex;
            Parameters.TimeSchedule.Price4 = (byte)comboBoxCharge4_S2.SelectedIndex;
            Parameters.TimeSchedule.Price5 = (byte)comboBoxCharge5_S2.SelectedIndex;
            Parameters.TimeSchedule.Price6 = (byte)comboBoxCharge6_S2.SelectedIndex;
            Parameters.TimeSchedule.Price7 = (byte)comboBoxCharge7_S2.SelectedIndex;
            Parameters.TimeSchedule.Price8 = (byte)comboBoxCharge8_S2.SelectedIndex;
            Parameters.TimeSchedule.Price9 = (byte)comboBoxCharge9_S2.SelectedIndex;
            Parameters.TimeSchedule.Price10 = (byte)comboBoxCharge10_S2.SelectedIndex;
            Parameters.TimeSchedule.Price11 = (byte)comboBoxCharge11_S2.SelectedIndex;
            Parameters.TimeSchedule.Price12 = (byte)comboBoxCharge12_S2.SelectedIndex;
            Parameters.TimeSchedule.Price13 = (byte)comboBoxCharge13_S2.SelectedIndex;
            Parameters.TimeSchedule.Price14 = (byte)comboBoxCharge14_S2.SelectedIndex;

            // Convert.ToByte also accepts surrounding white space, so text that passed the trimmed
            // check parses the same way here.
            Parameters.TimeSchedule.Minute1 = System.Convert.ToByte(textBoxMinute1_S2.Text);
            Parameters.TimeSchedule.Minute2 = System.Convert.ToByte(textBoxMinute2_S2.Text);
            Parameters.TimeSchedule.Minute3 = System.Convert.ToByte(textBoxMinute3_S2.Text);
            Parameters.TimeSchedule.Minute4 = System.Convert.ToByte(textBoxMinute4_S2.Text);
            Parameters.TimeSchedule.Minute5 = System.Convert.ToByte(textBoxMinute5_S2.Text);
            Parameters.TimeSchedule.Minute6 = System.Convert.ToByte(textBoxMinute6_S2.Text);
            Parameters.TimeSchedule.Minute7 = System.Convert.ToByte(textBoxMinute7_S2.Text);
            Parameters.TimeSchedule.Minute8 = System.Convert.ToByte(textBoxMinute8_S2.Text);
            Parameters.TimeSchedule.Minute9 = System.Convert.ToByte(textBoxMinute9_S2.Text);
            Parameters.TimeSchedule.Minute10 = System.Convert.ToByte(textBoxMinute10_S2.Text);
            Parameters.TimeSchedule.Minute11 = System.Convert.ToByte(textBoxMinute11_S2.Text);
            Parameters.TimeSchedule.Minute12 = System.Convert.ToByte(textBoxMinute12_S2.Text);
            Parameters.TimeSchedule.Minute13 = System.Convert.ToByte(textBoxMinute13_S2.Text);
            Parameters.TimeSchedule.Minute14 = System.Convert.ToByte(textBoxMinute14_S2.Text);

            // The Hour fields follow the same row numbering as the minute and price fields, so row
            // 5 of the form feeds Price5, Minute5 and Hour5.
            Parameters.TimeSchedule.Hour1 = System.Convert.ToByte(textBoxHour1_S2.Text);
            Parameters.TimeSchedule.Hour2 = System.Convert.ToByte(textBoxHour2_S2.Text);
            Parameters.TimeSchedule.Hour3 = System.Convert.ToByte(textBoxHour3_S2.Text);
            Parameters.TimeSchedule.Hour4 = System.Convert.ToByte(textBoxHour4_S2.Text);
            Parameters.TimeSchedule.Hour5 = System.Convert.ToByte(textBoxHour5_S2.Text);
            Parameters.TimeSchedule.Hour6 = System.Convert.ToByte(textBoxHour6_S2.Text);
            Parameters.TimeSchedule.Hour7 = System.Convert.ToByte(textBoxHour7_S2.Text);
            Parameters.TimeSchedule.Hour8 = System.Convert.ToByte(textBoxHour8_S2.Text);
            Parameters.TimeSchedule.Hour9 = System.Convert.ToByte(textBoxHour9_S2.Text);
            Parameters.TimeSchedule.Hour10 = System.Convert.ToByte(textBoxHour10_S2.Text);
            Parameters.TimeSchedule.Hour11 = System.Convert.ToByte(textBoxHour11_S2.Text);
            Parameters.TimeSchedule.Hour12 = System.Convert.ToByte(textBoxHour12_S2.Text);
            Parameters.TimeSchedule.Hour13 = System.Convert.ToByte(textBoxHour13_S2.Text);
            Parameters.TimeSchedule.Hour14 = System.Convert.ToByte(textBoxHour14_S2.Text);
        }

        /// <summary>
        /// The validation result is checked before any serial traffic, so bad input never reaches
        /// the meter.
        /// </summary>
        private void buttonSetSched2_Click(object sender, System.EventArgs e)
        {
            // Starts at 0 and is overwritten by the check before it is read.
            int checkResult = 0;
            // A failed address check ends the handler before any form value is read or the timer
            // is touched.
            if (!CheckAddr())
            {
                return;
            }

            checkResult = CheckTimeScheSet2();

            // CheckTimeScheSet2 returns a single code, so testing 2 before 1 does not change which
            // message shows. Each branch returns before GetTimeSche2 and before the timer is
            // stopped, so polling keeps running after bad input.
            if (checkResult == 2)
            {
                System.Windows.Forms.MessageBox.Show("请确认输入的时段表不包含其他字符！");
                return;
            }
            if (checkResult == 1)
            {
                System.Windows.Forms.MessageBox.Show("请确认已输入时段表！");
                return;
            }
            if (checkResult == 3)
            {
                System.Windows.Forms.MessageBox.Show("请确认已输入正确的分钟！");
                return;
            }
            if (checkResult == 4)
            {
                System.Windows.Forms.MessageBox.Show("请确认已输入正确的时间！");
                return;
            }

            // Parameters.TimeSchedule is overwritten only after validation has passed, so a
            // rejected entry leaves the previous values in place.
            GetTimeSche2();

            // The timer is stopped for the whole exchange so that its polling does not share the
            // port with this request and reply. Both buffers are cleared so that stale bytes are
            // not read as this reply.
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            // The request is 51 bytes and the reply 8. These lengths must match what
            // BuildSetMessage(37) produces and what the meter returns for this command.
            Byte[] request = new byte[51];
            Byte[] response = new byte[8];
            // The request array is allocated here at its full length and passed by ref to be
            // filled.
            m.BuildSetMessage(37, ref request);

            try
            {
                // The whole 51-byte array is written. PortFlashWrite and PortFlashRead bracket the
                // write and the read.
                Modbus.sp.Write(request, 0, request.Length);
                PortFlashWrite();
                // This short pause gives the meter time to start replying before GetResponse
                // reads.
                System.Threading.Thread.Sleep(20);
                // The reply array is passed by ref with the 8-byte length set above.
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                // Any exception from the write, the pause or the read ends up here. The timer
                // stays off and IsConnected is cleared, and neither changes until a later handler
                // completes an exchange that passes CheckResponse.
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                System.Windows.Forms.MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }

            // Only a reply accepted by CheckResponse counts as success. A rejected reply leaves
            // the timer off and IsConnected as it was.
            if (m.CheckResponse(response))
            {
                // Polling resumes only when 485 mode is on. The time-zone handlers below restart
                // the timer unconditionally instead.
                if (Parameters.IsUse485)
                {
                    timer1.Enabled = true;
                }

                IsConnected = true;
                System.Windows.Forms.MessageBox.Show("时段表设置成功！");
            }
            else
            {
                // Both a missing reply and a failed check end in this branch, and the timer is not
                // restarted.
                System.Windows.Forms.MessageBox.Show("没有回复或校验错误！");
            }
        }



        /// <summary>
        /// Enables the read and set calibration buttons only while the entered code matches. Any
        /// other entry disables them again.
        /// </summary>
        private void buttonEN_Special_Click(object sender, System.EventArgs e)
        {
            // The comparison is exact, with no trimming, so a leading or trailing space counts as
            // a wrong entry and disables both buttons.
            if (textBoxEN_Special.Text == "6406")
            {
                buttonReadCorrect.Enabled = true;
                buttonSetCorrect.Enabled = true;
                System.Windows.Forms.MessageBox.Show("密码正确，开启使能！");
            }
            else
            {
                buttonReadCorrect.Enabled = false;
                buttonSetCorrect.Enabled = false;
                System.Windows.Forms.MessageBox.Show("密码错误！");
            }
        }


        /// <summary>
        /// Reads the four time zones and fills the zone controls. Unlike the set handlers it has no
        /// validation step, because nothing from the form goes into the request.
        /// </summary>
        private void buttonReadTimeZone_Click(object sender, System.EventArgs e)
        {
            if (!CheckAddr())
            {
                return;
            }

            // Polling is stopped and both buffers are cleared before the request is built, as in
            // the schedule write.
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            // The read request is 8 bytes. The reply length of 17 matches the 3-byte header, 12
            // bytes of zones and 2 trailing bytes.
            Byte[] request = new byte[8];
            Byte[] response = new byte[17];
            // The read request comes from the same BuildSetMessage call used for the writes, here
            // with code 38.
            m.BuildSetMessage(38, ref request);
            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                PortFlashWrite();
                System.Threading.Thread.Sleep(20);
                // The 20 ms pause before this call is the same as in the other handlers.
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                System.Windows.Forms.MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;

            }
            if (m.CheckResponse(response))
            {
                // The timer is enabled before ShowTimeZone runs. If that call throws, polling has
                // already resumed, but IsConnected and the success message are skipped.
                timer1.Enabled = true;
                ShowTimeZone(response);
                IsConnected = true;
                System.Windows.Forms.MessageBox.Show("读取时区表成功！");
            }
            else
            {
                // On a rejected reply no control is changed, so the form keeps the zones it showed
                // before.
                System.Windows.Forms.MessageBox.Show("校验错误！");
            }
        }


        /// <summary>
        /// Each zone takes three bytes starting at offset 3: schedule index, day, then month. Four
        /// zones end at offset 14 of the 17-byte reply. Assigning SelectedIndex throws if the byte
        /// is at least the combo's item count, and that is not caught here.
        /// </summary>
        private void ShowTimeZone(Byte[] message)
        {
            // This reverses GetTimeZone. The byte sent there is the combo's SelectedIndex, and
            // here the received byte selects the item at that position.
            comboBoxschedu1.SelectedIndex = message[3];
            // Day and month bytes are shown as decimal text, so a byte of 12 shows "12" and a byte
            // of 5 shows "5" with no leading zero.
            textBoxDay1.Text = message[4].ToString();
            textBoxMonth1.Text = message[5].ToString();

            comboBoxschedu2.SelectedIndex = message[6];
            textBoxDay2.Text = message[7].ToString();
            textBoxMonth2.Text = message[8].ToString();

            comboBoxschedu3.SelectedIndex = message[9];
            textBoxDay3.Text = message[10].ToString();
            textBoxMonth3.Text = message[11].ToString();

            comboBoxschedu4.SelectedIndex = message[12];
            textBoxDay4.Text = message[13].ToString();
            textBoxMonth4.Text = message[14].ToString();
        }

        /// <summary>
        /// The message for code 2 mentions the meter number, but here code 2 means a non-digit in a
        /// day or month box.
        /// </summary>
        private void buttonSetTimeZone_Click(object sender, System.EventArgs e)
        {
            // Starts at 0 and is replaced by the result of CheckTimeZoneSet before any test.
            int checkResult = 0;
            if (!CheckAddr())
            {
                return;
            }

            // As with the schedule, each nonzero code shows its message and returns before
            // GetTimeZone, so Parameters.TimeZone and the port are untouched.
            checkResult = CheckTimeZoneSet();

            if (checkResult == 2)
            {
                System.Windows.Forms.MessageBox.Show("请确认输入的表号不包含其他字符！");
                return;
            }

            if (checkResult == 1)
            {
                System.Windows.Forms.MessageBox.Show("请确认已输入日期！");
                return;
            }
            if (checkResult == 3)
            {
                System.Windows.Forms.MessageBox.Show("请确认已输入正确的日子！");
                return;
            }
            if (checkResult == 4)
            {
                System.Windows.Forms.MessageBox.Show("请确认已输入正确的月！");
                return;
            }
            // GetTimeZone copies the form into Parameters.TimeZone before the request is built, so
            // the request reflects the values just validated.
            GetTimeZone();
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            // The set-zones request is 21 bytes and the reply is an 8-byte acknowledgement, as
            // with the schedule write.
            Byte[] request = new byte[21];
            Byte[] response = new byte[8];
            // Code 39 builds the zone write, and the request length of 21 is fixed above.
            m.BuildSetMessage(39, ref request);

            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                PortFlashWrite();
                System.Threading.Thread.Sleep(20);
                // As in the other handlers, the reply is read after a 20 ms pause into an array
                // whose length is set above.
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                System.Windows.Forms.MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
            // Unlike the schedule write, success restarts the timer whether or not 485 mode is on.
            if (m.CheckResponse(response))
            {
                timer1.Enabled = true;
                IsConnected = true;
                System.Windows.Forms.MessageBox.Show("设置时区表成功！");
            }
            else
            {
                // A rejected reply leaves the timer off and IsConnected unchanged.
                System.Windows.Forms.MessageBox.Show("校验错误！");
            }
        }

        /// <summary>
        /// Same return codes as CheckTimeScheSet2, applied to four day and month pairs. Days are
        /// capped at 31 and months at 12 without any per-month check, and zero passes for both.
        /// </summary>
        private int CheckTimeZoneSet()
        {
            int rtnValue = 0;
            // Counts bad characters across all eight boxes together.
            int errInputNum = 0;
            // Days go to indices 0 to 3 and months to 4 to 7.
            int[] inputValue = new int[8];

            // Any blank box returns 1 before any characters are scanned.
            if ((textBoxDay1.Text.Trim() == "") || (textBoxDay2.Text.Trim() == "") ||
                (textBoxDay3.Text.Trim() == "") || (textBoxDay4.Text.Trim() == "") ||
                (textBoxMonth1.Text.Trim() == "") || (textBoxMonth2.Text.Trim() == "") ||
                (textBoxMonth3.Text.Trim() == "") || (textBoxMonth4.Text.Trim() == ""))
            {
                rtnValue = 1;
                return rtnValue;
            }

            // This is the same ASCII digit test as in CheckTimeScheSet2, so signs, inner spaces
            // and any other characters each add one.
            foreach (char c in textBoxDay1.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxDay2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxDay3.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxDay4.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMonth1.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMonth2.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMonth3.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            foreach (char c in textBoxMonth4.Text.Trim())
            {
                if (c < '0' || c > '9')
                {
                    errInputNum++;
                }
            }

            // Code 2 means no box was blank but at least one held a non-digit.
            if (errInputNum > 0)
            {
                rtnValue = 2;
                return rtnValue;
            }

            // A long run of digits can overflow Int16 here in the same way as in the schedule
            // check.
            inputValue[0] = System.Convert.ToInt16(textBoxDay1.Text);
            inputValue[1] = System.Convert.ToInt16(textBoxDay2.Text);
            inputValue[2] = System.Convert.ToInt16(textBoxDay3.Text);
            inputValue[3] = System.Convert.ToInt16(textBoxDay4.Text);

            inputValue[4] = System.Convert.ToInt16(textBoxMonth1.Text);
            inputValue[5] = System.Convert.ToInt16(textBoxMonth2.Text);
            inputValue[6] = System.Convert.ToInt16(textBoxMonth3.Text);
            inputValue[7] = System.Convert.ToInt16(textBoxMonth4.Text);

            for (int i = 0; i < 4; i++)
            {
                // The first day over 31 returns 3, so "32" fails while "31" and "0" pass.
                if (inputValue[i] > 31)
                {
                    rtnValue = 3;
                    return rtnValue;
                }
            }

            for (int i = 0; i < 4; i++)
            {
                // Adding 4 moves from a day to its month, so i = 1 checks index 5, the Month2
                // value, and "13" there returns 4. Days are checked first, so a zone with day 40
                // and month 20 reports 3.
                if (inputValue[i+4] > 12)
                {
                    rtnValue = 4;
                    return rtnValue;
                }
            }

            // A 0 result means every box parsed and lies in range, which is the condition
            // GetTimeZone relies on.
            rtnValue = 0;
            return rtnValue;
        }

        /// <summary>
        /// Copies the four zones into Parameters.TimeZone for BuildSetMessage(39). It relies on
        /// CheckTimeZoneSet having passed so that Convert.ToByte cannot fail.
        /// </summary>
        private void GetTimeZone()
        {
            // 获取时区表
            Parameters.TimeZone.Schedule1 = (byte)comboBoxschedu1.SelectedIndex;
            // Each schedule byte is the position of the item chosen in its combo, the same index
            // ShowTimeZone later uses to select it.
            Parameters.TimeZone.Schedule2 = (byte)comboBoxschedu2.SelectedIndex;
            Parameters.TimeZone.Schedule3 = (byte)comboBoxschedu3.SelectedIndex;
            Parameters.TimeZone.Schedule4 = (byte)comboBoxschedu4.SelectedIndex;

            // Days are at most 31 after validation, so Convert.ToByte cannot overflow here.
            Parameters.TimeZone.Day1 = System.Convert.ToByte(textBoxDay1.Text);
            Parameters.TimeZone.Day2 = System.Convert.ToByte(textBoxDay2.Text);
            Parameters.TimeZone.Day3 = System.Convert.ToByte(textBoxDay3.Text);
            Parameters.TimeZone.Day4 = System.Convert.ToByte(textBoxDay4.Text);

            // Months are at most 12 after validation, and zone n of the form feeds Schedule n, Day
            // n and Month n.
            Parameters.TimeZone.Month1 = System.Convert.ToByte(textBoxMonth1.Text);
            Parameters.TimeZone.Month2 = System.Convert.ToByte(textBoxMonth2.Text);
            Parameters.TimeZone.Month3 = System.Convert.ToByte(textBoxMonth3.Text);
            Parameters.TimeZone.Month4 = System.Convert.ToByte(textBoxMonth4.Text);
        }



        /// <summary>
        /// Reads the tariff totals with code 40 and shows them through ShowTariffE. Nothing from
        /// the form is sent, so there is no validation step.
        /// </summary>
        private void buttonReadTariffE_Click(object sender, System.EventArgs e)
        {
            if (!CheckAddr())
            {
                return;
            }

            // Polling is stopped and both buffers are cleared for the exchange, as in the other
            // handlers.
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            // The 8-byte request length matches the other read requests in this file.
            Byte[] request = new byte[8];
            // The 85-byte reply holds twenty 4-byte totals after a 3-byte header, plus 2 trailing
            // bytes.
            Byte[] response = new byte[85];
            m.BuildSetMessage(40, ref request);

            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                PortFlashWrite();
                System.Threading.Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                System.Windows.Forms.MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;
            }
            if (m.CheckResponse(response))
            {
                // As with the schedule write, polling resumes only in 485 mode.
                if (Parameters.IsUse485)
                {
                    timer1.Enabled = true;
                }

                // The totals are shown only after CheckResponse accepts the reply, so a rejected
                // reply leaves the previous values in the boxes.
                ShowTariffE(response);
                IsConnected = true;
                System.Windows.Forms.MessageBox.Show("读取成功！");
            }
            else
            {
                // The timer stays off here.
                System.Windows.Forms.MessageBox.Show("没有回复或校验错误！");
            }
        }


        /// <summary>
        /// Reads twenty 4-byte totals starting at offset 3, five groups of four tariffs, so the
        /// last one ends at offset 82. The 85-byte reply in buttonReadTariffE_Click leaves room for
        /// exactly these plus two trailing bytes.
        /// </summary>
        private void ShowTariffE(Byte[] response)
        {
            // Each total is four bytes, high byte first, scaled by 100. For example bytes 00 00 30
            // 39 give 12345, which is shown as 123.45. A value with the top bit set comes out
            // negative, because the shift is done in int.
            EP = ((response[3] << 24) | (response[4] << 16) | (response[5] << 8) | response[6]);
            // The division is fractional only if EP is a floating-point field. If EP were an
            // integer, the two decimal places shown would always be zero.
            EP /= 100;
            // "f2" always prints two decimal places, so a raw 12300 is shown as 123.00.
            textBoxEP_F1.Text = EP.ToString("f2");

            // Each further value starts four bytes after the previous one, at offsets 7, 11, 15
            // and so on up to 79. Each run of four boxes with suffixes _F1 to _F4 takes four
            // consecutive values.
            EP = ((response[7] << 24) | (response[8] << 16) | (response[9] << 8) | response[10]);
            EP /= 100;
            textBoxEP_F2.Text = EP.ToString("f2");

            EP = ((response[11] << 24) | (response[12] << 16) | (response[13] << 8) | response[14]);
            EP /= 100;
            textBoxEP_F3.Text = EP.ToString("f2");

            EP = ((response[15] << 24) | (response[16] << 16) | (response[17] << 8) | response[18]);
            EP /= 100;
            textBoxEP_F4.Text = EP.ToString("f2");

            EP = ((response[19] << 24) | (response[20] << 16) | (response[21] << 8) | response[22]);
            EP /= 100;
            textBoxEPI_F1.Text = EP.ToString("f2");

            EP = ((response[23] << 24) | (response[24] << 16) | (response[25] << 8) | response[26]);
            EP /= 100;
            textBoxEPI_F2.Text = EP.ToString("f2");

            EP = ((response[27] << 24) | (response[28] << 16) | (response[29] << 8) | response[30]);
            EP /= 100;
            textBoxEPI_F3.Text = EP.ToString("f2");

            EP = ((response[31] << 24) | (response[32] << 16) | (response[33] << 8) | response[34]);
            EP /= 100;
            textBoxEPI_F4.Text = EP.ToString("f2");

            EP = ((response[35] << 24) | (response[36] << 16) | (response[37] << 8) | response[38]);
            EP /= 100;
            textBoxEPE_F1.Text = EP.ToString("f2");

            EP = ((response[39] << 24) | (response[40] << 16) | (response[41] << 8) | response[42]);
            EP /= 100;
            textBoxEPE_F2.Text = EP.ToString("f2");

            EP = ((response[43] << 24) | (response[44] << 16) | (response[45] << 8) | response[46]);
            EP /= 100;
            textBoxEPE_F3.Text = EP.ToString("f2");

            EP = ((response[47] << 24) | (response[48] << 16) | (response[49] << 8) | response[50]);
            EP /= 100;
            textBoxEPE_F4.Text = EP.ToString("f2");

            EP = ((response[51] << 24) | (response[52] << 16) | (response[53] << 8) | response[54]);
            EP /= 100;
            textBoxEQI_F1.Text = EP.ToString("f2");

            EP = ((response[55] << 24) | (response[56] << 16) | (response[57] << 8) | response[58]);
            EP /= 100;
            textBoxEQI_F2.Text = EP.ToString("f2");

            EP = ((response[59] << 24) | (response[60] << 16) | (response[61] << 8) | response[62]);
            EP /= 100;
            textBoxEQI_F3.Text = EP.ToString("f2");

            EP = ((response[63] << 24) | (response[64] << 16) | (response[65] << 8) | response[66]);
            EP /= 100;
            textBoxEQI_F4.Text = EP.ToString("f2");


            // This group of four starts at offset 67 and is the last in the reply.
            EP = ((response[67] << 24) | (response[68] << 16) | (response[69] << 8) | response[70]);
            EP /= 100;
            textBoxEQE_F1.Text = EP.ToString("f2");

            EP = ((response[71] << 24) | (response[72] << 16) | (response[73] << 8) | response[74]);
            EP /= 100;
            textBoxEQE_F2.Text = EP.ToString("f2");

            EP = ((response[75] << 24) | (response[76] << 16) | (response[77] << 8) | response[78]);
            EP /= 100;
            textBoxEQE_F3.Text = EP.ToString("f2");

            // This last value uses bytes 79 to 82.
            EP = ((response[79] << 24) | (response[80] << 16) | (response[81] << 8) | response[82]);
            EP /= 100;
            textBoxEQE_F4.Text = EP.ToString("f2");

        }

        /// <summary>
        /// Reads the meter number with code 41 and shows it through ShowMeterID, following the same
        /// exchange sequence as the other read handlers.
        /// </summary>
        private void buttonReadMeterID_Click(object sender, System.EventArgs e)
        {
            if (!CheckAddr())
            {
                return;
            }

            // Polling is stopped and both buffers are cleared before the request goes out.
            timer1.Enabled = false;
            Modbus.sp.DiscardOutBuffer();
            Modbus.sp.DiscardInBuffer();
            Byte[] request = new byte[8];
            // The 11-byte reply is a 3-byte header, a 6-byte meter number and 2 trailing bytes.
            Byte[] response = new byte[11];
            // The request is 8 bytes, like the other reads.
            m.BuildSetMessage(41, ref request);

            try
            {
                Modbus.sp.Write(request, 0, request.Length);
                PortFlashWrite();
                System.Threading.Thread.Sleep(20);
                m.GetResponse(ref response);
                PortFlashRead();
            }
            catch (Exception err)
            {
                timer1.Enabled = false;
                IsConnected = false;
                PortFlashInit();
                System.Windows.Forms.MessageBox.Show(err.Message + " 请确定串口及地址设置！");
                return;

            }
            if (m.CheckResponse(response))
            {
                // Polling resumes only in 485 mode.
                if (Parameters.IsUse485)
                {
                    timer1.Enabled = true;
                }
                // The number box changes only after CheckResponse accepts the reply.
                ShowMeterID(response);
                IsConnected = true;
                System.Windows.Forms.MessageBox.Show("读取成功！");
            }
            else
            {
                // The timer stays off after a failed or missing reply.
                System.Windows.Forms.MessageBox.Show("没有回复或校验错误！");
            }
        }

        /// <summary>
        /// The six bytes after the 3-byte header are printed as two hex digits each, in order
        /// received, giving a 12-character number. For example 0x12 0x34 becomes "1234". Reply
        /// bytes are laid out as digits, so hex printing reproduces the decimal-looking meter
        /// number.
        /// </summary>
        private void ShowMeterID(Byte[] response)
        {
            // Starts empty and grows by two characters for each byte.
            string s = "";

            for (int i = 0; i < 6; i++)
            {
                // "X2" keeps the leading zero, so byte 0x05 gives "05" and the string length stays
                // fixed at 12.
                s = s + response[i+3].ToString("X2");
            }

            // The box gets exactly 12 characters, which replace its previous content.
            textBoxMeterID.Text = s;
        }
    }
}
