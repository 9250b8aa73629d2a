using System;

namespace NorviTor_Demo
{
    class AsPacket
    {
        public enum NorviTorPropertyType
        {
            NorviTorPropertyTypeSend,
            NorviTorPropertyTypeRec
        };
        public enum NorviTorRcpType
        {
            /// <summary>
            /// Values are the command bytes sent on the wire, so each must match the scanner's code
            /// exactly; renumbering breaks firmware updates.
            /// </summary>
            NorviTorFirmwareTypeAddress = 0x58,
            NorviTorFirmwareTypeTransferFile = 0x59,
            NorviTorFirmwareTypeTransferComplete = 0x5A,
            NorviTorFirmwareTypeDeviceReboot = 0x5B,
            /// <summary>
            /// RFID module codes are not sequential.
            /// </summary>
            NorviTorRFIDFirmwareTypeAddress = 0xB6,
            NorviTorRFIDFirmwareTypeTransferFile = 0xB1,
        }

        /// <summary>
        /// Bytes of the firmware file sent in one transfer frame.
        /// </summary>
        public const int ChunkSize = 256;

        /// <summary>
        /// One frame in the reader's format: BB, type 00 (command), code, length (2, big-endian),
        /// payload, 7E, then the CRC-16 (polynomial 0x1021, initial 0xFFFF) of every byte after
        /// BB, big-endian.
        /// </summary>
        public static byte[] BuildPacket(NorviTorRcpType code, byte[] payload)
        {
            payload = payload ?? new byte[0];
            byte[] frame = new byte[payload.Length + 8];
            frame[0] = 0xBB;
            frame[2] = (byte)code;
            frame[3] = (byte)(payload.Length >> 8);
            frame[4] = (byte)payload.Length;
            Array.Copy(payload, 0, frame, 5, payload.Length);
            frame[payload.Length + 5] = 0x7E;
            ushort crc = 0xFFFF;
            for (int i = 1; i < payload.Length + 6; i++)
            {
                crc ^= (ushort)(frame[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            frame[payload.Length + 6] = (byte)(crc >> 8);
            frame[payload.Length + 7] = (byte)crc;
            return frame;
        }
    }
}
