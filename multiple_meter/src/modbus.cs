/*
 * Speaks Modbus RTU over one shared SerialPort on behalf of the meter windows. One of the Open
 * variants sets up and opens the port, each mapping its parity number to serial settings
 * differently, and Close releases it. A transaction clears both buffers, sends a frame that ends
 * in a CRC-16 from GetCRC (Write_only sends the caller's bytes unchanged), then busy-waits until
 * the DataReceived handler raises Isreceived or a deadline passes. It then reads a reply of fixed
 * length byte by byte and accepts it only if the reply's CRC matches. Public calls return false on
 * failure and leave the reason in SpStatus.
 */
using System;
using System.IO.Ports;

namespace multiple_meter
{
    class modbus
    {
        #region 变量声明
        /// <summary>
        /// Holds the message from the most recent failure, or from a write call's outcome. Read and
        /// Read_DI leave it unchanged when they succeed, so it may still hold an older message.
        /// </summary>
        public string SpStatus;
        /// <summary>
        /// Public, so callers can inspect or adjust the port directly; every transaction in this
        /// class goes through this one instance.
        /// </summary>
        public SerialPort sp = new SerialPort();
        /// <summary>
        /// Standard Modbus function codes: 0x02 reads discrete inputs, 0x03 reads holding
        /// registers, 0x10 writes multiple registers.
        /// </summary>
        byte FunReadDI = 0x02;
        byte FunRead = 0x03;
        byte FunWrite = 0x10;
        /// <summary>
        /// Set by the serial event thread and polled and cleared by the calling thread, which makes
        /// it the only hand-off between the two.
        /// </summary>
        bool Isreceived = false;
        #endregion
        #region 方法
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public modbus()
        {
            // The handler only raises a flag. The bytes are read later by GetReceivedData on the
            // caller's thread.
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
        }
        #endregion
        /// <summary>
        /// SerialPort raises this on a worker thread once ReceivedBytesThreshold bytes are
        /// buffered; each transaction sets that threshold to its expected reply length.
        /// </summary>
        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            Isreceived = true;                      //接受到数据        
        }
        #region APM串口参数设置
        /// <summary>
        /// paritynum chooses parity and stop bits together: 0 gives 8N1, 1 gives 8N2, 2 gives 8O1
        /// and 3 gives 8E1. Any other value sets no parity and leaves the stop bits as they were.
        /// </summary>
        public bool Open_APM(string portName, int baudRate, int paritynum)
        {

            // SerialPort does not allow PortName to change while the port is open, so the port is
            // closed before it is reconfigured and opened again.
            if (sp.IsOpen) sp.Close();
            sp.PortName = portName;
            sp.BaudRate = baudRate;
            switch (paritynum)
            {
                case 0: { sp.Parity = Parity.None; sp.StopBits = StopBits.One; break; }
                case 1: { sp.Parity = Parity.None; sp.StopBits = StopBits.Two; break; }
                case 2: { sp.Parity = Parity.Odd; sp.StopBits = StopBits.One; break; }
                case 3: { sp.Parity = Parity.Even; sp.StopBits = StopBits.One; break; }
                default: { sp.Parity = Parity.None; break; }
            }
            sp.DataBits = 8;
            // Bounds each ReadByte in GetReceivedData. A timeout there throws and is reported
            // through SpStatus.
            sp.ReadTimeout = 1000;                                                    //设置超时读取时间
            // If Open throws (port missing or already in use), the port stays closed, false is
            // returned and SpStatus holds the exception message.
            try
            {
                sp.Open();//打开串口
                return true;
            }
            catch (Exception ex)
            {
                SpStatus = ex.Message;//端口打开错误，返回错误代码
                return false;
            }
        }
        #endregion
        #region 串口参数设置
        /// <summary>
        /// Maps 0 to None, 1 to Even, 2 to Odd and 3 to Mark parity; any other value gives None. It
        /// always uses 8 data bits and one stop bit.
        /// </summary>
        public bool Open(string portName, int baudRate, int paritynum)
        {

            if (sp.IsOpen) sp.Close();
            sp.PortName = portName;
            sp.BaudRate = baudRate;
            switch (paritynum)
            {
                case 0: { sp.Parity = Parity.None; break; }
                case 1: { sp.Parity = Parity.Even; break; }
                case 2: { sp.Parity = Parity.Odd; break; }
                case 3: { sp.Parity = Parity.Mark; break; }
                default: { sp.Parity = Parity.None; break; }
            }
            sp.DataBits = 8;                                                //设置串口数据位
            sp.StopBits = StopBits.One;                                     //设置停止位
            sp.ReadTimeout = 1000;                                         //设置超时读取时间
            try
            {
                sp.Open();//打开串口
                return true;
            }
            catch (Exception ex)
            {
                SpStatus = ex.Message;//端口打开错误，返回错误代码
                return false;
            }
        }
        #endregion
        #region AMC串口参数设置
        /// <summary>
        /// Even and Odd are in the reverse order from Open (1 is Odd, 2 is Even), so a caller must
        /// use the variant that matches the order of its own parity list.
        /// </summary>
        public bool Open_AMC(string portName, int baudRate, int paritynum)
        {

            if (sp.IsOpen) sp.Close();
            sp.PortName = portName;
            sp.BaudRate = baudRate;
            switch (paritynum)
            {
                case 0: { sp.Parity = Parity.None; break; }
                case 1: { sp.Parity = Parity.Odd; break; }
                case 2: { sp.Parity = Parity.Even; break; }
                default: { sp.Parity = Parity.None; break; }
            }
            sp.DataBits = 8;                                                //设置串口数据位
            sp.StopBits = StopBits.One;                                     //设置停止位
            sp.ReadTimeout = 1000;                                         //设置超时读取时间
            try
            {
                sp.Open();//打开串口
                return true;
            }
            catch (Exception ex)
            {
                SpStatus = ex.Message;//端口打开错误，返回错误代码
                return false;
            }
        }
        #endregion
        #region ADL400串口参数设计
        /// <summary>
        /// Parity follows the same mapping as Open. stopbit 1 selects two stop bits; 0 or any other
        /// value selects one.
        /// </summary>
        public bool Open_ADL400(string portName, int baudRate, int paritynum, int stopbit)
        {

            if (sp.IsOpen) sp.Close();
            sp.PortName = portName;
            sp.BaudRate = baudRate;
            switch (paritynum)
            {
                case 0: { sp.Parity = Parity.None; break; }
                case 1: { sp.Parity = Parity.Even; break; }
                case 2: { sp.Parity = Parity.Odd; break; }
                case 3: { sp.Parity = Parity.Mark; break; }
                default: { sp.Parity = Parity.None; break; }
            }
            sp.DataBits = 8;                //设置串口数据位
            switch (stopbit)
            {
                case 0: { sp.StopBits = StopBits.One; break; }
                case 1: { sp.StopBits = StopBits.Two; break; }
                default: { sp.StopBits = StopBits.One; break; }
            }

            sp.ReadTimeout = 1000;          //设置超时读取时间
            try
            {
                sp.Open();//打开串口
                return true;
            }
            catch (Exception ex)
            {
                SpStatus = ex.Message;//端口打开错误，返回错误代码
                return false;
            }
        }
        #endregion
        #region 串口关闭
        /// <summary>
        /// Returns true when the port was already closed; it returns false only if SerialPort.Close
        /// throws.
        /// </summary>
        public bool Close()                         //串口状态及关闭
        {
            if (sp.IsOpen)
            {
                try
                {
                    sp.Close();//关闭串口
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;//串口关闭错误，返回错误代码
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region private方法:获取CRC校验码，创建发送数据，读取接受数据，检查CRC校验码
        #region GetCRC:获得CRC校验码
        /// 获得CRC校验码
        private void GetCRC(ref byte[] CRC, byte[] sendData)
        {
            // CRC-16 as used by Modbus RTU: start at 0xFFFF, then XOR each byte in and shift it
            // out bit by bit with the reflected polynomial 0xA001. Only the bytes before the last
            // two are hashed, because those two are the slots for the CRC itself.
            byte CRCHigh;
            ushort tempCRC = 0xFFFF;
            for (int i = 0; i < sendData.Length - 2; i++)
            {
                tempCRC ^= sendData[i];
                for (int j = 0; j < 8; j++)
                {
                    // The low bit is captured before the shift, because it decides whether the
                    // polynomial is XORed in after the shift.
                    CRCHigh = (byte)(tempCRC & 0x01);
                    tempCRC >>= 1;
                    if (CRCHigh == 1)
                        tempCRC ^= 0xA001;
                }
            }
            // Stored low byte first, as Modbus RTU sends it; for example, a result of 0x1234 gives
            // CRC[0]=0x34 and CRC[1]=0x12.
            CRC[0] = (byte)(tempCRC & 0xFF);
            CRC[1] = (byte)(tempCRC >> 8);
        }
        #endregion

        #region BuildSendData:创建发送数据（在写发送数据寄存器时使用）
        /// <summary>
        /// Writes bytes 0 to 5 (address, function, then register address and count, each high byte
        /// first) and puts the CRC in the last two bytes. Anything in between is left as it is and
        /// still covered by the CRC. For example, address 1, function 3, register 0x0010 and count
        /// 2 give 01 03 00 10 00 02 followed by the CRC.
        /// </summary>
        private void BuildSendData(ref byte[] sendData, byte deviceAddr, byte Funcode, ushort registerAddr, ushort numberOfRegister)
        {
            byte[] crc = new byte[2];
            sendData[0] = deviceAddr;
            sendData[1] = Funcode;
            sendData[2] = (byte)(registerAddr >> 8);
            sendData[3] = (byte)registerAddr;
            sendData[4] = (byte)(numberOfRegister >> 8);
            sendData[5] = (byte)numberOfRegister;
            GetCRC(ref crc, sendData);                      //获得CRC校验码
            sendData[sendData.Length - 2] = crc[0];         //添加CRC校验码
            sendData[sendData.Length - 1] = crc[1];
        }
        #endregion

        #region GetReceivedData:读取返回数据
        /// <summary>
        /// Fills the whole buffer in order and never looks at the byte-count field of the reply, so
        /// the caller must size the buffer to the exact reply length.
        /// </summary>
        private void GetReceivedData(ref byte[] receivedData)
        {
            for (int i = 0; i < receivedData.Length; i++)
                receivedData[i] = (byte)sp.ReadByte();
        }
        #endregion

        #region CheckData:检查CRC校验码
        /// <summary>
        /// Recomputes the CRC over everything but the last two bytes and compares it, low byte
        /// first, with those two bytes.
        /// </summary>
        private bool Checkcrc(byte[] receivedData)
        {
            byte[] crc = new byte[2];
            GetCRC(ref crc, receivedData);
            //如果校验码与接受到的校验码一致，返回true
            if ((crc[0] == receivedData[receivedData.Length - 2]) && (crc[1] == receivedData[receivedData.Length - 1]))
                return true;
            else
                return false;
        }
        #endregion

        #endregion

        #region 公共方法
        #region Read:读取指定地址的寄存器数据
        /// <summary>
        /// Reads holding registers with function 0x03. The reply is 5 + 2n bytes: address,
        /// function, byte count, 2n data bytes and the CRC; for n = 2 that is 9 bytes. values must
        /// have room for at least numberToRead entries.
        /// </summary>
        public bool Read(byte deviceAddr, ushort registerAddr, ushort numberToRead, ref ushort[] values)
            //ReceivedData长度是根据传感器发生的报文长度决定的
        {
            byte[] sendData = new byte[8];
            byte[] receivedData = new byte[5 + 2 * numberToRead];
            // Matching the threshold to the reply length means DataReceived fires only once the
            // whole reply is buffered. A shorter reply never raises it, and the call then ends at
            // the deadline.
            sp.ReceivedBytesThreshold = receivedData.Length;//每收到receivedData.Length个字节触发一次DataReceived事件
            System.DateTime EndTime = new DateTime();

            if (sp.IsOpen)          //串口打开后
            {
                // Clearing the input buffer drops stray bytes, so the reply is read starting from
                // its first byte.
                sp.DiscardInBuffer();                       //清接收缓冲区
                sp.DiscardOutBuffer();                      //清发送缓冲区

                BuildSendData(ref sendData, deviceAddr, FunRead, registerAddr, numberToRead);          //创建发送数据集
                try
                {
                    sp.Write(sendData, 0, sendData.Length);                             //向串口写入数据

                    // The loop spins without sleeping, so the calling thread stays busy for up to
                    // 1500 ms while it waits.
                    EndTime = DateTime.Now.AddMilliseconds(1500);//加入超时处理     等待DataReceived事件产生，超过预定时间则退出
                    while (Isreceived == false)//没有接收到数据
                    {
                        if (DateTime.Now > EndTime)
                        {
                            SpStatus = "数据读取超时";
                            return false;
                        }

                    }
                    // The flag is cleared before the bytes are read, so the next transaction waits
                    // for its own event.
                    Isreceived = false;
                    GetReceivedData(ref receivedData);                      //如果没有超时，获取串口返回数据
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;//串口发送或接受数据错误，返回错误代码
                    return false;
                }
                // Only the CRC decides whether the reply is accepted; the address, function code
                // and byte count it carries are not compared with the request.
                if (Checkcrc(receivedData))                     //数据校验CRC
                {
                    // Register i sits at byte 3 + 2i with its high byte first; for example, bytes
                    // 0x01 and 0x2C give values[i] = 0x012C = 300.
                    for (int i = 0, j = 3; i < numberToRead; i++, j += 2)
                    {
                        values[i] = receivedData[j];
                        values[i] = (ushort)(values[i] << 8);
                        values[i] += receivedData[j + 1];           //将返回数据拷贝到values []中
                    }
                    return true;
                }
                else
                {
                    SpStatus = "数据接受错误";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开";
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Reads discrete inputs with function 0x02, asking for 16 inputs per requested word. The
        /// reply then carries 2n bytes of input bits in the same 5 + 2n layout as Read; for n = 1,
        /// 16 inputs are requested and the reply is 7 bytes. Each pair of bytes is packed into one
        /// word with the first byte high.
        /// </summary>
        public bool Read_DI(byte deviceAddr, ushort registerAddr, ushort numberToRead, ref ushort[] values)
        //ReceivedData长度是根据传感器发生的报文长度决定的
        {
            byte[] sendData = new byte[8];
            byte[] receivedData = new byte[5 + 2 * numberToRead];
            sp.ReceivedBytesThreshold = receivedData.Length;//每收到receivedData.Length个字节触发一次DataReceived事件
            System.DateTime EndTime = new DateTime();

            if (sp.IsOpen)          //串口打开后
            {
                sp.DiscardInBuffer();                       //清接收缓冲区
                sp.DiscardOutBuffer();                      //清发送缓冲区

                // numberToRead * 16 is computed as an int and cast to ushort, so it wraps once
                // numberToRead reaches 4096.
                BuildSendData(ref sendData, deviceAddr, FunReadDI, registerAddr, (ushort)(numberToRead * 16));          //创建发送数据集
                try
                {
                    sp.Write(sendData, 0, sendData.Length);                             //向串口写入数据

                    EndTime = DateTime.Now.AddMilliseconds(1500);//加入超时处理     等待DataReceived事件产生，超过预定时间则退出
                    while (Isreceived == false)//没有接收到数据
                    {
                        if (DateTime.Now > EndTime)
                        {
                            SpStatus = "数据读取超时";
                            return false;
                        }

                    }
                    Isreceived = false;
                    GetReceivedData(ref receivedData);                      //如果没有超时，获取串口返回数据
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;//串口发送或接受数据错误，返回错误代码
                    return false;
                }
                if (Checkcrc(receivedData))                     //数据校验CRC
                {
                    for (int i = 0, j = 3; i < numberToRead; i++, j += 2)
                    {
                        values[i] = receivedData[j];
                        values[i] = (ushort)(values[i] << 8);
                        values[i] += receivedData[j + 1];           //将返回数据拷贝到values []中
                    }
                    return true;
                }
                else
                {
                    SpStatus = "数据接受错误";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开";
                return false;
            }
        }
        #region Write:向指定地址寄存器写数据
        /// <summary>
        /// Writes registers with function 0x10. The frame is 9 + 2n bytes: six header bytes, the
        /// byte count at index 6, the payload from index 7, then the CRC; for n = 2 that is 13
        /// bytes with a byte count of 4. The reply is always 8 bytes: address, function, start
        /// register, count and CRC.
        /// </summary>
        public bool Write(byte deviceAddr, ushort registerAddr, ushort numberToWrite, ushort[] values)
        {
            if (sp.IsOpen)//串口打开
            {
                sp.DiscardInBuffer();       //清接收缓冲区
                sp.DiscardOutBuffer();      //清发送缓冲区
                byte[] receivedData = new byte[8];//由于是写参数，响应帧和查询帧不一样
                byte[] sendData = new byte[9 + 2 * numberToWrite];
                System.DateTime EndTime = new DateTime();
                sp.ReceivedBytesThreshold = receivedData.Length;//每收到八个字节触发一次DataReceived事件
                // The byte count is 2n truncated to one byte, which holds the true value only up
                // to n = 127.
                sendData[6] = (byte)(2 * numberToWrite);

                // Payload goes in before BuildSendData so the CRC computed there covers it.
                for (int i = 0; i < numberToWrite; i++)
                {
                    // Each value is sent high byte first; for example, 0x1388 becomes 0x13
                    // followed by 0x88.
                    sendData[7 + 2 * i] = (byte)(values[i] >> 8);
                    sendData[8 + 2 * i] = (byte)values[i];
                }
                BuildSendData(ref sendData, deviceAddr, FunWrite, registerAddr, numberToWrite);			//创建发送数据集
                try
                {
                    sp.Write(sendData, 0, sendData.Length);//向串口写入数据
                    // The deadline for the reply is 1000 ms after the write.
                    EndTime = DateTime.Now.AddMilliseconds(1000);//加入超时处理     等待DataReceived事件产生，超过预定时间则退出
                    while (Isreceived == false)//没有接收到数据
                    {
                        if (DateTime.Now > EndTime)
                        {
                            SpStatus = "数据写入超时";//串口发送或接受数据错误，返回错误代码
                            return false;
                        }

                    }
                    Isreceived = false;
                    GetReceivedData(ref receivedData);                      //如果没有超时，获取串口返回数据
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;//串口发送或接受数据错误，返回错误代码
                    return false;
                }
                // Success is judged from the CRC of the 8-byte reply alone, and a success message
                // is then stored in SpStatus.
                if (Checkcrc(receivedData))
                {
                    SpStatus = "写入成功";
                    return true;
                }
                else
                {
                    SpStatus = "写入失败";
                    return false;
                }
            }
            else
            {
                SpStatus = "串口未打开";
                return false;
            }
        }
	    /// <summary>
	    /// The caller supplies a complete frame without a CRC; the CRC is appended low byte first.
	    /// An 8-byte reply is expected within 3000 ms, and buff must hold at least four elements,
	    /// which are filled from that reply after its CRC passes.
	    /// </summary>
	    public bool Writecheck(byte[] values, ref byte[] buff)
	    {
            if (sp.IsOpen)//串口打开
            {
                sp.DiscardInBuffer();       //清接收缓冲区
                sp.DiscardOutBuffer();      //清发送缓冲区
                byte[] crc = new byte[2];
                // The array is two bytes longer than values, so GetCRC, which skips the last two
                // bytes, hashes exactly the caller's bytes.
                byte[] sendData = new byte[values.Length + 2];
                byte[] receivedData = new byte[8];
                System.DateTime EndTime = new DateTime();
                sp.ReceivedBytesThreshold = receivedData.Length;//每收到八个字节触发一次DataReceived事件
                for (int i = 0; i < values.Length; i++)
                {
                    sendData[i] = values[i];
                }
                GetCRC(ref crc, sendData);//获得CRC校验码
                sendData[values.Length] = crc[0];//添加CRC校验码
                sendData[values.Length + 1] = crc[1];
                try
                {
                    sp.Write(sendData, 0, sendData.Length);//向串口写入数据
                    EndTime = DateTime.Now.AddMilliseconds(3000);//加入超时处理     等待DataReceived事件产生，超过预定时间则退出
                    while (Isreceived == false)//没有接收到数据
                    {
                        if (DateTime.Now > EndTime)
                        {
                            SpStatus = "数据写入超时";//串口发送或接受数据错误，返回错误代码
                            return false;
                        }

                    }
                    Isreceived = false;
                    GetReceivedData(ref receivedData);                      //如果没有超时，获取串口返回数据
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;//串口发送或接受数据错误，返回错误代码
                    return false;
                }
                if (Checkcrc(receivedData))
                {
                    for (int j = 0; j < 4; j++)
                    {
                        buff[j] = receivedData[2 * j]; 
                        buff[j] = (byte)(buff[j] << 8);
                        buff[j] = (byte)(buff[j] + receivedData[2 * j + 1]); 
                    }
                    SpStatus = "写入成功";
                    return true;
                }
                else
                {
                    SpStatus = "写入失败";
                    return false;
                }
            }
            else
            {
                SpStatus = "串口未打开";
                return false;
            }
        }
	    /// <summary>
	    /// Works like Writecheck, frame building and reply handling included, but waits only 800 ms
	    /// for the reply.
	    /// </summary>
	    public bool Write_pri(byte[] values, ref byte[] buff)
	    {
            if (sp.IsOpen)//串口打开
            {
                sp.DiscardInBuffer();       //清接收缓冲区
                sp.DiscardOutBuffer();      //清发送缓冲区
                byte[] crc = new byte[2];
                byte[] sendData = new byte[values.Length + 2];
                byte[] receivedData = new byte[8];
                System.DateTime EndTime = new DateTime();
                sp.ReceivedBytesThreshold = receivedData.Length;//每收到八个字节触发一次DataReceived事件
                for (int i = 0; i < values.Length; i++)
                {
                    sendData[i] = values[i];
                }
                GetCRC(ref crc, sendData);//获得CRC校验码
                sendData[values.Length] = crc[0];//添加CRC校验码
                sendData[values.Length + 1] = crc[1];
                try
                {
                    sp.Write(sendData, 0, sendData.Length);//向串口写入数据
                    EndTime = DateTime.Now.AddMilliseconds(800);//加入超时处理     等待DataReceived事件产生，超过预定时间则退出
                    while (Isreceived == false)//没有接收到数据
                    {
                        if (DateTime.Now > EndTime)
                        {
                            SpStatus = "数据写入超时";//串口发送或接受数据错误，返回错误代码
                            return false;
                        }

                    }
                    Isreceived = false;
                    GetReceivedData(ref receivedData);                      //如果没有超时，获取串口返回数据
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;//串口发送或接受数据错误，返回错误代码
                    return false;
                }
                if (Checkcrc(receivedData))
                {
                    for (int j = 0; j < 4; j++)
                    {
                        buff[j] = receivedData[2 * j];
                        buff[j] = (byte)(buff[j] << 8);
                        buff[j] = (byte)(buff[j] + receivedData[2 * j + 1]);
                    }
                    SpStatus = "写入成功";
                    return true;
                }
                else
                {
                    SpStatus = "写入失败";
                    return false;
                }
            }
            else
            {
                SpStatus = "串口未打开";
                return false;
            }
        }
        /// <summary>
        /// Sends values exactly as given and appends no CRC, so the array must already end with a
        /// valid CRC. The reply is still expected to be 8 bytes within 800 ms, and buff must hold
        /// at least four elements.
        /// </summary>
        public bool Write_only(byte[] values, ref byte[] buff)
        {
            {
                if (sp.IsOpen)//串口打开
                {
                    sp.DiscardInBuffer();       //清接收缓冲区
                    sp.DiscardOutBuffer();      //清发送缓冲区
                    byte[] sendData = new byte[values.Length];
                    byte[] receivedData = new byte[8];
                    System.DateTime EndTime = new DateTime();
                    sp.ReceivedBytesThreshold = receivedData.Length;//每收到八个字节触发一次DataReceived事件
                    for (int i = 0; i < values.Length; i++)
                    {
                        sendData[i] = values[i];
                    }
                    try
                    {
                        sp.Write(sendData, 0, sendData.Length);//向串口写入数据
                        EndTime = DateTime.Now.AddMilliseconds(800);//加入超时处理     等待DataReceived事件产生，超过预定时间则退出
                        while (Isreceived == false)//没有接收到数据
                        {
                            if (DateTime.Now > EndTime)
                            {
                                SpStatus = "数据写入超时";//串口发送或接受数据错误，返回错误代码
                                return false;
                            }

                        }
                        Isreceived = false;
                        GetReceivedData(ref receivedData);                      //如果没有超时，获取串口返回数据
                    }
                    catch (Exception ex)
                    {
                        SpStatus = ex.Message;//串口发送或接受数据错误，返回错误代码
                        return false;
                    }
                    // The reply is CRC-checked here even though no CRC was computed for the
                    // request.
                    if (Checkcrc(receivedData))
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            buff[j] = receivedData[2 * j];
                            buff[j] = (byte)(buff[j] << 8);
                            buff[j] = (byte)(buff[j] + receivedData[2 * j + 1]);
                        }
                        SpStatus = "写入成功";
                        return true;
                    }
                    else
                    {
                        SpStatus = "写入失败";
                        return false;
                    }
                }
                else
                {
                    SpStatus = "串口未打开";
                    return false;
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
