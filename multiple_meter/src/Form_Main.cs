/*
 * Runs one meter session from a window. The constructor builds the parity list for the meter
 * style's Open variant and creates the Thread_auto poller. open_Click sets up a serial link, or
 * connect_Click a Modbus TCP one, and Start and Stop flip the active poller's single-set flag.
 * While tcp is null, every action goes to thread; after connect_Click sets tcp, polling, reads,
 * writes and the display go to it, and the serial poller stays paused. timer1_Tick fetches each
 * buffer named at construction by reflection, so each name must be a public field of the active
 * object, or the tick throws.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace multiple_meter
{
    /// <summary>
    /// The one window that every meter model opens from Login_interface. Meter_style picks the
    /// Thread_auto polling loop and the port's Open variant; the model's class names the buffers
    /// shown. The ARTU100 (style 5) also picks its page and event record, and can poll over Modbus
    /// TCP instead of the serial port.
    /// </summary>
    public partial class Form_Main : Form
    {
        internal readonly int Meter_style;
        internal Thread_auto thread;
        /// <summary>
        /// Set once the ARTU100 window is connected over TCP; then polling, writing and reading go
        /// through it instead of the serial port.
        /// </summary>
        internal Modbus_Tcp tcp;
        private readonly string[] buffers;

        /// <summary>
        /// buffers gives the view one line per name, in order, and timer1_Tick later rewrites line
        /// i from buffers[i], so this order is the order on screen.
        /// </summary>
        public Form_Main(int Meter_style, string title, params string[] buffers)
        {
            InitializeComponent();
            this.Meter_style = Meter_style;
            this.buffers = buffers;
            this.Text = title;
            // Each Open variant reads the parity index in its own way (see modbus.cs).
            if (Meter_style == 1)
                parity.Items.AddRange(new object[] { "8N1", "8N2", "8O1", "8E1" });
            else if (IsAmc)
                parity.Items.AddRange(new object[] { "None", "Odd", "Even" });
            else
                parity.Items.AddRange(new object[] { "None", "Even", "Odd", "Mark" });
            // Index 0 is preselected so open_Click never passes -1 as the parity or stop-bits
            // index.
            parity.SelectedIndex = 0;
            stopBits.SelectedIndex = 0;
            rawMode.SelectedIndex = 0;
            // Stop bits are shown only for style 3, the only style whose Open call in open_Click
            // is given stopBits.
            labelStopBits.Visible = stopBits.Visible = Meter_style == 3;
            artu.Visible = Meter_style == 5;
            foreach (string name in buffers)
                view.Items.Add(name + ":");
            thread = new Thread_auto(Meter_style);
            page.SelectedIndex = 0;
        }

        private bool IsAmc
        {
            // Style 4 and every style from 8 up share the AMC parity list and Open variant; for
            // example, 9 qualifies and 5 to 7 do not.
            get { return Meter_style == 4 || Meter_style >= 8; }
        }

        /// <summary>
        /// A register address or value as typed: decimal, or hex with 0x.
        /// </summary>
        private static ushort Number(string text)
        {
            // Only a lowercase 0x prefix means hex, so "0x1A" gives 26, while "0X1A", empty or
            // out-of-range text throws, which the callers catch.
            return text.StartsWith("0x") ? Convert.ToUInt16(text.Substring(2), 16) : ushort.Parse(text);
        }

        private void open_Click(object sender, EventArgs e)
        {
            // The baud text is checked before any Open call, so a bad entry leaves the port
            // untouched.
            if (!int.TryParse(baud.Text, out int baudRate))
            {
                status.Text = baud.Text + " is not a baud rate";
                return;
            }
            bool opened;
            if (Meter_style == 1)
                opened = thread.Mb_open_APM(port.Text, baudRate, parity.SelectedIndex);
            else if (Meter_style == 3)
                opened = thread.Mb_open_ADL400(port.Text, baudRate, parity.SelectedIndex, stopBits.SelectedIndex);
            else if (IsAmc)
                opened = thread.Mb_open_AMC(port.Text, baudRate, parity.SelectedIndex);
            else
                opened = thread.Mb_open(port.Text, baudRate, parity.SelectedIndex);
            // The slave address is copied whether or not the port opened.
            thread.addr = (byte)address.Value;
            status.Text = opened ? port.Text + " open" : port.Text + " cannot be opened";
        }

        private void address_ValueChanged(object sender, EventArgs e)
        {
            thread.addr = (byte)address.Value;
            // Keeps the TCP unit id in step with the box once a TCP link exists.
            if (tcp != null)
                tcp.TCPaddr = (byte)address.Value;
        }

        private void start_Click(object sender, EventArgs e)
        {
            SetPolling(true);
        }

        private void stop_Click(object sender, EventArgs e)
        {
            SetPolling(false);
        }

        /// <summary>
        /// One-off writes and reads share the link with the poller, so they are offered only while
        /// polling is stopped.
        /// </summary>
        private void SetPolling(bool on)
        {
            // Only the active link's poller is toggled. paused.Enabled records the stopped state,
            // and connect_Click reads it back.
            if (tcp != null)
                tcp.TCPIsSingleSet = !on;
            else
                thread.IsSingleSet = !on;
            paused.Enabled = !on;
        }

        private void page_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The serial poller always gets the page, and the TCP one only once it exists.
            // connect_Click copies the page itself when it connects.
            thread.sel_num = page.SelectedIndex;
            thread.switch_read = true;
            if (tcp != null)
            {
                tcp.sel_num = page.SelectedIndex;
                tcp.switch_read = true;
            }
        }

        private void record_ValueChanged(object sender, EventArgs e)
        {
            thread.record_num = (int)record.Value;
            if (tcp != null)
                tcp.record_num = (int)record.Value;
        }

        private void connect_Click(object sender, EventArgs e)
        {
            if (!IPAddress.TryParse(ip.Text, out IPAddress ipAddress) || !int.TryParse(tcpPort.Text, out int portNumber))
            {
                status.Text = ip.Text + ":" + tcpPort.Text + " is not an IP address and port";
                return;
            }
            Modbus_Tcp tcpLink = new Modbus_Tcp(ipAddress.GetAddressBytes(), portNumber);
            // The error flag is read right after construction. On error, tcp keeps its old value
            // and the serial path stays in use.
            if (tcpLink.modbus_tcp_link_error)
            {
                status.Text = ip.Text + ":" + tcpPort.Text + " cannot be reached";
                return;
            }
            // The serial poller is paused before tcp is set, so from here on only the TCP object
            // polls.
            thread.IsSingleSet = true;
            tcpLink.TCPaddr = (byte)address.Value;
            tcpLink.record_num = (int)record.Value;
            // SelectedIndex is -1 when no page is selected. Math.Max turns that into page 0.
            tcpLink.sel_num = Math.Max(page.SelectedIndex, 0);
            tcpLink.switch_read = true;
            // paused.Enabled is true while polling is stopped, so the TCP poller starts in the
            // same stopped or running state.
            tcpLink.TCPIsSingleSet = paused.Enabled;
            tcp = tcpLink;
            // Connect is disabled so each window holds at most one TCP link. The raw mode box is
            // disabled because send_Click ignores it once tcp is set.
            connect.Enabled = false;
            rawMode.Enabled = false;
            status.Text = "Modbus TCP " + ip.Text + ":" + tcpPort.Text;
        }

        private void write_Click(object sender, EventArgs e)
        {
            ushort register;
            ushort[] values;
            try
            {
                register = Number(writeAddr.Text);
                // ToArray forces the Select to run inside the try, so a bad value is caught here
                // and not during the write.
                values = writeValues.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Number).ToArray();
            }
            catch (Exception)
            {
                result.Text = "Register or value not a number";
                return;
            }
            // The value count goes to both paths. The serial path also gets the slave address last
            // set on thread.
            bool written = tcp != null
                ? tcp.TcpSend(register, values, values.Length)
                : thread.Mb_write(thread.addr, register, (ushort)values.Length, values);
            result.Text = written ? "Written" : "Write failed";
        }

        private void read_Click(object sender, EventArgs e)
        {
            ushort register;
            try
            {
                register = Number(readAddr.Text);
            }
            catch (Exception)
            {
                result.Text = "Register not a number";
                return;
            }
            // readCount gives how many registers are read from the typed start register.
            ushort[] values = tcp != null
                ? tcp.TcpReceive(register, (int)readCount.Value)
                : thread.Mb_read_pri(register, (int)readCount.Value);
            readValues.Text = string.Join(" ", values);
        }

        /// <summary>
        /// Sends the typed bytes (hex) as one raw frame. Over TCP they are unit id, function code
        /// and data, sent with TcpSendCab.
        /// </summary>
        private void send_Click(object sender, EventArgs e)
        {
            byte[] bytes;
            try
            {
                bytes = frame.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(b => Convert.ToByte(b, 16)).ToArray();
            }
            catch (Exception)
            {
                result.Text = "Frame not hex bytes";
                return;
            }
            bool sent;
            // Serial frames have three modes by rawMode index: 0 writes and checks, 1 uses the pri
            // write, and anything higher writes only.
            if (tcp != null)
                sent = tcp.TcpSendCab(bytes);
            else if (rawMode.SelectedIndex == 0)
                sent = thread.mb_writecheck(bytes);
            else if (rawMode.SelectedIndex == 1)
                sent = thread.mb_write_pri(bytes);
            else
                sent = thread.mb_write_only(bytes);
            result.Text = sent ? "Answered" : "No valid answer";
        }

        /// <summary>
        /// Shows each buffer as the poller holds it, and the failed-read count as the link's state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The same field names are looked up on whichever object is active, so switching to
            // TCP also switches the source of the display.
            object source = tcp != null ? (object)tcp : thread;
            for (int i = 0; i < buffers.Length; i++)
            {
                ushort[] values = (ushort[])source.GetType().GetField(buffers[i]).GetValue(source);
                string line = buffers[i] + ": " + string.Join(" ", values);
                // The line is compared first so that unchanged items are not reassigned every
                // tick. The first tick always differs from the initial "name:" entries.
                if (!line.Equals(view.Items[i]))
                    view.Items[i] = line;
            }
            int failed = tcp != null ? tcp.read_failed : thread.read_failed;
            link.Text = "Link: " + failed + " failed reads";
        }

        private void Form_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer stops first so that no tick reads from the poller while it shuts down. The
            // poller's thread is then stopped before its port is closed, and the TCP poller is
            // paused before its socket closes.
            timer1.Stop();
            thread.Thread_stop();
            thread.Mb_close();
            if (tcp != null)
            {
                tcp.TCPIsSingleSet = true;
                tcp.sock.Close();
            }
        }
    }
}
