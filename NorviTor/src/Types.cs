/*
 * Defines value sets shared across the program as enums nested in one class, so each is named
 * through it, as in Types.SessionType. Most enums number their members by position from 0. Others
 * pin explicit values, start at a chosen number or leave gaps, and any member without its own
 * value is one more than the member before it. In SuccessCode and ErrorCode every value lies
 * between 0 and 0xFF, so each fits in one byte. Where no member has the value 0, default(T) and a
 * zeroed field still hold 0, which matches no name.
 */
namespace NorviTor
{
    /// <summary>
    /// Has no fields or methods, only nested enums, which are reached through the class name
    /// without any instance.
    /// </summary>
    public class Types
    {
        /// <summary>
        /// Members are 0 to 3 in order, so (int)SESSION_S2 is 2 and default(SessionType) is
        /// SESSION_S0.
        /// </summary>
        public enum SessionType
        {
            SESSION_S0,
            SESSION_S1,
            SESSION_S2,
            SESSION_S3
        }

        /// <summary>
        /// The first four names match SessionType and carry the same values 0 to 3, with SL_FLAG
        /// added as 4; the two are still distinct types, so moving a value between them needs a
        /// cast through the number.
        /// </summary>
        public enum TargetType
        {
            SESSION_S0, 
            SESSION_S1,
            SESSION_S2,
            SESSION_S3,
            SL_FLAG
        }

        public enum QType
        {
            /// <summary>
            /// Positional numbering makes each member equal to its digit, Q0 being 0 and Q8 being
            /// 8, so an int from 0 to 8 casts straight to the matching member.
            /// </summary>
            Q0,
            Q1,
            Q2,
            Q3,
            Q4,
            Q5,
            Q6,
            Q7,
            Q8
        }

        public enum SelectionEnable
        {
            /// <summary>
            /// DISABLE is 0 and ENABLE is 1, the same layout as CWType, so a zeroed value reads as
            /// DISABLE.
            /// </summary>
            DISABLE,
            ENABLE
        }

        public enum AntiCollisionMode
        {
            /// <summary>
            /// FixedQ is 0 and DynamicQ is 1; the trailing comma after the last member is allowed
            /// and adds no member.
            /// </summary>
            FixedQ,
            DynamicQ,
        }

        public enum CWType
        {
            DISABLE,
            ENABLE,
        }

        public enum DRType
        {
            /// <summary>
            /// DR_8 is 0 and DR_64_3 is 1; the numbers are positions, not the figures in the names.
            /// </summary>
            DR_8,
            DR_64_3
        }

        public enum MType
        {
            /// <summary>
            /// Values are positions, not the digits in the names: M1 is 0, M2 is 1, M4 is 2 and M8
            /// is 3, so (int)MType.M4 is 2, not 4.
            /// </summary>
            M1,
            M2,
            M4,
            M8
        }

        public enum TRextType
        {
            /// <summary>
            /// NO_Pilot_Tone is 0 and Use_Pilot_Tone is 1, so the default is NO_Pilot_Tone.
            /// </summary>
            NO_Pilot_Tone,
            Use_Pilot_Tone
        }

        public enum SelType
        {
            /// <summary>
            /// Values are fixed at 0, 2 and 3 with no member for 1; casting 1 to SelType still
            /// succeeds but yields an unnamed value that ToString prints as "1" and Enum.IsDefined
            /// rejects.
            /// </summary>
            SEL_ALL = 0,
            SEL_SL_N = 2,
            SEL_SL = 3
        }

        public enum BrazilChannelType
        {
            /// <summary>
            /// Starting at 1 makes each member equal to its number, CHANNEL_1 = 1 through
            /// CHANNEL_26 = 26; 0 has no name, so default(BrazilChannelType) is an unnamed value.
            /// </summary>
            CHANNEL_1 = 1,
            CHANNEL_2,
            CHANNEL_3,
            CHANNEL_4,
            CHANNEL_5,
            CHANNEL_6,
            CHANNEL_7,
            CHANNEL_8,
            CHANNEL_9,
            CHANNEL_10,
            CHANNEL_11,
            CHANNEL_12,
            CHANNEL_13,
            CHANNEL_14,
            CHANNEL_15,
            CHANNEL_16,
            CHANNEL_17,
            CHANNEL_18,
            CHANNEL_19,
            CHANNEL_20,
            CHANNEL_21,
            CHANNEL_22,
            CHANNEL_23,
            CHANNEL_24,
            CHANNEL_25,
            CHANNEL_26
        }

        public enum ChinaChannelType
        {
            /// <summary>
            /// Same scheme as BrazilChannelType: CHANNEL_1 = 1 up to CHANNEL_20 = 20, with 0
            /// unnamed.
            /// </summary>
            CHANNEL_1 = 1,
            CHANNEL_2,
            CHANNEL_3,
            CHANNEL_4,
            CHANNEL_5,
            CHANNEL_6,
            CHANNEL_7,
            CHANNEL_8,
            CHANNEL_9,
            CHANNEL_10,
            CHANNEL_11,
            CHANNEL_12,
            CHANNEL_13,
            CHANNEL_14,
            CHANNEL_15,
            CHANNEL_16,
            CHANNEL_17,
            CHANNEL_18,
            CHANNEL_19,
            CHANNEL_20
        }

        public enum EuropeChannelType
        {
            /// <summary>
            /// Only four channels exist, each pinned to the number in its name; values such as 5 or
            /// 6 have no member, and neither does 0.
            /// </summary>
            CHANNEL_4 = 4,
            CHANNEL_7 = 7,
            CHANNEL_10 = 10,
            CHANNEL_13 = 13
        }

        public enum USChannelType
        {
            /// <summary>
            /// Counts from CHANNEL_1 = 1 to CHANNEL_50 = 50, one value per channel with no gaps.
            /// </summary>
            CHANNEL_1 = 1,
            CHANNEL_2,
            CHANNEL_3,
            CHANNEL_4,
            CHANNEL_5,
            CHANNEL_6,
            CHANNEL_7,
            CHANNEL_8,
            CHANNEL_9,
            CHANNEL_10,
            CHANNEL_11,
            CHANNEL_12,
            CHANNEL_13,
            CHANNEL_14,
            CHANNEL_15,
            CHANNEL_16,
            CHANNEL_17,
            CHANNEL_18,
            CHANNEL_19,
            CHANNEL_20,
            CHANNEL_21,
            CHANNEL_22,
            CHANNEL_23,
            CHANNEL_24,
            CHANNEL_25,
            CHANNEL_26,
            CHANNEL_27,
            CHANNEL_28,
            CHANNEL_29,
            CHANNEL_30,
            CHANNEL_31,
            CHANNEL_32,
            CHANNEL_33,
            CHANNEL_34,
            CHANNEL_35,
            CHANNEL_36,
            CHANNEL_37,
            CHANNEL_38,
            CHANNEL_39,
            CHANNEL_40,
            CHANNEL_41,
            CHANNEL_42,
            CHANNEL_43,
            CHANNEL_44,
            CHANNEL_45,
            CHANNEL_46,
            CHANNEL_47,
            CHANNEL_48,
            CHANNEL_49,
            CHANNEL_50
        }

        public enum JPChannelType
        {
            /// <summary>
            /// Starts at 24 and counts up by one, so CHANNEL_25 is 25 and CHANNEL_36 is 36; values
            /// below 24, including the default 0, are unnamed.
            /// </summary>
            CHANNEL_24 = 24,
            CHANNEL_25,
            CHANNEL_26,
            CHANNEL_27,
            CHANNEL_28,
            CHANNEL_29,
            CHANNEL_30,
            CHANNEL_31,
            CHANNEL_32,
            CHANNEL_33,
            CHANNEL_34,
            CHANNEL_35,
            CHANNEL_36
        }

        public enum TargetABType
        {
            /// <summary>
            /// TARGET_A is 0, TARGET_B is 1 and TOGGLE_INVENTORY_ROUBD is 2.
            /// </summary>
            TARGET_A,
            TARGET_B,
            TOGGLE_INVENTORY_ROUBD
        }

        public enum MemBankType
        {
            /// <summary>
            /// Positions 0 to 3 follow the order reserved, EPC, TID, user, so (int)MEM_TID is 2.
            /// </summary>
            MEM_RESERVED,
            MEM_EPC,
            MEM_TID,
            MEM_USER
        }
        /// <summary>
        /// 액션 종류
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// Pinned at 0, the eight actions run 0 to 7 in the order listed, so
            /// ACTION_DSLINVB_ASLINVA is 4 and ACTION_NOTHING_NSLINVS is 7.
            /// </summary>
            ACTION_ASLINVA_DSLINVB = 0,
            ACTION_ASLINVA_NOTHING,
            ACTION_NOTHING_DSLINVB,
            ACTION_NSLINVS_NOTHING,
            ACTION_DSLINVB_ASLINVA,
            ACTION_DSLINVB_NOTHING,
            ACTION_NOTHING_ASLINVA,
            ACTION_NOTHING_NSLINVS
        }
        /// <summary>
        /// 태그 검출 방식
        /// </summary>
        public enum HIDInventoryMode
        {
            /// <summary>
            /// Manual is 0 and Auto is 1, so the default is Manual.
            /// </summary>
            Manual,
            Auto,
        }
        /// <summary>
        /// EPC, TID, User
        /// </summary>
        public enum HidEpcTidUser
        {
            /// <summary>
            /// EPC is 0, TID is 1 and USER is 2.
            /// </summary>
            EPC,
            TID,
            USER
        }

        public enum HidOutputSuffix
        {
            /// <summary>
            /// NO_CHECKED at 0 is the default; ENTER through COMMA take 1 to 4, so COMMA is 4.
            /// </summary>
            NO_CHECKED,
            ENTER,
            TAB,
            BACKSPACE,
            COMMA
        }

        public enum HidOutputWithout
        {
            /// <summary>
            /// NO_CHECKED is 0 here as in HidOutputSuffix, but the two are distinct types;
            /// IS_CHECKED is 1 and IS_TID_CHECKED is 2.
            /// </summary>
            NO_CHECKED,
            IS_CHECKED,
            IS_TID_CHECKED
        }
        /// <summary>
        /// 중복 설정 EPC , TID
        /// </summary>
        public enum HidRepeatEpcTid
        {
            /// <summary>
            /// IS_CHECKED_EPC is 0 and IS_CHECKED_TID is 1.
            /// </summary>
            IS_CHECKED_EPC,
            IS_CHECKED_TID
        }
        /// <summary>
        /// Tag(Unlock, Lock, Permalock)
        /// </summary>
        public enum TagStatus
        {
            /// <summary>
            /// UnLock is 0, Lock 1 and PermaLock 2; Unknown (3) and Error (4) follow the lock
            /// states, so the default is UnLock.
            /// </summary>
            UnLock,
            Lock,
            PermaLock,
            Unknown,
            Error
        }
        /// <summary>
        /// Every member has an explicit value and none is 0, so a zeroed LockValueType names no
        /// member. The KillPassword and AccessPassword values exceed 0xFFFF and need more than 16
        /// bits, which the default int backing holds. The enum has no Flags attribute, so two
        /// members joined with | give a value that ToString prints as a number unless it equals a
        /// member.
        /// </summary>
        public enum LockValueType
        {
            Open_EPC_Area = 0x8000,
            Lock_EPC_Area = 0x8020,
            Permanent_Open_EPC_Area = 0xC010,
            Permanent_Lock_EPC_Area = 0xC030,
            Open_TID_Area = 0x2000,
            Lock_TID_Area = 0x2008,
            Permanent_Open_TID_Area = 0x3004,
            Permanent_Lock_TID_Area = 0x300C,
            Open_USER_Area = 0x0800,
            Lock_USER_Area = 0x0802,
            Permanent_Open_USER_Area = 0x0C01,
            Permanent_Lock_USER_Area = 0x0C03,
            Open_KillPassword_Area = 0x080000,
            Lock_KillPassword_Area = 0x080200,
            Permanent_Open_KillPassword_Area = 0x0C0100,
            Permanent_Lock_KillPassword_Area = 0xC0300,
            Open_AccessPassword_Area = 0x20000,
            Lock_AccessPassword_Area = 0x20080,
            Permanent_Open_AccessPassword_Area = 0x30040,
            Permanent_Lock_AccessPassword_Area = 0x300C0
        }


        /// <summary>
        /// Values are pinned at chosen numbers with gaps between runs, and unpinned members count
        /// on from the last pinned one; the largest is REQUEST_FAST_LEAKAGE_CAL at 237, so every
        /// member fits in one byte.
        /// </summary>
        public enum SuccessCode
        {
            /// <summary>
            /// Numbers between the runs, such as 1, 2, 4, 5, 9 and 10, have no member; casting them
            /// gives an unnamed value.
            /// </summary>
            SET_READER_POWER_CONTROL = 0,
            GET_READER_INFORMATION = 3,
            GET_REGION = 6,
            SET_REGION,
            /// <summary>
            /// Follows GET_REGION = 6 and SET_REGION = 7, so it is 8.
            /// </summary>
            SET_SYSTEM_RESET , 
            /// <summary>
            /// Pinned at 11, this run covers 11 to 14 and ends with
            /// SET_TYPE_C_AI_QUERY_RELATED_PARAMETERS.
            /// </summary>
            GET_TYPE_C_AI_SELECT_PARAMETERS = 11,
            SET_TYPE_C_AI_SELECT_PARAMETERS,
            GET_TYPE_C_AI_QUERY_RELATED_PARAMETERS,
            SET_TYPE_C_AI_QUERY_RELATED_PARAMETERS,
            /// <summary>
            /// Runs from 17 to SET_MULTIPLE_POWER at 25; 26 has no member before SET_ANTENNA = 27.
            /// </summary>
            GET_CURRENT_RF_CHANNEL = 17,
            SET_CURRENT_RF_CHANNEL,
            GET_FH_AND_LBT_PARAMETERS,
            SET_FH_AND_LBT_PARAMETERS,
            GET_TX_POWER_LEVEL,
            SET_TX_POWER_LEVEL,
            RF_CW_SIGNAL_CONTROL,
            GET_MULTIPLE_POWER,
            SET_MULTIPLE_POWER,
            SET_ANTENNA = 27,
            GET_READ_TIME = 30,
            SET_READ_TIME,
            /// <summary>
            /// This run ends with READ_TYPE_C_UII_TID at 37; after the gap at 38, START_AUTO_READ =
            /// 39 begins a run ending with READ_TYPE_C_TAG_DATA2 at 42.
            /// </summary>
            READ_TYPE_C_UII = 34,
            READ_TYPE_C_UII_RSSI,
            READ_TYPE_C_USER_DATA,
            READ_TYPE_C_UII_TID,
            START_AUTO_READ = 39,
            STOP_AUTO_READ,
            READ_TYPE_C_TAG_DATA,
            READ_TYPE_C_TAG_DATA2,
            /// <summary>
            /// From 46 the run counts through thirteen members to START_AUTO_READ_EX2 at 58.
            /// </summary>
            GET_SESSION = 46,
            SET_SESSION,
            GET_FREQUENCY_HOPPING_TABLE,
            SET_FREQUENCY_HOPPING_TABLE,
            GET_MODULATION,
            SET_MODULATION,
            GET_ANTICOLLISION_MODE,
            SET_ANTICOLLISION_MODE,
            START_AUTO_READ2,
            STOP_AUTO_READ2,
            START_AUTO_READ_RSSI,
            STOP_AUTO_READ_RSSI,
            START_AUTO_READ_EX2,
            /// <summary>
            /// The three members here are 70, 71 and 72.
            /// </summary>
            WRITE_TYPE_C_TAG_DATA = 70,
            BLOCKWRITE_TYPE_C_TAG_DATA,
            BLOCKERASE_TYPE_C_TAG_DATA,
            /// <summary>
            /// Counts from 81 to SET_RSSI_THRESHOLD at 95; GET_RSSI_THRESHOLD is pinned at 97,
            /// leaving 96 unnamed.
            /// </summary>
            SET_HID_WORK_PARAMS = 81,
            GET_HID_WORK_PARAMS,
            SET_BUZZER,
            GET_BUZZER,
            SET_HID_VIBRATOR,
            GET_HID_VIBRATOR,
            GET_DEVICE_MODE,
            GET_UPDATE_ADDRESS,
            TRANSFER_FILE,
            TRANSFER_COMPLETE,
            DEVICE_REBOOT,
            GET_FW_VERSION,
            DEFAULT_SETTING,
            TRIGGER_HANDLER,
            SET_RSSI_THRESHOLD,
            /// <summary>
            /// GET_HW_VERSION and GET_PRODUCT_SN follow as 98 and 99.
            /// </summary>
            GET_RSSI_THRESHOLD = 97,
            GET_HW_VERSION,
            GET_PRODUCT_SN,
            /// <summary>
            /// Runs from 101 to GET_HID_INVENTORY_MODE at 105, with Get_GAIN at 103.
            /// </summary>
            KILL_RECOM_TYPE_C_TAG = 101,
            SET_GAIN,
            Get_GAIN,
            SET_HID_INVENTORY_MODE,
            GET_HID_INVENTORY_MODE,
            /// <summary>
            /// LOCK_TYPE_C_TAG is 130 and BLOCKPERMALOCK_TYPE_C_TAG 131.
            /// </summary>
            LOCK_TYPE_C_TAG = 130,
            BLOCKPERMALOCK_TYPE_C_TAG,
            GET_SELECTION_ENABLE = 142,
            SET_SELECTION_ENABLE,
            /// <summary>
            /// SET_MODEM_REGISTER is 166, SET_RF_REGISTER 167, GET_MODEM_REGISTER 168 and
            /// GET_RF_REGISTER 169.
            /// </summary>
            SET_MODEM_REGISTER = 166,
            SET_RF_REGISTER,
            GET_MODEM_REGISTER,
            GET_RF_REGISTER,
            GET_SELECTION_MASK = 174,
            SET_SELECTION_MASK,
            ISP_DOWNLOAD = 177,
            /// <summary>
            /// ISP_DUMP at 179 begins a run ending with GET_TEMPERATURE at 183; 178 has no member.
            /// </summary>
            ISP_DUMP = 179,
            SET_ANTENNA_PATH,
            SET_LEAKAGE_CAL_MODE,
            GET_IAP_VERSION,
            GET_TEMPERATURE,
            GET_RSSI = 197,
            SCAN_RSSI,
            /// <summary>
            /// UPDATE_REGISTRY through SET_REGISTRY_ITEM take 210 to 213.
            /// </summary>
            UPDATE_REGISTRY = 210,
            ERASE_REGISTRY,
            GET_REGISTRY_ITEM,
            SET_REGISTRY_ITEM,
            /// <summary>
            /// Runs from 228 to SET_TX_LEAKAGE_RSSI_LEVEL_FOR_SMART_HOPPING_MODE at 232.
            /// </summary>
            SET_OPTIMUM_FREQUENCY_HOPPING_TABLE = 228,
            GET_FREQUENCY_HOPPING_MODE,
            SET_FREQUENCY_HOPPING_MODE,
            GET_TX_LEAKAGE_RSSI_LEVEL_FOR_SMART_HOPPING_MODE,
            SET_TX_LEAKAGE_RSSI_LEVEL_FOR_SMART_HOPPING_MODE,
            /// <summary>
            /// START_READ_WITH_FAST_LEAKAGE_CAL is 236 and REQUEST_FAST_LEAKAGE_CAL 237.
            /// </summary>
            START_READ_WITH_FAST_LEAKAGE_CAL = 236,
            REQUEST_FAST_LEAKAGE_CAL
        }


        /// <summary>
        /// Values run from 0 to 0xFF, and each explicit value restarts the count. OTHER_ERROR is 0
        /// and so the default, while ERROR_NONE is 0xFF; a zeroed ErrorCode therefore reads as
        /// OTHER_ERROR, not ERROR_NONE.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// OTHER_ERROR through SECURITY_TIMEOUT take 0 to 8 by position.
            /// </summary>
            OTHER_ERROR  = 0,
            NOT_SUPPORTED ,                                                                                                                                                                  
            INSUFFICIENT_PRIVILEGES   ,                                                                                                                                                        
            MEMORY_OVERRUN   ,                                                                                                                                                               
            MEMORY_LOCKED    ,                                                                                                                                                               
            CRYPTO_SUITE_ERROR   ,                                                                                                                                                           
            COMMAND_NOT_ENCAPSULATED   ,                                                                                                                                                    
            RESPONSEBUFFER_OVERFLOW   ,                                                                                                                                                   
            SECURITY_TIMEOUT   ,                                                                                                                                                             
            /// <summary>
            /// 9 and 10 have no member; numbering resumes at 0x0B.
            /// </summary>
            INSUFFICIENT_POWER   = 0X0B,                                                                                                                                                   
            NON_SPECIFIC_ERROR        = 0x0F,                                                                                                                                                         
            /// <summary>
            /// Pinned at 0x11, so TAG_BUSY is 0x12 and MEASUREMENT_TYPE_NOT_SUPPORTED is 0x13.
            /// </summary>
            SENSOR_SCHEDULING_CONFIGURATION   = 0x11,                                                                                                                                      
            TAG_BUSY     ,                                                                                                                                                              
            MEASUREMENT_TYPE_NOT_SUPPORTED      ,                                                                                                                                            
            /// <summary>
            /// NO_TAG_DETECTED at 0x80 anchors a run to KILL_PASSWORD_FAILURE at 0x83.
            /// </summary>
            NO_TAG_DETECTED    = 0X80,                                                                                                                                                      
            HANDLE_ACQUISITION_FAILURE  ,                                                                                                                                               
            ACCESS_PASSWORD_FAILURE     ,                                                                                                                                                  
            KILL_PASSWORD_FAILURE       ,                                                                                                                                                   
            /// <summary>
            /// CRC_ERROR is 0x90 and RX_TIMEOUT 0x91.
            /// </summary>
            CRC_ERROR = 0X90,                                                                                                                                                               
            RX_TIMEOUT      ,                                                                                                                                                             
            /// <summary>
            /// The registry failures take 0xA0 to 0xA3, ending with REGISTRY_NOT_EXIST.
            /// </summary>
            REGISTRY_UPDATE_FAILURE = 0xA0,                                                                                                                                             
            REGISTRY_ERASE_FAILURE      ,                                                                                                                                                 
            REGISTRY_WRITE_FAILURE      ,                                                                                                                                               
            REGISTRY_NOT_EXIST          ,                                                                                                                                                 
            /// <summary>
            /// UART_FAILURE at 0xB0 anchors a run to GPIO_FAILURE at 0xB3.
            /// </summary>
            UART_FAILURE = 0xB0   ,                                                                                                                                                      
            SPI_FAILURE     ,       
            I2C_FAILURE     ,   
            GPIO_FAILURE   ,
            /// <summary>
            /// The first five are each pinned, 0xE0 to 0xE4; 0xE5 then anchors an implicit run that
            /// ends with PR9200_BUSY at 0xEB.
            /// </summary>
            NOT_SUPPORTED_COMMAND = 0XE0   ,  
            UNDEFINED_COMMAND     =0XE1   ,        
            INVALID_PARAMETER     =0XE2   ,    
            TOO_HIGH_PARAMETER    =0XE3   , 
            TOO_LOW_PARAMETER     =0XE4   , 
            FAILURE_AUTOMATIC_READ_OPERATION =0Xe5 ,
            NOT_AUTOMATIC_READ_MODE     , 
            FAILURE_TO_GET_LAST_RESPONSE     ,
            FAILURE_TO_CONTROL_TEST     ,
            FAILURE_TO_RESET_READER    , 
            RFID_BLOCK_CONTROL_FAILURE     ,
            PR9200_BUSY    , 
            /// <summary>
            /// COMMAND_FAILURE is 0xF0 and VERIFY_FAILURE 0xF1; ABNORMAL is pinned at 0xFC.
            /// </summary>
            COMMAND_FAILURE = 0xF0    ,
            VERIFY_FAILURE    ,
            ABNORMAL = 0xFC,
            ERROR_NONE = 0xFF
        }

        public enum RegionType
        {
            /// <summary>
            /// Every member is pinned and none is 0, so a zeroed RegionType names no region; any
            /// other byte cast to it is unnamed unless it equals a listed value.
            /// </summary>
            REGION_US = 0X21,
            REGION_US_NARROW = 0X22,
            REGION_EUROPE = 0X31,
            REGION_JAPAN = 0X41,
            REGION_CHINA2 = 0X52,
            REGION_BRAZIL = 0X61,
            /// <summary>
            /// No region read yet. 0xFF is no region code and sorts after the real regions.
            /// </summary>
            REGION_INVALID = 0XFF
        }
        public enum Buzzer
        {
            /// <summary>
            /// OFF is 0, LOW 1 and HIGH 2, so the default is OFF.
            /// </summary>
            OFF,
            LOW,
            HIGH
        }
        public enum FHType
        {
            /// <summary>
            /// DISABLE is 0, ENABLE 1 and WITH_LBT 2; LBTType uses the same three positions with
            /// WITH_FH, but the two are distinct types and need a cast to convert.
            /// </summary>
            DISABLE,
            ENABLE,
            WITH_LBT
        }
        public enum LBTType
        {
            DISABLE,
            ENABLE,
            WITH_FH
        }

        public enum GainType
        {
            /// <summary>
            /// HIGH_GAIN is 0 and so the default; LOW_GAIN is 1.
            /// </summary>
            HIGH_GAIN,
            LOW_GAIN
        }
    }
}
