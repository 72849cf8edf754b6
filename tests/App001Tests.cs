/*
 * Tests drive the WindowsFormsApplication1 main window and its child windows through their private
 * controls, found by reflection, against a Meter that answers on a port and logs each request it
 * receives. Main opens the window with the meter's port and station typed in. Each test clicks
 * buttons, then either asserts at once or pumps messages with Until until a background poller has
 * filled a text box or grid. Register contents are given as "address value" lines, with Float
 * building the two lines of a float. Done always ends a test, and the Meter is disposed after it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// WindowsFormsApplication1: each job clicked from the main window against the stand-in
    /// meter. The main window is disposed, never closed: closing it ends the process.
    /// </summary>
    public class App001Tests
    {
        /// <summary>
        /// Looks up an instance field on the object's runtime type, public or not, and casts its
        /// value. A misspelt name makes GetField return null, so the test fails with a
        /// NullReferenceException rather than an assertion message.
        /// </summary>
        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Click(Form f, string button)
        {
            Get<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// Pumps the message queue every 20 ms so that timers and UI updates posted from reading
        /// threads run on the test thread. Returns true as soon as done holds, or false once ms
        /// have passed. Until(() =&gt; false, n) is therefore a plain wait of n ms that keeps the
        /// window alive.
        /// </summary>
        static bool Until(Func<bool> done, int ms = 8000)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (done()) return true;
            }
            return false;
        }

        static string Cell(Form f, string grid, int row, int column)
        {
            return Get<DataGridView>(f, grid).Rows[row].Cells[column].Value as string;
        }

        static string Text(Form f, string control)
        {
            return Get<Control>(f, control).Text;
        }

        /// <summary>Registers "address value" lines holding the float v at address, high word first.</summary>
        static string Float(int address, float v)
        {
            // BitConverter gives little-endian bytes, so b[3] and b[2] make the high word. For
            // 220.5f, which is 0x435C8000, Float(0x900, 220.5f) yields "2304 17244" and "2305
            // 32768".
            byte[] b = BitConverter.GetBytes(v);
            return $"{address} {b[3] << 8 | b[2]}\n{address + 1} {b[1] << 8 | b[0]}\n";
        }

        /// <summary>The main window, shown, with the meter's port and the station address typed in.</summary>
        static Form1 Main(Meter meter, string address = "1")
        {
            // The window must be shown before the text boxes are filled and the buttons clicked.
            Form1 f = new Form1();
            f.Show();
            Get<TextBox>(f, "textBox1").Text = meter.Port;
            // The default "1" matches a Meter built without an address. Tests that give the meter
            // another address pass the same value here.
            Get<TextBox>(f, "textBox6").Text = address;
            return f;
        }

        static void Done(Form1 f)
        {
            // Every test ends here, so button2 is clicked on each window before it is disposed.
            Click(f, "button2");
            f.Dispose();
        }

        static T Child<T>(Form1 f, string button) where T : Form
        {
            Click(f, button);
            // Takes the newest open form of type T. This relies on the button's handler opening
            // the window before PerformClick returns.
            return Application.OpenForms.OfType<T>().Last();
        }

        static int Count(Meter meter, string frame)
        {
            // Counts the lines of the meter's log that start with the given prefix. The tests pass
            // prefixes made of "RX", the station, the function code and the first address byte.
            return meter.Log.Split('\n').Count(l => l.StartsWith(frame));
        }

        [Fact]
        public void Start_SettingsReachTheOtherWindows()
        {
            // The float fills 0x900 and 0x901, and 2306 (0x902) is the word right after it. Its
            // bytes 0x0C and 0x1F show up as "12/31" in the time cell.
            using (Meter meter = new Meter(Float(0x900, 220.5f) + "2306 0x0C1F\n", address: 7))
            {
                Form1 f = Main(meter, "7");
                Get<ComboBox>(f, "comboBox1").SelectedIndex = 4;
                Get<ComboBox>(f, "comboBox2").SelectedIndex = 1;
                extremum_time x = Child<extremum_time>(f, "button8");
                // While a child window is open the main window stays disabled, and closing the
                // child enables it again.
                Assert.False(f.Enabled);
                // Combo index 4 gives 19200 baud and parity index 1 becomes Paritynum 1. The
                // address typed as "7" reaches the static DeviceAddr as a byte.
                Assert.Equal(new object[] { meter.Port, 19200, 1, (byte)7 }, new object[] { Form1.portname, Form1.portbaudrate, Form1.Paritynum, Form1.DeviceAddr });
                Click(x, "button23");
                Assert.Equal("220.5", Cell(x, "dataGridView5", 0, 1));
                Assert.Equal("12/31/0   0:0:0", Cell(x, "dataGridView5", 0, 2));
                x.Close();
                Assert.True(f.Enabled);
                Done(f);
            }
        }

        [Theory]
        [InlineData(0, "buffer_read_all 0 63,buffer_read_XH 112 7,buffer_read_HL 119 8")]
        [InlineData(1, "buffer_read_0 256 86,buffer_read_1 342 86,buffer_read_2 428 86,buffer_read_3 514 86")]
        [InlineData(2, "buffer_read_0 768 69,buffer_read_1 837 90,buffer_read_2 927 90,buffer_read_3 1017 90,buffer_read_4 1107 90,buffer_read_5 1197 90")]
        [InlineData(3, "buffer_read_0 1536 80,buffer_read_1 1616 80,buffer_read_2 1696 80,buffer_read_3 1776 80,buffer_read_4 1856 80,buffer_read_5 1936 80,buffer_read_6 2016 40")]
        public void Pollers_ShowTheirBlocksWhilePolling(int poller, string blocks)
        {
            // Every register 0 to 2055 holds its own address, so each block shows a run of
            // consecutive numbers starting at its first address.
            using (Meter meter = new Meter(string.Concat(Enumerable.Range(0, 2056).Select(a => $"{a} {a}\n"))))
            {
                // Each entry is "name start count". For example "buffer_read_XH 112 7" becomes
                // "buffer_read_XH: 112 113 114 115 116 117 118".
                string[] lines = blocks.Split(',').Select(b => b.Split(' ')).Select(b => b[0] + ": " + string.Join(" ", Enumerable.Range(int.Parse(b[1]), int.Parse(b[2])))).ToArray();
                Form1 f = Main(meter);
                Get<ComboBox>(f, "comboBox3").SelectedIndex = poller;
                Click(f, "button1");
                Assert.True(Until(() => lines.All(Text(f, "textBox5").Contains)), Text(f, "textBox5"));
                Done(f);
            }
        }

        [Fact]
        public void Calibration_SendsItsFrameAndPollingGoesOn()
        {
            using (Meter meter = new Meter("112 9\n"))
            {
                Form1 f = Main(meter);
                Get<TextBox>(f, "textBox7").Text = "5";
                Click(f, "button4");
                Assert.Equal("校准成功", Text(f, "label5"));
                // The value 5 typed into textBox7 is the 05 byte in this logged request.
                Assert.Contains("RX 01 bb 55 05 67 05", meter.Log);
                Click(f, "button1");
                // Polling started after the calibration still reads register 112 as 9, and the
                // unset registers after it as 0.
                Assert.True(Until(() => Text(f, "textBox5").Contains("buffer_read_XH: 9 0 0 0 0 0 0")));
                Done(f);
            }
        }

        [Fact]
        public void WriteRegisters_LandInTheMeter()
        {
            using (Meter meter = new Meter(""))
            {
                Form1 f = Main(meter);
                Get<ComboBox>(f, "comboBox3").SelectedIndex = 1;
                Get<TextBox>(f, "textBox2").Text = "0x12C";
                Get<TextBox>(f, "textBox3").Text = "1 2 0x10";
                Click(f, "button3");
                Assert.Equal("写入成功", Text(f, "label5"));
                Click(f, "button1");
                // Poller 1's buffer_read_0 block starts at 256 and has 86 registers. 0x12C is 300,
                // so 44 zeros come first, then 1 2 16, then 86 - 47 = 39 zeros.
                string line = "buffer_read_0: " + string.Join(" ", Enumerable.Repeat("0", 44).Concat(new[] { "1", "2", "16" }).Concat(Enumerable.Repeat("0", 39)));
                Assert.True(Until(() => Text(f, "textBox5").Contains(line)));
                Done(f);
            }
        }

        [Fact]
        public void MeterCode_ReadAndWritten()
        {
            using (Meter meter = new Meter("0xFF00 0x1234\n0xFF01 0x5678\n0xFF02 0x9ABC\n0xFF03 0xDEF0\n0xFF04 0x1111\n"))
            {
                Form1 f = Main(meter);
                Click(f, "button5");
                // Five registers are read from 0xFF00 and shown as four hex digits each, with a
                // trailing space.
                Assert.Equal("1234 5678 9ABC DEF0 1111 ", Text(f, "textBox4"));
                Get<TextBox>(f, "textBox4").Text = "00112233445566778899AABBCCDDEEFF";
                Click(f, "button6");
                Assert.Equal("写入成功", Text(f, "label5"));
                Click(f, "button5");
                // Only five registers come back, so of the sixteen bytes written only the first
                // ten are shown.
                Assert.Equal("0011 2233 4455 6677 8899 ", Text(f, "textBox4"));
                Done(f);
            }
        }

        [Fact]
        public void Demand_ShowsMaximaWithTimesAndPresentDemand()
        {
            // Record 0 of this and last month's first block, record 13 of their second block
            // (row 27, L4 total power), and the last present-demand value.
            string registers = Float(0x1500, 1.5f) + "5378 0x1803\n5379 0x0F0A\n5380 0x1E00\n"
                + Float(0x1546 + 65, 2.75f) + "5513 0x1804\n" + Float(0x158C, 3.5f) + Float(0x15D2 + 65, 4.5f)
                + Float(0x1618 + 54, 5.25f);
            // Each record is five registers: a float, then three time words. That puts record 13
            // at 65 past its block's base, and row 27's time word 5513 is 0x1546 + 67.
            using (Meter meter = new Meter(registers))
            {
                Form1 f = Main(meter);
                demand d = Child<demand>(f, "button7");
                Click(d, "button7");
                // The grid fills in the background, so the test waits until its last value, the
                // present demand in row 27, has arrived.
                Assert.True(Until(() => Cell(d, "dataGridView6", 27, 5) == "5.25"));
                // 0x1803, 0x0F0A and 0x1E00 give "24/3/15   10:30:0". Column 5 of row 0 shows "0"
                // because no present-demand value was set for that row.
                Assert.Equal(new[] { "1.5", "24/3/15   10:30:0", "3.5", "0" }, new[] { 1, 2, 3, 5 }.Select(c => Cell(d, "dataGridView6", 0, c)));
                Assert.Equal(new[] { "L4总功率", "2.75", "24/4/0   0:0:0", "4.5" }, new[] { 0, 1, 2, 3 }.Select(c => Cell(d, "dataGridView6", 27, c)));
                d.Close();
                Done(f);
            }
        }

        [Fact]
        public void Extremes_PerLineMaximaAndMinimaAndMonthlyVoltages()
        {
            // 0xD02 to 0xD04 hold the time of the first maximum: 0x0C1F gives 12/31, 0x1817 gives
            // 24 and 23, and 0x3B3A gives 59 and 58.
            string registers = Float(0xD00, 10.5f) + "3330 0x0C1F\n3331 0x1817\n3332 0x3B3A\n" + Float(0xD69 + 100, 11.5f)
                + Float(0xDD2, 1.5f) + Float(0xE3B + 100, 2.5f) + Float(0x95A + 85, 231.5f);
            using (Meter meter = new Meter(registers))
            {
                Form1 f = Main(meter);
                extremum_time x = Child<extremum_time>(f, "button8");
                // Combo index 1 sets which blocks button1 reads: maxima go to column 4 with their
                // time in column 5, and minima go to column 6.
                Get<ComboBox>(x, "comboBox1").SelectedIndex = 1;
                Click(x, "button1");
                Assert.Equal(new[] { "10.5", "12/31/24   23:59:58", "1.5" }, new[] { 4, 5, 6 }.Select(c => Cell(x, "dataGridView5", 0, c)));
                Assert.Equal(new[] { "11.5", "2.5" }, new[] { 4, 6 }.Select(c => Cell(x, "dataGridView5", 41, c)));
                Click(x, "button23");
                Assert.Equal("231.5", Cell(x, "dataGridView5", 35, 1));
                x.Close();
                Done(f);
            }
        }

        [Fact]
        public void TemperatureLeakageDiDo_Shown()
        {
            // No using block here: the finally below must dispose the meter before the window is
            // closed.
            Meter meter = new Meter("0x17A0 253\n0x17AC 0xFFF6\n0x17B1 456\n0x17B2 271\n0x17C4 1\n0x17E3 1\n");
            Form1 f = Main(meter);
            tmp_open_close_ele t = Child<tmp_open_close_ele>(f, "button9");
            try
            {
                Click(t, "button24");
                Assert.True(Until(() => Cell(t, "dataGridView8", 33, 2) == "1"));
                // Values are shown in tenths with a unit, and 0xFFF6 is read as a signed -10.
                Assert.Equal(new[] { "25.3℃", "-10mA", "45.6%", "1" }, new[] { 0, 12, 17, 18 }.Select(r => Cell(t, "dataGridView8", r, 1)));
                Assert.Equal(new[] { "27.1℃", "0" }, new[] { 0, 18 }.Select(r => Cell(t, "dataGridView8", r, 2)));
            }
            finally
            {
                // The window's reading thread stops getting answers first, then ends with the window.
                meter.Dispose();
                Until(() => false, 1000);
                t.Close();
                Done(f);
            }
        }

        // Closed while the meter still answers, the read loop ends with no exception: one would end
        // the program. The loop runs here on the test's own thread, as the test host swallows an
        // exception on the thread that 读取-参数 starts.
        [Fact]
        public void TemperatureWindow_ClosedWhileReadingEndsItsLoopQuietly()
        {
            using (Meter meter = new Meter("0x17A0 253\n"))
            {
                Form1 f = Main(meter);
                for (int i = 0; i < 10; i++)
                {
                    tmp_open_close_ele t = Child<tmp_open_close_ele>(f, "button9");
                    Exception error = null;
                    Thread loop = new Thread(() =>
                    {
                        // Invoke wraps anything the loop throws in a TargetInvocationException. It
                        // is caught so the check below sees it.
                        try { typeof(tmp_open_close_ele).GetMethod("tmp_open_close_ele_num", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, null); }
                        catch (Exception e) { error = e; }
                    });
                    loop.Start();
                    Assert.True(Until(() => Cell(t, "dataGridView8", 0, 1) == "25.3℃"));
                    // The wait grows by 20 ms each round, so the window is closed at a different
                    // point of the read loop each time.
                    Until(() => false, 20 * i);
                    t.Close();
                    // The loop must notice on its own that the window has closed and end within
                    // Until's default 8 seconds.
                    Assert.True(Until(() => !loop.IsAlive));
                    Assert.Null(error);
                }
                Done(f);
            }
        }

        // A second click starts no second read loop: two would glue their requests on the one link.
        [Fact]
        public void TemperatureWindow_SecondClickKeepsOneLoopThatFollowsTheMeter()
        {
            Meter meter = new Meter("", tcpPort: 5052);
            Form1 f = Main(meter);
            tmp_open_close_ele t = Child<tmp_open_close_ele>(f, "button9");
            try
            {
                Click(t, "button24");
                Click(t, "button24");
                Until(() => false, 1000);
                // The register is changed only after both clicks. Seeing 30.0 then shows that the
                // loop that kept running still follows the meter.
                meter.Set(0x17A0, 300);
                Assert.True(Until(() => Cell(t, "dataGridView8", 0, 1) == "30.0℃"));
                // Every request received is the same single read starting at 0x17A0. Two loops
                // sharing the link would show as extra or glued frames.
                Assert.All(meter.Log.Split('\n').Where(l => l.StartsWith("RX")), l => Assert.Equal("RX 01 03 17 a0 00 44 40 6f", l));
            }
            finally
            {
                meter.Dispose();
                Until(() => false, 1000);
                t.Close();
                Done(f);
            }
        }

        [Fact]
        public void OnlyOneLinkTalks_SwitchingPollersAndOpeningAWindowCloseThePreviousOne()
        {
            using (Meter meter = new Meter(""))
            {
                Form1 f = Main(meter);
                Click(f, "button1");
                Assert.True(Until(() => Count(meter, "RX 01 03 00 77") > 0));
                Get<ComboBox>(f, "comboBox3").SelectedIndex = 1;
                Click(f, "button1");
                // Requests whose address starts with 00 come only from poller 0. Their count is
                // taken once poller 1 has been started.
                int r = Count(meter, "RX 01 03 00 ");
                // 0x0202 is 514, the start of poller 1's fourth block. The count taken above must
                // not grow while waiting for it.
                Assert.True(Until(() => Count(meter, "RX 01 03 02 02") > 0));
                Assert.Equal(r, Count(meter, "RX 01 03 00 "));
                demand d = Child<demand>(f, "button7");
                // Poller 1 reads 0x01xx and 0x02xx addresses. Once the demand window is open, none
                // of these may be added during the 600 ms below.
                int dPolls = Count(meter, "RX 01 03 01 ") + Count(meter, "RX 01 03 02 ");
                Until(() => false, 600);
                Assert.Equal(dPolls, Count(meter, "RX 01 03 01 ") + Count(meter, "RX 01 03 02 "));
                d.Close();
                Done(f);
            }
        }

        // Each typing mistake is told in label5 and sends nothing; a bad 校准值 leaves Thread_R polling.
        [Fact]
        public void BadFields_AreReportedAndTheWindowGoesOn()
        {
            using (Meter meter = new Meter("112 9\n"))
            {
                // An empty station address is refused by button1 before anything is sent.
                Form1 f = Main(meter, "");
                Click(f, "button1");
                Assert.Equal("地址错误", Text(f, "label5"));
                Get<TextBox>(f, "textBox6").Text = "1";
                string[] fields = { "textBox3", "textBox3", "textBox7", "textBox4", "textBox4", "textBox4" };
                string[] typed = { "12 abc", "", "300", "0g", "0102z", "00112233445566778899AABBCCDDEEFF 10" };
                string[] buttons = { "button3", "button3", "button4", "button6", "button6", "button6" };
                string[] said = { "寄存器或数据错误", "没有要写入的数据", "校准值错误", "编码错误", "编码错误", "编码错误" };
                for (int i = 0; i < fields.Length; i++)
                {
                    Get<TextBox>(f, fields[i]).Text = typed[i];
                    Click(f, buttons[i]);
                    Assert.Equal(said[i], Text(f, "label5"));
                }
                // None of the six bad entries reached the meter.
                Assert.DoesNotContain("RX", meter.Log);
                Assert.True(f.Visible);
                Click(f, "button1");
                // Polling still works after the bad calibration value, reading register 112 as 9.
                Assert.True(Until(() => Text(f, "textBox5").Contains("buffer_read_XH: 9 0 0 0 0 0 0")));
                Done(f);
            }
        }

        [Fact]
        public void PortThatCannotOpen_IsReportedAndNothingIsSent()
        {
            using (Meter meter = new Meter(""))
            {
                Form1 f = Main(meter);
                Get<TextBox>(f, "textBox1").Text = meter.Port + "-missing";
                Click(f, "button1");
                // The label shows the port name that failed to open.
                Assert.Equal("打开失败 " + meter.Port + "-missing", Text(f, "label5"));
                Click(f, "button3");
                Click(f, "button5");
                // With the port unopened, the write and read buttons send no request.
                Assert.DoesNotContain("RX", meter.Log);
                Done(f);
            }
        }
    }
}
