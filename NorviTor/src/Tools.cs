using System;
using System.Collections.Generic;

namespace NorviTor
{
    /// <summary>
    /// Growable byte buffer used to build and take apart frames, with the hex and CRC helpers of
    /// the protocol. UInt16 values are appended big-endian.
    /// </summary>
    class Tools
    {
        private readonly List<byte> m_oBuf = new List<byte>();

        public Tools()
        {
        }

        public Tools(byte[] data)
        {
            Append(data);
        }

        public int Length
        {
            get
            {
                return m_oBuf.Count;
            }
        }

        public void Append(byte data)
        {
            m_oBuf.Add(data);
        }

        /// <summary>
        /// null appends nothing, as BuildCmdPacketByte passes null for a command without arguments.
        /// </summary>
        public void Append(byte[] data)
        {
            if (data != null)
            {
                m_oBuf.AddRange(data);
            }
        }

        public void Append(UInt16 data)
        {
            m_oBuf.Add((byte)(data >> 8));
            m_oBuf.Add((byte)data);
        }

        public byte GetAt(int index)
        {
            return m_oBuf[index];
        }

        public byte[] GetByteArray()
        {
            return m_oBuf.ToArray();
        }

        public byte[] GetByteArray(int offset, int length)
        {
            return m_oBuf.GetRange(offset, length).ToArray();
        }

        public void Clear()
        {
            m_oBuf.Clear();
        }

        /// <summary>
        /// True when the text is one or more decimal digits.
        /// </summary>
        public bool IsNumberic(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Hex text of an argument to bytes, two digits a byte: "00001234" gives 00 00 12 34.
        /// </summary>
        public static byte[] ArgStringHexToByte(string hex)
        {
            return HexStringToByteArray(hex);
        }

        public static byte[] HexStringToByteArray(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// CRC-16 (polynomial 0x1021, initial value 0xFFFF) over every byte after the preamble. Run
        /// over a whole frame with its big-endian CRC appended, it gives 0.
        /// </summary>
        public static UInt16 Cal_CRC16(byte[] frame)
        {
            UInt16 crc = 0xFFFF;
            for (int i = 1; i < frame.Length; i++)
            {
                crc ^= (UInt16)(frame[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (UInt16)((crc << 1) ^ 0x1021) : (UInt16)(crc << 1);
                }
            }
            return crc;
        }
    }
}
