/*
 * Mirrors registers 1536 to 2055 of one Modbus device into seven public arrays, updated by a loop
 * on a thread started in the constructor. The loop sleeps 200 ms on every pass. When IsSingleSet
 * is false, a pass also reads the block chosen by type, copies it into that block's buffer and
 * moves type on, returning to 0 after block 6. The polling loop and the write methods use the same
 * Modbus instance and the device in addr, so addr and mb_open decide what the buffers receive.
 */
using System;
using System.Threading;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Polls seven blocks from 1536 to 2055: six of 80 registers, then one of 40; the thread starts
    /// in the constructor.
    /// </summary>
    public class Thread_M
    {
        private Thread threadR;
        /// <summary>
        /// True by default, which keeps the loop idle until a caller sets IsSingleSet to false.
        /// </summary>
        private bool _isSingleSet = true;
        #region public Read

        /// <summary>
        /// Toggling this pauses or resumes polling without stopping the thread; the block index is
        /// kept, so resuming continues with the same block.
        /// </summary>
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
        #endregion
        /// <summary>
        /// One instance per object, so this reader holds its own link, separate from other
        /// instances.
        /// </summary>
        Modbus mb = new Modbus();
        public Byte parity = 0;
        /// <summary>
        /// Buffers 0 to 5 cover 80 registers each, in order; for example register 1700 lies in the
        /// block starting at 1696, so its value is buffer_read_2[4].
        /// </summary>
        public UInt16[] buffer_read_0 = new ushort[80];
        public UInt16[] buffer_read_1 = new ushort[80];
        public UInt16[] buffer_read_2 = new ushort[80];
       
     
        public UInt16[] buffer_read_3 = new ushort[80];

        public UInt16[] buffer_read_4 = new ushort[80];
        public UInt16[] buffer_read_5 = new ushort[80];

        /// <summary>
        /// Only 40 long because the last block reads 40 registers, ending at 2016 + 40 - 1 = 2055.
        /// </summary>
        public UInt16[] buffer_read_6 = new ushort[40];
        /// <summary>
        /// Used for every request this object sends, reads and writes alike; a change takes effect
        /// on the next pass or call.
        /// </summary>
        public byte addr = 0;
        public Thread_M()
        {
            // Starting here means the loop is live as soon as the object exists, before a port is
            // opened.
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
        /// Forwards the byte array by reference to WriteNbr for the device in addr and returns its
        /// result; deviceAddr is not read.
        /// </summary>
        public bool mb_write_JZ(byte deviceAddr, ref byte[] values)
        {
            if (mb.WriteNbr(addr, ref values))
                return true;
            return false;

        }

        /// <summary>
        /// Returns false when Modbus.Write reports failure and true otherwise, with no retry.
        /// </summary>
        public bool mb_write(byte deviceAddr, ushort registerAddr, ushort numberToWrite, ushort[] values)
        {

            // The device address comes from the addr field; deviceAddr is not used.
            if (!mb.Write(addr, registerAddr, numberToWrite, values))
            {
                return false;//写数据失败
            }
            return true;
        }



        public void RunReceive()
        {
            // Next block to read, 0 to 6; it is kept across passes and across pauses.
            int type = 0;

            // Never exits; the block index only moves on after a successful read, so one
            // unresponsive block stalls the others.
            while (true)
            {
                try
                {
                    // Captured per pass so one request goes to one device even if addr changes.
                    byte addr = this.addr;

                    if (!_isSingleSet)
                    {

                        int numberToRead = 0;
                        UInt16 registerAddr = 0;
                        // Each block starts at the previous start plus its count, so changing one
                        // count means shifting every later start.
                        switch (type)
                        {
                            case 0:
                                // Blocks step by 80: 1536, 1616, 1696, 1776, 1856, 1936, then 2016
                                // with 40 registers.
                                registerAddr = 1536;
                                numberToRead = 80;
                                break;
                            case 1:
                                registerAddr = 1616;
                                numberToRead = 80;
                                break;
                            case 2:
                                registerAddr = 1696;
                                numberToRead = 80;
                                break; case 3:
                                registerAddr = 1776;
                                numberToRead = 80;
                                break;
                            case 4:
                                registerAddr = 1856;
                                numberToRead = 80;
                                break;
                            case 5:
                                registerAddr = 1936;
                                numberToRead = 80;
                                break;
                            case 6:
                                registerAddr = 2016;
                                numberToRead = 40;
                                break;
                        }
                        // The length sent to the device comes from this array, so it must equal
                        // the size of the matching buffer.
                        ushort[] buffer_read = new ushort[numberToRead];
                        // On false nothing is copied and type stays, so the same block is
                        // requested after the sleep; an exception from Read is likewise discarded
                        // by the catch.
                        if (mb.Read(addr, registerAddr, (ushort)buffer_read.Length, ref buffer_read))
                        {

                            // The copy is not synchronized with UI reads, so a displayed block may
                            // be partly updated.
                            switch (type)
                            {
                                // Copying numberToRead values means each buffer must be at least
                                // that long; otherwise an exception here is discarded and type is
                                // not advanced.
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
                                    type = 4;
                                    break;
                                case 4:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_4[i] = buffer_read[i];
                                    type = 5;
                                    break;
                                case 5:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_5[i] = buffer_read[i];
                                    type = 6;
                                    break;
                                // The final block fills buffer_read_6 with 40 values, then type
                                // wraps to 0 and the next pass reads from 1536 again.
                                case 6:
                                    for (int i = 0; i < numberToRead; i++)
                                        buffer_read_6[i] = buffer_read[i];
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
                    // At 200 ms per read, a full seven-block cycle takes at least 1.4 s.
                    Thread.Sleep(200);
                }
            }
        }



    }
}
