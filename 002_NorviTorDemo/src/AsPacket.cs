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
    }
}
