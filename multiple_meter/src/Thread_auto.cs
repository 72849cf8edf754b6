/*
 * Runs one endless polling thread per instance for one meter type, picked by the constructor's
 * number, and keeps the latest Modbus register blocks of that meter in public ushort arrays. Each
 * loop reads one block per pass through the shared mb, copies it into its array and only then
 * steps on, wrapping at the end of its round. A failed read bumps read_failed and repeats the
 * block after the sleep. The thread starts idle: callers open the port with an Mb_open wrapper,
 * set addr, then clear IsSingleSet, and end polling with Thread_stop. The one-off wrappers use the
 * same mb and addr.
 */
using DevComponents.DotNetBar;
using System;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;


namespace multiple_meter
{
    /// <summary>
    /// Polls one meter type on its own thread, chosen at construction, and keeps the latest
    /// register values in public buffers for display. It also wraps opening, closing, reading and
    /// writing the serial port through one shared modbus object.
    /// </summary>
    class Thread_auto
    {
        /// <summary>
        /// While this is true every polling loop skips its read and only sleeps. That keeps the
        /// polling thread off the bus until the port is open, and leaves mb to the one-off read and
        /// write wrappers below. read_num is kept, so polling resumes at the same block when it
        /// goes false.
        /// </summary>
        private bool _isSingleSet = true;
        /// <summary>
        /// Plain accessor over _isSingleSet with no lock and no wait. The polling loop tests the
        /// field once near the start of each pass, so a new value is seen at the next pass. A read
        /// that has already begun still finishes and is still copied into its buffer.
        /// </summary>
        public bool IsSingleSet
        {
            get { return _isSingleSet; }
            set { _isSingleSet = value; }
        }


        /// <summary>
        /// The one modbus link shared by the polling thread and every wrapper in this class.
        /// </summary>
        modbus mb = new modbus();

        /// <summary>
        /// Holds the one polling thread this instance runs. The constructor creates and starts it,
        /// and Thread_stop aborts it and joins it.
        /// </summary>
        private Thread threadR;

        /// <summary>
        /// The setter only swaps the stored reference. It neither stops the thread already running
        /// nor starts the new one, and a later Thread_stop acts on whichever thread is stored at
        /// that time.
        /// </summary>
        public Thread ThreadR
        {
            get { return threadR; }
            set { threadR = value; }
        }
        /// <summary>
        /// Read only by the ADL200 loop, which returns for good the first time it finds this false.
        /// </summary>
        private bool _readalltime = true;
        
        /// <summary>
        /// A change made while the ADL200 loop is mid-pass is seen only after that pass's read,
        /// copy and 200 ms sleep, when the while condition is tested again.
        /// </summary>
        public bool Readalltime
        {
            get { return _readalltime; }
            set { _readalltime = value; }
        }
        /// <summary>
        /// Defaults to station 1. Each polling loop copies it at the start of every pass.
        /// </summary>
        public byte addr = 1; //站地址
        public bool read_success = false; //读取成功
        /// <summary>
        /// Counts consecutive failed reads across all blocks. Each loop resets it to 0 on any
        /// successful read and adds 1 per failed one, while a pass that throws changes neither.
        /// Each pass takes at least one sleep, so in a 200 ms loop it can grow by at most 5 per
        /// second.
        /// </summary>
        public int read_failed = 0;  //读取失败次数
        public int read_times = 0; //读取次数

        /// <summary>
        /// Each buffer is exactly as long as the block its loop copies into it. A longer block
        /// would throw inside the copy loop, and the loop would then never get past that block.
        /// </summary>
        public ushort[] buffer_modbel_1 = new ushort[9];
        /// <summary>
        /// The APM round fills these eight in its own order, one block per pass: buffer_tran from 9
        /// registers at 0, buffer_modbel_1 from 9 at 120, buffer_time from 6 at 20, buffer_normal
        /// from 2 at 61, buffer_whd from 21 at 1000, buffer_data from 84 at 1100, buffer_p from 8
        /// at 3000 and, last, buffer_DIDO from 4 at 2580.
        /// </summary>
        public ushort[] buffer_tran = new ushort[9];
        public ushort[] buffer_time = new ushort[6];
        public ushort[] buffer_normal = new ushort[2];
        public ushort[] buffer_whd = new ushort[21];
        /// <summary>
        /// Filled from 84 registers, 1100 to 1183, the largest block in the APM round.
        /// </summary>
        public ushort[] buffer_data = new ushort[84];
        public ushort[] buffer_p = new ushort[8];
        /// <summary>
        /// Read last, although 2580 is below 3000; after this block the round wraps back to
        /// buffer_tran.
        /// </summary>
        public ushort[] buffer_DIDO = new ushort[4];

        /// <summary>
        /// The ADL200 round fills these seven in declaration order: 18 registers from 0, 5 from 18,
        /// 30 from 34, 7 from 69, 20 from 104, 48 from 124 and 30 from 176.
        /// </summary>
        public ushort[] buffer_ADL_basic = new ushort[18];
        public ushort[] buffer_ADL_tran_bklight = new ushort[5];
        public ushort[] buffer_ADL_123_month = new ushort[30];
        public ushort[] buffer_ADL_meter_and_statue = new ushort[7];
        /// <summary>
        /// buffer_ADL_Active and buffer_ADL_TimeTable come from one run of registers, 104 to 171,
        /// split at 124 into a 20-register read and a 48-register read.
        /// </summary>
        public ushort[] buffer_ADL_Active = new ushort[20];
        public ushort[] buffer_ADL_TimeTable = new ushort[48];
        public ushort[] buffer_ADL_Reactive = new ushort[30];



        /// <summary>
        /// The ADL400 round fills these thirteen in declaration order: 60 registers from 0, 5 from
        /// 60, 6 from 65, 44 from 97, 62 from 141, 46 from 289, 28 from 384, 66 from 512, 66 from
        /// 578, 6 from 1501, 90 from 1507, 90 from 1597 and 28 from 1687.
        /// </summary>
        public ushort[] buffer_ADL400_Current_energy = new ushort[60];
        public ushort[] buffer_ADL400_tran_time = new ushort[5];
        public ushort[] buffer_ADL400_time_part = new ushort[6];
        public ushort[] buffer_ADL400_UIP = new ushort[44];
        public ushort[] buffer_ADL400_basic_system = new ushort[62];
        public ushort[] buffer_ADL400_time_table = new ushort[46];
        public ushort[] buffer_ADL400_inneed_info = new ushort[28];
        public ushort[] buffer_ADL400_maxmin_1 = new ushort[66];
        /// <summary>
        /// buffer_ADL400_maxmin_1 and buffer_ADL400_maxmin_2 are the two halves of one run, 512 to
        /// 643, read as two blocks of 66.
        /// </summary>
        public ushort[] buffer_ADL400_maxmin_2 = new ushort[66];
        public ushort[] buffer_ADL400_THD_TOTAL = new ushort[6];
        /// <summary>
        /// buffer_ADL400_THD_U and buffer_ADL400_THD_I take the two 90-register reads, the largest
        /// in the ADL400 round.
        /// </summary>
        public ushort[] buffer_ADL400_THD_U = new ushort[90];
        public ushort[] buffer_ADL400_THD_I = new ushort[90];
        public ushort[] buffer_ADL400_THD_FH = new ushort[28];

        /// <summary>
        /// switch_read, sel_num and record_num steer only the ARTU100 loop. sel_num picks the page,
        /// switch_read asks for the jump, and record_num picks which event record is read.
        /// </summary>
        public bool switch_read = false;
        /// <summary>
        /// sel_num is not cleared after a jump, so it keeps naming the last page asked for; only
        /// switch_read is reset by the loop.
        /// </summary>
        public int sel_num = 0;
        /// <summary>
        /// Read afresh each time step 112 runs, so changing it while page 112 is being polled moves
        /// the next event read to the new record without any switch_read request.
        /// buffer_ARTU100_Event_record holds one record at a time, so the previous record is
        /// overwritten.
        /// </summary>
        public int record_num = 0;
        /// <summary>
        /// Page 80, reached with sel_num 5, 6 or 7, fills these three in order: 7 registers at
        /// 0x1000, 3 at 0x102C and 9 at 0x1450. buffer_ARTU100_internet is also filled on page 0.
        /// </summary>
        public ushort[] buffer_ARTU100_tran = new ushort[7];
        public ushort[] buffer_ARTU100_time = new ushort[3];
        public ushort[] buffer_ARTU100_internet = new ushort[9];
        /// <summary>
        /// Page 16 (sel_num 1) fills buffer_ARTU100_DO_statue from 3 registers at 0x5000, then
        /// buffer_ARTU100_DO_continue_time from 44 at 0x5300.
        /// </summary>
        public ushort[] buffer_ARTU100_DO_statue = new ushort[3];
        public ushort[] buffer_ARTU100_DO_continue_time = new ushort[44];
        /// <summary>
        /// Page 32 (sel_num 2) fills the next five in order: 6 registers at 0x5010, 64 at 0x5020, 1
        /// at 0x501A, 32 at 0x5100 and 32 at 0x5200.
        /// </summary>
        public ushort[] buffer_ARTU100_DI_statue = new ushort[6];
        public ushort[] buffer_ARTU100_DI_Input_1 = new ushort[64];
        public ushort[] buffer_ARTU100_DI_other = new ushort[1];
        public ushort[] buffer_ARTU100_DI_Shake_off_1 = new ushort[32];
        public ushort[] buffer_ARTU100_DI_Shake_off_2 = new ushort[32];
        /// <summary>
        /// Page 48 (sel_num 4) fills these three from 32 registers at 0x5080, 96 at 0x5500 and 32
        /// at 0x50C0, and then also refreshes buffer_ARTU100_DI_other.
        /// </summary>
        public ushort[] buffer_ARTU100_AI = new ushort[32];
        public ushort[] buffer_ARTU100_AI_set = new ushort[96];
        public ushort[] buffer_ARTU100_AI_Fact = new ushort[32];
        /// <summary>
        /// Page 64 (sel_num 3) fills buffer_ARTU100_AO from 12 registers at 0x50B0 and
        /// buffer_ARTU100_AO_set from 36 at 0x5400.
        /// </summary>
        public ushort[] buffer_ARTU100_AO = new ushort[12];
        public ushort[] buffer_ARTU100_AO_set = new ushort[36];
        /// <summary>
        /// Page 96 (sel_num 8) fills this from 40 registers at 0xFF00.
        /// </summary>
        public ushort[] buffer_ARTU100_debug_info = new ushort[40];
        /// <summary>
        /// Page 112 (sel_num 9) fills these two: one 23-register record chosen by record_num, then
        /// the single register at 0xD970.
        /// </summary>
        public ushort[] buffer_ARTU100_Event_record = new ushort[23];
        public ushort[] buffer_ARTU100_Event_record_count = new ushort[1];
        /// <summary>
        /// Written by both the 8-register and the 12-register reads of 0x2000 in the ARTU100 loop.
        /// </summary>
        public ushort[] buffer_ARTU100_module_style = new ushort[12];

        /// <summary>
        /// The AMC_1 round fills these three in order: 4 registers from 1, 45 from 34 and 7 from
        /// 1795.
        /// </summary>
        public ushort[] buffer_AMC_1_tran = new ushort[4];
        public ushort[] buffer_AMC_1_data = new ushort[45];
        public ushort[] buffer_AMC_1_serial_number = new ushort[7];
        /// <summary>
        /// Each AGF loop has a single block: buffer_AGF_AE_S takes 18 registers from 0, and
        /// buffer_AGF_AE_D takes 102 from 40000.
        /// </summary>
        public ushort[] buffer_AGF_AE_S = new ushort[18];
        public ushort[] buffer_AGF_AE_D = new ushort[102];
        /// <summary>
        /// The FDK round fills buffer_FDK_common from 14 registers at 0 and buffer_FDK_common_1
        /// from 3 at 0x0027, then the four ELE buffers from 96 each at 0x0030, 0x0090, 0x1030 and
        /// 0x1090.
        /// </summary>
        public ushort[] buffer_FDK_common = new ushort[14];
        public ushort[] buffer_FDK_common_1 = new ushort[3];
        public ushort[] buffer_FDK_ELE_1 = new ushort[96];
        public ushort[] buffer_FDK_ELE_2 = new ushort[96];
        public ushort[] buffer_FDK_ELE_3 = new ushort[96];
        public ushort[] buffer_FDK_ELE_4 = new ushort[96];
        /// <summary>
        /// Filled by the FDK round's last step, the only one in that round that goes through
        /// mb.Read_DI, with 3 values from address 0.
        /// </summary>
        public ushort[] buffer_FDK_DI = new ushort[3];


        /// <summary>
        /// The FAK round fills buffer_FAK_common from 14 registers at 0 and buffer_FAK_common_1
        /// from 2 at 0x0027, then ELE_1 to ELE_6 from the run at 0x0030 and ELE_7 to ELE_12 from
        /// the run at 0x1030.
        /// </summary>
        public ushort[] buffer_FAK_common = new ushort[14];
        public ushort[] buffer_FAK_common_1 = new ushort[2];
        public ushort[] buffer_FAK_ELE_1 = new ushort[96];
        public ushort[] buffer_FAK_ELE_2 = new ushort[96];
        public ushort[] buffer_FAK_ELE_3 = new ushort[96];
        public ushort[] buffer_FAK_ELE_4 = new ushort[96];
        public ushort[] buffer_FAK_ELE_5 = new ushort[96];
        /// <summary>
        /// buffer_FAK_ELE_6 and buffer_FAK_ELE_12 are 64 long because the last block of each run is
        /// 64 registers, not 96.
        /// </summary>
        public ushort[] buffer_FAK_ELE_6 = new ushort[64];
        public ushort[] buffer_FAK_ELE_7 = new ushort[96];
        public ushort[] buffer_FAK_ELE_8 = new ushort[96];
        public ushort[] buffer_FAK_ELE_9 = new ushort[96];
        public ushort[] buffer_FAK_ELE_10 = new ushort[96];
        public ushort[] buffer_FAK_ELE_11 = new ushort[96];
        public ushort[] buffer_FAK_ELE_12 = new ushort[64];
        /// <summary>
        /// Filled last in the FAK round, through mb.Read_DI, with 3 values from address 0.
        /// </summary>
        public ushort[] buffer_FAK_ELE_DI = new ushort[3];

        /// <summary>
        /// The ZA round fills these in declaration order: 14 registers at 0, 69 at 0x0030, 69 at
        /// 0x0140, 50 at 0x05F2, 96 at 0x0624 and one value through mb.Read_DI at 0.
        /// </summary>
        public ushort[] buffer_ZA_common = new ushort[14];
        public ushort[] buffer_ZA_ELE_1 = new ushort[69];
        public ushort[] buffer_ZA_ELE_2 = new ushort[69];
        public ushort[] buffer_ZA_ELE_3 = new ushort[50];
        public ushort[] buffer_ZA_ELE_4 = new ushort[96];
        public ushort[] buffer_ZA_DI = new ushort[1];

        /// <summary>
        /// The MAH round fills buffer_MAH_ELE_1 first and buffer_MAH_ELE_DI second, matching their
        /// declaration order; all eight MAH buffers come through plain mb.Read.
        /// </summary>
        public ushort[] buffer_MAH_ELE_1 = new ushort[76];
        public ushort[] buffer_MAH_ELE_DI = new ushort[3];
        public ushort[] buffer_MAH_ELE_2 = new ushort[76];
        public ushort[] buffer_MAH_ELE_3 = new ushort[76];
        public ushort[] buffer_MAH_ELE_4 = new ushort[72];
        public ushort[] buffer_MAH_ELE_5 = new ushort[72];
        public ushort[] buffer_MAH_ELE_6 = new ushort[62];
        /// <summary>
        /// Filled from 112 registers at 0x01D1, the last MAH step before the round wraps.
        /// </summary>
        public ushort[] buffer_MAH_ELE_7 = new ushort[112];

        /// <summary>
        /// Each instance owns its own mb and its own thread, so polling two meters at the same time
        /// takes two Thread_auto objects. The Meter_style value is not stored, and nothing later
        /// checks that the Open variant a caller uses matches it.
        /// </summary>
        public Thread_auto(int Meter_style) 
        {
            // Meter_style picks the polling loop, and 1 to 11 are the only values handled. Any
            // other value leaves threadR null, so Start below throws NullReferenceException out of
            // the constructor.
            switch (Meter_style)
            {
                case 1:
                    threadR = new Thread(new ThreadStart(RunReceive_APM));
                    break;
                case 2:
                    threadR = new Thread(new ThreadStart(RunReceive_ADL200));
                    break;
                case 3:
                    threadR = new Thread(new ThreadStart(RunReceive_ADL400));
                    break;
                case 4:
                    threadR = new Thread(new ThreadStart(RunReceive_AMC_1));
                    break;
                // 5 selects the ARTU100 loop, the only one steered by sel_num, switch_read and
                // record_num.
                case 5:
                    threadR = new Thread(new ThreadStart(RunReceive_ARTU100));
                    break;
                case 6:
                    threadR = new Thread(new ThreadStart(RunReceive_AGF_AE_S));
                    break;
                case 7:
                    threadR = new Thread(new ThreadStart(RunReceive_AGF_AE_D));
                    break;
                // 8, 9 and 10 select the loops whose last step reads through mb.Read_DI; 11
                // selects the MAH loop, which uses mb.Read for every step.
                case 8:
                    threadR = new Thread(new ThreadStart(RunReceive_AMC_FDK));
                    break;
                case 9:
                    threadR = new Thread(new ThreadStart(RunReceive_AMC_FAK));
                    break;
                case 10:
                    threadR = new Thread(new ThreadStart(RunReceive_AMC_ZA));
                    break;
                case 11:
                    threadR = new Thread(new ThreadStart(RunReceive_AMC_MAH));
                    break;
            }
            
            // The thread starts before the caller can open the port or set addr. Every loop only
            // sleeps while IsSingleSet is true, which it is at first, so nothing is sent until a
            // caller sets it false. IsBackground is not set here; ThreadR gives callers the thread
            // object.
            threadR.Start();
        }
        /// <summary>
        /// Ends the polling thread for good: the loops have no exit of their own, so it is aborted
        /// and waited for.
        /// </summary>
        public void Thread_stop()
        {
            // Abort raises ThreadAbortException in the polling thread. The loop's catch block
            // cannot keep it, because the runtime raises it again at the end of the catch, but the
            // finally block's sleep still runs before the thread ends.
            threadR.Abort();
            // Join blocks the caller until the thread has really ended, which can take up to one
            // loop sleep after the abort, plus the rest of a read in progress.
            threadR.Join();
        }
        /// <summary>
        /// All Open variants act on the one mb that the polling thread reads through. Only the
        /// variant chosen differs; ADL400 is the only one that also takes stop bits.
        /// </summary>
        public bool Mb_open(string portName, int baudRate, int paritynum)
        {
            // Opening does not start polling: the thread keeps idling until IsSingleSet is set
            // false. Set addr before that, since every pass copies it at its start.
            if (mb.Open(portName, baudRate, paritynum))
                return true;
            else
                return false;
        }
        public bool Mb_open_AMC(string portName, int baudRate, int paritynum)
        {
            // Which Open variant goes with which loop is left to the caller; none of these
            // wrappers looks at the meter type chosen in the constructor.
            if (mb.Open_AMC(portName, baudRate, paritynum))
                return true;
            else
                return false;
        }
        public bool Mb_open_ADL400(string portName, int baudRate, int paritynum, int stopbit)
        {
            // stopbit is passed on unchanged to mb.Open_ADL400; there is no range check here.
            if (mb.Open_ADL400(portName, baudRate, paritynum, stopbit))
                return true;
            else
                return false;
        }
        public bool Mb_open_APM(string portName, int baudRate, int paritynum)
        {
            if (mb.Open_APM(portName, baudRate, paritynum))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Hands values to mb.Writecheck as raw bytes. The reply goes into a local 8-byte buffer
        /// that is then dropped, so only success or failure reaches the caller.
        /// </summary>
        public bool mb_writecheck(byte[] values)
        {
            // receBuffer is passed by ref, so mb.Writecheck may fill it or replace it; either way
            // it goes out of scope on return and only the bool survives.
            byte[] receBuffer = new byte[8];
            // These write wrappers leave IsSingleSet as it is, so they do not pause polling
            // themselves.
            if (!mb.Writecheck(values, ref receBuffer))
                return false;
            else
                return true;

        }
        /// <summary>
        /// Same pattern as mb_writecheck, through mb.Write_pri; the reply bytes are dropped.
        /// </summary>
        public bool mb_write_pri(byte[] values)
        {
            byte[] receBuffer = new byte[8];
            if(!mb.Write_pri(values,ref receBuffer))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Same pattern as mb_writecheck, through mb.Write_only; the reply bytes are dropped.
        /// </summary>
        public bool mb_write_only(byte[] values)
        {
            byte[] receBuffer = new byte[8];
            if (!mb.Write_only(values, ref receBuffer))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns true whatever mb.Close does, unless it throws.
        /// </summary>
        public bool Mb_close()
        {
            // Closing does not stop or pause the polling thread. With IsSingleSet still false,
            // each pass then calls mb.Read on the closed port; a false result adds to read_failed,
            // a thrown exception is dropped, and either way the same block is asked for again
            // after the sleep.
            mb.Close();
            return true;
        }
        /// <summary>
        /// Writes numberToWrite registers from values, starting at registerAddr on the station in
        /// addr. It returns mb.Write's result.
        /// </summary>
        public bool Mb_write(byte deviceAddr, ushort registerAddr, ushort numberToWrite, ushort[] values)
        {
            // The deviceAddr argument is not used. To write to another station, set addr first,
            // which moves the polling loop to that station as well.
            if (mb.Write(addr, registerAddr, numberToWrite, values))
                return true;
            else
                return false;

        }


        /// <summary>
        /// Reads the single register at 0x36 from station addr. A failed read returns a one-element
        /// array holding 0xff, so a caller gets the same array for a failure and for a register
        /// that holds 0xff.
        /// </summary>
        public ushort[] Mb_read()
        {
            // The count sent to mb.Read comes from the array length, here 1, so the request size
            // and the array size always agree.
            ushort[] re_buffer = new ushort[1];
            if(mb.Read(addr,0x36,(ushort)re_buffer.Length,ref re_buffer))
                return re_buffer;
            else
            {
                re_buffer[0] = 0xff;
                return re_buffer;
            }
                
        }
        /// <summary>
        /// Reads num registers from addres on station addr. On failure only element 0 is set to
        /// 0xff, and the rest hold whatever the array contains after the failed call. num must be
        /// at least 1, since with 0 a failed read would index past the empty array.
        /// </summary>
        public ushort[] Mb_read_pri(ushort addres,int num)
        {
            // num is both the array length and, through the ushort cast below, the register count
            // sent.
            ushort[] re_buffer = new ushort[num];
            // The station is the addr field, so this reads from whichever station the polling loop
            // is currently using.
            if (mb.Read(addr, addres, (ushort)re_buffer.Length, ref re_buffer))
                return re_buffer;
            else
            {
                re_buffer[0] = 0xff;
                return re_buffer;
            }

        }

        /// <summary>
        /// APM
        /// </summary>
        private void RunReceive_APM()
        {
            // Local to the thread, so each instance starts its round at block 0 and nothing
            // outside the loop can move the step.
            int read_num = 0;
            // No exit condition; only Thread_stop ends this loop.
            while (true)
            {
                // Any exception in a pass is caught and dropped, leaving read_num and read_failed
                // as they were. The same block is therefore requested again after the sleep. This
                // includes an IndexOutOfRangeException from a copy loop whose block is longer than
                // its buffer.
                try
                {
                    // addr is copied once per pass, and changing it does not reset read_num. The
                    // next block comes from the new station, while buffers not yet re-read in this
                    // round still hold the previous station's values.
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // Blocks are read in this order, not in address order. Their lengths 9, 9,
                        // 6, 2, 21, 84, 8 and 4 must match the buffers filled in the second
                        // switch.
                        switch (read_num)
                        {
                            case 0:
                                addres = 0;
                                num = 9;
                                break;
                            case 1:
                                addres = 120;
                                num = 9;
                                break;
                            case 2:
                                addres = 20;
                                num = 6;
                                break;
                            case 3:
                                addres = 61;
                                num = 2;
                                break;
                            case 4:
                                // Blocks 4 and 5 start 100 registers apart, at 1000 and 1100, but
                                // block 4 reads only 21, so 1021 to 1099 are skipped.
                                addres = 1000;
                                num = 21;
                                break;
                            case 5:
                                addres = 1100;
                                num = 84;
                                break;
                            case 6:
                                addres = 3000;
                                num = 8;
                                break;
                            case 7:
                                addres = 2580;
                                num = 4;
                                break;
                            // read_num only ever holds 0 to 7 here, so this branch is not taken.
                            default:
                                break;
                        }
                        // The copy loops below index re_buffer up to num, so they depend on
                        // mb.Read leaving an array at least num long.
                        ushort[] re_buffer = new ushort[num];

                        // Only the bool result is checked; true is taken to mean all num values in
                        // re_buffer are current.
                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            // read_num moves on only after a successful read. A failed block is
                            // requested again on the next pass, so one block that never answers
                            // stalls the whole round at that point.
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_tran[x] = re_buffer[x];
                                    read_num = 1;
                                    break;
                                case 1:
                                    for (int x = 0; x < num; x++)
                                        buffer_modbel_1[x] = re_buffer[x];
                                    read_num = 2;
                                    break;
                                case 2:
                                    for (int x = 0; x < num; x++)
                                        buffer_time[x] = re_buffer[x];
                                    read_num = 3;
                                    break;
                                case 3:
                                    for (int x = 0; x < num; x++)
                                        buffer_normal[x] = re_buffer[x];
                                    read_num = 4;
                                    break;
                                case 4:
                                    for (int x = 0; x < num; x++)
                                        buffer_whd[x] = re_buffer[x];
                                    read_num = 5;
                                    break;
                                case 5:
                                    for (int x = 0; x < num; x++)
                                        buffer_data[x] = re_buffer[x];
                                    read_num = 6;
                                    break;
                                case 6:
                                    for (int x = 0; x < num; x++)
                                        buffer_p[x] = re_buffer[x];
                                    read_num = 7;
                                    break;
                                case 7:
                                    for (int x = 0; x < num; x++)
                                        buffer_DIDO[x] = re_buffer[x];
                                    // Block 7 wraps back to block 0, so a round completes only
                                    // after each of the eight blocks has been read successfully
                                    // once.
                                    read_num = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Not reset when addr changes, so failures on one station keep
                            // counting after a switch to another, until the first good read.
                            read_failed++;
                        }
                    }



                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // Runs after every pass, including idle passes and passes that threw. Only one
                    // block is read per pass, so a full round of 8 blocks takes at least 8 × 200
                    // ms = 1.6 s, and longer when failed blocks are repeated.
                    Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// ADL200
        /// </summary>
        private void RunReceive_ADL200()
        {
            // Local to the thread; once the loop ends through Readalltime, the step is lost along
            // with the thread.
            int read_num = 0;
            // Unlike the other loops, this one runs only while Readalltime is true when checked at
            // the top of a pass. Once it reads false the method returns and the thread ends, and
            // nothing in this class starts it again.
            while (Readalltime)
            {
                try
                {
                    // Copied on idle passes too, though it is used only when _isSingleSet is
                    // false.
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // Blocks 0 and 1 run back to back (0 to 17, then 18 to 22), as do blocks 4
                        // and 5 (104 to 123, then 124 to 171). Registers 23 to 33, 64 to 68, 76 to
                        // 103 and 172 to 175 are never read.
                        switch (read_num)
                        {
                            case 0:
                                addres = 0;
                                num = 18;
                                break;
                            case 1:
                                addres = 18;
                                num = 5;
                                break;
                            case 2:
                                addres = 34;
                                num = 30;
                                break;
                            case 3:
                                addres = 69;
                                num = 7;
                                break;
                            case 4:
                                addres = 104;
                                num = 20;
                                break;
                            case 5:
                                addres = 124;
                                num = 48;
                                break;
                            // 176 + 30 = 206, so register 205 is the highest this loop reads.
                            case 6:
                                addres = 176;
                                num = 30;
                                break;
                            // read_num only ever holds 0 to 6 here, so this branch is not taken.
                            default:
                                break;
                        }
                        ushort[] re_buffer = new ushort[num];
                        
                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            // read_failed is public, so display code sees it drop to 0 after any
                            // one good block, whichever block that was.
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL_basic[x] = re_buffer[x];
                                    read_num = 1;
                                    break;
                                case 1:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL_tran_bklight[x] = re_buffer[x];
                                    read_num = 2;
                                    break;
                                case 2:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL_123_month[x] = re_buffer[x];
                                    read_num = 3;
                                    break;
                                case 3:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL_meter_and_statue[x] = re_buffer[x];
                                    read_num = 4;
                                    break;
                                case 4:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL_Active[x] = re_buffer[x];
                                    read_num = 5;
                                    break;
                                case 5:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL_TimeTable[x] = re_buffer[x];
                                    read_num = 6;
                                    break;
                                case 6:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL_Reactive[x] = re_buffer[x];
                                    // Block 6 wraps the round back to block 0.
                                    read_num = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // A failed block is retried without moving on, so a run of failures
                            // counted here are all retries of that one block.
                            read_failed++;
                        }
                    }



                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // One block per pass, so a round of 7 blocks takes at least 7 × 200 ms = 1.4
                    // s.
                    Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// ADL400
        /// </summary>
        private void RunReceive_ADL400()
        {
            // Local to the thread; nothing outside the loop can move the step.
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // Several blocks run straight on from the one before: 0 + 60 = 60, 60 + 5
                        // = 65, 97 + 44 = 141 and 512 + 66 = 578. So do 1501 + 6 = 1507, 1507 + 90
                        // = 1597 and 1597 + 90 = 1687. Every block stays under the 125-register
                        // limit Modbus sets for one read request.
                        switch (read_num)
                        {
                            case 0:
                                addres = 0;
                                num = 60;
                                break;
                            case 1:
                                addres = 60;
                                num = 5;
                                break;
                            // 65 + 6 = 71, so registers 71 to 96 are skipped before block 3 at 97.
                            case 2:
                                addres = 65;
                                num = 6;
                                break;
                            case 3:
                                addres = 97;
                                num = 44;
                                break;
                            case 4:
                                addres = 141;
                                num = 62;
                                break;
                            // Block 4 ended at 141 + 62 = 203, so 203 to 288 are skipped; this
                            // block runs from 289 to 334.
                            case 5:
                                addres = 289;
                                num = 46;
                                break;
                            // Registers 335 to 383 are skipped; this block runs from 384 to 411,
                            // and the next one starts at 512.
                            case 6:
                                addres = 384;
                                num = 28;
                                break;
                            case 7:
                                addres = 512;
                                num = 66;
                                break;
                            case 8:
                                addres = 578;
                                num = 66;
                                break;
                            // After 578 + 66 = 644 the round jumps to 1501, so 644 to 1500 are
                            // skipped.
                            case 9:
                                addres = 1501;
                                num = 6;
                                break;
                            case 10:
                                addres = 1507;
                                num = 90;
                                break;
                            case 11:
                                addres = 1597;
                                num = 90;
                                break;
                            // 1687 + 28 = 1715, so register 1714 is the highest this loop reads.
                            case 12:
                                addres = 1687;
                                num = 28;
                                break;
                            default:
                                break;
                        }
                        // The copy below indexes re_buffer up to num, so mb.Read must leave it at
                        // least num long.
                        ushort[] re_buffer = new ushort[num];

                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_Current_energy[x] = re_buffer[x];
                                    read_num = 1;
                                    break;
                                case 1:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_tran_time[x] = re_buffer[x];
                                    read_num = 2;
                                    break;
                                case 2:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_time_part[x] = re_buffer[x];
                                    read_num = 3;
                                    break;
                                case 3:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_UIP[x] = re_buffer[x];
                                    read_num = 4;
                                    break;
                                case 4:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_basic_system[x] = re_buffer[x];
                                    read_num = 5;
                                    break;
                                case 5:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_time_table[x] = re_buffer[x];
                                    read_num = 6;
                                    break;
                                case 6:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_inneed_info[x] = re_buffer[x];
                                    read_num = 7;
                                    break;
                                case 7:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_maxmin_1[x] = re_buffer[x];
                                    read_num = 8;
                                    break;
                                case 8:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_maxmin_2[x] = re_buffer[x];
                                    read_num = 9;
                                    break;
                                case 9:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_THD_TOTAL[x] = re_buffer[x];
                                    read_num = 10;
                                    break;
                                case 10:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_THD_U[x] = re_buffer[x];
                                    read_num = 11;
                                    break;
                                case 11:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_THD_I[x] = re_buffer[x];
                                    read_num = 12;
                                    break;
                                case 12:
                                    for (int x = 0; x < num; x++)
                                        buffer_ADL400_THD_FH[x] = re_buffer[x];
                                    // Block 12 wraps the round back to block 0.
                                    read_num = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // A failed block is not skipped, so this count keeps growing while the
                            // same block keeps failing.
                            read_failed++;
                        }
                    }



                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // One block per pass, so a round of 13 blocks takes at least 13 × 100 ms = 1.3
                    // s.
                    Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// Polls the ARTU100 one page at a time instead of one fixed round. read_num holds both the
        /// page, as a multiple of 16, and the step within it. Steps run only forward inside a group
        /// and wrap back to the group's start, so another page is reached only through sel_num and
        /// switch_read.
        /// </summary>
        private void RunReceive_ARTU100()
        {
            // Starts on page 0, so until the first switch_read request the loop alternates between
            // 8 registers at 0x2000 and 9 at 0x1450.
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // A page change is requested from outside by setting sel_num and then
                        // switch_read. The jump is taken at the start of the next pass and the
                        // flag is cleared at once. So a request is used only once even if the read
                        // that follows fails; the loop then keeps retrying the first block of the
                        // new group.
                        if (switch_read == true)
                        {
                            // Each sel_num picks a group whose steps are numbered upward from a
                            // multiple of 16. The mapping is not in order: 3 goes to 64 and 4 goes
                            // to 48, and 5, 6 and 7 all land on the 80 group. Any other value
                            // leaves read_num where it was, but switch_read is still cleared
                            // below.
                            switch (sel_num)
                            {
                                case 0:
                                    read_num = 0;
                                    break;
                                case 1:
                                    read_num = 16;
                                    break;
                                case 2:
                                    read_num = 32;
                                    break;
                                case 4:
                                    read_num = 48;
                                    break;
                                case 3:
                                    read_num = 64;
                                    break;
                                case 5:
                                    read_num = 80;
                                    break;
                                case 6:
                                    read_num = 80;
                                    break;
                                case 7:
                                    read_num = 80;
                                    break;
                                case 8:
                                    read_num = 96;
                                    break;
                                case 9:
                                    read_num = 112;
                                    break;
                                default:
                                    break;
                            }
                            switch_read = false;
                        }
                        // Every group except group 0 ends by reading 12 registers at 0x2000 into
                        // buffer_ARTU100_module_style and then jumps back to its own first step.
                        // That buffer therefore keeps being refreshed whichever page is selected.
                        switch (read_num)
                        {
                            // Group 0 reads only 8 registers at 0x2000, so its store refreshes
                            // only the first 8 entries of the 12-entry
                            // buffer_ARTU100_module_style. The last 4 keep what a 12-register read
                            // from another group left there, or 0 if none has run yet.
                            case 0:
                                addres = 0x2000;
                                num = 8;
                                break;
                            // 0x1450 is read again at step 82 into the same
                            // buffer_ARTU100_internet. Page 0 and the 80 page therefore both keep
                            // it current.
                            case 1:
                                addres = 0x1450;
                                num = 9;
                                break;
                            case 16:
                                addres = 0x5000;
                                num = 3;
                                break;
                            // 44 registers from 0x5300 run to 0x532B.
                            case 17:
                                addres = 0x5300;
                                num = 44;
                                break;
                            case 18:
                                addres = 0x2000;
                                num = 12;
                                break;
                            case 32:
                                addres = 0x5010;
                                num = 6;
                                break;
                            // 64 registers from 0x5020 run to 0x505F.
                            case 33:
                                addres = 0x5020;
                                num = 64;
                                break;
                            // The single value at 0x501A is also read at step 51 into the same
                            // buffer_ARTU100_DI_other. The 32 and 48 pages both refresh it.
                            case 34:
                                addres = 0x501A;
                                num = 1;
                                break;
                            case 35:
                                addres = 0x5100;
                                num = 32;
                                break;
                            case 36:
                                addres = 0x5200;
                                num = 32;
                                break;
                            case 37:
                                addres = 0x2000;
                                num = 12;
                                break;
                            case 48:
                                addres = 0x5080;
                                num = 32;
                                break;
                            // 96 registers from 0x5500 to 0x555F, the largest block in this loop.
                            case 49:
                                addres = 0x5500;
                                num = 96;
                                break;
                            case 50:
                                addres = 0x50C0;
                                num = 32;
                                break;
                            case 51:
                                addres = 0x501A;
                                num = 1;
                                break;
                            case 52:
                                addres = 0x2000;
                                num = 12;
                                break;
                            case 64:
                                // 12 registers from 0x50B0 end at 0x50BB, just below the 0x50C0
                                // block read on page 48.
                                addres = 0x50B0;
                                num = 12;
                                break;
                            case 65:
                                addres = 0x5400;
                                num = 36;
                                break;
                            case 66:
                                addres = 0x2000;
                                num = 12;
                                break;
                            case 80:
                                addres = 0x1000;
                                num = 7;
                                break;
                            case 81:
                                addres = 0x102C;
                                num = 3;
                                break;
                            case 82:
                                addres = 0x1450;
                                num = 9;
                                break;
                            case 83:
                                addres = 0x2000;
                                num = 12;
                                break;
                            case 96:
                                // 0xFF00 + 40 = 0xFF28, so this block stays inside the 16-bit
                                // address range.
                                addres = 0xFF00;
                                num = 40;
                                break;
                            case 97:
                                addres = 0x2000;
                                num = 12;
                                break;
                            case 112:
                                // The event record window moves 23 registers per record, so
                                // record_num 2 reads from 0xD000 + 2 × 23 = 0xD02E. The sum is an
                                // int cast to ushort, so it wraps instead of failing. From
                                // record_num 535 on, 53248 + 535 × 23 = 65553, and the start lands
                                // at 17. A negative record_num wraps the same way.
                                addres = (ushort)(0xD000 + record_num * 23);
                                num = 23;
                                break;
                            // The count register is read after the record. Records 0 to 104 end
                            // below it: record 104 reads up to 0xD000 + 105 × 23 − 1 = 0xD96E.
                            // This class does not compare record_num with the count.
                            case 113:
                                addres = 0xD970;
                                num = 1;
                                break;
                            case 114:
                                addres = 0x2000;
                                num = 12;
                                break;
                            // Not reached: every value read_num can take, from the sel_num jumps
                            // or the steps below, has a case.
                            default:
                                break;
                        }
                        // The copy loops below index re_buffer up to num, so mb.Read must leave it
                        // at least num long.
                        ushort[] re_buffer = new ushort[num];

                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    read_num = 1;
                                    break;
                                case 1:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_internet[x] = re_buffer[x];
                                    // Step 1 returns to step 0, so page 0 is a two-step lap.
                                    read_num = 0;
                                    break;
                                case 16:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DO_statue[x] = re_buffer[x];
                                    read_num = 17;
                                    break;
                                case 17:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DO_continue_time[x] = re_buffer[x];
                                    read_num = 18;
                                    break;
                                case 18:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    // Page 16 is a three-step lap: 16, 17, 18.
                                    read_num = 16;
                                    break;
                                case 32:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DI_statue[x] = re_buffer[x];
                                    read_num = 33;
                                    break;
                                case 33:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DI_Input_1[x] = re_buffer[x];
                                    read_num = 34;
                                    break;
                                case 34:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DI_other[x] = re_buffer[x];
                                    read_num = 35;
                                    break;
                                case 35:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DI_Shake_off_1[x] = re_buffer[x];
                                    read_num = 36;
                                    break;
                                case 36:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DI_Shake_off_2[x] = re_buffer[x];
                                    read_num = 37;
                                    break;
                                case 37:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    // Page 32 is the longest lap, six steps from 32 to 37.
                                    read_num = 32;
                                    break;
                                case 48:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_AI[x] = re_buffer[x];
                                    read_num = 49;
                                    break;
                                case 49:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_AI_set[x] = re_buffer[x];
                                    read_num = 50;
                                    break;
                                case 50:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_AI_Fact[x] = re_buffer[x];
                                    read_num = 51;
                                    break;
                                case 51:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_DI_other[x] = re_buffer[x];
                                    read_num = 52;
                                    break;
                                case 52:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    // Page 48 is a five-step lap, 48 to 52.
                                    read_num = 48;
                                    break;
                                case 64:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_AO[x] = re_buffer[x];
                                    read_num = 65;
                                    break;
                                case 65:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_AO_set[x] = re_buffer[x];
                                    read_num = 66;
                                    break;
                                case 66:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    // Page 64 is a three-step lap: 64, 65, 66.
                                    read_num = 64;
                                    break;
                                case 80:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_tran[x] = re_buffer[x];
                                    read_num = 81;
                                    break;
                                case 81:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_time[x] = re_buffer[x];
                                    read_num = 82;
                                    break;
                                case 82:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_internet[x] = re_buffer[x];
                                    read_num = 83;
                                    break;
                                case 83:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    // Page 80 is a four-step lap, 80 to 83.
                                    read_num = 80;
                                    break;
                                case 96:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_debug_info[x] = re_buffer[x];
                                    read_num = 97;
                                    break;
                                case 97:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    // Page 96 is a two-step lap: the debug block, then the module
                                    // style block.
                                    read_num = 96;
                                    break;
                                case 112:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_Event_record[x] = re_buffer[x];
                                    read_num = 113;
                                    break;
                                case 113:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_Event_record_count[x] = re_buffer[x];
                                    read_num = 114;
                                    break;
                                case 114:
                                    for (int x = 0; x < num; x++)
                                        buffer_ARTU100_module_style[x] = re_buffer[x];
                                    read_num = 112;
                                    // Page 112 is a three-step lap; each time step 112 comes round
                                    // it uses record_num's current value.
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // A failed step is retried on the same page until it succeeds or a
                            // switch_read request moves the loop elsewhere.
                            read_failed++;
                        }
                    }



                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // The groups are 2 to 6 steps long, so one lap of a page takes at least 0.2 to
                    // 0.6 s at 100 ms a step.
                    Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// AMC_1
        /// </summary>
        private void RunReceive_AMC_1()
        {
            // Local step counter for the three-block round.
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        switch (read_num)
                        {
                            case 0:
                                addres = 1;
                                num = 4;
                                break;
                            // 34 + 45 = 79, so this block covers 34 to 78.
                            case 1:
                                addres = 34;
                                num = 45;
                                break;
                            case 2:
                                // The third block jumps to 1795 and reads 7 registers, up to 1801.
                                addres = 1795;
                                num = 7;
                                break;
                            default:
                                break;
                        }
                        ushort[] re_buffer = new ushort[num];

                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_AMC_1_tran[x] = re_buffer[x];
                                    read_num = 1;
                                    break;
                                case 1:
                                    for (int x = 0; x < num; x++)
                                        buffer_AMC_1_data[x] = re_buffer[x];
                                    read_num = 2;
                                    break;
                                case 2:
                                    for (int x = 0; x < num; x++)
                                        buffer_AMC_1_serial_number[x] = re_buffer[x];
                                    // Block 2 wraps the round back to block 0.
                                    read_num = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Counts retries of the same block, since a failed block is asked for
                            // again after the sleep.
                            read_failed++;
                        }
                    }



                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // Three blocks per round, so each buffer is refreshed at most every 3 × 200 ms
                    // = 0.6 s.
                    Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// AGF-AE-S
        /// </summary>
        private void RunReceive_AGF_AE_S()
        {
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // One block only, so read_num never leaves 0 and the same 18 registers are
                        // read again on every pass.
                        switch (read_num)
                        {
                            // 18 registers, 0 to 17.
                            case 0:
                                addres = 0;
                                num = 18;
                                break;
                            default:
                                break;
                        }
                        ushort[] re_buffer = new ushort[num];

                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_AGF_AE_S[x] = re_buffer[x];
                                    // Set back to 0, so the step never changes.
                                    read_num = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            read_failed++;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // With one block, the 18 registers are read again every 200 ms plus the time
                    // the read itself takes.
                    Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// AGF-AE-D
        /// </summary>
        private void RunReceive_AGF_AE_D()
        {
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // One block only: the same 102 registers from 40000 are read on every
                        // pass, and read_num never leaves 0.
                        switch (read_num)
                        {
                            case 0:
                                // 40000 fits in a ushort; the block covers 40000 to 40101.
                                addres = 40000;
                                num = 102;
                                break;
                            default:
                                break;
                        }
                        ushort[] re_buffer = new ushort[num];

                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_AGF_AE_D[x] = re_buffer[x];
                                    read_num = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            read_failed++;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // The 102 registers are read again every 200 ms plus the time the read itself
                    // takes.
                    Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// AMC_FDK
        /// </summary>
        private void RunReceive_AMC_FDK()
        {
            // Steps 0 to 5 go through mb.Read and step 6 through mb.Read_DI.
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // Steps 2 and 3 cover 0x0030 to 0x00EF in two blocks of 96 (0x30 + 96 =
                        // 0x90), and steps 4 and 5 do the same from 0x1030. Step 6 reads address 0
                        // through Read_DI below, so it is a different request from step 0 at the
                        // same address.
                        switch (read_num)
                        {
                            case 0:
                                addres = 0x0000;
                                num = 14;
                                break;
                            case 1:
                                addres = 0x0027;
                                num = 3;
                                break;
                            case 2:
                                addres = 0x0030;
                                num = 96;
                                break;
                            case 3:
                                addres = 0x0090;
                                num = 96;
                                break;
                            case 4:
                                addres = 0x1030;
                                num = 96;
                                break;
                            case 5:
                                addres = 0x1090;
                                num = 96;
                                break;
                            // Address 0 with 3 values, sent through mb.Read_DI, not through the
                            // mb.Read used at step 0.
                            case 6:
                                addres = 0;
                                num = 3;
                                break;
                            default:
                                break;
                        }
                        // Shared by both branches below; whichever call runs must leave it at
                        // least num long for the copy.
                        ushort[] re_buffer = new ushort[num];
                        // Only the last step goes through mb.Read_DI; every other step uses
                        // mb.Read. The branch is chosen by read_num, so moving the DI step to
                        // another position means changing this test too.
                        if (read_num == 6)
                        {
                            // Read_DI gets the same station, address and count arguments as Read
                            // would.
                            if (mb.Read_DI(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                            {
                                read_failed = 0;
                                // Only case 6 can match, since the test above fixed read_num.
                                switch (read_num)
                                {
                                    case 6:
                                        for (int x = 0; x < num; x++)
                                            buffer_FDK_DI[x] = re_buffer[x];
                                        // This is the only way back to step 0, so a DI read that
                                        // keeps failing holds the round at step 6.
                                        read_num = 0;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Counted the same way as a failed mb.Read.
                                read_failed++;
                            }
                        }
                        else
                        {
                            // Steps 0 to 5.
                            if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                            {
                                read_failed = 0;
                                switch (read_num)
                                {
                                    case 0:
                                        for (int x = 0; x < num; x++)
                                            buffer_FDK_common[x] = re_buffer[x];
                                        read_num = 1;
                                        break;
                                    case 1:
                                        for (int x = 0; x < num; x++)
                                            buffer_FDK_common_1[x] = re_buffer[x];
                                        read_num = 2;
                                        break;
                                    case 2:
                                        for (int x = 0; x < num; x++)
                                            buffer_FDK_ELE_1[x] = re_buffer[x];
                                        read_num = 3;
                                        break;
                                    case 3:
                                        for (int x = 0; x < num; x++)
                                            buffer_FDK_ELE_2[x] = re_buffer[x];
                                        read_num = 4;
                                        break;
                                    case 4:
                                        for (int x = 0; x < num; x++)
                                            buffer_FDK_ELE_3[x] = re_buffer[x];
                                        read_num = 5;
                                        break;
                                    case 5:
                                        for (int x = 0; x < num; x++)
                                            buffer_FDK_ELE_4[x] = re_buffer[x];
                                        // Step 5 hands on to step 6, which the test above sends to
                                        // mb.Read_DI.
                                        read_num = 6;
                                        break;                                    
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                read_failed++;
                            }
                        }

                    }
                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // Seven steps per round, so each buffer is refreshed at most every 7 × 200 ms
                    // = 1.4 s.
                    Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// AMC_FAK
        /// </summary>
        private void RunReceive_AMC_FAK()
        {
            // Steps 0 to 13 go through mb.Read and step 14 through mb.Read_DI.
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // Steps 2 to 7 read one run from 0x0030: five blocks of 96 and a last one
                        // of 64. That is 5 × 96 + 64 = 544 registers, ending at 0x024F. Steps 8 to
                        // 13 repeat the layout from 0x1030 up to 0x124F. Step 14 reads address 0
                        // through Read_DI, a different request from step 0.
                        switch (read_num)
                        {
                            case 0:
                                addres = 0x0000;
                                num = 14;
                                break;
                            // Two registers here, where the FDK loop reads three from the same
                            // address.
                            case 1:
                                addres = 0x0027;
                                num = 2;
                                break;
                            case 2:
                                addres = 0x0030;
                                num = 96;
                                break;
                            case 3:
                                addres = 0x0090;
                                num = 96;
                                break;
                            case 4:
                                addres = 0x00F0;
                                num = 96;
                                break;
                            case 5:
                                addres = 0x0150;
                                num = 96;
                                break;
                            case 6:
                                addres = 0x01B0;
                                num = 96;
                                break;
                            case 7:
                                addres = 0x0210;
                                num = 64;
                                break;
                            // The second run begins at 0x1030, 0x1000 above the first, and keeps
                            // the same block sizes.
                            case 8:
                                addres = 0x1030;
                                num = 96;
                                break;
                            case 9:
                                addres = 0x1090;
                                num = 96;
                                break;
                            case 10:
                                addres = 0x10F0;
                                num = 96;
                                break;
                            case 11:
                                addres = 0x1150;
                                num = 96;
                                break;
                            case 12:
                                addres = 0x11B0;
                                num = 96;
                                break;
                            case 13:
                                addres = 0x1210;
                                num = 64;
                                break;
                            // Address 0 with 3 values, read through mb.Read_DI.
                            case 14:
                                addres = 0;
                                num = 3;
                                break;
                            default:
                                break;
                        }
                        ushort[] re_buffer = new ushort[num];
                        // Step 14 is the only one read through mb.Read_DI, and after it the round
                        // starts over at step 0.
                        if (read_num == 14)
                        {
                            if (mb.Read_DI(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                            {
                                read_failed = 0;
                                // Only case 14 can match here, since the test above fixed
                                // read_num.
                                switch (read_num)
                                {
                                    case 14:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_DI[x] = re_buffer[x];
                                        // The only way back to step 0, so a DI read that keeps
                                        // failing holds the round at step 14.
                                        read_num = 0;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                read_failed++;
                            }
                        }
                        else
                        {
                            // Steps 0 to 13.
                            if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                            {
                                read_failed = 0;
                                switch (read_num)
                                {
                                    case 0:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_common[x] = re_buffer[x];
                                        read_num = 1;
                                        break;
                                    case 1:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_common_1[x] = re_buffer[x];
                                        read_num = 2;
                                        break;
                                    case 2:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_1[x] = re_buffer[x];
                                        read_num = 3;
                                        break;
                                    case 3:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_2[x] = re_buffer[x];
                                        read_num = 4;
                                        break;
                                    case 4:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_3[x] = re_buffer[x];
                                        read_num = 5;
                                        break;
                                    case 5:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_4[x] = re_buffer[x];
                                        read_num = 6;
                                        break;
                                    case 6:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_5[x] = re_buffer[x];
                                        read_num = 7;
                                        break;
                                    case 7:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_6[x] = re_buffer[x];
                                        read_num = 8;
                                        break;
                                    case 8:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_7[x] = re_buffer[x];
                                        read_num = 9;
                                        break;
                                    case 9:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_8[x] = re_buffer[x];
                                        read_num = 10;
                                        break;
                                    case 10:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_9[x] = re_buffer[x];
                                        read_num = 11;
                                        break;
                                    case 11:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_10[x] = re_buffer[x];
                                        read_num = 12;
                                        break;
                                    case 12:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_11[x] = re_buffer[x];
                                        read_num = 13;
                                        break;
                                    case 13:
                                        for (int x = 0; x < num; x++)
                                            buffer_FAK_ELE_12[x] = re_buffer[x];
                                        // Step 13 hands over to the DI step.
                                        read_num = 14;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                read_failed++;
                            }
                        }

                    }
                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // Fifteen steps per round, so each buffer is refreshed at most every 15 × 100
                    // ms = 1.5 s.
                    Thread.Sleep(100);
                }
            }
        }
        /// <summary>
        /// ZA
        /// </summary>
        private void RunReceive_AMC_ZA()
        {
            // Steps 0 to 4 go through mb.Read and step 5 through mb.Read_DI.
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // Steps 3 and 4 form one run: 0x05F2 + 50 = 0x0624, where step 4 picks up
                        // for 96 more. Step 5 reads one value at 0 through Read_DI, which is a
                        // different request from step 0 at the same address.
                        switch (read_num)
                        {
                            case 0:
                                addres = 0x0000;
                                num = 14;
                                break;
                            case 1:
                                // 69 registers from 0x0030 run to 0x0074.
                                addres = 0x0030;
                                num = 69;
                                break;
                            case 2:
                                // 69 registers from 0x0140 run to 0x0184.
                                addres = 0x0140;
                                num = 69;
                                break;
                            case 3:
                                addres = 0x05F2;
                                num = 50;
                                break;
                            case 4:
                                addres = 0x0624;
                                num = 96;
                                break;
                            // One value at 0, read through mb.Read_DI.
                            case 5:
                                addres = 0x0000;
                                num = 1;
                                break;
                            default:
                                break;
                        }
                        ushort[] re_buffer = new ushort[num];
                        // Only step 5 goes through mb.Read_DI, and after it the round starts over
                        // at step 0.
                        if (read_num == 5)
                        {
                            if (mb.Read_DI(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                            {
                                read_failed = 0;
                                // Only case 5 can match, since the test above fixed read_num.
                                switch (read_num)
                                {
                                    case 5:
                                        for (int x = 0; x < num; x++)
                                            buffer_ZA_DI[x] = re_buffer[x];
                                        // The only way back to step 0, so a DI read that keeps
                                        // failing holds the round at step 5.
                                        read_num = 0;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                read_failed++;
                            }
                        }
                        else
                        {
                            // Steps 0 to 4.
                            if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                            {
                                read_failed = 0;
                                switch (read_num)
                                {
                                    case 0:
                                        for (int x = 0; x < num; x++)
                                            buffer_ZA_common[x] = re_buffer[x];
                                        read_num = 1;
                                        break;
                                    case 1:
                                        for (int x = 0; x < num; x++)
                                            buffer_ZA_ELE_1[x] = re_buffer[x];
                                        read_num = 2;
                                        break;
                                    case 2:
                                        for (int x = 0; x < num; x++)
                                            buffer_ZA_ELE_2[x] = re_buffer[x];
                                        read_num = 3;
                                        break;
                                    case 3:
                                        for (int x = 0; x < num; x++)
                                            buffer_ZA_ELE_3[x] = re_buffer[x];
                                        read_num = 4;
                                        break;
                                    case 4:
                                        for (int x = 0; x < num; x++)
                                            buffer_ZA_ELE_4[x] = re_buffer[x];
                                        // Step 4 hands on to the DI step.
                                        read_num = 5;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                read_failed++;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // Six steps per round, so each buffer is refreshed at most every 6 × 200 ms =
                    // 1.2 s.
                    Thread.Sleep(200);
                }
            }
        }
        /// <summary>
        /// MAH
        /// </summary>
        private void RunReceive_AMC_MAH()
        {
            // Local step counter for the eight-step round, all through mb.Read.
            int read_num = 0;
            while (true)
            {
                try
                {
                    byte deviceAddress = addr;
                    if (!_isSingleSet)
                    {
                        int num = 0;
                        ushort addres = 0;
                        // Step 1 starts right after step 0 (0x0000 + 76 = 0x004C). Its 3 values go
                        // to buffer_MAH_ELE_DI through plain mb.Read, not Read_DI as in the FDK,
                        // FAK and ZA loops. Steps 2 to 6 start 0x50 apart, and the 112 registers
                        // at 0x01D1 are the largest single read in this class.
                        switch (read_num)
                        {
                            case 0:
                                addres = 0x0000;
                                num = 76;
                                break;
                            // 0x004C + 3 = 0x004F, so only 0x004F is left unread before step 2 at
                            // 0x0050.
                            case 1:
                                addres = 0x004C;
                                num = 3;
                                break;
                            // Steps 2 and 3 read 76 each: 0x0050 + 76 = 0x009C and 0x00A0 + 76 =
                            // 0x00EC, so four registers are skipped after each.
                            case 2:
                                addres = 0x0050;
                                num = 76;
                                break;
                            case 3:
                                addres = 0x00A0;
                                num = 76;
                                break;
                            // Steps 4 and 5 read 72 each, so 0x0138 to 0x013F and 0x0188 to 0x018F
                            // are skipped.
                            case 4:
                                addres = 0x00F0;
                                num = 72;
                                break;
                            case 5:
                                addres = 0x0140;
                                num = 72;
                                break;
                            // 0x0190 + 62 = 0x01CE, leaving 0x01CE to 0x01D0 unread before step 7.
                            case 6:
                                addres = 0x0190;
                                num = 62;
                                break;
                            // 0x01D1 + 112 = 0x0241, so register 0x0240 is the highest this loop
                            // reads.
                            case 7:
                                addres = 0x01D1;
                                num = 112;
                                break;
                            default:
                                break;
                        }
                        ushort[] re_buffer = new ushort[num];

                        // The copy below indexes re_buffer up to num, so mb.Read must leave it at
                        // least num long.
                        if (mb.Read(deviceAddress, addres, (ushort)re_buffer.Length, ref re_buffer))
                        {
                            read_failed = 0;
                            switch (read_num)
                            {
                                case 0:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_1[x] = re_buffer[x];
                                    read_num = 1;
                                    break;
                                case 1:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_DI[x] = re_buffer[x];
                                    read_num = 2;
                                    break;
                                case 2:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_2[x] = re_buffer[x];
                                    read_num = 3;
                                    break;
                                case 3:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_3[x] = re_buffer[x];
                                    read_num = 4;
                                    break;
                                case 4:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_4[x] = re_buffer[x];
                                    read_num = 5;
                                    break;
                                case 5:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_5[x] = re_buffer[x];
                                    read_num = 6;
                                    break;
                                case 6:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_6[x] = re_buffer[x];
                                    read_num = 7;
                                    break;
                                case 7:
                                    for (int x = 0; x < num; x++)
                                        buffer_MAH_ELE_7[x] = re_buffer[x];
                                    // Step 7 wraps the round back to step 0.
                                    read_num = 0;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Counts retries of the same step, which is asked for again after the
                            // sleep.
                            read_failed++;
                        }
                    }



                }
                catch (System.Exception ex)
                {
                }
                finally
                {
                    // Eight steps per round, so each buffer is refreshed at most every 8 × 200 ms
                    // = 1.6 s.
                    Thread.Sleep(200);
                }
            }
        }
    }
}
