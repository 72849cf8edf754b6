/*
 * Talks Modbus TCP to one device over a single socket: it builds read (0x03) and write (0x10)
 * frames, sends them, and fills public register buffers from the replies. Every request goes
 * through SendReceive, which takes the instance lock via Waiting, drops stale bytes, sends, waits
 * up to about 5 seconds for data and then releases the lock, so the poll thread and other callers
 * take turns on the socket. The constructor connects and starts a thread running
 * RunReceive_ARTU100. Once TCPIsSingleSet is false, that thread cycles through register groups
 * chosen by sel_num and switch_read and copies each reply into its matching buffer. A failed read
 * adds to read_failed only on timeout and leaves the target buffer as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace multiple_meter
{
    public class Modbus_Tcp
    {
        /// <summary>
        /// Public field that the Sock property also reads and writes, so both names refer to one
        /// socket.
        /// </summary>
        public Socket sock;//TCP 连接句柄
        private Thread threadTCP;

        public Socket Sock
        {
            get { return sock; }
            set { sock = value; }
        }

        /// <summary>
        /// When true, which is the default, the poll thread only sleeps. Set it to false to start
        /// the register polling in RunReceive_ARTU100.
        /// </summary>
        public bool TCPIsSingleSet
        {
            get
            {
                return _isSingleSet;
            }
            set
            {
                _isSingleSet = value;
            }
        }

        /// <summary>
        /// Set by Waiting and cleared by SendReceive while they hold the lock on this link; the lock
        /// keeps the poll thread and other callers from interleaving requests on the shared socket.
        /// </summary>
        protected bool _isUsing = false;        // 多线程发报忙标志
        /// <summary>
        /// Backing field for TCPIsSingleSet. Because it starts as true, no polling happens until a
        /// caller clears it.
        /// </summary>
        private bool _isSingleSet = true;       //modbus tcp的通讯方式（单命令还是通用方式）

        /// <summary>
        /// Set only by the constructor, when creating the socket, connecting or starting the thread
        /// throws.
        /// </summary>
        public bool modbus_tcp_link_error = false;
        /// <summary>
        /// Set to true to make the poll thread jump, on its next pass, to the group picked by
        /// sel_num. The thread clears it again after jumping, so each set causes one jump.
        /// </summary>
        public bool switch_read = false;
        /// <summary>
        /// Read only when switch_read is true. Values 0 to 9 pick a group start in read_num. Any
        /// other value leaves read_num where it was.
        /// </summary>
        public int sel_num = 0;                  ////默认选中窗口0

        /// <summary>
        /// Written as the unit id, byte 6, into every frame built by TcpReceive and TcpSend.
        /// TcpSendCab takes the unit id from the caller's data instead.
        /// </summary>
        public byte TCPaddr = 1;         //tcp通讯的地址

        // 历史事件的条数
        public int record_num = 0;

        /// <summary>
        /// Incremented only when SendReceive sees no reply bytes within its wait. Nothing in this
        /// class resets it.
        /// </summary>
        public int read_failed = 0; // 读取命令失败计数

        // Address: 0x1000：传输设置和Modbus设置
        public ushort[] buffer_ARTU100_tran = new ushort[7];

        // Address: 0x102C：时间设置
        public ushort[] buffer_ARTU100_time = new ushort[3];

        // Address: 0x1450：TCP/IP设置
        public ushort[] buffer_ARTU100_internet = new ushort[9];

        // Address: 0x5000: DO当前状态
        public ushort[] buffer_ARTU100_DO_statue = new ushort[3]; // 功能码：0x03

        // Address: 0x5300: DO持续时间
        public ushort[] buffer_ARTU100_DO_continue_time = new ushort[44]; // 功能码：0x03

        // Address: 0x5010: DI当前状态
        public ushort[] buffer_ARTU100_DI_statue = new ushort[6]; // 功能码：0x03

        // Address: 0x5020: Input_1~Input_64状态
        public ushort[] buffer_ARTU100_DI_Input_1 = new ushort[64]; // 功能码：0x03

        // Address: 0x501A
        public ushort[] buffer_ARTU100_DI_other = new ushort[1]; // 功能码：0x03

        // Address: 0x5100: Input_1~Input_32消抖时间
        public ushort[] buffer_ARTU100_DI_Shake_off_1 = new ushort[32]; // 功能码：0x03

        // Address: 0x5200: Input_33~Input_64消抖时间
        public ushort[] buffer_ARTU100_DI_Shake_off_2 = new ushort[32]; // 功能码：0x03

        // Address: 0x5080: AI当前数据
        public ushort[] buffer_ARTU100_AI = new ushort[32]; // 功能码：0x03

        // Address: 0x5500: AI设置
        public ushort[] buffer_ARTU100_AI_set = new ushort[96]; // 功能码：0x03

        // Address: 0x50C0: AI标定设置
        public ushort[] buffer_ARTU100_AI_Fact = new ushort[32]; // 功能码：0x03

        // Address: 0x50B0: AO当前数据
        public ushort[] buffer_ARTU100_AO = new ushort[12]; // 功能码：0x03

        // Address: 0x5400: AO模拟量和Hart设置
        public ushort[] buffer_ARTU100_AO_set = new ushort[36]; // 功能码：0x03

        // Address: 0xFF00: 系统调试信息
        public ushort[] buffer_ARTU100_debug_info = new ushort[40]; // 功能码：0x03

        // Address: 0xD000: 事件记录
        public ushort[] buffer_ARTU100_Event_record = new ushort[23]; // 功能码：0x03

        // Address: 0xD970: 事件记录条数
        public ushort[] buffer_ARTU100_Event_record_count = new ushort[1]; // 功能码：0x03

        /// <summary>
        /// Filled from 0x2000 at the end of every poll group, 12 registers at a time. Group 0 reads
        /// only 8, so entries 8 to 11 keep their earlier values.
        /// </summary>
        public ushort[] buffer_ARTU100_module_style = new ushort[12];

        /// <summary>
        /// ipBytes holds the IP address bytes. The socket is IPv4, so ipBytes needs 4 bytes. Connect
        /// blocks the caller. Any failure sets modbus_tcp_link_error, and then no poll thread is
        /// started.
        /// </summary>
        public Modbus_Tcp(byte[] ipBytes, int port)
        {
            // One try covers socket creation, address parsing, Connect and thread start, so a
            // failure at any of these steps ends in the same catch.
            try
            {
                // 1. 创建socket对象
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // 2. 创建一个包含目标主机IP和端口号的终结点
                IPAddress ip = new IPAddress(ipBytes);
                // The port must be within 0 to 65535, or IPEndPoint throws and the catch marks the
                // link as failed.
                EndPoint endPoint = new IPEndPoint(ip, port);

                // 3. 连接到目标主机
                sock.Connect(endPoint);

                //开启TCP线程
                this.threadTCP = new System.Threading.Thread(new ThreadStart(RunReceive_ARTU100));
                // The thread starts only after Connect succeeds, so the poll loop always begins
                // with a connected socket.
                this.threadTCP.Start();
            }
            catch (Exception)
            {
                // sock is still null here if the Socket constructor itself threw, so the
                // null-conditional call skips Close in that case.
                sock?.Close();
                modbus_tcp_link_error = true;
            }
        }

        /// <summary>
        /// Drains whatever bytes are waiting on the socket and returns them, or returns an empty
        /// array at once when none are waiting. SendReceive calls it before each send and discards
        /// the result, so a late reply to an earlier request cannot be read as the answer to the
        /// new one.
        /// </summary>
        public byte[] GetWholeData()
        {
            if (sock.Available == 0)
            {
                return new byte[0];
            }
            List<byte> list = new List<byte>();
            while (true)
            {
                //判断是否取到完整数据
                if (sock.Available == 0)
                {
                    break;
                }
                // The buffer is sized to what is queued right now, so this Receive does not block
                // waiting for more data.
                byte[] buffer = new byte[sock.Available];
                int length = sock.Receive(buffer);
                if (length == 0)
                {
                    break;
                }
                for (int j = 0; j < buffer.Length; j++)
                {
                    list.Add(buffer[j]);
                }
                // The pause gives later segments time to arrive. The loop ends only after 100 ms
                // pass with no new bytes, so even a single chunk costs at least 100 ms.
                Thread.Sleep(100);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Reads num holding registers (function 0x03) starting at addr. The header has transaction
        /// and protocol id 0 and length 6, which covers the unit id plus 5 PDU bytes. The result is
        /// empty when the reply is shorter than 9 bytes plus two for each register.
        /// </summary>
        public ushort[] TcpReceive(ushort addr, int num)
        {
            // A 12-byte frame made of a 7-byte MBAP header followed by a 5-byte PDU. For example,
            // addr 0x5080 and num 32 give bytes 8 to 11 as 0x50 0x80 0x00 0x20.
            byte[] bytes = new byte[12];
            bytes[0] = 0;
            bytes[1] = 0;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 0;
            bytes[5] = 6;
            bytes[6] = TCPaddr;
            bytes[7] = 0x03;
            bytes[8] = (byte)(addr >> 8);
            bytes[9] = (byte)addr;
            bytes[10] = (byte)(num >> 8);
            bytes[11] = (byte)(num);
            // The reply holds the 7-byte header, the function code and a byte count, so register
            // data starts at index 9. For num 3, the reply must be at least 15 bytes long.
            byte[] bytesShort = SendReceive(bytes);
            //不到9+2*num字节的接收回应返回空
            if (bytesShort.Length < 9 + 2 * num)
            {
                return new ushort[0];
            }
            // Any bytes past 9 + 2 × num are copied as well but never read, because the loop below
            // stops at num registers.
            byte[] destByte = new byte[bytesShort.Length - 9];

            Array.Copy(bytesShort, 9, destByte, 0, destByte.Length);
            ushort[] shortData = new ushort[num];

            for (int i = 0; i < num; i++)
            {
                // Registers arrive high byte first. For example, bytes 0x12 0x34 become 0x1234.
                shortData[i] = (ushort)(destByte[2 * i] << 8 | destByte[2 * i + 1]);
            }

            return shortData;
        }

        /// <summary>
        /// Writes num registers from data, starting at addr, with function 0x10. data must hold at
        /// least num values. Returns true only when the reply is exactly 12 bytes long, which is
        /// the size of a normal write-multiple reply. A shorter exception reply, or no reply at
        /// all, gives false.
        /// </summary>
        public bool TcpSend(ushort addr, ushort[] data, int num)
        {
            byte[] bytes = new byte[13 + 2 * num];
            bytes[0] = 0;
            bytes[1] = 0;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 0;
            // The MBAP length counts the unit id, the function code, 2 address bytes, 2 quantity
            // bytes and 1 byte-count byte, which is 7, plus the data. For num 3 this is 13, and
            // the whole frame is 19 bytes.
            bytes[5] = (byte)(2 * num + 7);
            bytes[6] = TCPaddr;
            bytes[7] = 0x10;
            bytes[8] = (byte)(addr >> 8);
            bytes[9] = (byte)(addr);
            bytes[10] = (byte)(num >> 8);
            bytes[11] = (byte)num;
            // The Modbus byte count that comes before the register data, which is two bytes for
            // each register.
            bytes[12] = (byte)(num * 2);
            for (int i = 0; i < num; i++)
            {
                bytes[13 + 2 * i] = (byte)(data[i] >> 8);
                bytes[14 + 2 * i] = (byte)(data[i]);
            }
            byte[] back_bytes = SendReceive(bytes);
            if (back_bytes.Length != 12)
                return false;
            return true;
        }

        /// <summary>
        /// Sends a caller-built PDU. data must already begin with the unit id, because only the
        /// 6-byte header is added here, and its length byte is data.Length. The call succeeds only
        /// when the reply is exactly 12 bytes long.
        /// </summary>
        public bool TcpSendCab(byte[] data)
        {
            byte[] bytes = new byte[6 + data.Length];
            bytes[0] = 0;
            bytes[1] = 0;
            bytes[2] = 0;
            bytes[3] = 0;
            bytes[4] = 0;
            bytes[5] = (byte)(data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                bytes[6 + i] = data[i];
            }

            // A reply is 12 bytes long for a normal write-multiple reply and for a normal
            // single-write echo, so both count as success.
            byte[] modbus_tcp_ack = SendReceive(bytes);
            if (modbus_tcp_ack.Length != 12)
                return false;
            return true;
        }

        /// <summary>
        /// Sends one frame and returns whatever the first Receive gets, or an empty array if
        /// nothing arrives within about 5 seconds. It holds the instance lock from Waiting for the
        /// whole exchange and releases it in finally. An exception from Send or Receive still goes
        /// to the caller after the lock is released.
        /// </summary>
        public byte[] SendReceive(byte[] buffer)
        {
            try
            {
                Waiting();
                // Clears out stale bytes before sending, so that only bytes that arrive after this
                // request are read as its reply.
                GetWholeData();
                if (!(sock.Send(buffer) > 0))
                {
                    // Send returning 0 is turned into an exception so that the finally block still
                    // releases the lock. The poll thread's catch then swallows it.
                    throw new Exception("未能正确发送命令！");
                }
                // Receive is called only once, so a reply split across segments returns only its
                // first part. The rest is discarded by the next call's GetWholeData.
                byte[] replyBuffer = new byte[1024];
                // Checks every 100 ms, up to 50 times, so the wait is between 0.1 s and 5 s. The
                // first check comes only after the first sleep.
                for (int i = 0; i < 50; i++)
                {
                    Thread.Sleep(100);
                    if (sock.Available != 0)
                    {
                        break;
                    }
                    else if (i == 49)
                    {
                        read_failed++;
                        return new byte[0];
                    }
                }
                int length = sock.Receive(replyBuffer);
                List<byte> list = new List<byte>();
                for (int j = 0; j < length; j++)
                {
                    list.Add(replyBuffer[j]);
                }
                return list.ToArray();
            }
            finally
            {
                // Clearing the flag and Monitor.Exit together undo what Waiting did. They run on
                // every path, including a timeout and an exception.
                _isUsing = false;
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Waits until another caller's request and reply are done, then takes the flag. The
        /// lock makes the wait and the take one step; SendReceive releases both.
        /// </summary>
        public void Waiting()
        {
            // Blocks until no other thread holds the lock on this instance. The lock stays held
            // after this method returns and is released only in SendReceive's finally, so Waiting
            // is meant to be called only from there.
            Monitor.Enter(this);
            _isUsing = true;
        }

        /// <summary>
        /// Background poll loop that never exits. Each pass reads one register block, copies it
        /// into its buffer and moves read_num to the next block of the current group. Every group
        /// ends with a read of 0x2000 into buffer_ARTU100_module_style and then starts over. It
        /// polls only while TCPIsSingleSet is false.
        /// </summary>
        private void RunReceive_ARTU100()
        {
            // Keeps its value from one pass to the next. It starts at 0, so until switch_read is
            // set the loop keeps reading group 0, 8 registers at 0x2000.
            int read_num = 0;
            while (true)
            {
                try
                {
                    // In single-set mode a pass does no I/O and just reaches the 100 ms sleep in
                    // finally.
                    if (!this.TCPIsSingleSet)
                    {
                        int num = 0;
                        UInt16 startaddr = 0;
                        // Maps sel_num to the first step of a group. For example, sel_num 2 sets
                        // read_num to 32, and the DI group runs from step 32 to step 37.
                        if (this.switch_read == true)
                        {
                            // 根据左侧菜单选中的项目，控制read_num变量，以和DI、AI等七种类型的数据对应
                            if (this.sel_num == 0)
                            {
                                read_num = 0;
                            }
                            else if (this.sel_num == 1)
                            {
                                read_num = 16;
                            }
                            else if (this.sel_num == 2)
                            {
                                read_num = 32;
                            }
                            else if (this.sel_num == 4)
                            {
                                // Value 4 leads to the AI group at 48, and value 3 leads to the AO
                                // group at 64, so the order of sel_num does not match the order of
                                // the groups.
                                read_num = 48;
                            }
                            else if (this.sel_num == 3)
                            {
                                read_num = 64;
                            }
                            else if (this.sel_num == 5)
                            {
                                // Values 5, 6 and 7 all lead to the settings group that starts at
                                // 80.
                                read_num = 80;
                            }
                            else if (this.sel_num == 6)
                            {
                                read_num = 80;
                            }
                            else if(this.sel_num == 7)
                            {
                                read_num = 80;
                            }
                            else if (this.sel_num == 8)
                            {
                                read_num = 96;
                            }
                            else if (this.sel_num == 9)
                            {
                                read_num = 112;
                            }
                            // Cleared so that the jump happens once and the group then cycles on
                            // its own steps.
                            this.switch_read = false;
                        }
                        // read_num is 16 × group plus the step within the group. For example, 48 is
                        // AI values, 49 AI settings, 50 AI calibration and 51 module style.
                        switch (read_num)
                        {
                            // Group 0 has a single step: it reads 8 registers from 0x2000 and
                            // loops back to itself.
                            case 0:
                                startaddr = 0x2000;
                                num = 8;
                                break;
                            case 16:
                                startaddr = 0x5000;
                                num = 3;
                                break;
                            case 17:
                                startaddr = 0x5300 + 0x10 * 0;
                                num = 12 + 32;
                                break;
                            case 18:
                                startaddr = 0x2000;
                                num = 12;
                                break;
                            case 32:
                                startaddr = 0x5010;
                                num = 6;
                                break;
                            case 33:
                                startaddr = 0x5020;
                                num = 64;
                                break;
                            case 34:
                                startaddr = 0x501A;
                                num = 1;
                                break;
                            case 35:
                                startaddr = 0x5100 + 0X10 * 0;
                                num = 32;
                                break;
                            case 36:
                                startaddr = 0x5200 + 0X10 * 0;
                                num = 32;
                                break;
                            case 37:
                                startaddr = 0x2000;
                                num = 12;
                                break;
                            case 48:
                                startaddr = 0x5080;
                                num = 32;
                                break;
                            case 49:
                                startaddr = 0x5500;
                                num = 96;
                                break;
                            case 50:
                                startaddr = 0x50C0;
                                num = 32;
                                break;
                            case 51:
                                startaddr = 0x2000;
                                num = 12;
                                break;
                            case 64:
                                startaddr = 0x50B0;
                                num = 12;
                                break;
                            case 65:
                                startaddr = 0x5400;
                                num = 36;
                                break;
                            case 66:
                                num = 12;
                                startaddr = 0x2000;
                                break;
                            case 80:
                                startaddr = 0X1000;
                                num = 7;
                                break;
                            case 81:
                                startaddr = 0X102C;
                                num = 3;
                                break;
                            case 82:
                                startaddr = 0X1450;
                                num = 9;
                                break;
                            case 83:
                                num = 12;
                                startaddr = 0x2000;
                                break;
                            case 96:
                                startaddr = 0XFF00;
                                num = 40;
                                break;
                            case 97:
                                num = 12;
                                startaddr = 0x2000;
                                break;
                            case 112:
                                // Each event record takes 23 registers, so record_num picks a
                                // record by offset. For example, record_num 2 gives 0xD000 + 46 =
                                // 0xD02E. The cast keeps only the low 16 bits of the sum.
                                startaddr = (UInt16)(0xD000 + 23 * this.record_num);
                                num = 23;
                                break;
                            case 113:
                                num = 1;
                                startaddr = 0xD970;
                                break;
                            case 114:
                                num = 12;
                                startaddr = 0x2000;
                                break;
                        }

                        // On a timeout or short reply TcpReceive returns an empty array, so the
                        // copy below throws IndexOutOfRangeException. The catch swallows it and
                        // read_num is not advanced, so the same block is read again on the next
                        // pass.
                        ushort[] receive = TcpReceive(startaddr, num);

                        // Destination buffers are sized to match num for each block, so the copies
                        // stay in range when the reply is complete.
                        switch (read_num)
                        {
                            case 0:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                // Stays at 0, so group 0 repeats until switch_read moves it
                                // elsewhere.
                                read_num = 0;
                                break;
                            case 16:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_DO_statue[i] = receive[i];
                                read_num = 17;
                                break;
                            case 17:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_DO_continue_time[i] = receive[i];
                                read_num = 18;
                                break;
                            case 18:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                // The last step of each group jumps back to the group's first
                                // step. This way the group's data and the module-style read at
                                // 0x2000 alternate without end.
                                read_num = 16;
                                break;
                            case 32:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_DI_statue[i] = receive[i];
                                read_num = 33;
                                break;
                            case 33:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_DI_Input_1[i] = receive[i];
                                read_num = 34;
                                break;
                            case 34:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_DI_other[i] = receive[i];
                                read_num = 35;
                                break;
                            case 35:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_DI_Shake_off_1[i] = receive[i];
                                read_num = 36;
                                break;
                            case 36:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_DI_Shake_off_2[i] = receive[i];
                                read_num = 37;
                                break;
                            case 37:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                read_num = 32;
                                break;
                            case 48:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_AI[i] = receive[i];
                                read_num = 49;
                                break;
                            case 49:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_AI_set[i] = receive[i];
                                read_num = 50;
                                break;
                            case 50:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_AI_Fact[i] = receive[i];
                                read_num = 51;
                                break;
                            case 51:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                // The AI group returns to 48 after its module-style read. Group 64
                                // and the later groups follow the same pattern.
                                read_num = 48;
                                break;
                            case 64:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_AO[i] = receive[i];
                                read_num = 65;
                                break;
                            case 65:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_AO_set[i] = receive[i];
                                read_num = 66;
                                break;
                            case 66:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                read_num = 64;
                                break;
                            case 80:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_tran[i] = receive[i];
                                read_num = 81;
                                break;
                            case 81:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_time[i] = receive[i];
                                read_num = 82;
                                break;
                            case 82:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_internet[i] = receive[i];
                                read_num = 83;
                                break;
                            case 83:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                read_num = 80;
                                break;
                            case 96:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_debug_info[i] = receive[i];
                                read_num = 97;
                                break;
                            case 97:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                read_num = 96;
                                break;
                            case 112:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_Event_record[i] = receive[i];
                                read_num = 113;
                                break;
                            case 113:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_Event_record_count[i] = receive[i];
                                read_num = 114;
                                break;
                            case 114:
                                for (int i = 0; i < num; i++)
                                    buffer_ARTU100_module_style[i] = receive[i];
                                // After the event count, the loop rereads the same record_num
                                // block. Changing record_num takes effect on the next pass through
                                // step 112.
                                read_num = 112;
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs after every pass, including an idle pass or one that threw. This spaces
                    // out the polls and stops a dead socket from spinning the loop.
                    Thread.Sleep(100);
                }
            }


        }

    }
}
