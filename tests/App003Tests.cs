/*
 * Drives each meter model's window the way a user would: Choose opens it through the Login
 * window's own click handler, Open points its serial port at the meter, and WaitFor pumps the
 * message loop until the window's list shows an expected line. Every check leans on the meter
 * answering address + 1, so a block's numbers prove which registers were polled. Typed values and
 * clicks go through the window's public controls, and the window is closed at the end of each
 * test.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using multiple_meter;
using Xunit;

namespace Tests
{
    /// <summary>
    /// multiple_meter: each job as a user does it, from the Login window's Choose button into
    /// the model's window, against the stand-in meter. The meter holds address + 1 in every
    /// register, so each block shows where it was read from.
    /// </summary>
    public class App003Tests
    {
        /// <summary>
        /// Covers addresses 0 through 65534, one "address value" line each; 0x7000 (28672), for
        /// example, holds 28673.
        /// </summary>
        static readonly string Registers = string.Join("\n", Enumerable.Range(0, 65535).Select(a => a + " " + (a + 1)));

        /// <summary>Picks the list entry and clicks Choose; returns the window that opened, if any.</summary>
        static Form_Main Choose(int index)
        {
            // A new Login window per call, so no selection carries over between tests.
            var login = new Login_interface();
            ((ComboBox)login.Controls["comboBox1"]).SelectedIndex = index;
            // Snapshot of the windows already open, so the one Choose opens can be told apart from
            // windows left by earlier steps.
            var before = Application.OpenForms.OfType<Form_Main>().ToList();
            // The private Choose handler is invoked through reflection with a null sender, as the
            // button's click would, without showing the Login window.
            typeof(Login_interface).GetMethod("buttonX6_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
            // Null when nothing opened, as with index -1; SingleOrDefault throws if one click
            // opened two windows.
            return Application.OpenForms.OfType<Form_Main>().SingleOrDefault(f => !before.Contains(f));
        }

        static Form_Main Open(int index, Meter m)
        {
            Form_Main w = Choose(index);
            w.port.Text = m.Port;
            w.open.PerformClick();
            return w;
        }

        /// <summary>
        /// The condition is tested before each pass, so a condition already true returns at once.
        /// Otherwise the loop polls every 20 ms for up to ten seconds.
        /// </summary>
        static void WaitFor(Form_Main w, Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(10); !done(); Thread.Sleep(20))
            {
                // On timeout the failure message carries the link state and every list line,
                // showing how far polling got.
                Assert.True(DateTime.Now < end, w.link.Text + "\n" + string.Join("\n", w.view.Items.Cast<string>()));
                // DoEvents lets queued work reach the window's controls while this thread waits.
                Application.DoEvents();
            }
        }

        static Func<bool> Shows(Form_Main w, string line)
        {
            // A prefix match, so "buffer_AGF_AE_S: 1 2" is also met by a line showing "1 2 3".
            return () => w.view.Items.Cast<string>().Any(l => l.StartsWith(line));
        }

        static void WriteAndRead(Form_Main w)
        {
            // Untouched, 0x7000 and 0x7001 would read "28673 28674". Reading "7 8" back shows the
            // write reached the meter.
            w.writeAddr.Text = "0x7000";
            w.writeValues.Text = "7 8";
            w.write.PerformClick();
            Assert.Equal("Written", w.result.Text);
            w.readAddr.Text = "0x7000";
            w.readCount.Value = 2;
            w.read.PerformClick();
            Assert.Equal("7 8", w.readValues.Text);
        }

        [Fact]
        public void LoginShowsItsArtAndChooseOpensTheChosenModel()
        {
            var login = new Login_interface();
            Assert.NotNull(login.BackgroundImage);
            // Index -1 leaves nothing selected, and Choose opens no window.
            Assert.Null(Choose(-1));
            Form_Main w = Choose(2);
            Assert.IsType<ADL200>(w);
            Assert.Equal("ADL200", w.Text);
            w.Close();
        }

        // The last block of each model's round, which shows only once every block before it has
        // been read (the DI blocks of FDK, FAK and ZA are bits, all set).
        [Theory]
        [InlineData(0, "buffer_DIDO: 2581 2582 2583 2584")]
        [InlineData(1, "buffer_ADL_Reactive: 177 178")]
        [InlineData(3, "buffer_ADL400_THD_FH: 1688 1689")]
        [InlineData(4, "buffer_AMC_1_serial_number: 1796 1797")]
        [InlineData(5, "buffer_ARTU100_internet: 5201 5202")]
        [InlineData(6, "buffer_AGF_AE_S: 1 2 3")]
        [InlineData(7, "buffer_AGF_AE_D: 40001 40002")]
        [InlineData(8, "buffer_FDK_DI: 65535 65535 65535")]
        [InlineData(9, "buffer_FAK_ELE_DI: 65535 65535 65535")]
        [InlineData(10, "buffer_ZA_DI: 65535")]
        [InlineData(11, "buffer_MAH_ELE_7: 466 467")]
        public void ModelWindowPollsAndCloses(int index, string lastBlock)
        {
            using (var m = new Meter(Registers))
            {
                Form_Main w = Open(index, m);
                w.start.PerformClick();
                // While polling runs, the paused control is disabled; stop turns it back on.
                Assert.False(w.paused.Enabled);
                WaitFor(w, Shows(w, lastBlock));
                Assert.Equal("Link: 0 failed reads", w.link.Text);
                w.stop.PerformClick();
                Assert.True(w.paused.Enabled);
                w.Close();
                // Closing the window must also end its polling thread.
                Assert.False(w.thread.ThreadR.IsAlive);
            }
        }

        // Each typing mistake is told in the window and sends nothing; then it writes, reads and polls.
        [Fact]
        public void TypingMistakesAreToldAndTheWindowGoesOn()
        {
            using (var m = new Meter(Registers))
            {
                Form_Main w = Choose(5);
                w.port.Text = m.Port;
                // The letters O in place of zeros make the baud rate fail to parse.
                w.baud.Text = "96OO";
                w.open.PerformClick();
                Assert.Equal("96OO is not a baud rate", w.status.Text);
                w.baud.Text = "9600";
                w.open.PerformClick();
                // The IP box is still empty, so the address to connect to reads ":502".
                w.connect.PerformClick();
                Assert.Equal(":502 is not an IP address and port", w.status.Text);
                Assert.Null(w.tcp);
                w.writeAddr.Text = "";
                w.write.PerformClick();
                Assert.Equal("Register or value not a number", w.result.Text);
                w.readAddr.Text = "0xZ";
                w.read.PerformClick();
                Assert.Equal("Register not a number", w.result.Text);
                w.frame.Text = "01 GG";
                w.send.PerformClick();
                Assert.Equal("Frame not hex bytes", w.result.Text);
                // No frame reached the meter during any of the mistakes above.
                Assert.DoesNotContain("RX", m.Log);
                Assert.True(w.Visible);
                WriteAndRead(w);
                w.start.PerformClick();
                WaitFor(w, Shows(w, "buffer_ARTU100_internet: 5201 5202"));
                w.Close();
            }
        }

        [Fact]
        public void Artu100PollsTheChosenPageAndEventRecord()
        {
            using (var m = new Meter(Registers))
            {
                Form_Main w = Open(5, m);
                w.start.PerformClick();
                w.page.SelectedIndex = 4;
                // Page 4 polls from 20672, so its block shows 20673 20674.
                WaitFor(w, Shows(w, "buffer_ARTU100_AI_Fact: 20673 20674"));
                w.record.Value = 2;
                w.page.SelectedIndex = 9;
                // Record 2 on page 9 moves the event-record block to 53294, shown as 53295 53296.
                WaitFor(w, Shows(w, "buffer_ARTU100_Event_record: 53295 53296"));
                WaitFor(w, Shows(w, "buffer_ARTU100_Event_record_count: 55665"));
                w.Close();
            }
        }

        [Fact]
        public void Artu100OverModbusTcp()
        {
            // The meter listens on 5051, the port typed into the window below.
            using (var m = new Meter(Registers, 1, 5051))
            {
                Form_Main w = Choose(5);
                w.ip.Text = "127.0.0.1";
                w.tcpPort.Text = "5051";
                // Connect is clicked again on each pass until a link exists, in case the listener
                // is not yet accepting.
                WaitFor(w, () => { w.connect.PerformClick(); return w.tcp != null; });
                WriteAndRead(w);
                w.frame.Text = "01 06 70 10 00 09";
                w.send.PerformClick();
                Assert.Equal("Answered", w.result.Text);
                w.start.PerformClick();
                w.page.SelectedIndex = 8;
                WaitFor(w, Shows(w, "buffer_ARTU100_debug_info: 65281 65282"));
                // The raw frame goes out behind a Modbus TCP header (transaction 0, protocol 0,
                // length 6) with no CRC.
                Assert.Contains("TCP RX 00 00 00 00 00 06 01 06 70 10 00 09", m.Log);
                w.Close();
                // Closing the window also closes its TCP socket.
                Assert.False(w.tcp.sock.Connected);
            }
        }

        [Fact]
        public void TcpLinkThatCannotBeReachedLeavesTheSerialPort()
        {
            Form_Main w = Choose(5);
            w.ip.Text = "127.0.0.1";
            // Nothing listens on 5059, so the connection fails and the window stays on its serial
            // port.
            w.tcpPort.Text = "5059";
            w.connect.PerformClick();
            Assert.Null(w.tcp);
            Assert.EndsWith("cannot be reached", w.status.Text);
            w.Close();
        }

        // mb_writecheck and mb_write_pri add the CRC, mb_write_only sends the bytes as typed, so a
        // frame without its CRC gets no answer and changes nothing.
        [Fact]
        public void RawFramesGetTheirCrcAsTheModeSays()
        {
            using (var m = new Meter(Registers))
            {
                Form_Main w = Open(6, m);
                string[] frames = { "01 06 70 10 00 09", "01 06 70 11 00 0a", "01 06 70 12 00 0b", "01 06 70 10 00 09 52 c9" };
                string[] results = { "Answered", "Answered", "No valid answer", "Answered" };
                for (int i = 0; i < frames.Length; i++)
                {
                    // The first three frames use modes 0, 1 and 2. The fourth stays in mode 2, the
                    // mode that sends the bytes as typed, but its CRC is typed by hand.
                    w.rawMode.SelectedIndex = Math.Min(i, 2);
                    w.frame.Text = frames[i];
                    w.send.PerformClick();
                    Assert.Equal(results[i], w.result.Text);
                }
                // The hand-typed CRC reached the meter exactly as entered.
                Assert.Contains("RX 01 06 70 10 00 09 52 c9", m.Log);
                w.readAddr.Text = "0x7010";
                w.readCount.Value = 3;
                w.read.PerformClick();
                // 0x7010 took 9 and 0x7011 took 10. The CRC-less write to 0x7012 was dropped, so
                // that register still holds 28690 + 1 = 28691.
                Assert.Equal("9 10 28691", w.readValues.Text);
                w.Close();
            }
        }

        // Each Open variant reads the parity index its own way; the window's list follows it.
        [Theory]
        [InlineData(0, "8E1", Parity.Even, StopBits.One)]
        [InlineData(3, "Mark", Parity.Mark, StopBits.Two)]
        [InlineData(4, "Even", Parity.Even, StopBits.One)]
        [InlineData(5, "Even", Parity.Even, StopBits.One)]
        public void ParityChosenIsTheParityOpened(int index, string choice, Parity parity, StopBits stopBits)
        {
            Form_Main w = Choose(index);
            w.parity.SelectedItem = choice;
            // Only index 3 is given two stop bits, matching its expected StopBits.Two.
            w.stopBits.SelectedIndex = index == 3 ? 1 : 0;
            // The port cannot open, but the parity and stop bits have already been copied into the
            // modbus object's port, and the test reads them there.
            w.port.Text = "/nonexistent";
            w.open.PerformClick();
            Assert.EndsWith("cannot be opened", w.status.Text);
            // mb is a private field of Thread_auto, so it is read through reflection.
            var mb = (modbus)typeof(Thread_auto).GetField("mb", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w.thread);
            Assert.Equal(parity, mb.sp.Parity);
            Assert.Equal(stopBits, mb.sp.StopBits);
            w.Close();
        }

        // A station that does not answer shows as failed reads; the right address clears them.
        [Fact]
        public void UnansweredReadsShowAsTheLinkState()
        {
            using (var m = new Meter(Registers))
            {
                Form_Main w = Choose(6);
                w.port.Text = m.Port;
                // Station 9 gets no answer from the meter, which answers station 1 in the TCP
                // test.
                w.address.Value = 9;
                w.open.PerformClick();
                w.start.PerformClick();
                WaitFor(w, () => w.link.Text == "Link: 1 failed reads");
                // A block that was never answered shows as zeros.
                Assert.True(Shows(w, "buffer_AGF_AE_S: 0 0")());
                w.address.Value = 1;
                // Changing the address while polling is on takes effect without reopening the
                // port, and the failed-read count returns to 0.
                WaitFor(w, Shows(w, "buffer_AGF_AE_S: 1 2"));
                Assert.Equal("Link: 0 failed reads", w.link.Text);
                w.Close();
            }
        }
    }
}
