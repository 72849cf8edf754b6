/*
 * Exchanges request and reply frames with devices over one serial port, using the Modbus RTU
 * CRC-16 and big-endian register packing. Each public read or write method builds a request,
 * appends a CRC from GetCRC, sends it, and waits for a reply whose length it fixes in advance. The
 * wait works through ReceivedBytesThreshold and the DataReceived event: the handler only raises
 * IsReceived, while the calling thread spins on that flag until it is set or a per-method deadline
 * passes. It then pulls the reply byte by byte with GetReceivedData and lets CheckCRC accept or
 * reject it. Failure paths return false and leave a reason in SpStatus.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Each call sends one frame, busy-waits on IsReceived, then reads a fixed-length reply and
    /// checks its CRC. Calls must not overlap, because they share the flag, the buffers and the
    /// threshold.
    /// </summary>
    class Modbus
    {
        /// <summary>
        /// Last status or error text. Most methods write it only on failure, so after a successful
        /// call it can still hold an earlier message.
        /// </summary>
        public string SpStatus;
        public SerialPort sp = new SerialPort();
        private byte FunRead = 3;
        private byte FunWrite = 16;
        /// <summary>
        /// Written by the DataReceived handler on the port's event thread and polled by the calling
        /// thread; volatile keeps the polling loop from reusing a cached value.
        /// </summary>
        private volatile bool IsReceived = false;
        
        public Modbus()
        {
            // Subscribed once for the object's lifetime; every request method depends on this
            // handler to leave its wait loop.
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
        }

        /// <summary>
        /// Only signals that the threshold byte count is buffered; the bytes are read later by the
        /// waiting method, not here.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {          
            IsReceived = true;          
        }

        public bool Open(string portName, int baudRate, int Paritynum)
        {
            // SerialPort does not allow PortName to change while the port is open, so an open port
            // is closed before reconfiguring.
            if (sp.IsOpen) sp.Close();
            sp.PortName = portName;
            sp.BaudRate = baudRate;
           
            // Maps 0 to None, 1 to Even, 2 to Odd and 3 to Mark; any other number falls back to
            // None.
            switch (Paritynum)
            {
                
                case 0:sp.Parity = Parity.None; break;
                case 1:sp.Parity = Parity.Even;break;
                case 2:sp.Parity = Parity.Odd;break;
                case 3:sp.Parity = Parity.Mark;break;
                default:sp.Parity = Parity.None;break;
            }
            sp.DataBits = 8;
            sp.StopBits = StopBits.One;
            // This limit applies to each ReadByte in GetReceivedData, so a reply that stops short
            // throws a TimeoutException that the calling method catches.
            sp.ReadTimeout = 1000;
            try
            {
                sp.Open();
                return true;
            }
            catch(Exception ex)
            {
                SpStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns true when the port was already closed; false only when Close throws.
        /// </summary>
        public bool Close()
        {
            if (sp.IsOpen)
            {
                try
                {
                    sp.Close();
                }
                catch(Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }
            }
            return true;
            
        }

        /// <summary>
        /// Reads numberToRead consecutive registers with function code 3. values must already hold
        /// at least numberToRead elements, because the method fills it in place and never
        /// reallocates it.
        /// </summary>
        public bool Read(byte deviceAddr, ushort registerAddr, ushort numberToRead, ref ushort[] values)
        {
            byte[] sendData = new byte[8]; //发送数据
            // A reply is address, function code, byte count, two bytes per register, then two CRC
            // bytes. For 2 registers that is 5 + 4 = 9 bytes.
            byte[] receivedData = new byte[5 + 2 * numberToRead]; //接收数据
            // DataReceived fires once this many bytes are buffered, so the flag means the whole
            // expected reply has arrived.
            sp.ReceivedBytesThreshold = receivedData.Length;
            DateTime Time = new DateTime();
            if (sp.IsOpen)
            {
                // Stale input is dropped before the flag is cleared, so an event raised by
                // leftover bytes cannot end the next wait early.
                sp.DiscardInBuffer();
                IsReceived = false;
                sp.DiscardOutBuffer();
                BuildSendData(ref sendData, deviceAddr, FunRead, registerAddr, numberToRead); //生成数据                
                try
                {
                    sp.Write(sendData, 0, sendData.Length); //发送数据
                    Time = DateTime.Now.AddMilliseconds(800);                   
                    // Busy-waits, blocking the calling thread and using CPU for up to 800 ms.
                    while (!IsReceived)
                    {
                        if (DateTime.Now > Time)
                        {
                            SpStatus = "数据读取超时！";
                            return false;
                        }
                    } 
                    IsReceived = false;
                    GetReceivedData(ref receivedData);
                }
                catch(Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }

                if (CheckCRC(receivedData))
                {
                    for (int i = 0; i < numberToRead; i++)
                    {
                        // Each register is big-endian, starting after the three header bytes. Data
                        // bytes 0x01, 0x2C at indexes 3 and 4 give 0x012C = 300.
                        values[i] = receivedData[(2 * i + 3)];
                        values[i] <<= 8;
                        values[i] += receivedData[(2 * i + 4)];
                    }
                    return true;
                }
                else
                {
                    SpStatus = "数据接收错误！";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开！"; 
                return false;
            }
        }

        /// <summary>
        /// Same exchange as Read, but it gives up when no full reply has arrived within 100 ms.
        /// </summary>
        public bool Read_short(byte deviceAddr, ushort registerAddr, ushort numberToRead, ref ushort[] values)
        {
            byte[] sendData = new byte[8]; //发送数据
            byte[] receivedData = new byte[5 + 2 * numberToRead]; //接收数据
            sp.ReceivedBytesThreshold = receivedData.Length;
            DateTime Time = new DateTime();
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
                IsReceived = false;
                sp.DiscardOutBuffer();
                BuildSendData(ref sendData, deviceAddr, FunRead, registerAddr, numberToRead); //生成数据                
                try
                {
                    sp.Write(sendData, 0, sendData.Length); //发送数据
                    Time = DateTime.Now.AddMilliseconds(100);
                    while (!IsReceived)
                    {
                        if (DateTime.Now > Time)
                        {
                            SpStatus = "数据读取超时！";
                            return false;
                        }
                    }
                    IsReceived = false;
                    GetReceivedData(ref receivedData);
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }

                if (CheckCRC(receivedData))
                {
                    for (int i = 0; i < numberToRead; i++)
                    {
                        values[i] = receivedData[(2 * i + 3)];
                        values[i] <<= 8;
                        values[i] += receivedData[(2 * i + 4)];
                    }
                    return true;
                }
                else
                {
                    SpStatus = "数据接收错误！";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开！";
                return false;
            }
        }


        /// <summary>
        /// Sends a 12-byte frame with function code 0x11 and a fixed 8-byte body, then expects a
        /// 15-byte reply carrying five registers. values needs at least five elements.
        /// </summary>
        public bool ReadCode(byte deviceAddr, ref ushort[] values)
        {
            byte[] CRC = new byte[2];
            byte[] sendData = new byte[12]; //发送数据
            byte[] receivedData = new byte[5 + 2 * 5]; //接收数据
            sp.ReceivedBytesThreshold = receivedData.Length;
            DateTime Time = new DateTime();

            sendData[0] = deviceAddr;
            sendData[1] = 0x11;
           
            sendData[2] = 0xFE;
            sendData[3] = 0xDC;
            sendData[4] = 0xBA;
            sendData[5] = 0x98;
            sendData[6] = 0x76;
            sendData[7] = 0x54;
            sendData[8] = 0x32;
            sendData[9] = 0x10;
            // GetCRC skips the last two bytes, so the CRC covers indexes 0 to 9 and is then stored
            // in the two reserved slots.
            GetCRC(ref CRC, sendData);
            sendData[10] = CRC[0];
            sendData[11] = CRC[1];
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
                IsReceived = false;
                sp.DiscardOutBuffer(); 
                try
                {
                    sp.Write(sendData, 0, sendData.Length); //发送数据
                    Time = DateTime.Now.AddMilliseconds(800);
                    while (!IsReceived)
                    {
                        if (DateTime.Now > Time)
                        {
                            SpStatus = "数据读取超时！";
                            return false;
                        }
                    }
                    IsReceived = false;
                    GetReceivedData(ref receivedData);
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }

                if (CheckCRC(receivedData))
                {
                    for (int i = 0; i < 5; i++)
                    {
                        values[i] = receivedData[(2 * i + 3)];
                        values[i] <<= 8;
                        values[i] += receivedData[(2 * i + 4)];
                    }
                    return true;
                }
                else
                {
                    SpStatus = "数据接收错误！";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开！";
                return false;
            }
        }

        /// <summary>
        /// The same routine that signs outgoing frames verifies incoming ones: it recomputes over
        /// all but the trailing two bytes and compares low byte then high byte.
        /// </summary>
        private bool CheckCRC(byte[] receivedData)
        {
            byte[] CRC = new byte[2];
            GetCRC(ref CRC, receivedData);
            if (CRC[0] == receivedData[receivedData.Length - 2]
                && CRC[1] == receivedData[receivedData.Length - 1])
            {
                return true;
            }
            else
                return false;            
        }

        /// <summary>
        /// Reads exactly receivedData.Length bytes. Any byte not arriving within ReadTimeout throws
        /// to the caller.
        /// </summary>
        private void GetReceivedData(ref byte[] receivedData)
        {
            for (int i = 0; i < receivedData.Length; i++)
                receivedData[i] = (byte)sp.ReadByte();            
        }

        /// <summary>
        /// Fills only the address, function code, register address and count, with both 16-bit
        /// values high byte first, then signs the frame. Any bytes after index 5 must be written
        /// before this call, because the CRC is computed here over them too.
        /// </summary>
        private void BuildSendData(ref byte[] sendData, byte deviceAddr, byte FunCode, ushort registerAddr, ushort numberOfRegister)
        {
            byte[] CRC = new byte[2];
            sendData[0] = deviceAddr;
            sendData[1] = FunCode;
            sendData[2] = (byte)(registerAddr >> 8);
            sendData[3] = (byte)registerAddr;
            sendData[4] = (byte)(numberOfRegister >> 8);
            sendData[5] = (byte)numberOfRegister;
            GetCRC(ref  CRC, sendData);
            sendData[sendData.Length - 2] = CRC[0];
            sendData[sendData.Length - 1] = CRC[1];                
        }

        /// <summary>
        /// CRC-16 as used by Modbus RTU: start at 0xFFFF, XOR in each byte, shift right eight times
        /// and XOR 0xA001 whenever a 1 bit falls out. The result is stored low byte first, the
        /// order the frame carries it in.
        /// </summary>
        private void GetCRC(ref byte[] CRC, byte[] sendData)
        {
            byte Tmp;
            ushort CRCRegister = 0xFFFF;
            // The last two bytes of the array are excluded because they are the CRC slots, whether
            // the array is an outgoing frame or a received reply.
            for (int i = 0; i < sendData.Length - 2; i++)
            {
                CRCRegister ^= sendData[i];
                for (int j = 0; j < 8; j++)
                {
                    Tmp = (byte)(CRCRegister & 0x01);
                    CRCRegister >>= 1;
                    if (Tmp == 1)
                        CRCRegister ^= 0xA001;
                }
            }
            CRC[0] = (byte)CRCRegister;
            CRC[1] = (byte)(CRCRegister >> 8);
        }


        /// <summary>
        /// Writes numberToWrite registers with function code 16. The 8-byte reply is checked only
        /// by its CRC; its echoed address and count are not compared.
        /// </summary>
        public bool Write(byte deviceAddr, ushort registerAddr, ushort numberToWrite, ushort[] values)
        {
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
                IsReceived = false;
                sp.DiscardOutBuffer(); 
                // Frame layout is 6 header bytes, a byte count, two bytes per value and two CRC
                // bytes. For 2 values that is 9 + 4 = 13 bytes, with the byte count 4 at index 6,
                // data at 7 to 10 and the CRC at 11 and 12.
                byte[] sendData = new byte[9 + 2 * numberToWrite]; //FunctionCode = 16
                byte[] receivedData = new byte[8]; //接收数据
                DateTime Time = new DateTime();
                sp.ReceivedBytesThreshold = receivedData.Length;
                sendData[6] = (byte)(2 * numberToWrite);
                for (int i = 0; i < numberToWrite; i++)
                {
                    // Values go in high byte first, before BuildSendData runs, so the CRC it
                    // computes includes them.
                    sendData[7 + 2 * i] = (byte)(values[i] >> 8);
                    sendData[8 + 2 * i] = (byte)values[i];
                }
                              
                BuildSendData(ref sendData, deviceAddr, FunWrite, registerAddr, numberToWrite);
                try
                {
                    sp.Write(sendData, 0, sendData.Length); //发送数据
                    Time = DateTime.Now.AddMilliseconds(1000);                   
                    while (!IsReceived)
                    {
                        if (DateTime.Now > Time)
                        {
                            SpStatus = "数据写入超时！";
                            return false;
                        }
                    }
                    IsReceived = false;
                    GetReceivedData(ref receivedData);
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }
                if (CheckCRC(receivedData))
                {
                    SpStatus = "写入成功！";
                    return true;
                }
                else
                {
                    SpStatus = "写入失败！";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开！";
                return false;
            }
        }

        /// <summary>
        /// Sends an 8-byte frame with function code 0xbb, three fixed bytes and values[0] at index
        /// 5, then expects an 8-byte reply. Only values[0] is read, and values is not changed.
        /// </summary>
        public bool WriteNbr(byte deviceAddr, ref byte[] values)
        {
            byte[] CRC = new byte[2];
            byte[] sendData = new byte[8]; //发送数据
            byte[] receivedData = new byte[8]; //接收数据
            DateTime Time = new DateTime();
            sp.ReceivedBytesThreshold = receivedData.Length;

            sendData[0] = deviceAddr;
            sendData[1] = 0xbb;
            sendData[2] = 0x55;
            sendData[3] = 0x5;
            sendData[4] = 0x67;
            sendData[5] = values[0];
            GetCRC(ref CRC, sendData);
            sendData[6] = CRC[0];
            sendData[7] = CRC[1];
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
                IsReceived = false;
                sp.DiscardOutBuffer(); 
                try
                {
                    sp.Write(sendData, 0, sendData.Length); //发送数据
                    // The longest wait in the class, 3000 ms.
                    Time = DateTime.Now.AddMilliseconds(3000);
                    while (!IsReceived)
                    {
                        if (DateTime.Now > Time)
                        {
                            SpStatus = "数据读取超时！";
                            return false;
                        }
                    }
                    IsReceived = false;
                    GetReceivedData(ref receivedData);
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }

                if (CheckCRC(receivedData))
                {
                    return true;
                }
                else
                {
                    SpStatus = "数据接收错误！";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开！";
                return false;
            }
        }

        /// <summary>
        /// Sends a 24-byte frame: a six-byte fixed header, 16 bytes copied from values[0] to
        /// values[15], then the CRC at 22 and 23. values must hold at least 16 bytes, and the reply
        /// is expected to be 9 bytes.
        /// </summary>
        public bool WriteNbr1(byte deviceAddr, ref byte[] values)
        {
            byte[] CRC = new byte[2];
            byte[] sendData = new byte[8 + 16]; //发送数据
            byte[] receivedData = new byte[9]; //接收数据
            DateTime Time = new DateTime();
            sp.ReceivedBytesThreshold = receivedData.Length;

            sendData[0] = deviceAddr;
            sendData[1] = 0x11;
            sendData[2] = 0x08;           
            sendData[3] = 0x11;
            sendData[4] = 0x11;
            sendData[5] = 16;
            for (int i = 0; i < 16; i++)
            {
                sendData[6 + i] = values[i];
            }
            GetCRC(ref CRC, sendData);
            sendData[22] =CRC[0];
            sendData[23] =CRC[1];
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
                IsReceived = false;
                sp.DiscardOutBuffer(); 
                try
                {
                    sp.Write(sendData, 0, sendData.Length); //发送数据
                    Time = DateTime.Now.AddMilliseconds(800);
                    while (!IsReceived)
                    {
                        if (DateTime.Now > Time)
                        {
                            SpStatus = "数据读取超时！";
                            return false;
                        }
                    }
                    IsReceived = false;
                    GetReceivedData(ref receivedData);
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }

                if (CheckCRC(receivedData))
                {
                    return true;
                }
                else
                {
                    SpStatus = "数据接收错误！";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开！";
                return false;
            }
        }


        /// <summary>
        /// Like Write, but with a caller-chosen function code and byte values. On a valid reply,
        /// recv[0] receives the 16-bit value carried at reply bytes 4 and 5.
        /// </summary>
        public bool Write1(byte deviceAddr,byte funCode, ushort registerAddr, ushort numberToWrite, byte[] values,ref ushort[]recv)
        {
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
                IsReceived = false;
                sp.DiscardOutBuffer(); //清空数据缓冲区
                byte[] sendData = new byte[9 + 2 * numberToWrite]; //发送数据
                byte[] receivedData = new byte[8]; //接收数据
                DateTime Time = new DateTime();
                sp.ReceivedBytesThreshold = recv.Length;
                sendData[6] = (byte)(2*numberToWrite);
                 for(int i=0; i<numberToWrite; i++)                
                 {
                     // values holds bytes, so shifting right by 8 always yields 0. Each value
                     // therefore occupies a register slot with a zero high byte.
                     sendData[7 + 2 * i ] = (byte)(values[i] >> 8);
                    sendData[8 + 2 * i ] = values[i];
                }    
                
             
                BuildSendData(ref sendData, deviceAddr, funCode, registerAddr, numberToWrite);
                try
                {
                    sp.Write(sendData, 0, sendData.Length); //发送数据
                    Time = DateTime.Now.AddMilliseconds(1000);
                    while (!IsReceived)
                    {
                        if (DateTime.Now > Time)
                        {
                            SpStatus = "数据写入超时！";
                            return false;
                        }
                    }
                    IsReceived = false;
                    GetReceivedData(ref receivedData);
                }
                catch (Exception ex)
                {
                    SpStatus = ex.Message;
                    return false;
                }
                if (CheckCRC(receivedData))
                {
                    SpStatus = "写入成功！";
                    // Bytes 4 and 5 are combined high byte first. For example, 0x00 and 0x0A give
                    // recv[0] = 10.
                    recv[0] = receivedData[4];
                    recv[0] <<= 8;
                    recv[0] += receivedData[5];
                    return true;
                }
                else
                {
                    SpStatus = "写入失败！";
                    return false;
                }
            }
            else
            {
                SpStatus = "端口未打开！";
                return false;
            }
        }


    }
}
