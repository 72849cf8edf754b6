using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace _645ClearE
{
    /// <summary>Function codes of the frames the form builds by hand.</summary>
    public enum FuncCode : byte
    {
        READ_CONF = 3,
        WRITE_CONF = 16
    }

    /// <summary>
    /// Message numbers the form stores in Parameters.MessageType. The transparent mode shares
    /// register 0x9004 with the work type, so these are messages 30 and 31.
    /// </summary>
    public enum MsgType
    {
        ReadPENTTransMode = 30,
        WritePENTTransMode = 31
    }

    /// <summary>
    /// The values the form hands to BuildSetMessage (Get* methods) and keeps from replies.
    /// </summary>
    public static class Parameters
    {
        /// <summary>The meter's station address as typed in textBox1.</summary>
        public static string Address = "";
        public static bool IsAew100 = true;
        public static bool IsUse485 = true;
        public static int MessageType;
        public static byte CurrentScale, WorkType, Parity, StopBytes, TmpEN, TmpPL;
        /// <summary>The other halves of 0x9004 and 0x0009 as the screen shows them: transparent mode (bit 1), Rogowski coil.</summary>
        public static byte TransMode, Rogowski;
        public static int ClearType;
        public static byte[] MeterIDToSet = new byte[6];
        /// <summary>Address and baud code (index + 1) that message 27 writes.</summary>
        public static byte AddrToSet, BaudToSet;
        /// <summary>The time message 29 sends; GetDate sets it.</summary>
        public static DateTime Date;
        public static readonly TimeScheduleData TimeSchedule = new TimeScheduleData();
        public static readonly TimeZoneData TimeZone = new TimeZoneData();
        public static readonly CorrectParaData CorrectPara = new CorrectParaData();
        public static readonly SetZMData SetZM = new SetZMData();

        /// <summary>14 periods, each rate (index of the rate list), minute and hour.</summary>
        public class TimeScheduleData
        {
            public byte Price1, Minute1, Hour1, Price2, Minute2, Hour2, Price3, Minute3, Hour3;
            public byte Price4, Minute4, Hour4, Price5, Minute5, Hour5, Price6, Minute6, Hour6;
            public byte Price7, Minute7, Hour7, Price8, Minute8, Hour8, Price9, Minute9, Hour9;
            public byte Price10, Minute10, Hour10, Price11, Minute11, Hour11, Price12, Minute12, Hour12;
            public byte Price13, Minute13, Hour13, Price14, Minute14, Hour14;

            /// <summary>The 42 bytes in the order of the reply that ShowTimeSchedu reads.</summary>
            public byte[] ToBytes()
            {
                return new byte[] { Price1, Minute1, Hour1, Price2, Minute2, Hour2, Price3, Minute3, Hour3,
                    Price4, Minute4, Hour4, Price5, Minute5, Hour5, Price6, Minute6, Hour6,
                    Price7, Minute7, Hour7, Price8, Minute8, Hour8, Price9, Minute9, Hour9,
                    Price10, Minute10, Hour10, Price11, Minute11, Hour11, Price12, Minute12, Hour12,
                    Price13, Minute13, Hour13, Price14, Minute14, Hour14 };
            }
        }

        /// <summary>Four zones, each schedule index, day and month.</summary>
        public class TimeZoneData
        {
            public byte Schedule1, Day1, Month1, Schedule2, Day2, Month2;
            public byte Schedule3, Day3, Month3, Schedule4, Day4, Month4;
        }

        public class CorrectParaData
        {
            public UInt16 Un, Ib, Ec;
            public UInt32 UgainA, UgainB, UgainC, IgainA, IgainB, IgainC, IgainN;
            public UInt32 PgainA, PgainB, PgainC, PhA, PhB, PhC, HFConst, Pstart, Istart;
        }

        /// <summary>Radio settings: spreading factor (Chips) and channel.</summary>
        public class SetZMData
        {
            public byte ChannelNum, Chips;
        }
    }

    /// <summary>
    /// Builds and checks the Modbus RTU frames of the form's messages. A frame is station
    /// address, function, register (high byte first), register count, for a write the byte count
    /// and the data, then the CRC-16 low byte first. The caller fixes each frame's size: a read
    /// request is 8 bytes, a write request 9 + 2n, and GetResponse reads exactly as many bytes as
    /// the caller's reply array holds.
    /// </summary>
    class Modbus
    {
        public static SerialPort sp = new SerialPort() { ReadTimeout = 1000 };

        /// <summary>
        /// The register map: the only place that gives the meter's register addresses. From the
        /// frames the form builds by hand come 0x0000 (AEW100 address), 0x0009 (wiring type in
        /// the high byte, Rogowski coil in the low byte), 0x01C1 (serial number, 7 registers) and
        /// 0x9000-0x9009 (AEW110 / repeater: address, baud, spreading factor, master channel, work
        /// and transparent mode, 0x9007 switch, slave channel, timeout); the rest is laid out here,
        /// clear of those. Each entry: message, register, registers read, and where the AEW110
        /// screen uses another place, its register and count. A write's count follows from the
        /// size of the caller's request. Message 45 (software version) is the function 0x11 code
        /// read and has no register.
        /// </summary>
        static readonly Dictionary<int, int[]> Registers = new Dictionary<int, int[]>
        {
            { 19, new[] { 0x0100, 35 } },               // monitoring: U, I, P, Q, S, PF, EP, In, DI, date and time (Form1.Common.cs)
            { 20, new[] { 0x000D, 1 } },                // initialise
            { 21, new[] { 0x000E, 3 } },                // gain calibration at PF 1.0: Un, Ib, Ec
            { 22, new[] { 0x0011, 3 } },                // phase calibration at PF 0.5: Un, Ib, Ec
            { 23, new[] { 0x0000, 2, 0x9000, 2 } },     // address, baud code (read)
            { 24, new[] { 0x9002, 2 } },                // spreading factor, channel (set)
            { 25, new[] { 0x9002, 2 } },                // spreading factor, channel (read)
            { 26, new[] { 0x0002, 1 } },                // current scale
            { 27, new[] { 0x0000, 2, 0x9000, 2 } },     // address, baud code (set)
            { 28, new[] { 0x0003, 1 } },                // clear data
            { 29, new[] { 0x0120, 3 } },                // date and time: yy mm dd hh mm ss, the monitoring's last 3
            { 30, new[] { 0x9004, 1 } },                // work type (bit 0), transparent mode (bit 1)
            { 31, new[] { 0x9004, 1 } },
            { 32, new[] { 0x0140, 35 } },               // calibration parameters
            { 33, new[] { 0x0140, 35 } },
            { 34, new[] { 0x0200, 21 } },               // time schedule 1
            { 35, new[] { 0x0200, 21 } },
            { 36, new[] { 0x0220, 21 } },               // time schedule 2
            { 37, new[] { 0x0220, 21 } },
            { 38, new[] { 0x0240, 6 } },                // time zones
            { 39, new[] { 0x0240, 6 } },
            { 40, new[] { 0x0300, 40 } },               // tariff energy: 20 totals of 2 registers
            { 41, new[] { 0x0014, 3 } },                // meter number (BCD)
            { 42, new[] { 0x0014, 3 } },
            { 43, new[] { 0x0007, 1, 0x9005, 2 } },     // parity, stop bits
            { 44, new[] { 0x0007, 1, 0x9005, 2 } },
            { 46, new[] { 0x000A, 3 } },                // temperatures A, B, C
            { 47, new[] { 0x0008, 1 } },                // temperature enable
            { 48, new[] { 0x0008, 1 } },
            { 49, new[] { 0x0009, 1 } },                // wiring type
            { 50, new[] { 0x0009, 1 } },
        };

        /// <summary>
        /// Fills buf with message type's frame for the meter at Parameters.Address. An 8-byte buf
        /// gets a read, a 12-byte one the code read of message 45, a longer one a write.
        /// </summary>
        public void BuildSetMessage(int type, ref byte[] buf)
        {
            byte[] crc = new byte[2];
            buf[0] = Convert.ToByte(Parameters.Address);
            if (buf.Length == 12)
            {
                buf[1] = 0x11;
                byte[] code = { 0xFE, 0xDC, 0xBA, 0x98, 0x76, 0x54, 0x32, 0x10 };
                Array.Copy(code, 0, buf, 2, 8);
            }
            else
            {
                int[] r = Registers[type];
                int at = !Parameters.IsAew100 && r.Length > 2 ? 2 : 0;
                int count = buf.Length == 8 ? r[at + 1] : (buf.Length - 9) / 2;
                buf[1] = (byte)(buf.Length == 8 ? FuncCode.READ_CONF : FuncCode.WRITE_CONF);
                buf[2] = (byte)(r[at] >> 8);
                buf[3] = (byte)r[at];
                buf[4] = (byte)(count >> 8);
                buf[5] = (byte)count;
                if (buf.Length > 8)
                {
                    buf[6] = (byte)(2 * count);
                    byte[] data = Data(type, 2 * count);
                    Array.Copy(data, 0, buf, 7, data.Length);
                }
            }
            GetCRC(buf, ref crc);
            buf[buf.Length - 2] = crc[0];
            buf[buf.Length - 1] = crc[1];
        }

        /// <summary>A write's data bytes, laid out as the matching read's Show* method reads them.</summary>
        static byte[] Data(int type, int length)
        {
            Parameters.CorrectParaData c = Parameters.CorrectPara;
            Parameters.TimeZoneData z = Parameters.TimeZone;
            DateTime d = Parameters.Date;
            switch (type)
            {
                case 20: return new byte[] { 0, 1 };
                case 21:
                case 22: return Words(c.Un, c.Ib, c.Ec);
                case 24: return new byte[] { 0, Parameters.SetZM.Chips, 0, Parameters.SetZM.ChannelNum };
                case 26: return new byte[] { 0, Parameters.CurrentScale };
                case 27: return new byte[] { 0, Parameters.AddrToSet, 0, Parameters.BaudToSet };
                case 28: return new byte[] { 0, (byte)Parameters.ClearType };
                case 29: return new byte[] { (byte)(d.Year % 100), (byte)d.Month, (byte)d.Day, (byte)d.Hour, (byte)d.Minute, (byte)d.Second };
                case 31: return new byte[] { 0, (byte)(Parameters.WorkType | Parameters.TransMode) };
                case 33:
                    byte[] b = new byte[70];
                    Array.Copy(Words(c.Un, c.Ib, c.Ec), b, 6);
                    UInt32[] v = { c.UgainA, c.UgainB, c.UgainC, c.IgainA, c.IgainB, c.IgainC, c.IgainN,
                        c.PgainA, c.PgainB, c.PgainC, c.PhA, c.PhB, c.PhC, c.HFConst, c.Pstart, c.Istart };
                    for (int i = 0; i < v.Length; i++)
                    {
                        b[6 + 4 * i] = (byte)(v[i] >> 24);
                        b[7 + 4 * i] = (byte)(v[i] >> 16);
                        b[8 + 4 * i] = (byte)(v[i] >> 8);
                        b[9 + 4 * i] = (byte)v[i];
                    }
                    return b;
                case 35:
                case 37: return Parameters.TimeSchedule.ToBytes();
                case 39: return new byte[] { z.Schedule1, z.Day1, z.Month1, z.Schedule2, z.Day2, z.Month2,
                    z.Schedule3, z.Day3, z.Month3, z.Schedule4, z.Day4, z.Month4 };
                case 42: return Parameters.MeterIDToSet;
                case 44: return length == 2 ? new byte[] { Parameters.Parity, Parameters.StopBytes }
                    : new byte[] { 0, Parameters.Parity, 0, Parameters.StopBytes };
                case 48: return new byte[] { 0, Parameters.TmpEN };
                case 50: return new byte[] { Parameters.TmpPL, Parameters.Rogowski };
                default: throw new ArgumentException("No write message " + type);
            }
        }

        static byte[] Words(params UInt16[] words)
        {
            byte[] b = new byte[2 * words.Length];
            for (int i = 0; i < words.Length; i++)
            {
                b[2 * i] = (byte)(words[i] >> 8);
                b[2 * i + 1] = (byte)words[i];
            }
            return b;
        }

        /// <summary>
        /// Reads as many bytes as buf holds; each waits up to sp.ReadTimeout, past which the
        /// TimeoutException goes to the caller.
        /// </summary>
        public void GetResponse(ref byte[] buf)
        {
            for (int i = 0; i < buf.Length; i++)
                buf[i] = (byte)sp.ReadByte();
        }

        /// <summary>True when the last two bytes are the CRC of the bytes before them.</summary>
        public bool CheckResponse(byte[] buf)
        {
            byte[] crc = new byte[2];
            GetCRC(buf, ref crc);
            return crc[0] == buf[buf.Length - 2] && crc[1] == buf[buf.Length - 1];
        }

        /// <summary>
        /// CRC-16 Modbus (0xFFFF, reflected 0xA001) of every byte of buf but the last two, which
        /// are the CRC's own place. The low byte goes to crc2[0], which is sent first.
        /// </summary>
        public void GetCRC(byte[] buf, ref byte[] crc2)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < buf.Length - 2; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            crc2[0] = (byte)crc;
            crc2[1] = (byte)(crc >> 8);
        }
    }
}
