using System;
using System.Threading;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Polls the five demand blocks that the demand window shows, with its own Modbus link; the
    /// thread starts in the constructor, as in Thread_D.
    /// </summary>
    public class Thread_DE
    {
        /// <summary>
        /// The demand blocks' addresses, laid out here in one place since no other code gives
        /// them. They run contiguously from 0x1500 to 0x164F, clear of the ranges the other
        /// classes read: Thread_R 0-126, Thread_D 256-599, Thread_H 768-1286, Thread_M 1536-2055,
        /// extremum_time 0x900-0x14A3 and tmp_open_close_ele 0x17A0-0x17E3. Blocks 0 and 1 are
        /// this month's maxima (L1-L2, L3-L4), blocks 2 and 3 last month's, 14 records of 5
        /// registers each; block 4 is the present demand, 28 values of 2 registers.
        /// </summary>
        static readonly ushort[] start = { 0x1500, 0x1546, 0x158C, 0x15D2, 0x1618 };

        private Thread threadR;
        private bool _isSingleSet = true;

        public bool IsSingleSet
        {
            get { return _isSingleSet; }
            set { _isSingleSet = value; }
        }

        Modbus mb = new Modbus();
        public UInt16[] buffer_read_0 = new ushort[70];
        public UInt16[] buffer_read_1 = new ushort[70];
        public UInt16[] buffer_read_2 = new ushort[70];
        public UInt16[] buffer_read_3 = new ushort[70];
        public UInt16[] buffer_read_4 = new ushort[56];

        public byte addr = 0;
        public Thread_DE()
        {
            threadR = new Thread(RunReceive);
            threadR.Start();
        }

        public bool mb_open(string portName, int baudRate, int paritynum)
        {
            return mb.Open(portName, baudRate, paritynum);
        }
        public bool mb_close()
        {
            return mb.Close();
        }

        public void RunReceive()
        {
            int type = 0;
            UInt16[][] buffers = { buffer_read_0, buffer_read_1, buffer_read_2, buffer_read_3, buffer_read_4 };
            while (true)
            {
                try
                {
                    byte addr = this.addr;
                    if (!_isSingleSet)
                    {
                        ushort[] buffer_read = new ushort[buffers[type].Length];
                        // As in Thread_D, a block is read again until it answers, then the next.
                        if (mb.Read(addr, start[type], (ushort)buffer_read.Length, ref buffer_read))
                        {
                            Array.Copy(buffer_read, buffers[type], buffer_read.Length);
                            type = (type + 1) % buffers.Length;
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    Thread.Sleep(200);
                }
            }
        }
    }
}
