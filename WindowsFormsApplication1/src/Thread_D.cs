/*
 * Keeps a copy of registers 256 to 599 of one Modbus device in four public 86-element arrays,
 * filled by a loop on its own thread. The constructor starts that loop at once, and it sleeps 200
 * ms on every pass. While IsSingleSet is true a pass does nothing else; once it is false, each
 * pass reads one block and copies it into the matching buffer. mb_open must succeed before reads
 * can return data. The write methods use the same Modbus instance as the loop, always addressing
 * the device in addr.
 */
using System;
using System.Threading;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Polls four consecutive 86-register blocks, 256 to 599, with its own Modbus link; the thread
    /// starts in the constructor.
    /// </summary>
    public class Thread_D
    {
        private Thread threadR;
        /// <summary>
        /// Starts true, so a new instance does not poll until a caller clears IsSingleSet; setting
        /// it true again pauses polling after the current pass.
        /// </summary>
        private bool _isSingleSet = true;
        #region public Read

        /// <summary>
        /// Checked once at the start of each pass, so a change takes effect within about one 200 ms
        /// sleep.
        /// </summary>
        public bool IsSingleSet
        {
            get { return _isSingleSet; }
            set { _isSingleSet = value; }
        }

        

        /// <summary>
        /// The setter only swaps the reference; the loop already started keeps running on the
        /// original thread.
        /// </summary>
        public Thread ThreadR
        {
            get { return this.threadR; }
            set { this.threadR = value; }
        }
        #endregion
        /// <summary>
        /// Shared by the polling thread and by callers of mb_write and mb_write_JZ, which run on
        /// the caller's thread.
        /// </summary>
        Modbus mb = new Modbus();
        public Byte parity = 0;
        /// <summary>
        /// Each buffer must hold at least the 86 registers read for its block.
        /// </summary>
        public UInt16[] buffer_read_0 = new ushort[86];
        public UInt16[] buffer_read_1 = new ushort[86];
        public UInt16[] buffer_read_2 = new ushort[86];
        public UInt16[] buffer_read_3 = new ushort[86];

        /// <summary>
        /// Selects the device for reads and writes; each pass copies it once, and the deviceAddr
        /// parameters of the write methods are not read.
        /// </summary>
        public byte addr = 0;
        public Thread_D()
        {
            // The loop is running from construction on, before any port is opened.
            threadR = new Thread(RunReceive);
            threadR.Start();
        }

        public bool mb_open(string portName, int baudRate, int paritynum)
        {
            if (mb.Open(portName, baudRate, paritynum))
                return true;
            return false;
        }
        public bool mb_close()
        {
            if (mb.Close())
                return true;
            return false;
        }
        /// <summary>
        /// Hands the byte array to WriteNbr for the device in addr and returns its result.
        /// </summary>
        public bool mb_write_JZ(byte deviceAddr, ref byte[] values)
        {
            if (mb.WriteNbr(addr, ref values))
                return true;
            return false;

        }

        /// <summary>
        /// Writes numberToWrite values from registerAddr on and reports false when Modbus.Write
        /// fails; nothing is retried.
        /// </summary>
        public bool mb_write(byte deviceAddr, ushort registerAddr, ushort numberToWrite, ushort[] values)
        {
           
            if (!mb.Write(addr, registerAddr, numberToWrite, values))
            {
                return false;//写数据失败
            }
            return true;
        }


    
        public void RunReceive()
        {
            // Index of the next block, 0 to 3; it lives outside the loop so the position survives
            // between passes.
            int type = 0;

            // Never exits; a failed read keeps the same block and the loop retries it after the
            // sleep.
            while (true)
            {
                try
                {
                    byte addr = this.addr;

                    if (!_isSingleSet)
                    {
                        
                        int numberToRead = 0;
                        UInt16 registerAddr = 0;
                        switch (type)
                        {
                            case 0:
                                // Blocks are contiguous: 256 + 86 = 342, 342 + 86 = 428, 428 + 86
                                // = 514, last register 599.
                                registerAddr = 256;
                                numberToRead = 86;
                                break;
                            case 1:
                                registerAddr = 342;
                                numberToRead = 86;
                                break;
                            case 2:
                                registerAddr = 428;
                                numberToRead = 86;
                                break;case 3:
                                registerAddr = 514;
                                numberToRead = 86;
                                break;
                        }
                        // Sized from the switch above; its Length is the register count sent, 86
                        // for every block here.
                        ushort[] buffer_read = new ushort[numberToRead];
                        // Example: register 400 is in block 1 (342 to 427), so after a good read
                        // it is buffer_read_1[58]. On false nothing is copied and type is kept.
                        if (mb.Read(addr, registerAddr, (ushort)buffer_read.Length, ref buffer_read))
                        {

                            // type advances only after a good read, so the four buffers are
                            // refreshed strictly in order 0 to 3.
                            switch (type)
                            {
                                case 0:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_0[i] = buffer_read[i];
                                    type = 1;
                                    break;
                                case 1:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_1[i] = buffer_read[i];
                                    type = 2;
                                    break;
                                case 2:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_2[i] = buffer_read[i];
                                    type = 3;
                                    break;
                                case 3:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_3[i] = buffer_read[i];
                                    type = 0;
                                    break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
              finally
                {
                    // Fixed 200 ms spacing between requests, also while polling is paused by
                    // IsSingleSet.
                    Thread.Sleep(200);
                }
            }
        }

      
        
    }
}
