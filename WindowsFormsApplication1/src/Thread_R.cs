/*
 * Polls a Modbus device on a background thread and offers write helpers over the same Modbus
 * connection. The constructor only creates the thread; the caller opens the port with mb_open and
 * then starts ThreadR. While IsSingleSet is false, each pass reads one of three register blocks in
 * turn into the public buffers. Setting Ismandujiaozhun to true ends the loop. Reads and writes
 * share the one Modbus instance and the addr field.
 */
using System;
using System.Threading;

namespace WindowsFormsApplication1
{
    public class Thread_R
    {
        private Thread threadR;
        
        /// <summary>
        /// While true, the polling loop keeps running but skips all reads, so each pass only
        /// sleeps.
        /// </summary>
        private bool _isSingleSet = true;
        public  bool _Ismandujiaozhun=false;
        public byte addr = 0;

        public bool Ismandujiaozhun
        {
            get { return _Ismandujiaozhun; }
            set { _Ismandujiaozhun = value; }
        }

        public bool IsSingleSet
        {
            get { return _isSingleSet; }
            set { _isSingleSet = value; }
        }

       

        public Thread ThreadR
        {
            get { return this.threadR; }
            set { this.threadR = value; }
        }

        Modbus mb = new Modbus();
        public Byte parity = 0;

        /// <summary>
        /// Holds registers 0 to 62 from the last successful block-0 read.
        /// </summary>
        public UInt16[] buffer_read_all = new ushort[63];

        /// <summary>
        /// Hold registers 112 to 118 and 119 to 126 from the last successful reads of blocks 1 and
        /// 2.
        /// </summary>
        public UInt16[] buffer_read_XH = new ushort[7];
        public UInt16[] buffer_read_HL = new ushort[8];

        public Thread_R()
        {
            // The thread is created but not started here; the caller starts it through ThreadR.
            threadR = new Thread(RunReceive);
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
        public bool mb_write_JZ(byte deviceAddr, ref byte[] values)
        {
            
            if (mb.WriteNbr(addr, ref values))
                return true;
            return false;
        }

        public bool mb_write(byte deviceAddr, ushort registerAddr, ushort numberToWrite, ushort[] values)
        {
           
            if(! mb.Write(addr, registerAddr, numberToWrite,values))
            {
                return false;//写数据失败
            }
            return true;
        }

       
        public void RunReceive()
        {
            int type=0 ;
            
            // Once Ismandujiaozhun becomes true the loop exits and the thread ends, and a finished
            // Thread cannot be started again.
            while (!_Ismandujiaozhun)
            {
                try
                {
                    // Copied at the start of each pass, so a change to addr takes effect from the
                    // next read.
                    byte addr = this.addr;
                    if (!_isSingleSet)
                    {
                        int numberToRead = 0;
                        UInt16 registerAddr = 0;
                        // type cycles through 0, 1 and 2 to pick the block; for example, type 1
                        // reads 7 registers starting at 112.
                        switch (type)
                        {
                            case 0:
                                registerAddr = 0;
                                numberToRead = 63;
                                break;
                            case 1:
                                registerAddr = 112;
                                numberToRead = 7;
                                break;
                            case 2:
                                registerAddr = 119;
                                numberToRead = 8;
                                break;
                        }
                        ushort[] buffer_read = new ushort[numberToRead];
                        // type advances only after a successful read, so a failed read retries the
                        // same block on the next pass.
                        if (mb.Read(addr, registerAddr, (ushort)buffer_read.Length, ref buffer_read))
                        {

                            switch (type)
                            {
                                case 0:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_all[i] = buffer_read[i];
                                    type = 1;
                                    break;
                                case 1:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_XH[i] = buffer_read[i];
                                    type = 2;
                                    break;
                                case 2:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_HL[i] = buffer_read[i];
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
                    // Runs after every pass, whether or not a read happened, so polling waits
                    // about 200 ms plus read time between passes and the loop never spins.
                    Thread.Sleep(200);
                }
            }
        }      
    }
}
