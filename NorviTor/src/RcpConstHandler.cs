/*
 * Holds the byte values of the RCP serial protocol: frame delimiters, message-type codes, command
 * codes and reader-information selectors. RcpProtocolHandler.BuildCmdPacketByte lays a frame out
 * as PREAMBLE, message type, command code, a 16-bit payload length, the payload and ENDMARK, and
 * SendBytePktNoMsg then appends a 16-bit CRC. On receipt the same layout is checked: a frame with
 * payload length n spans n + 8 bytes, with ENDMARK at offset n + 5. All members are compile-time
 * constants, so the class is never instantiated to use them.
 */
namespace NorviTor
{
    class RcpConstHandler
    {
        /// <summary>
        /// The receiver drops any buffered bytes ahead of the first byte equal to this value, so it
        /// marks where a frame starts and always sits at offset 0 of a parsed frame.
        /// </summary>
        public const byte PREAMBLE = 187;
        /// <summary>
        /// Checked at offset payload length + 5. For a 2-byte payload the endmark sits at index 7,
        /// and the whole frame with its two CRC bytes is 10 bytes long. A mismatch makes the
        /// receiver clear its whole buffer.
        /// </summary>
        public const byte ENDMARK = 126;

        public const byte HEADER_CMD = 0;

        /// <summary>
        /// These go in the second byte of every frame. ParseRxData hands frames of type RSP, NOTI,
        /// TEST and CAP on to RxRspParsed and ignores CMD or any other value.
        /// </summary>
        public const byte RCP_MSG_CMD = 0;
        public const byte RCP_MSG_RSP = 1;
        public const byte RCP_MSG_NOTI = 2;
        public const byte RCP_MSG_TEST = 3;
        public const byte RCP_MSG_CAP = 4;

        /// <summary>
        /// It is backed by byte, so a member can be cast straight into a one-byte argument array
        /// for BuildCmdPacketByte. The values jump from 4 to 0xA0, so they do not form a dense
        /// range.
        /// </summary>
        public enum InfoType : byte
        {
            RDR_MODEL = 0,
            RDR_SN = 1,
            RDR_MANFACT = 2,
            RDR_FREQ = 3,
            RDR_TAG_TYPE = 4,
            RDR_FW_TIME = 0xA0,
            RDR_CHIP_VER = 0xA1,
        };

        /* Command Definitions */
        public const byte RCP_CMD_CTL_RD_PWR = 1;
        public const byte RCP_CMD_GET_RD_INF = 3;
        public const byte RCP_CMD_GET_REGION = 6;
        public const byte RCP_CMD_SET_REGION = 7;
        public const byte RCP_CMD_CTL_RESET = 8;

        public const byte RCP_CMD_GET_C_QRY_PARM = 13;
        public const byte RCP_CMD_SET_C_QRY_PARM = 14;

        public const byte RCP_CMD_GET_CH = 17;
        public const byte RCP_CMD_SET_CH = 18;
        public const byte RCP_CMD_GET_FH_LBT = 19;
        public const byte RCP_CMD_SET_FH_LBT = 20;
        public const byte RCP_CMD_GET_MODULE_TX_PWR = 21;
        public const byte RCP_CMD_SET_MODULE_TX_PWR = 22;
        public const byte RCP_CMD_SET_CW = 23;
        public const byte RCP_CMD_GET_MULTI_PWR = 24;
        
        public const byte RCP_CMD_GET_MULTI_READTIME = 30;

        public const byte RCP_CMD_READ_C_UII = 34;
        public const byte RCP_CMD_READ_C_UII_RSSI = 35;
        public const byte RCP_CMD_READ_C_UII_TID = 37;
        public const byte RCP_CMD_READ_C_EX = 38;

        public const byte RCP_CMD_READ_C_DT = 41;

        public const byte RCP_CMD_GET_SESSION = 46;
        public const byte RCP_CMD_GET_HOPPING_TBL = 48;
        public const byte RCP_CMD_SET_HOPPING_TBL = 49;
        public const byte RCP_CMD_GET_MODULATION = 50;
        public const byte RCP_CMD_SET_MODULATION = 51;
        public const byte RCP_CMD_GET_ANTICOL_MODE = 52;
        public const byte RCP_CMD_SET_ANTICOL_MODE = 53;

        public const byte RCP_CMD_STRT_AUTO_READ_EX = 54;
        public const byte RCP_CMD_STOP_AUTO_READ_EX = 55;
        public const byte RCP_CMD_STRT_AUTO_READ_RSSI = 56;
        public const byte RCP_CMD_STOP_AUTO_READ_RSSI = 57;
        public const byte RCP_CMD_START_AUTO_READ_MULTI = 58;

        public const byte RCP_CMD_WRIT_C_DT = 70;
        public const byte RCP_CMD_BLOCKWRITE_C_DT = 71;
        public const byte RCP_CMD_BLOCKERASE_C_DT = 72;

        public const byte RCP_CMD_KILL_RECOM_C = 101;
        public const byte RCP_CMD_SET_GAIN_CTRL = 102;
        public const byte RCP_CMD_GET_GAIN_CTRL = 103;

        public const byte RCP_CMD_LOCK_C = 130;
        public const byte RCP_CMD_PERMALOCK_C = 131;

        public const byte RCP_CMD_GET_MODEM92_REG = 142;

        public const byte RCP_CMD_GET_RSSI = 197;
        public const byte RCP_CMD_SCAN_RSSI = 198;
        public const byte RCP_CMD_GET_DTC_RESULT = 202;
        
        public const byte RCP_UPDATE_FLASH = 210;
        public const byte RCP_GET_REGISTRY_ITEM = 212;
        public const byte RCP_CMD_SET_PART_NUMBER = 220;
        public const byte RCP_CMD_SET_OPT_FH_TABLE = 228;
        public const byte RCP_CMD_GET_FH_MODE = 229;
        public const byte RCP_CMD_SET_FH_MODE = 230;
        public const byte RCP_CMD_GET_FH_MODE_REF_LEVEL = 231;
        public const byte RCP_CMD_SET_FH_MODE_REF_LEVEL = 232;

        public const byte RCP_CMD_START_READ_FAST_LEKAGE_CANCELLATION = 236;
        public const byte RCP_RSP_REQUESTFAST_LEKAGE_CANCELLATION = 237;

        public const byte RCP_RSP_BOOTLOADER_ALARM = 239;

        /// <summary>
        /// Both names share 255, so a single C# switch can hold only one of them as a case label.
        /// </summary>
        public const byte RCP_CMD_NACK = 255;
        public const byte RCP_RSP_FAILURE = 255;

        /// <summary>
        /// These test codes reuse numbers that also appear among the command codes (for example 1,
        /// 3, 17 and 34), so the code byte alone does not tell them apart from commands.
        /// </summary>
        public const byte RCP_TEST_MODEM_RX = 1;
        public const byte RCP_TEST_MODEM_SEL_REP_E = 3;

        public const byte RCP_TEST_EPC_QRYACK = 34;
        public const byte RCP_TEST_EPC_QRYQRYREP = 35;

        public const byte RCP_TEST_PKT_CAP_ACK = 17;
        public const byte RCP_TEST_PKT_CAP_UII = 18;

        public const byte RCP_CMD_SET_HID_WORK_PARAMS = 81;
        public const byte RCP_CMD_GET_HID_WORK_PARAMS = 82;
        public const byte RCP_CMD_SET_BUZZER = 83;
        public const byte RCP_CMD_GET_BUZZER = 84;
        public const byte RCP_CMD_SET_VIBRATOR = 85;
        public const byte RCP_CMD_GET_VIBRATOR = 86;
        public const byte RCP_CMD_GET_DEVICE_MODE = 87;
        public const byte RCP_CMD_GET_UPDATE_ADDRESS = 88;
        public const byte RCP_CMD_TRANSFER_FILE = 89;
        public const byte RCP_CMD_TRANSFER_COMPLETE = 90;
        public const byte RCP_CMD_DEVICE_REBOOT = 91;
        public const byte RCP_CMD_GET_FW_VERSION = 92;
        public const byte RCP_DEFAULT_SETTING = 93;
        public const byte RCP_TRIGGER_HANDLER = 94;
        public const byte RCP_CMD_GET_SELECTION_MASK = 174;
        public const byte RCP_CMD_SET_SELECTION_MASK = 175;
        public const byte RCP_CMD_GET_SELECTION_ENABLE = 142;
        public const byte RCP_CMD_SET_SELECTION_ENABLE = 143;
        public const byte RCP_CMD_SET_RSSI_THRESHOLD = 95;
        public const byte RCP_CMD_GET_RSSI_THRESHOLD = 97;
        public const byte RCP_CMD_GET_HW_VERSION = 98;
        public const byte RCP_CMD_GET_PRODUCT_SN = 99;
        public const byte RCP_CMD_SET_HID_INVENTORY_MODE = 104;
        public const byte RCP_CMD_GET_HID_INVENTORY_MODE = 105;
    }
}
