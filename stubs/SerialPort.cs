// Stand-in for System.IO.Ports.SerialPort (System.dll). Under Mono the real class cannot reach a
// device here: Open on a pseudo-terminal fails, the ReceivedBytesThreshold setter throws and
// DataReceived is never raised. This replacement is compiled into each program, so it takes
// precedence over System.dll's type. It opens PortName as a path (the pseudo-terminal that
// stubs/meter.py makes) and does the real byte I/O through libc. Only the members that the
// programs call are here; Parity and StopBits are System.dll's own enums.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort
    {
        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern int poll(PollFd[] fds, uint nfds, int timeout);

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        // Non-blocking, so that a reader that loses a race for the bytes never blocks Close.
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, POLLIN = 1;

        int fd = -1;
        Thread reader;
        readonly Queue<byte> inBuffer = new Queue<byte>();

        public string PortName { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public Parity Parity { get; set; } = Parity.None;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        public int ReadTimeout { get; set; } = -1;
        public int ReceivedBytesThreshold { get; set; } = 1;
        public bool IsOpen { get { return fd >= 0; } }

        public event SerialDataReceivedEventHandler DataReceived;

        public void Open()
        {
            if (IsOpen) throw new InvalidOperationException("The port is already open.");
            int handle = open(PortName, O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (handle < 0) throw new IOException("The port '" + PortName + "' does not exist.");
            fd = handle;
            reader = new Thread(ReadLoop) { IsBackground = true };
            reader.Start(handle);
        }

        public void Close()
        {
            int handle = fd;
            fd = -1;
            if (handle >= 0)
            {
                reader.Join();
                close(handle);
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            byte[] data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            if ((int)write(fd, data, (IntPtr)count) != count) throw new IOException("Write to '" + PortName + "' failed.");
        }

        public int ReadByte()
        {
            if (!IsOpen) throw new InvalidOperationException("The port is closed.");
            DateTime end = DateTime.Now.AddMilliseconds(ReadTimeout);
            lock (inBuffer)
            {
                while (inBuffer.Count == 0)
                {
                    int wait = ReadTimeout < 0 ? Timeout.Infinite : (int)Math.Max(0, (end - DateTime.Now).TotalMilliseconds);
                    if (ReadTimeout >= 0 && wait == 0) throw new TimeoutException("The operation has timed out.");
                    Monitor.Wait(inBuffer, wait);
                }
                return inBuffer.Dequeue();
            }
        }

        public void DiscardInBuffer()
        {
            lock (inBuffer) inBuffer.Clear();
        }

        // Write hands every byte to the terminal before it returns, so nothing waits to be sent.
        public void DiscardOutBuffer()
        {
        }

        void ReadLoop(object state)
        {
            int handle = (int)state;
            PollFd[] fds = { new PollFd { fd = handle, events = POLLIN } };
            byte[] chunk = new byte[256];
            while (fd == handle)
            {
                if (poll(fds, 1, 50) <= 0) continue;
                int n = (int)read(handle, chunk, (IntPtr)chunk.Length);
                if (n <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                bool enough;
                lock (inBuffer)
                {
                    for (int i = 0; i < n; i++) inBuffer.Enqueue(chunk[i]);
                    enough = inBuffer.Count >= ReceivedBytesThreshold;
                    Monitor.PulseAll(inBuffer);
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (enough && handler != null) handler(this, new SerialDataReceivedEventArgs());
            }
        }
    }
}
