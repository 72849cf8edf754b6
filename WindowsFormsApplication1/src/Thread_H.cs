/*
 * Keeps a copy of registers 768 to 1286 of one Modbus device in six public arrays, refreshed by a
 * loop on a thread that the constructor starts. While IsSingleSet is true each pass only sleeps.
 * Once it is false, each pass reads the block selected by type, copies it into that block's buffer
 * and advances type, wrapping from 5 to 0. Reads and the two write methods share one Modbus
 * instance and always address the device stored in addr. So mb_open and addr must be set before
 * the buffers hold device data.
 */
using System;
using System.Threading;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Polls six contiguous blocks from 768 to 1286: one of 69 registers, then five of 90; the
    /// thread starts in the constructor.
    /// </summary>
    public class Thread_H
    {
        private Thread threadR;
        /// <summary>
        /// Polling is off by default; clearing IsSingleSet through the property starts it on the
        /// next pass.
        /// </summary>
        private bool _isSingleSet = true;
        #region public Read

        /// <summary>
        /// Read by the loop only at the top of each pass, so a pause takes effect after any request
        /// already under way.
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
        /// This object is used both from the polling thread and from the thread that calls the
        /// write methods.
        /// </summary>
        Modbus mb = new Modbus();
        public Byte parity = 0;
        /// <summary>
        /// Block 0 is shorter (69) so the next block begins at 837; the other buffers hold 90 each.
        /// </summary>
        public UInt16[] buffer_read_0 = new ushort[69];
        /// <summary>
        /// To find a register: 768 to 836 are in buffer_read_0, then each 90-register buffer covers
        /// the next block; register 900 is buffer_read_1[900 - 837] = buffer_read_1[63].
        /// </summary>
        public UInt16[] buffer_read_1 = new ushort[90];
        public UInt16[] buffer_read_2 = new ushort[90];
        public UInt16[] buffer_read_3 = new ushort[90];

        public UInt16[] buffer_read_4 = new ushort[90];
        public UInt16[] buffer_read_5 = new ushort[90];

        /// <summary>
        /// Captured per pass by the loop and passed to every write, so changing it redirects both
        /// reads and writes.
        /// </summary>
        public byte addr = 0;
        public Thread_H()
        {
            // Started immediately, so the loop runs before mb_open and before polling is enabled.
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
        /// Passes values by reference to WriteNbr for the device in addr and returns its result;
        /// deviceAddr is not read here either.
        /// </summary>
        public bool mb_write_JZ(byte deviceAddr, ref byte[] values)
        {
            if (mb.WriteNbr(addr, ref values))
                return true;
            return false;

        }

        /// <summary>
        /// Returns false when Modbus.Write reports failure; the caller decides whether to retry.
        /// </summary>
        public bool mb_write(byte deviceAddr, ushort registerAddr, ushort numberToWrite, ushort[] values)
        {

            // addr is used instead of deviceAddr, so that parameter has no effect.
            if (!mb.Write(addr, registerAddr, numberToWrite, values))
            {
                return false;//写数据失败
            }
            return true;
        }



        public void RunReceive()
        {
            // Block index 0 to 5, kept across passes so each pass continues where the last good
            // read left off.
            int type = 0;

            // Runs for the life of the process; exceptions are swallowed, so a closed port just
            // makes each pass fail and retry.
            while (true)
            {
                try
                {
                    // A local copy, so one pass talks to one device even if another thread changes
                    // addr.
                    byte addr = this.addr;

                    if (!_isSingleSet)
                    {

                        int numberToRead = 0;
                        UInt16 registerAddr = 0;
                        switch (type)
                        {
                            case 0:
                                // Start addresses chain by block length: 768 + 69 = 837, then +90
                                // each to 927, 1017, 1107, 1197.
                                registerAddr = 768;
                                numberToRead = 69;
                                break;
                            case 1:
                                registerAddr = 837;//0x0345
                                numberToRead = 90;
                                break;
                            case 2:
                                registerAddr = 927;//0x039f
                                numberToRead = 90;
                                break; case 3:
                                registerAddr = 1017; //0x03f9
                                numberToRead = 90;
                                break;
                            case 4:
                                registerAddr = 1107;//0x0453
                                numberToRead = 90;
                                break;
                            case 5:
                                registerAddr = 1197;//0x04ad
                                numberToRead = 90;
                                break;
                        }
                        // A fresh array per pass whose Length sets the count requested: 69 for
                        // block 0, 90 otherwise.
                        ushort[] buffer_read = new ushort[numberToRead];
                        // When Read returns false the switch below is skipped, so type stays put
                        // and the same block is requested again after the sleep.
                        if (mb.Read(addr, registerAddr, (ushort)buffer_read.Length, ref buffer_read))
                        {

                            // A full cycle takes six successful reads, at least 1.2 s with the 200
                            // ms sleep.
                            switch (type)
                            {
                                // The copy relies on each buffer being at least numberToRead long;
                                // a shorter one throws here, the catch discards it and type is not
                                // advanced.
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
                    // Sleeping in finally keeps the loop from spinning even when an exception is
                    // thrown.
                    Thread.Sleep(200);
                }
            }
        }



    }
}
