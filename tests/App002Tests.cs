/*
 * Tests drive the 645ClearE main window as a user would, against a Meter. App opens the window and
 * sets the port through the settings dialog. It clicks buttons or menu items, first bringing their
 * tab to the front. While a click runs, a timer closes each message box that opens and collects
 * its text, so each click returns the messages it raised. Register contents are given as "address
 * value" lines, and most tests write a value, clear the field, then read it back. Logged "RX"
 * frames show what the meter received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _645ClearE;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 645ClearE: each job clicked as a user does, on its button or menu item, against the
    /// stand-in meter. The message boxes a click opens are closed as they come and their texts
    /// collected.
    /// </summary>
    public class App002Tests
    {
        /// <summary>
        /// Owns one main window and one Meter for a test. Dispose closes the window before stopping
        /// the meter.
        /// </summary>
        sealed class App : IDisposable
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            public readonly Meter Meter;
            public readonly Form1 Form = new Form1();

            /// <summary>
            /// The station is typed as 1 while the meter may use another address, so a test can
            /// make the meter stay silent. The port is set through the settings menu, whose dialog
            /// gets the meter's port and OK from the answer callback.
            /// </summary>
            public App(string registers, int address = 1)
            {
                Meter = new Meter(registers, address);
                Form.Show();
                Get<TextBox>("textBox1").Text = "1";
                Click("串口设置ToolStripMenuItem", dialog =>
                {
                    ((PortSetting)dialog).textBoxPort.Text = Meter.Port;
                    ((PortSetting)dialog).buttonOK.PerformClick();
                });
            }

            /// <summary>
            /// Looks only at fields declared on Form1, so controls of other windows cannot be
            /// reached through it.
            /// </summary>
            public T Get<T>(string name) { return (T)typeof(Form1).GetField(name, Private).GetValue(Form); }

            public string Text(string name) { return Get<Control>(name).Text; }

            public void Select(string name, int index) { Get<ComboBox>(name).SelectedIndex = index; }

            /// <summary>
            /// Clicks a button or menu item, with its tab page brought to the front first; answer
            /// handles any dialog other than a message box.
            /// </summary>
            public List<string> Click(string name, Action<Form> answer = null)
            {
                object c = Get<object>(name);
                // Walks up every parent and selects each enclosing TabPage, including nested ones.
                // Button.PerformClick does nothing for a control that cannot be selected, which
                // includes a button on a hidden tab.
                for (Control p = c as Control; p != null; p = p.Parent)
                    if (p is TabPage page)
                        ((TabControl)page.Parent).SelectedTab = page;
                // Anything other than a ToolStripItem is cast to Button, so a wrong name fails
                // with an InvalidCastException.
                return Do(c is ToolStripItem item ? (Action)item.PerformClick : ((Button)c).PerformClick, answer);
            }

            /// <summary>Calls a handler itself, for the buttons behind the code check.</summary>
            public List<string> Call(string handler)
            {
                return Do(() => typeof(Form1).GetMethod(handler, Private).Invoke(Form, new object[] { Form, EventArgs.Empty }));
            }

            public List<string> Do(Action action, Action<Form> answer = null)
            {
                var said = new List<string>();
                // A message box is modal and runs its own message loop, so this Windows Forms
                // timer keeps ticking on the UI thread while action is blocked inside the box.
                var timer = new Timer { Interval = 20 };
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
                    {
                        // Any form with a private msgbox_text field counts as a message box. Other
                        // dialogs go to answer, or stay open if there is none.
                        var text = f.GetType().GetField("msgbox_text", Private);
                        if (text != null)
                        {
                            said.Add((string)text.GetValue(f));
                            f.Close();
                        }
                        else if (answer != null)
                            answer(f);
                    }
                };
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
                // The list holds messages in the order they appeared, and is empty when the action
                // opened none.
                return said;
            }

            public void Dispose()
            {
                Form.Close();
                Form.Dispose();
                Meter.Dispose();
            }
        }

        [Fact]
        public void SerialSettingsOpenAndClose()
        {
            using (var app = new App(""))
            {
                // Modbus.sp is a static port shared by the whole program, so its state shows what
                // the settings dialog did.
                Assert.True(Modbus.sp.IsOpen);
                Assert.Equal(app.Meter.Port, Modbus.sp.PortName);
                Assert.Contains(app.Meter.Port, app.Get<ToolStripStatusLabel>("toolStripStatusPort").Text);
                // button6 closes the port, and the status label then shows it as not opened.
                app.Click("button6");
                Assert.False(Modbus.sp.IsOpen);
                Assert.Equal("串口：未打开", app.Get<ToolStripStatusLabel>("toolStripStatusPort").Text);
            }
        }

        static readonly string[] DateAndTime = { "textBoxDate_Year", "textBoxDate_Month", "textBoxDate_Day", "textBoxTime_Hour", "textBoxTime_Minute", "textBoxTime_Second" };

        // The panel's date and time are where 校时 (message 29) writes them.
        [Fact]
        public void MonitoringFillsThePanelKeepsPollingAndShowsTheTimeSync()
        {
            // U 220.1 V, I 10.50 A, Pa -100 W, PF total 0.981, EP total 70000.00 kWh, In 5.12 A,
            // DI 5, 24-03-15 10:30:45
            using (var app = new App("0x100 2201\n0x103 1050\n0x106 0xFF9C\n0x115 981\n0x11C 0x6A\n0x11D 0xCFC0\n"
                + "0x11E 512\n0x11F 5\n0x120 0x1803\n0x121 0x0F0A\n0x122 0x1E2D\n"))
            {
                Assert.Empty(app.Click("button3"));
                Assert.Equal(new[] { "220.1", "10.50", "-100", "0.981", "70000.00", "5.12", "5" },
                    new[] { "textBoxUa", "textBoxIa", "textBoxPa", "textBoxPF", "textBoxEP", "textBoxIn", "DI状态" }.Select(app.Text));
                Assert.Equal(new[] { "24", "3", "15", "10", "30", "45" }, DateAndTime.Select(app.Text));
                Assert.True(app.Get<Timer>("timer1").Enabled);
                // The panel shows whole seconds, so the lower bound starts one second early.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Assert.Equal(new[] { "设置成功！" }, app.Click("buttonCorrectTime"));
                app.Click("button3");
                int[] t = DateAndTime.Select(b => int.Parse(app.Text(b))).ToArray();
                // The panel shows a two-digit year, so 2000 is added back.
                DateTime shown = new DateTime(2000 + t[0], t[1], t[2], t[3], t[4], t[5]);
                Assert.InRange(shown, before, DateTime.Now);
            }
        }

        [Fact]
        public void ScreenSwitchesBetweenAew100AndAew110()
        {
            using (var app = new App(""))
            {
                // Each click toggles the static Parameters.IsAew100 and reports the model now
                // selected. The AEW110-only buttons are enabled only in that mode.
                Assert.Equal(new[] { "调试AEW110！" }, app.Click("buttonChangeCfg"));
                Assert.False(Parameters.IsAew100);
                Assert.True(app.Get<Button>("buttonReadType").Enabled);
                Assert.Equal(new[] { "调试AEW100！" }, app.Click("buttonChangeCfg"));
                Assert.Equal("当前调试AEW100", app.Text("label17"));
            }
        }

        [Fact]
        public void BroadcastReadsTheAddressOfEachModel()
        {
            // The AEW100 address sits in register 0 and the AEW110 address in 0x9000. Each
            // broadcast read fills a different box.
            using (var app = new App("0 7\n0x9000 8\n", address: 7))
            {
                app.Click("广播读AEW100地址");
                Assert.Equal("7", app.Text("textBox1"));
                app.Click("广播读AEW110地址");
                Assert.Equal("8", app.Text("textBoxAddrToSet"));
            }
        }

        [Fact]
        public void AddressAndBaudReadAndSetOnBothModels()
        {
            using (var app = new App("0 1\n1 4\n0x9000 1\n0x9001 2\n"))
            {
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadAddr"));
                // Register 1 holds 4 and shows as index 3, so the combo index is the stored code
                // minus one.
                Assert.Equal(3, app.Get<ComboBox>("comboBoxBaudToSet").SelectedIndex);
                app.Select("comboBoxBaudToSet", 5);
                Assert.Equal(new[] { "设置成功！" }, app.Click("buttonSetAddr"));
                // Address 1 and baud index 5, stored as code 6, are written together into
                // registers 0 and 1.
                Assert.Contains("RX 01 10 00 00 00 02 04 00 01 00 06", app.Meter.Log);
                app.Click("buttonChangeCfg");
                app.Click("buttonReadAddr");
                // In AEW110 mode 0x9001 is read instead: the value 2 gives index 1.
                Assert.Equal(1, app.Get<ComboBox>("comboBoxBaudToSet").SelectedIndex);
            }
        }

        [Fact]
        public void RadioParametersSetAndReadBackOnBothTabs()
        {
            using (var app = new App(""))
            {
                app.Select("comboBoxChips", 2);
                app.Select("comboBoxChnl", 5);
                Assert.Equal(new[] { "无线设置成功！" }, app.Click("buttonSetZM"));
                app.Select("comboBoxChips", 0);
                app.Select("comboBoxChnl", 0);
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadZM"));
                // comboBoxChips index 2 is shown as "8" after the read.
                Assert.Equal("8", app.Text("comboBoxChips"));
                Assert.Equal(5, app.Get<ComboBox>("comboBoxChnl").SelectedIndex);
                // the repeater tab reads the same registers with its own frame
                app.Click("button4");
                Assert.Equal("8", app.Text("扩频因子"));
                // The repeater tab's own controls receive the same spreading factor and channel
                // that were set above.
                Assert.Equal(5, app.Get<ComboBox>("主站频道").SelectedIndex);
            }
        }

        [Fact]
        public void SetOnlyCommandsSendTheirFrames()
        {
            using (var app = new App(""))
            {
                app.Select("comboBoxCurrentScale", 3);
                Assert.Equal(new[] { "设置成功！" }, app.Click("buttonCurrentScale"));
                // Current-scale index 3 is sent as 2 in register 2. The clear and init commands
                // write registers 3 and 0x0d.
                Assert.Contains("RX 01 10 00 02 00 01 02 00 02", app.Meter.Log);
                app.Select("comboBoxClearData", 2);
                Assert.Equal(new[] { "数据清零成功！" }, app.Click("buttonClearData"));
                Assert.Contains("RX 01 10 00 03 00 01 02 00 02", app.Meter.Log);
                Assert.Equal(new[] { "初始化成功！" }, app.Click("buttonInit"));
                Assert.Contains("RX 01 10 00 0d 00 01 02 00 01", app.Meter.Log);
            }
        }

        [Fact]
        public void GainAndPhaseCalibrationNeedUnIbEc()
        {
            using (var app = new App(""))
            {
                // With no Un, Ib or Ec chosen, nothing is sent.
                Assert.Equal(new[] { "请选择Un、Ib、Ec！" }, app.Click("buttonCorrect1"));
                app.Select("comboBoxUn", 2);
                app.Select("comboBoxCurrentScale", 0); // presets Ib 20, Ec 400
                Assert.Equal(new[] { "增益校准成功！" }, app.Click("buttonCorrect1"));
                // Un index 2 is sent as 0x00dc (220), and Ib 0x14 (20) and Ec 0x0190 (400) come
                // from the preset. The same three words go to 0x0e for gain and 0x11 for phase.
                Assert.Contains("RX 01 10 00 0e 00 03 06 00 dc 00 14 01 90", app.Meter.Log);
                Assert.Equal(new[] { "相位校准成功！" }, app.Click("buttonCorrect2"));
                Assert.Contains("RX 01 10 00 11 00 03 06 00 dc 00 14 01 90", app.Meter.Log);
            }
        }

        [Fact]
        public void WiringTypeAndRogowskiCoilShareRegister9()
        {
            using (var app = new App("9 0x0100\n"))
            {
                // The high byte of register 9, here 1, selects the wiring type "3P3L".
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadPL"));
                Assert.Equal("3P3L", app.Text("comboBoxPL"));
                Assert.Equal(new[] { "设置成功！" }, app.Do(() => app.Get<CheckBox>("rogowskicheckBox").Checked = true));
                // Checking the box sets the low byte to 1 and keeps the wiring byte read before,
                // giving 0x0101.
                Assert.Contains("RX 01 10 00 09 00 01 02 01 01", app.Meter.Log);
                app.Select("comboBoxPL", 0);
                Assert.Equal(new[] { "设置成功！" }, app.Click("buttonSetPL"));
                // Setting wiring index 0 keeps the coil byte as 1, giving 0x0001.
                Assert.Contains("RX 01 10 00 09 00 01 02 00 01", app.Meter.Log);
                app.Select("comboBoxPL", 1);
                app.Click("buttonReadPL");
                Assert.Equal(0, app.Get<ComboBox>("comboBoxPL").SelectedIndex);
            }
        }

        // The work mode shares 0x9004 with the transparent mode, which the set keeps as shown.
        [Fact]
        public void WorkModeReadAndSet()
        {
            using (var app = new App("0x9004 3\n"))
            {
                app.Click("buttonChangeCfg");
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadType"));
                // Register 0x9004 holds 3 and is shown as "从站".
                Assert.Equal("从站", app.Text("comboBoxWorkType"));
                app.Click("全透传模式读取");
                app.Select("comboBoxWorkType", 0);
                Assert.Equal(new[] { "设置成功！" }, app.Click("buttonSetType"));
                // The transparent mode read just before is kept in the written value. Mode index 0
                // is therefore written as 2, not 0.
                Assert.Contains("RX 01 10 90 04 00 01 02 00 02", app.Meter.Log);
                app.Select("comboBoxWorkType", 1);
                app.Click("buttonReadType");
                Assert.Equal(0, app.Get<ComboBox>("comboBoxWorkType").SelectedIndex);
            }
        }

        [Fact]
        public void MeterNumberSetIsPaddedAndReadBack()
        {
            using (var app = new App(""))
            {
                app.Get<TextBox>("textBoxMeterID").Text = "12345678";
                Assert.Equal(new[] { "设置成功！" }, app.Click("buttonSetMeterID"));
                app.Get<TextBox>("textBoxMeterID").Text = "";
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadMeterID"));
                // Eight typed digits are padded with leading zeros to twelve.
                Assert.Equal("000012345678", app.Text("textBoxMeterID"));
            }
        }

        [Fact]
        public void ParityAndStopBitsOnBothModels()
        {
            using (var app = new App("0x9005 2\n0x9006 1\n"))
            {
                app.Select("comboBoxParity", 1);
                app.Select("comboBoxStopBytes", 1);
                Assert.Equal(new[] { "设置成功！" }, app.Click("buttonSetCheckOut"));
                // Parity index 1 and stop-bits index 1 are packed into register 7 as 0x0101 on the
                // AEW100.
                Assert.Contains("RX 01 10 00 07 00 01 02 01 01", app.Meter.Log);
                app.Click("buttonChangeCfg");
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadCheckOut"));
                // On the AEW110 they come from 0x9005 and 0x9006: 2 shows as "O" and 1 as "2".
                Assert.Equal("O", app.Text("comboBoxParity"));
                Assert.Equal("2", app.Text("comboBoxStopBytes"));
            }
        }

        [Fact]
        public void TemperaturesEnableAndSoftwareVersion()
        {
            using (var app = new App("0xA 253\n0xB 0xFF38\n8 2\n0xFF00 100\n0xFF02 111\n"))
            {
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadTmp"));
                Assert.Equal("25.3", app.Text("textBox_TmpA"));
                // Temperatures are in tenths and signed: 0xFF38 is -200, shown as -20.0.
                Assert.Equal("-20.0", app.Text("textBox_TmpB"));
                app.Click("button_ReadTmpEN");
                Assert.Equal(2, app.Get<ComboBox>("comboBox_TmpEN").SelectedIndex);
                app.Select("comboBox_TmpEN", 1);
                Assert.Equal(new[] { "设置成功！" }, app.Click("button_SetTmpEN"));
                Assert.Contains("RX 01 10 00 08 00 01 02 00 01", app.Meter.Log);
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadSoftVer"));
                Assert.Equal("100", app.Text("textBox_SoftID"));
                // Register 0xFF02 holds 111 and is shown as "V1.11".
                Assert.Equal("V1.11", app.Text("textBox_SoftVer"));
            }
        }

        [Fact]
        public void SerialNumberSetAndReadBack()
        {
            using (var app = new App(""))
            {
                app.Get<TextBox>("序列号BCD").Text = "AEW100-2024001";
                Assert.Equal(new[] { "设置成功！" }, app.Click("设置序列号"));
                app.Get<TextBox>("序列号BCD").Text = "";
                Assert.Equal(new[] { "读取成功！" }, app.Click("读取序列号"));
                // A fourteen-character serial number, letters and dash included, comes back
                // unchanged.
                Assert.Equal("AEW100-2024001", app.Text("序列号BCD"));
            }
        }

        [Fact]
        public void TimeSchedulesAndZonesSetAndReadBack()
        {
            using (var app = new App(""))
            {
                // a set leaves the meter's address as it is, whatever the address-set box holds
                app.Get<TextBox>("textBoxAddrToSet").Text = "9";
                foreach (var s in new[] { "S1", "S2" })
                {
                    for (int i = 1; i <= 14; i++)
                    {
                        app.Select($"comboBoxCharge{i}_{s}", i % 5);
                        // Table S2's hours are offset by five, so each table's read-back can be
                        // told apart: hour 14 is 14 in S1 and 19 in S2.
                        app.Get<TextBox>($"textBoxHour{i}_{s}").Text = (i + (s == "S2" ? 5 : 0)).ToString();
                        app.Get<TextBox>($"textBoxMinute{i}_{s}").Text = "30";
                    }
                    Assert.Equal(new[] { "时段表设置成功！" }, app.Click($"buttonSetSched{s[1]}"));
                    // The last hour is cleared after each set, so the values compared below can
                    // only come from the reads.
                    app.Get<TextBox>($"textBoxHour14_{s}").Text = "";
                }
                app.Click("buttonReadSched1");
                app.Click("buttonReadSched2");
                Assert.Equal("14", app.Text("textBoxHour14_S1"));
                Assert.Equal("19", app.Text("textBoxHour14_S2"));
                // comboBoxCharge2_S2 was set to index 2, which shows as "峰".
                Assert.Equal("峰", app.Text("comboBoxCharge2_S2"));
                for (int i = 1; i <= 4; i++)
                {
                    app.Select($"comboBoxschedu{i}", i % 3);
                    app.Get<TextBox>($"textBoxDay{i}").Text = i.ToString();
                    app.Get<TextBox>($"textBoxMonth{i}").Text = (3 * i).ToString();
                }
                Assert.Equal(new[] { "设置时区表成功！" }, app.Click("buttonSetTimeZone"));
                app.Get<TextBox>("textBoxMonth4").Text = "";
                Assert.Equal(new[] { "读取时区表成功！" }, app.Click("buttonReadTimeZone"));
                // Month 4 was set to 3 * 4 = 12. Zone 2's table index 2 shows as "时段表2".
                Assert.Equal("12", app.Text("textBoxMonth4"));
                Assert.Equal("时段表2", app.Text("comboBoxschedu2"));
            }
        }

        [Fact]
        public void TariffEnergyRead()
        {
            // the first total (EP_F1) 123.45 and the last (EQE_F4) 0.07
            using (var app = new App("0x300 0\n0x301 12345\n0x327 7\n"))
            {
                Assert.Equal(new[] { "读取成功！" }, app.Click("buttonReadTariffE"));
                Assert.Equal("123.45", app.Text("textBoxEP_F1"));
                Assert.Equal("0.07", app.Text("textBoxEQE_F4"));
            }
        }

        [Fact]
        public void CalibrationParametersWrittenAndReadBackBehindTheCodeCheck()
        {
            using (var app = new App(""))
            {
                string[] boxes = { "Un", "Ib", "EC" };
                foreach (var b in boxes)
                    app.Get<TextBox>($"textBox{b}_Set").Text = "220";
                string[] gains = { "UgainA", "UgainB", "UgainC", "IgainA", "IgainB", "IgainC", "IgainN", "PgainA",
                    "PgainB", "PgainC", "PhA", "PhB", "PhC", "HFConst", "Pstart", "Istart" };
                for (int i = 0; i < gains.Length; i++)
                    app.Get<TextBox>("textBox" + gains[i]).Text = (4000000000u - (uint)i).ToString();
                // Call is used because the handlers sit behind the code check.
                Assert.Equal(new[] { "设置成功！" }, app.Call("buttonSetCorrect_Click"));
                app.Get<TextBox>("textBoxIstart").Text = "";
                Assert.Equal(new[] { "读取成功！" }, app.Call("buttonReadCorrect_Click"));
                Assert.Equal("3999999985", app.Text("textBoxIstart"));
                Assert.Equal("4000000000", app.Text("textBoxUgainA"));
                Assert.Equal("220", app.Text("textBoxEC_Set"));
                app.Get<TextBox>("textBoxPhA").Text = "";
                // One empty field stops the set, with a single message.
                Assert.EndsWith(" 请确认校表数据！", Assert.Single(app.Call("buttonSetCorrect_Click")));
            }
        }

        [Fact]
        public void RepeaterSwitchTimeoutRadioAndTransparentMode()
        {
            using (var app = new App("0x9004 1\n"))
            {
                app.Select("开关状态", 0);
                Assert.Equal(new[] { "设置成功！" }, app.Click("button2"));
                app.Select("开关状态", 1);
                Assert.Equal(new[] { "读取成功！" }, app.Click("button1"));
                Assert.Equal("开", app.Text("开关状态"));
                app.Get<TextBox>("超时时间").Text = "1500";
                app.Select("扩频因子", 3);
                app.Select("主站频道", 2);
                app.Select("从站频道", 4);
                Assert.Equal(new[] { "设置成功！" }, app.Click("button5"));
                Assert.True(app.Get<Timer>("timer1").Enabled);
                app.Get<TextBox>("超时时间").Text = "";
                // An empty timeout is refused by both set buttons.
                Assert.EndsWith(" 请确定串口及地址设置！", Assert.Single(app.Click("button5")));
                Assert.EndsWith(" 请确定串口及地址设置！", Assert.Single(app.Click("button7")));
                app.Click("button8");
                // The refused sets left the meter's 1500, which button8 reads back.
                Assert.Equal("1500", app.Text("超时时间"));
                app.Click("button4");
                Assert.Equal(4, app.Get<ComboBox>("从站频道").SelectedIndex);
                app.Get<TextBox>("超时时间").Text = "90";
                Assert.Equal(new[] { "设置成功！" }, app.Click("button7"));
                // A timeout of 90 is sent as 0x0009.
                Assert.Contains("RX 01 10 90 09 00 01 02 00 09", app.Meter.Log);
                app.Get<CheckBox>("全透传模式check").Checked = true;
                Assert.Equal(new[] { "设置成功！" }, app.Click("全透传模式设置"));
                app.Get<CheckBox>("全透传模式check").Checked = false;
                Assert.Equal(new[] { "读取成功！" }, app.Click("全透传模式读取"));
                // The transparent mode set with the box checked is read back as checked.
                Assert.True(app.Get<CheckBox>("全透传模式check").Checked);
            }
        }

        [Fact]
        public void BadAddressOrBadInputSendsNothing()
        {
            using (var app = new App(""))
            {
                // Only 1 to 247 are accepted: empty, 0 and 248 are each refused before sending.
                foreach (var addr in new[] { "", "0", "248" })
                {
                    app.Get<TextBox>("textBox1").Text = addr;
                    Assert.Equal(new[] { "请输入正确的地址(1-247)！" }, app.Click("buttonReadAddr"));
                }
                app.Get<TextBox>("textBox1").Text = "1";
                app.Get<TextBox>("textBoxMeterID").Text = "12a4";
                Assert.Equal(new[] { "请确认输入的表号不包含其他字符！" }, app.Click("buttonSetMeterID"));
                app.Get<TextBox>("序列号BCD").Text = "SHORT";
                Assert.Equal(new[] { "不足14位，请输入完整序列号！" }, app.Click("设置序列号"));
                app.Get<TextBox>("textBoxAddrToSet").Text = "300";
                Assert.Equal(new[] { "地址范围为1-247！" }, app.Click("buttonSetAddr"));
                // None of the refused inputs sent a frame.
                Assert.DoesNotContain("RX", app.Meter.Log);
            }
        }

        [Fact]
        public void SilentMeterStopsPollingAndPutsTheLampsOut()
        {
            // The meter answers only station 2 while the window asks station 1, so every request
            // goes unanswered.
            using (var app = new App("", address: 2))
            {
                var said = app.Click("button3");
                Assert.Single(said);
                Assert.EndsWith(" 请确定串口及地址设置！", said[0]);
                // The first failure stops timer1 and raises a single message, ending with "
                // 请确定串口及地址设置！".
                Assert.False(app.Get<Timer>("timer1").Enabled);
                // The read lamp goes back to ButtonFace, the unlit colour.
                Assert.Equal(System.Drawing.SystemColors.ButtonFace,
                    app.Get<Microsoft.VisualBasic.PowerPacks.OvalShape>("ovalShapeRead").FillColor);
            }
        }
    }
}
