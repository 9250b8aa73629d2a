/*
 * Drives an RFID reader over an RCP serial link and turns its packets into cached settings, tag
 * reads and status text. ConnectRcp opens the port through rcpProtocolHandler and subscribes
 * RxRspEventReceived and CommandRxRspEventReceived, and the Auto* methods build small payloads and
 * send them as command packets. Each parsed packet goes to ParseRsp, which stores reader settings
 * in the public get* fields or hands tag data to callbackreadtagdata, and then to RcpLog. RcpLog
 * renders the bytes as hex text, and RCPDecoder, CMDRSPDecoder, CMDDecoder and RSPDecoder read
 * that text back token by token, firing callbacksuccesscode or callbackerrorcode. The callbacks
 * must be assigned before packets arrive.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;

namespace NorviTor
{
    /// <summary>
    /// Holds one reader link and the last values the reader reported. The get* fields do not track
    /// requests: a response of a given kind overwrites the matching fields whenever it arrives,
    /// whether or not this process asked for it. DisconnectRcp does not clear them, so values from
    /// an earlier session stay readable until a new response replaces them.
    /// </summary>
    class Handler
    {
        // Variable
        public AsReader.CallBackReadTagData callbackreadtagdata;
        /// <summary>
        /// None of these delegates is checked for null before it is invoked. In ParseRsp and the
        /// decoders an unassigned delegate throws NullReferenceException out to whatever raised the
        /// packet event; only CommandRxRspEventReceived swallows it. callbackerrorcode receives the
        /// failure byte of an error reply, and callbacksuccesscode receives the numeric command
        /// code of a decoded reply.
        /// </summary>
        public AsReader.CallBackErrorCode callbackerrorcode;
        public AsReader.CallBackSuccessCode callbacksuccesscode;
        public AsReader.CallBackCommandData callBackcommanddata;
        public AsReader.CallBackReadComplete callBackReadComplete;
        public AsReader.CallBackTriggerHandler callBackTriggerHandler;



        /// <summary>
        /// Stays zero until the first Get Region reply is parsed. getregion holds the raw region
        /// byte, the same code CMDDecoder and RSPDecoder map to names, for example 0x11 to Korea
        /// and 0x31 to Europe.
        /// </summary>
        public uint getregion;
        /// <summary>
        /// gettxpower, getmintxpower and getmaxtxpower are whole dBm. ParseRsp takes the reader's
        /// 16-bit words in tenths of a dBm and divides them by 10 using integer division, so 0x012C
        /// (300) becomes 30 and 0x00FF (255) becomes 25, and the tenths are lost.
        /// </summary>
        public uint gettxpower;
        public uint getmintxpower;
        public uint getmaxtxpower;
        /// <summary>
        /// Holds the raw 16-bit word from the multi-power reply, not divided by 10 as gettxpower
        /// is. The fields from here on are volatile, so a read from another thread sees the latest
        /// single write. Volatile does not group fields, so code that polls several of them can
        /// still see a mix of an old and a new response.
        /// </summary>
        public volatile uint getan1_txpower;

        /// <summary>
        /// Raw 16-bit time word for the first antenna, taken from the multi read-time reply without
        /// scaling.
        /// </summary>
        public volatile uint getan1_time;
        /// <summary>
        /// Two replies write getsession. The query-parameter reply stores only its two session bits
        /// (0 to 3). The Get Session reply stores the whole byte, which RSPDecoder shows as
        /// Dev.mode when it is 0xF0. Whichever reply arrived last decides the value.
        /// </summary>
        public volatile uint getsession;
        /// <summary>
        /// Current RF channel number, taken from the first payload byte of the Get Channel reply.
        /// </summary>
        public volatile uint getchannel;
        public volatile uint getgain;
        /// <summary>
        /// These come from the two-byte query-parameter reply: getdr is bit 7, getm bits 6-5,
        /// gettrext bit 4 and getsel bits 3-2 of the first byte, and getq is bits 6-3 of the
        /// second. gettarget is the second byte's bit 7, but becomes 2 when the low three bits read
        /// 001, the pattern BuildQryRcpPacket writes for a toggling target. The anti-collision
        /// fields come from a separate reply.
        /// </summary>
        public volatile uint getdr, getm, gettrext, getsel, gettarget, getq, getanticollisionmode, getstartq, getminq, getmaxq;

        /// <summary>
        /// All four are filled from one FH and LBT reply. The three times are unsigned 16-bit
        /// values as sent. getrflevel is the signed 16-bit level divided by 10 and then stored as
        /// uint, so a negative level keeps its two's-complement bits and must be cast back to int
        /// to read as negative.
        /// </summary>
        public volatile uint getreadtime, getideltime, getsensetime, getrflevel;
        /// <summary>
        /// The three flag bytes that follow the LBT level, stored as sent. RSPDecoder names only
        /// four combinations of them, such as 01 00 00 for frequency hopping only.
        /// </summary>
        public volatile uint getfh, getlbt, getcw;

        /// <summary>
        /// HID work parameters, all set by one reply. gethid_adr is a big-endian 16-bit value built
        /// from the second and third payload bytes; every other HID field is a single byte taken in
        /// packet order.
        /// </summary>
        public volatile int gethid_adr;
        public volatile int gethid_len;
        public volatile int getrepeat_epc_tid;
        public volatile int gethid_inventory;
        public volatile int gethid_filter_time;

        /// <summary>
        /// These also come from the HID work parameter reply. getepc_tid_user is its first payload
        /// byte, and getoutput_suffix and getoutput_without are its sixth and seventh.
        /// </summary>
        public volatile int getepc_tid_user;
        public volatile int getoutput_suffix;
        public volatile int getoutput_without;

        /// <summary>
        /// Single bytes from the buzzer, vibrator and device mode replies, stored as int without
        /// interpretation.
        /// </summary>
        public volatile int getbuzzer;
        public volatile int getvibrator;
        public volatile int getdevice_mode;

        /// <summary>
        /// ASCII text copied from the payload of the matching reply, and null until that reply
        /// arrives. The copy length comes only from the low payload length byte, so at most 255
        /// bytes are taken.
        /// </summary>
        public volatile string getfwVersion;
        public volatile string gethwVersion;
        public volatile string getproductsn;

        /// <summary>
        /// Set only when a reader information reply begins with the five marker bytes that ParseRsp
        /// checks. Other reader information replies leave it unchanged.
        /// </summary>
        public volatile string getrfidfwVersion;

        /// <summary>
        /// Selection enable byte exactly as received; RSPDecoder only labels this reply and does
        /// not interpret the value.
        /// </summary>
        public volatile uint getselection_enable;
        /// <summary>
        /// Selection mask fields from one reply. Index, target, action and memory bank are single
        /// bytes, and the start address is the 16-bit value divided by 16 with integer division.
        /// </summary>
        public volatile uint getmask_index, getmem_bank, getmask_target, getmask_action, getmask_start_address_word;
        /// <summary>
        /// Uppercase hex of the mask bytes. It is reset to empty and rebuilt on every selection
        /// mask reply, so a reply with a mask length under 8 leaves it empty.
        /// </summary>
        public volatile string getselect_mask;

        /// <summary>
        /// getrssithreshold is parsed from ASCII decimal digits in the payload. getHIDInventoryMode
        /// is the raw mode byte, which RSPDecoder reports as auto when it is 01 and as manual for
        /// any other value.
        /// </summary>
        public volatile int getrssithreshold;
        public volatile int getHIDInventoryMode;

        /// <summary>
        /// Nothing in this class assigns this field. ParseRsp copies it into the epc of every
        /// user-memory read result, so a caller must store the target tag's EPC here before issuing
        /// that read; otherwise the result carries an empty string or whatever EPC was stored last.
        /// </summary>
        public string ReadTagMemEpc = "";


        /// <summary>
        /// Created once together with the Handler and reused by every ConnectRcp and DisconnectRcp
        /// pair. The Auto* methods send through it without checking that a port is open.
        /// </summary>
        public RcpProtocolHandler rcpProtocolHandler = new RcpProtocolHandler();

        /// <summary>
        /// Keys are two-character uppercase hex command codes, the same shape as the X2 tokens
        /// RcpLog produces, so FailCase can look up a token directly. A lowercase or unpadded key
        /// would never match. The table is read only by FailCase.
        /// </summary>
        private Hashtable htCommand = new Hashtable
        {
            { "01","Set Reader Power Control"},
            { "03","Get Reader Information"},
            { "06", "Get Region"},
            { "07","Set Region"},
            { "08","Set System Reset"},
            { "0B","Get Type C A/I Select Parameters"},
            { "0C","Set Type C A/I Select Parameters"},
            { "0D","Get Type C A/I Query Related Parameters"},
            { "0E","Set Type C A/I Query Related Parameters"},
            { "11","Get Current RF Channel"},
            { "12","Set Current RF Channel"},
            { "13","Get FH and LBT Parameters"},
            { "14","Set FH and LBT Parameters"},
            { "15","Get Tx Power Level"},
            { "16","Set Tx Power Level"},
            { "17","RF CW Signal Control" },
            { "1B","Set Antenna"},
            { "22","Read Type C UII"},
            { "23","Read Type C UII RSSI"},
            { "24","Read Type C User Data"},
            { "25","Read Type C UII TID"},
            { "27","Start Auto Read"},
            { "28","Stop Auto Read"},
            { "29","Read Type C Tag Data"},
            { "2A","Read Type C Tag Data2"},
            { "2E","Get Session"},
            { "2F","Set Session"},
            { "30","Get Frequency Hopping Table"},
            { "31","Set Frequency Hopping Table"},
            { "32","Get Modulation"},
            { "33","Set Modulation"},
            { "34","Get Anti-Collision Mode"},
            { "35","Set Anti-Collision Mode"},
            { "36","Start Auto Read2"},
            { "37","Stop Auto Read2"},
            { "38","Start Auto Read RSSI"},
            { "39","Stop Auto Read RSSI"},
            { "3A","Start Auto Read Ex2"},
            { "46","Write Type C Tag Data"},
            { "47","BlockWrite Type C Tag Data"},
            { "48","BlockErase Type C Tag Data"},
            { "52","NXP ReadProtect"},
            { "53","NXP Reset ReadProtect"},
            { "54","NXP Change EAS"},
            { "55","NXP EAS Alarm"},
            { "56","NXP Calibrate"},
            { "57","ISP Data"},
            { "65","Kill/Recom Type C Tag" },
            { "82","Lock Type C Tag" },
            { "83","BlockPermalock Type C Tag" },
            { "A6","Set Modem Register"},
            { "A7","Set RF Register"},
            { "A8","Get Modem Register"},
            { "A9","Get RF Register"},
            { "B1","ISP Download"},
            { "B3","ISP Dump"},
            { "B4","Set Antenna Path"},
            { "B5","Set Leakage Cal. Mode"},
            { "B6","Get IAP Version"},
            { "B7","Get Temperature"},
            { "C5","Get RSSI"},
            { "C6","Scan RSSI"},
            { "D2","Update Registry"},
            { "D3","Erase Registry"},
            { "D4","Get Registry Item"},
            { "D5","Set Registry Item"},

        };

        /// <summary>
        /// Failure codes keyed the same way as htCommand. FailCase looks up the token that follows
        /// the failed command code in an error reply.
        /// </summary>
        private Hashtable htFailure = new Hashtable
        {
            { "00","EPC G2v2 Error Message : Other error" },
            { "01","EPC G2v2 Error Message : Not supported" },
            { "02","EPC G2v2 Error Message : Insufficient privileges" },
            { "03","EPC G2v2 Error Message : Memory overrun" },
            { "04","EPC G2v2 Error Message : Memory locked" },
            { "05","EPC G2v2 Error Message : Crypto suite error" },
            { "06","EPC G2v2 Error Message : Command not encapsulated" },
            { "07","EPC G2v2 Error Message : ResponseBuffer overflow" },
            { "08","EPC G2v2 Error Message : Security timeout" },
            { "0B","EPC G2v2 Error Message : Insufficient power" },
            { "0F","EPC G2v2 Error Message : Non-specific error" },
            { "11","Vendor Specific : Sensor scheduling configuration" },
            { "12","Vendor Specific : Tag busy" },
            { "13","Vendor Specific : Measurement type not supported" },
            { "80","Protocol : No tag detected" },
            { "81","Protocol : Handle acquisition failure" },
            { "82","Protocol : Access password failure" },
            { "83","Protocol : Kill password failure" },
            { "90","Modem : CRC error" },
            { "91","Modem : Rx timeout" },
            { "A0","Registry : Registry update failure" },
            { "A1","Registry : Registry erase failure" },
            { "A2","Registry : Registry write failure" },
            { "A3","Registry : Registry not exist" },
            { "B0","Peripheral : UART failure" },
            { "B1","Peripheral : SPI failure" },
            { "B2","Peripheral : I2C failure" },
            { "B3","Peripheral : GPIO failure" },
            { "E0","Custom : Not supported command" },
            { "E1","Custom : Undefined command" },
            { "E2","Custom : Invalid parameter" },
            { "E3","Custom : Too high parameter" },
            { "E4","Custom : Too low parameter" },
            { "E5","Custom : Failure automatic read operation" },
            { "E6","Custom : Not automatic read mode" },
            { "E7","Custom : Failure to get last response" },
            { "E8","Custom : Failure to control test" },
            { "E9","Custom : Failure to reset reader" },
            { "EA","Custom : RFID block control failure" },
            { "EB","Custom : PR9200 busy" },
            { "F0","Custom : Command failure" },
            { "F1","Custom : Verify failure" },
            { "FC","Antenna Connection Status: Abnormal" },
            { "FF","Custom : Error none" }
        };

        public Handler()
        {

        }

        /// <summary>
        /// Returns the result of Open unchanged, and attaches both event handlers even when that
        /// result is false.
        /// </summary>
        public bool ConnectRcp(string comPort)
        {
            bool ret = false;

            ret = rcpProtocolHandler.Open(comPort);
            // Removing each handler before adding it keeps exactly one subscription when
            // ConnectRcp is called again on the same Handler. Without the removal, each reconnect
            // would add another subscription, and every packet would be parsed, logged and
            // reported once per connect.
            rcpProtocolHandler.RxRspParsed -= RxRspEventReceived;
            rcpProtocolHandler.CommandRxRspParsed -= CommandRxRspEventReceived;
            rcpProtocolHandler.RxRspParsed += RxRspEventReceived;
            rcpProtocolHandler.CommandRxRspParsed += CommandRxRspEventReceived;
            return ret;
        }


        /// <summary>
        /// Detaches both handlers before closing, so packets are no longer routed into ParseRsp
        /// from this object. The cached get* fields keep their values.
        /// </summary>
        public void DisconnectRcp()
        {
            rcpProtocolHandler.RxRspParsed -= RxRspEventReceived;
            rcpProtocolHandler.CommandRxRspParsed -= CommandRxRspEventReceived;
            rcpProtocolHandler.Close();
        }

        /// <summary>
        /// Sends one start command with a fixed five-byte payload: a leading 2, start Q 0, RSSI
        /// offset 0 and a 16-bit repeat cycle of 0. Nothing is passed in, so changing Q or the
        /// cycle means editing these locals. The method returns once SendBytePkt does; replies are
        /// handled by the subscribed event handlers, not here.
        /// </summary>
        public void AutoReadRSSI()
        {
            byte[] temp;

            temp = new byte[2 + 3];

            ushort repeat_cycle = 0;

            byte start_q = 0;
            byte rssi_offset = 0;

            // The leading 2 is sent as the first payload byte. AutoReadTID has the same fields but
            // without this byte.
            temp[0] = 2;
            temp[1] = start_q;
            temp[2] = rssi_offset;
            // The repeat cycle goes out high byte first. A cycle of 0x1234 would send 0x12 and
            // then 0x34; with 0, both bytes are zero.
            temp[3] = (byte)((repeat_cycle & 0xFF00) >> 8);
            temp[4] = (byte)(repeat_cycle & 0x00FF);

            rcpProtocolHandler.SendBytePkt(rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_STRT_AUTO_READ_RSSI, temp));
        }
        /// <summary>
        /// Sends start Q, RSSI offset and a zero repeat cycle as four bytes under the TID read
        /// code. ParseRsp's READ_C_UII_TID case decodes the resulting notifications, splitting PC
        /// and EPC from the TID bytes.
        /// </summary>
        public void AutoReadTID()
        {
            byte[] temp;

            temp = new byte[2 + 2];

            ushort repeat_cycle = 0;

            byte start_q = 0;
            byte rssi_offset = 0;

            // With no leading type byte, start Q sits at payload offset 0 here rather than at 1 as
            // in AutoReadRSSI.
            temp[0] = start_q;
            temp[1] = rssi_offset;
            temp[2] = (byte)((repeat_cycle & 0xFF00) >> 8);
            temp[3] = (byte)(repeat_cycle & 0x00FF);

            rcpProtocolHandler.SendBytePkt(rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_READ_C_UII_TID, temp));
        }

        /// <summary>
        /// Sends exactly the payload of AutoReadRSSI; only the command code differs. Tags that come
        /// back are handled by ParseRsp according to the code the reader answers with.
        /// </summary>
        public void AutoRead2()
        {

            byte[] temp;

            temp = new byte[2 + 3];

            ushort repeat_cycle = 0;

            byte start_q = 0;
            byte rssi_offset = 0;

            temp[0] = 2;
            temp[1] = start_q;
            temp[2] = rssi_offset;
            temp[3] = (byte)((repeat_cycle & 0xFF00) >> 8);
            temp[4] = (byte)(repeat_cycle & 0x00FF);

            rcpProtocolHandler.SendBytePkt(rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_STRT_AUTO_READ_EX, temp));
        }

        /// <summary>
        /// Starts a multi-antenna read with a seven-byte payload: a fixed 0xC0, the RSSI flag as 1
        /// or 0, the an1 flag as 1 or 0, mtnu and mtime passed through unchanged, then rc high byte
        /// first. ParseRsp reports completion through callBackReadComplete when a notification for
        /// this code carries 0x1F.
        /// </summary>
        public uint AutoMulRead(bool rssiEn, byte mtnu, byte mtime, ushort rc, bool an1)
        {
            byte[] temp;

            temp = new byte[2 + 5];
            // This first byte is sent as a constant and is not derived from any parameter.
            temp[0] = 0xC0;
            temp[1] = (byte)(rssiEn ? 1 : 0);

            if (an1) { temp[2] = 1; }
            else
            {

                temp[2] = 0;
            }

            temp[3] = mtnu;
            temp[4] = mtime;
            // rc is split big-endian: rc = 300 (0x012C) gives temp[5] = 0x01 and temp[6] = 0x2C.
            temp[5] = (byte)((rc & 0xFF00) >> 8);
            temp[6] = (byte)(rc & 0x00FF);

            rcpProtocolHandler.SendBytePkt(rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_START_AUTO_READ_MULTI, temp));
            // The return value carries no status. It is 0 whatever SendBytePkt does.
            return 0;
        }

        /// <summary>
        /// Every packet on RxRspParsed goes through ParseRsp, which also passes it to RcpLog for
        /// text decoding.
        /// </summary>
        public void RxRspEventReceived(object sender, byteEventArg e)
        {
            ParseRsp(e.Data);
        }

        /// <summary>
        /// Forwards response-type packets whose command code matches one of the six listed cases to
        /// callBackcommanddata, whole and unchanged; every other code is ignored. The try/catch
        /// swallows every exception, including an unassigned callBackcommanddata or a packet
        /// shorter than three bytes, so failures here produce no error.
        /// </summary>
        public void CommandRxRspEventReceived(object sender, byteEventArg e)
        {
            byte[] data = e.Data;
            try
            {
                // data[1] is the message type and data[2] the command code, the same header
                // positions ParseRsp and RcpLog use.
                if (data[1] == RcpConstHandler.RCP_MSG_RSP)
                {
                    switch (data[2])
                    {
                        case RcpConstHandler.RCP_CMD_GET_UPDATE_ADDRESS:
                            {
                                callBackcommanddata(e.Data);
                                break;
                            }
                        case RcpConstHandler.RCP_CMD_TRANSFER_FILE:
                            {
                                callBackcommanddata(e.Data);
                                break;
                            }
                        case RcpConstHandler.RCP_CMD_TRANSFER_COMPLETE:
                            {
                                callBackcommanddata(e.Data);
                                break;
                            }
                        case RcpConstHandler.RCP_CMD_DEVICE_REBOOT:
                            {
                                callBackcommanddata(e.Data);
                                break;
                            }
                        // Raw codes 0xB6 and 0xB1 sit alongside the named constants. A packet
                        // matching any case is forwarded including its header, so the callback
                        // must skip the first five bytes to reach the payload.
                        case 0xB6:
                            {
                                callBackcommanddata(e.Data);
                                break;
                            }
                        case 0xB1:
                            {
                                callBackcommanddata(e.Data);
                                break;
                            }
                    }

                }
            }
            catch
            {

            }
        }

        private string CalcTagRssi(byte[] Data)
        {
            int ii_rssi;
            int qq_rssi;

            int ii_rssiatt;
            int qq_rssiatt;

            double i_rssi;
            double q_rssi;
            double rssi;

            ii_rssi = Data[Data.Length - 7]; qq_rssi = Data[Data.Length - 6];

            ii_rssiatt = Data[Data.Length - 5]; qq_rssiatt = Data[Data.Length - 4];

            // Each channel in dB is 20 times log10 of the raw magnitude, minus its attenuation,
            // minus a fixed 63. For example, a raw value of 100 with attenuation 0 gives 40 - 63 =
            // -23 dB. A raw value of 0 gives negative infinity, which becomes 0 in linear terms
            // below and so adds nothing.
            i_rssi = 20 * Math.Log10(ii_rssi) - ii_rssiatt - 33.0 - 30.0;
            q_rssi = 20 * Math.Log10(qq_rssi) - qq_rssiatt - 33.0 - 30.0;

            // Converts each channel back to a linear amplitude, so the two can be summed as
            // vectors. Here -23 dB becomes about 0.0708.
            i_rssi = Math.Pow(10, i_rssi / 20.0);
            q_rssi = Math.Pow(10, q_rssi / 20.0);

            // Combines the channels as the root of the sum of squares. Two equal channels of
            // 0.0708 give about 0.1001, which is 3 dB above either one.
            rssi = Math.Sqrt(Math.Pow(i_rssi, 2.0) + Math.Pow(q_rssi, 2.0));

            // Formats the result in dB with one decimal using the current culture, so the worked
            // example gives -20.0. When both magnitudes are zero, the result is negative infinity
            // formatted as text.
            return (String.Format("{0:0.0}", 20 * Math.Log10(rssi)));
        }

        /// <summary>
        /// Renders a packet as one line of text for RCPDecoder: a direction label, a hex dump of
        /// the bytes, and an ASCII view of the payload. Every status and error callback fired from
        /// the decoders starts from here.
        /// </summary>
        public void RcpLog(Tools bb)
        {
            byte[] Data = bb.GetByteArray();

            // Payload length from bytes 3 and 4, high byte first: 0x00 0x0C gives 12.
            int DataLen = (Data[3] << 8) + Data[4];

            int Cnt;

            StringBuilder sb = new StringBuilder();
            // Each byte is decoded one at a time. Only printable ASCII reaches the decoder, so
            // every byte yields exactly one character and no decoder state is carried between
            // bytes.
            Decoder UTF8Decoder = Encoding.UTF8.GetDecoder();

            for (int i = 5; i < DataLen + 5; i++)
            {

                // Printable ASCII from 0x20 to 0x7E is kept and every other byte becomes a space,
                // so the ASCII view stays one character per payload byte.
                if ((Data[i] >= 0x20) && (Data[i] < 0x7F))
                {

                    char[] unicodeChar = new char[1];
                    UTF8Decoder.GetChars(Data, i, 1, unicodeChar, 0);
                    sb.Append(new string(unicodeChar));


                }
                else
                    sb.Append(" ");
            }

            // Packets with command code 0xDF are neither dumped nor decoded, so they fire no
            // success or error callback.
            if (Data[2] != 0xDF)//log	
            {
                StringBuilder sTemp = new StringBuilder();

                string tmp;

                // Dumps DataLen + 8 bytes: five header bytes, the payload and three bytes after
                // it. A 12-byte payload produces 20 hex tokens, each followed by a space.
                for (Cnt = 0; Cnt < DataLen + 8; Cnt++)
                {
                    sTemp.Append(String.Format("{0:X2} ", Data[Cnt]));
                }

                // Any message type other than RCP_MSG_CMD is labelled as a response, including
                // notifications. RCPDecoder decodes only the response label.
                if (Data[1] != RcpConstHandler.RCP_MSG_CMD)
                {
                    tmp = "RCP RSP> ";
                }
                else
                {
                    tmp = "RCP CMD> ";
                }

                // After RCPDecoder splits on spaces, token 0 is RCP, token 1 is the direction
                // label, and token k + 2 is packet byte k. Token 4 is therefore the command code,
                // tokens 5 and 6 the payload length and token 7 the first payload byte. Every
                // decoder below indexes with this offset.
                tmp += sTemp.ToString() + sb.ToString() + " \r\n";
                RCPDecoder(tmp);
            }
        }

        /// <summary>
        /// Reads RcpLog's text back into tokens. Text labelled CMD&gt; is not decoded further;
        /// RSP&gt; text is either reported as an error or passed on to CMDRSPDecoder. Nothing is
        /// returned, so the only effects are the callbacks fired along the way.
        /// </summary>
        private void RCPDecoder(string s)
        {
            string[] cmd = s.Split(' ');

            if (cmd[0] != "ERROR")
            {
                if (cmd[0] == "RCP" && cmd[1] == "CMD>")
                {

                }




                else if (cmd[0] == "RCP" && cmd[1] == "RSP>")
                {


                    // Command code FF marks an error reply. The callback receives token 9 (packet
                    // byte 7, the third payload byte), the same slot FailCase looks up as the
                    // failure code; a token of 82 is passed as 130. Error replies skip
                    // CMDRSPDecoder, so they never trigger callbacksuccesscode.
                    if (cmd[4] == "FF")
                    {
                        callbackerrorcode(Convert.ToUInt16(cmd[9], 16));
                    }
                    else
                    {
                        // Every non-error response reaches CMDRSPDecoder, including tag
                        // notifications that ParseRsp has already handled.
                        CMDRSPDecoder(cmd);
                    }

                }
            }
        }

        /// <summary>
        /// Chooses a decoder by the message-type token s[3] (packet byte 1). Type 00 goes to
        /// CMDDecoder, 01 to RSPDecoder, and 02 only for code 2A; any other type returns an empty
        /// string. RSPDecoder fires callbacksuccesscode along the way, so routing a packet here has
        /// effects beyond the returned text.
        /// </summary>
        public string CMDRSPDecoder(string[] s)
        {
            string result = "";

            switch (s[3])
            {
                case "00":
                    {
                        result = CMDDecoder(s);
                        break;
                    }
                case "01":
                    {
                        result = RSPDecoder(s);
                        break;
                    }
                case "02":
                    {
                        // A type 02 packet for 2A is decoded only when the low length byte s[6] is
                        // not 01, so a payload whose low length byte is 01 is skipped. RSPDecoder
                        // then dumps the payload without a heading.
                        if ((s[4].Equals("2A")) && (!s[6].Equals("01")))
                            result = RSPDecoder(s); //GET RESPONSE
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Describes a command packet as text, switching on the command code token s[4]. Fields use
        /// RcpLog's token positions: s[5] and s[6] are the payload length and s[7] onward the
        /// payload. Unknown codes and cases that append nothing return an empty string; any other
        /// text is returned prefixed with CMD &gt; . Tokens are parsed as base-16, and an index
        /// past the tokens throws IndexOutOfRangeException to the caller.
        /// </summary>
        private string CMDDecoder(string[] s)
        {
            string result = "";
            StringBuilder sbRes = new StringBuilder();
            int value;
            int i;
            int j;
            float temp_f;
            sbRes.Clear();

            switch (s[4])
            {
                case "01":
                    {

                        sbRes.Clear();
                        sbRes.Append("Set Reader Power Control : ");

                        // Power control mode byte: 00 is sleep and 01 deep sleep. Any other value
                        // leaves only the prefix with no line break, which still returns as
                        // non-empty text.
                        if (s[7] == "00")
                        {
                            sbRes.AppendLine("Sleep");
                        }
                        else if (s[7] == "01")
                        {
                            sbRes.AppendLine("Deep Sleep");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "03":
                    {
                        //				                    0x00 : Model
                        //                 					0x01 : FW Version
                        //					                0x02 : Manufacturer
                        //					                0x03 : Frequency
                        //					                0x04 : Tag Type


                        sbRes.Clear();
                        sbRes.Append("Get Reader Information");

                        // s[7] is the information type being requested; B0 asks for the detailed
                        // block that RSPDecoder parses field by field. An unlisted type leaves
                        // only the heading, without a line break.
                        if (s[7] == "00")
                        {
                            sbRes.AppendLine(" : Model");
                        }
                        else if (s[7] == "01")
                        {
                            sbRes.AppendLine(" : FW Version");
                        }
                        else if (s[7] == "02")
                        {
                            sbRes.AppendLine(" : Manufacturer");
                        }
                        else if (s[7] == "03")
                        {
                            sbRes.AppendLine(" : Frequency");
                        }
                        else if (s[7] == "04")
                        {
                            sbRes.AppendLine(" : Tag Type");
                        }
                        else if (s[7] == "B0")
                        {
                            sbRes.AppendLine(" : Detail");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "06":
                    {

                        sbRes.Clear();
                        sbRes.AppendLine("Get Region");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "07":
                    {
                        sbRes.Clear();
                        sbRes.Append("Set Region : ");

                        // Uses the same code table as the Get Region reply in RSPDecoder. An
                        // unlisted code leaves only the Set Region prefix.
                        if (s[7] == "11")
                        {
                            sbRes.AppendLine("Korea");
                        }
                        else if (s[7] == "21")
                        {
                            sbRes.AppendLine("US(Wide)");
                        }
                        else if (s[7] == "22")
                        {
                            sbRes.AppendLine("US(Narrow)");
                        }
                        else if (s[7] == "31")
                        {
                            sbRes.AppendLine("Europe");
                        }
                        else if (s[7] == "41")
                        {
                            sbRes.AppendLine("Japan");
                        }
                        else if (s[7] == "52")
                        {
                            sbRes.AppendLine("China2");
                        }
                        else if (s[7] == "61")
                        {
                            sbRes.AppendLine("Brazil1");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "08":
                    {

                        sbRes.Clear();
                        sbRes.AppendLine("Set System Reset");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "0B":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Type C A/I Select Parameter");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "0C":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Type C A/I Select Parameter : ");

                        sbRes.Append("Target = ");
                        // The select byte packs target in bits 7-5, action in bits 4-2 and memory
                        // bank in bits 1-0. For example, 0x29 gives target 1 (S1), action 2 and
                        // bank 1 (EPC). Targets 5 to 7 print nothing after the label.
                        value = Convert.ToInt32(s[7], 16);
                        if ((value >> 5) == 0)
                        {
                            sbRes.AppendLine("S0");
                        }
                        else if ((value >> 5) == 1)
                        {
                            sbRes.AppendLine("S1");
                        }
                        else if ((value >> 5) == 2)
                        {
                            sbRes.AppendLine("S2");
                        }
                        else if ((value >> 5) == 3)
                        {
                            sbRes.AppendLine("S3");
                        }
                        else if ((value >> 5) == 4)
                        {
                            sbRes.AppendLine("SL");
                        }

                        sbRes.Append("Action = ");
                        // The action is printed as a plain number from 0 to 7, with no name.
                        sbRes.AppendLine(((value >> 2) & (0x07)).ToString());


                        sbRes.Append("MemoryBank = ");
                        if ((value & 0x03) == 0)
                        {
                            sbRes.AppendLine("RFU");
                        }
                        else if ((value & 0x03) == 1)
                        {
                            sbRes.AppendLine("EPC");
                        }
                        else if ((value & 0x03) == 2)
                        {
                            sbRes.AppendLine("TID");
                        }
                        else if ((value & 0x03) == 3)
                        {
                            sbRes.AppendLine("USER");
                        }

                        sbRes.Append("Pointer = ");
                        // The four pointer bytes are joined as hex text rather than converted, so
                        // 00 00 00 20 shows as 00000020.
                        sbRes.AppendLine(s[8] + s[9] + s[10] + s[11]);

                        sbRes.Append("Length = ");
                        // The length is a single byte shown in decimal, so 0x20 reads 32.
                        value = Convert.ToInt32(s[12], 16);
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Truncate = ");
                        // Bit 7 of s[13] is the truncate flag and the low seven bits are the
                        // reserve value: 0x85 prints Enabled and Reserve = 5.
                        value = (Convert.ToByte(s[13], 16) >> 7);
                        if (value == 1)
                        {
                            sbRes.AppendLine("Enabled");
                        }
                        else if (value == 0)
                        {
                            sbRes.AppendLine("Disabled");
                        }

                        sbRes.Append("Reserve = ");
                        value = (Convert.ToByte(s[13], 16) & 0x7F);
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Mask = ");
                        // The mask is whatever remains after the seven fixed payload bytes (the
                        // select byte, four pointer bytes, the length and the truncate byte). A
                        // payload of 11 prints four mask tokens, s[14] to s[17], run together with
                        // no spaces. A payload shorter than 7 makes the count negative and prints
                        // no mask.
                        value = ((Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16) - 7);

                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[14 + i]);
                        }

                        sbRes.Append("\r\n");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "0D":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Type C A/I Query Parameter");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "0E":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Type C A/I Query Parameter");

                        // Query byte layout: DR in bit 7, M in bits 6-5, TRext in bit 4, Sel in
                        // bits 3-2 and session in bits 1-0. For example, 0xA5 prints DR 64/3, M 2,
                        // no pilot tone, Sel All and session S1.
                        value = Convert.ToByte(s[7], 16);

                        sbRes.Append("DR = ");
                        if ((value >> 7) == 1)
                        {
                            sbRes.AppendLine("64/3");
                        }
                        else if ((value >> 7) == 0)
                        {
                            sbRes.AppendLine("8");
                        }

                        sbRes.Append("M = ");
                        if (((value >> 5) & 0x03) == 0)
                        {
                            sbRes.AppendLine("1");
                        }
                        else if (((value >> 5) & 0x03) == 1)
                        {
                            sbRes.AppendLine("2");
                        }
                        else if (((value >> 5) & 0x03) == 2)
                        {
                            sbRes.AppendLine("4");
                        }
                        else if (((value >> 5) & 0x03) == 3)
                        {
                            sbRes.AppendLine("8");
                        }

                        sbRes.Append("TRext = ");
                        if (((value >> 4) & 0x01) == 0)
                        {
                            sbRes.AppendLine("No pilot tone");
                        }
                        else if (((value >> 4) & 0x01) == 1)
                        {
                            sbRes.AppendLine("Use pilot tone");
                        }

                        sbRes.Append("Sel = ");
                        // Sel values 0 and 1 both print All; only 2 and 3 name a subset.
                        if (((value >> 2) & 0x03) == 2)
                        {
                            sbRes.AppendLine("~SL");
                        }
                        else if (((value >> 2) & 0x03) == 3)
                        {
                            sbRes.AppendLine("SL");
                        }
                        else
                        {
                            sbRes.AppendLine("All");
                        }

                        sbRes.Append("Session = ");
                        if ((value & 0x03) == 0)
                        {
                            sbRes.AppendLine("S0");
                        }
                        else if ((value & 0x03) == 1)
                        {
                            sbRes.AppendLine("S1");
                        }
                        else if ((value & 0x03) == 2)
                        {
                            sbRes.AppendLine("S2");
                        }
                        else if ((value & 0x03) == 3)
                        {
                            sbRes.AppendLine("S3");
                        }

                        // The second query byte holds the target in bit 7 and Q in bits 6-3. Its
                        // low three bits are not shown.
                        value = Convert.ToByte(s[8], 16);

                        sbRes.Append("Target = ");
                        if (((value >> 7) & 0x01) == 0)
                        {
                            sbRes.AppendLine("A");
                        }
                        else if (((value >> 7) & 0x01) == 1)
                        {
                            sbRes.AppendLine("B");
                        }

                        sbRes.Append("Q = ");
                        // Q ranges from 0 to 15; a second byte of 0x20 gives target A and Q 4.
                        sbRes.AppendLine(((value >> 3) & 0x0f).ToString());

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "11":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get current RF Channel");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "12":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set current RF Channel");

                        // Channel number and offset are hex tokens printed in decimal, so 0A shows
                        // as 10.
                        sbRes.AppendLine("Channel Number = " + Convert.ToByte(s[7], 16).ToString());
                        sbRes.AppendLine("Channel Offset = " + Convert.ToByte(s[8], 16).ToString());

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "13":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get FH and LBT Parameters");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "14":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set FH and LBT Parameters");

                        // Each time is a big-endian word built from two tokens: 01 F4 gives 500
                        // [ms].
                        value = ((Convert.ToByte(s[7], 16) << 8) + Convert.ToByte(s[8], 16));
                        sbRes.Append("Read Time = ");
                        sbRes.AppendLine(value.ToString() + " [ms]");

                        value = ((Convert.ToByte(s[9], 16) << 8) + Convert.ToByte(s[10], 16));
                        sbRes.Append("Idle Time = ");
                        sbRes.AppendLine(value.ToString() + " [ms]");

                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.Append("CW Sense Time = ");
                        sbRes.AppendLine(value.ToString() + " [ms]");

                        value = ((Convert.ToByte(s[13], 16) << 8) + Convert.ToByte(s[14], 16));
                        // The LBT level is signed tenths of a dBm: FF 9C is -100 and prints -10
                        // [dBm].
                        temp_f = ((short)value) / 10.0F;
                        sbRes.Append("LBT RF Level = ");
                        sbRes.AppendLine(temp_f.ToString() + " [dBm]");

                        // The three flag bytes are matched only as the four listed combinations.
                        // Any other combination adds no line about hopping or LBT.
                        if (s[15] == "01" && s[16] == "00" && s[17] == "00")
                        {
                            sbRes.AppendLine("Frequency Hopping(Only) Enable");
                        }
                        else if (s[15] == "00" && s[16] == "01" && s[17] == "00")
                        {
                            sbRes.AppendLine("LBT(Only) Enable");
                        }
                        else if (s[15] == "02" && s[16] == "01" && s[17] == "00")
                        {
                            sbRes.AppendLine("Frequency Hopping(with LBT) Enable");
                        }
                        else if (s[15] == "01" && s[16] == "02" && s[17] == "00")
                        {
                            sbRes.AppendLine("LBT(with FH) Enable");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "15":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Tx Power Level");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "16":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Tx Power Level");

                        // Tx power is carried in tenths of a dBm: 00 C8 is 200 and prints 20
                        // [dBm].
                        value = ((Convert.ToByte(s[7], 16) << 8) + Convert.ToByte(s[8], 16));

                        temp_f = value / 10.0F;

                        sbRes.AppendLine(temp_f.ToString() + " [dBm]");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "17":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("RF CW signal control");

                        // Only FF turns CW on; every other byte is reported as off.
                        if (s[7] == "FF")
                        {
                            sbRes.AppendLine("RF CW signal On");
                        }
                        else
                        {
                            sbRes.AppendLine("Rf CW signal Off");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                // Nothing is appended for 1B, so result stays empty and the method returns an
                // empty string.
                case "1B":
                    {
                        sbRes.Clear();
                        sbRes.Clear();

                        break;
                    }

                case "22":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Read Type C UII");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "25":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Read Type C UII TID");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "27":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Start Auto Read");

                        // The repeat cycle is read from s[8] and s[9], the second and third
                        // payload bytes. s[7] is not shown, and 0 is reported as infinite.
                        value = ((Convert.ToByte(s[8], 16) << 8) + Convert.ToByte(s[9], 16));

                        if (value == 0)
                        {
                            sbRes.AppendLine("Repeat Cycle = Infinite");
                        }
                        else
                        {
                            sbRes.AppendLine("Repeat Cycle = " + value.ToString());
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "28":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Stop Auto Read");


                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "29":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Read Type C Tag Data");

                        sbRes.Append("Access Password = ");
                        // The four access-password tokens are joined as hex text, not converted.
                        sbRes.AppendLine(s[7] + s[8] + s[9] + s[10]);

                        sbRes.Append("Target tag's EPC length = ");
                        // The EPC length counts bytes, that is tokens, in a 16-bit big-endian
                        // field. 00 0C means 12 EPC tokens starting at s[13].
                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Target tag's EPC = ");
                        // The fields after the EPC are printed only on the loop's last pass, so an
                        // EPC length of 0 prints the password and length and nothing more. With
                        // length 12, the bank is s[25], the start address s[26] to s[27] and the
                        // word count s[28] to s[29].
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[13 + i] + " ");

                            if (i == (value - 1))
                            {
                                sbRes.Append("\r\nTarget Memory bank = ");
                                if (s[13 + value] == "00")
                                    sbRes.AppendLine("RFU");
                                else if (s[13 + value] == "01")
                                    sbRes.AppendLine("EPC");
                                else if (s[13 + value] == "02")
                                    sbRes.AppendLine("TID");
                                else if (s[13 + value] == "03")
                                    sbRes.AppendLine("User");

                                sbRes.Append("Starting Address word pointer = ");
                                // The start address is a 16-bit word pointer built from the two
                                // tokens after the bank byte and shown in decimal.
                                j = (Convert.ToByte(s[14 + value], 16) << 8) + Convert.ToByte(s[15 + value], 16);
                                sbRes.AppendLine(j.ToString());

                                sbRes.Append("Data length(Word Count) = ");
                                j = (Convert.ToByte(s[16 + value], 16) << 8) + Convert.ToByte(s[17 + value], 16);
                                sbRes.AppendLine(j.ToString());
                            }
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "2A":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Read Type C Tag Data (Long)");


                        sbRes.Append("Access Password = ");
                        sbRes.AppendLine(s[7] + s[8] + s[9] + s[10]);

                        sbRes.Append("Target tag's EPC length = ");
                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Target tag's EPC = ");

                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[13 + i] + " ");
                            if (i == (value - 1))
                            {
                                sbRes.Append("\r\nTarget Memory bank = ");
                                if (s[13 + value] == "00")
                                    sbRes.AppendLine("RFU");
                                else if (s[13 + value] == "01")
                                    sbRes.AppendLine("EPC");
                                else if (s[13 + value] == "02")
                                    sbRes.AppendLine("TID");
                                else if (s[13 + value] == "03")
                                    sbRes.AppendLine("User");

                                sbRes.Append("Starting Address word pointer = ");
                                j = (Convert.ToByte(s[14 + value], 16) << 8) + Convert.ToByte(s[15 + value], 16);
                                sbRes.AppendLine(j.ToString());

                                sbRes.Append("Data length(Word Count) = ");
                                j = (Convert.ToByte(s[16 + value], 16) << 8) + Convert.ToByte(s[17 + value], 16);
                                sbRes.AppendLine(j.ToString());
                            }
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "2E":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Session");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "2F":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Session");
                        switch (s[7])
                        {
                            case "F0":
                                sbRes.AppendLine("Session = Dev.mode");
                                break;
                            case "00":
                                sbRes.AppendLine("Session = S0");
                                break;
                            case "01":
                                sbRes.AppendLine("Session = S1");
                                break;
                            case "02":
                                sbRes.AppendLine("Session = S2");
                                break;
                            case "03":
                                sbRes.AppendLine("Session = S3");
                                break;
                        }
                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "30":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Frequency Hopping Table");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "31":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Frequency Hopping Table");

                        sbRes.Append("Table Size = ");
                        value = (Convert.ToByte(s[7], 16));
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Channel Numbers = ");
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(Convert.ToByte(s[8 + i], 16).ToString() + " ");
                        }

                        sbRes.Append("\r\n");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "32":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Modulation Mode");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "33":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Modulation Mode");

                        // Only the form whose first byte is FF carries BLF, modulation and DR. Any
                        // other first byte prints only the heading.
                        if (s[7] == "FF")//Set Value
                        {
                            sbRes.Append("BLF = ");
                            value = ((Convert.ToByte(s[8], 16) << 8) + Convert.ToByte(s[9], 16));
                            sbRes.Append(value.ToString());
                            sbRes.AppendLine(" [kHz]");

                            if (s[10] == "00")
                            {
                                sbRes.AppendLine("Modulation Mode = FM0");
                            }
                            else if (s[10] == "01")
                            {
                                sbRes.AppendLine("Modulation Mode = M2");
                            }
                            else if (s[10] == "02")
                            {
                                sbRes.AppendLine("Modulation Mode = M4");
                            }
                            else if (s[10] == "03")
                            {
                                sbRes.AppendLine("Modulation Mode = M8");
                            }

                            if (s[11] == "00")
                            {
                                sbRes.AppendLine("DR = 8");
                            }
                            else
                            {
                                sbRes.AppendLine("DR = 64/3");
                            }
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "34":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Anti-Collision Mode");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "35":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Anti-Collision Mode");

                        sbRes.Append("Anti Collision Mode = ");
                        sbRes.AppendLine(int.Parse(s[7]).ToString());
                        sbRes.Append("Start Q = ");
                        sbRes.AppendLine(int.Parse(s[8]).ToString());
                        sbRes.Append("Maximum Q = ");
                        sbRes.AppendLine(int.Parse(s[9]).ToString());
                        sbRes.Append("Minimum Q = ");
                        sbRes.AppendLine(int.Parse(s[10]).ToString());

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "36":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Start Auto Read2");

                        sbRes.Append("Tag Type = ");
                        // 01 is type B; every other value, not only 00, is reported as type C.
                        if (s[7] == "01")
                        {
                            sbRes.AppendLine("type B Tag");
                        }
                        else
                        {
                            sbRes.AppendLine("type C Tag");
                        }

                        // A zero in either limit byte is left out of the text rather than shown as
                        // 0.
                        if (s[8] != "00")
                        {
                            sbRes.Append("Maximum number of tag to read = ");
                            sbRes.AppendLine(Convert.ToByte(s[8], 16).ToString());
                        }

                        if (s[9] != "00")
                        {
                            sbRes.Append("Maximum elapsed time to tagging (sec) = ");
                            sbRes.AppendLine(Convert.ToByte(s[9], 16).ToString());
                        }

                        sbRes.Append("Repeat Cycle = ");
                        // A repeat cycle of 0 is shown as continuous mode; any other value is
                        // shown in decimal.
                        value = ((Convert.ToByte(s[10], 16) << 8) + Convert.ToByte(s[11], 16));
                        if (value == 0)
                        {
                            sbRes.AppendLine(" Continuous mode");
                        }
                        else
                        {
                            sbRes.AppendLine(value.ToString());
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "37":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Stop Auto Read2");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "38":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Start Auto Read with Tag RSSI");


                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "46":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Write Type C Tag Data");

                        sbRes.Append("Access Password = ");

                        sbRes.AppendLine(s[7] + s[8] + s[9] + s[10]);

                        sbRes.Append("Target tag's EPC length = ");
                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Target tag's EPC = ");
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[13 + i] + " ");

                            if (i == (value - 1))
                            {
                                sbRes.Append("\r\nTarget Memory bank = ");
                                if (s[13 + value] == "00")
                                    sbRes.AppendLine("RFU");
                                else if (s[13 + value] == "01")
                                    sbRes.AppendLine("EPC");
                                else if (s[13 + value] == "02")
                                    sbRes.AppendLine("TID");
                                else if (s[13 + value] == "03")
                                    sbRes.AppendLine("User");

                                sbRes.Append("Starting Address word pointer = ");
                                j = (Convert.ToByte(s[14 + value], 16) << 8) + Convert.ToByte(s[15 + value], 16);
                                sbRes.AppendLine(j.ToString());
                                sbRes.Append("Data length(Word Count) = ");
                                j = (Convert.ToByte(s[16 + value], 16) << 8) + Convert.ToByte(s[17 + value], 16);
                                sbRes.AppendLine(j.ToString());

                                sbRes.Append("Data to Write = ");

                                int k;
                                // The write data spans the word count times two tokens, starting
                                // right after the count. With EPC length 12 and a count of 2,
                                // tokens s[30] to s[33] are printed. The BlockWrite case below
                                // uses the same span.
                                for (j = (Convert.ToByte(s[16 + value], 16) << 8) + Convert.ToByte(s[17 + value], 16), k = 0; k < j * 2; k++)
                                {
                                    sbRes.Append(s[18 + k + value] + " ");
                                }
                                sbRes.Append("\r\n");
                            }
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "47":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("BlockWrite Type C Tag Data");


                        sbRes.Append("Access Password = ");
                        sbRes.AppendLine(s[7] + s[8] + s[9] + s[10]);

                        sbRes.Append("Target tag's EPC length = ");
                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Target tag's EPC = ");
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[13 + i] + " ");

                            if (i == (value - 1))
                            {
                                sbRes.Append("\r\nTarget Memory bank = ");
                                if (s[13 + value] == "00")
                                    sbRes.AppendLine("RFU");
                                else if (s[13 + value] == "01")
                                    sbRes.AppendLine("EPC");
                                else if (s[13 + value] == "02")
                                    sbRes.AppendLine("TID");
                                else if (s[13 + value] == "03")
                                    sbRes.AppendLine("User");

                                sbRes.Append("Starting Address word pointer = ");
                                j = (Convert.ToByte(s[14 + value], 16) << 8) + Convert.ToByte(s[15 + value], 16);
                                sbRes.AppendLine(j.ToString());


                                sbRes.Append("Data length(Word Count) = ");
                                j = (Convert.ToByte(s[16 + value], 16) << 8) + Convert.ToByte(s[17 + value], 16);
                                sbRes.AppendLine(j.ToString());

                                sbRes.Append("Data to Write = ");
                                int k;
                                for (j = (Convert.ToByte(s[16 + value], 16) << 8) + Convert.ToByte(s[17 + value], 16), k = 0; k < j * 2; k++)
                                {
                                    sbRes.Append(s[18 + k + value] + " ");
                                }
                                sbRes.Append("\r\n");
                            }
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "48":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("BlockErase Type C Tag Data");

                        sbRes.Append("Access Password = ");
                        sbRes.AppendLine(s[7] + s[8] + s[9] + s[10]);

                        sbRes.Append("Target tag's EPC length = ");
                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Target tag's EPC = ");
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[13 + i] + " ");

                            if (i == (value - 1))
                            {
                                sbRes.Append("\r\nTarget Memory bank = ");
                                if (s[13 + value] == "00")
                                    sbRes.AppendLine("RFU");
                                else if (s[13 + value] == "01")
                                    sbRes.AppendLine("EPC");
                                else if (s[13 + value] == "02")
                                    sbRes.AppendLine("TID");
                                else if (s[13 + value] == "03")
                                    sbRes.AppendLine("User");

                                sbRes.Append("Starting Address word pointer = ");
                                j = (Convert.ToByte(s[14 + value], 16) << 8) + Convert.ToByte(s[15 + value], 16);
                                sbRes.AppendLine(j.ToString());

                                sbRes.Append("Data length(Word Count) = ");
                                j = (Convert.ToByte(s[16 + value], 16) << 8) + Convert.ToByte(s[17 + value], 16);
                                sbRes.AppendLine(j.ToString());
                            }
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "66":
                    {
                        sbRes.Clear();
                        sbRes.Append("Set Gain Mode : ");

                        if (s[7] == "00")
                        {
                            sbRes.AppendLine("High Gain");
                        }
                        else
                        {
                            sbRes.AppendLine("Low Gain");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "67":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Gain Mode");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "83":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("BlockPermalock Type C Tag");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "65":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Kill/Recom Type C Tag");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "82":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Lock Type C Tag Data");


                        sbRes.Append("Access Password = ");
                        sbRes.AppendLine(s[7] + s[8] + s[9] + s[10]);

                        sbRes.Append("Target tag's EPC length = ");
                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Target tag's EPC = ");
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[13 + i] + " ");

                            if (i == (value - 1))
                            {
                                sbRes.Append("\r\n");
                                sbRes.Append("Lock mask and action flag = ");
                                // The three tokens after the EPC are printed as the lock mask and
                                // action flags, unconverted.
                                sbRes.Append(s[13 + value] + " ");
                                sbRes.Append(s[14 + value] + " ");
                                sbRes.Append(s[15 + value] + " ");
                                sbRes.Append("\r\n");
                            }
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "AC":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Check Antenna Connection");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "B7":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Get Temperature");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "C4":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Set Switch");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "C5":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Get RSSI Level");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "C6":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Scan RSSI");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "D2":
                    {
                        sbRes.Clear();

                        sbRes.AppendLine("Update Registry");


                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "D3":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Erase Registry");


                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "D4":
                    {
                        sbRes.Clear();

                        sbRes.Append("Get Registry Item : ");
                        // The registry item index is a 16-bit value. Items 0 to 9 are named, and
                        // any other value prints Restricted Item.
                        value = ((Convert.ToByte(s[7], 16) << 8) + Convert.ToByte(s[8], 16));

                        if (value == 0)
                        {
                            sbRes.AppendLine("Registry Version");
                        }
                        else if (value == 1)
                        {
                            sbRes.AppendLine("Firmware Date");
                        }
                        else if (value == 2)
                        {
                            sbRes.AppendLine("Band");
                        }
                        else if (value == 3)
                        {
                            sbRes.AppendLine("Tx Power");
                        }
                        else if (value == 4)
                        {
                            sbRes.AppendLine("FH/LBT");
                        }
                        else if (value == 5)
                        {
                            sbRes.AppendLine("Anti-collision Mode");
                        }
                        else if (value == 6)
                        {
                            sbRes.AppendLine("Modulation Mode");
                        }
                        else if (value == 7)
                        {
                            sbRes.AppendLine("Query");
                        }
                        else if (value == 8)
                        {
                            sbRes.AppendLine("Frequency Hopping Table");
                        }
                        else if (value == 9)
                        {
                            sbRes.AppendLine("Tx Power Table");
                        }
                        else
                        {
                            sbRes.AppendLine("Restricted Item");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "E4":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Optimum Frequency Hopping Table");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "E5":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Frequency Hopping Mode");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "E6":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Frequency Hopping Mode");

                        // 01 selects optimized hopping; any other byte is reported as normal.
                        if (s[7] == "01")
                        {
                            sbRes.AppendLine("Optimized Frequency Hopping");
                        }
                        else
                        {
                            sbRes.AppendLine("Normal Frequency Hopping");
                        }

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "E7":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Get Frequency Hopping Ref. Level");

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "E8":
                    {
                        sbRes.Clear();
                        sbRes.AppendLine("Set Frequency Hopping Ref. Level");

                        sbRes.AppendLine("Ref. Level = " + Convert.ToByte(s[7], 16).ToString());

                        result = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
            }

            // An empty result stays empty, so callers can tell a code that has no description from
            // one that has.
            if (result != "")
            {
                return "CMD > " + result;
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Describes a reply packet as text and, for most codes, reports success through
        /// callbacksuccesscode with the command code from s[4] parsed as hex; a 16 reply passes 22.
        /// Some cases report success only when the first payload byte s[7] is 00, while others
        /// report it for any reply of that code. A code without a case, or a failed status, returns
        /// an empty string; other text is wrapped as RSP &gt; followed by a line break.
        /// </summary>
        private string RSPDecoder(string[] s)
        {
            int value;
            int i;
            float temp_f = 0;
            StringBuilder sbRes = new StringBuilder();
            sbRes.Clear();

            string sRes = "";
            byte[] data_list;




            switch (s[4])
            {
                case "01":
                    {
                        sbRes.Clear();
                        sbRes.Append("Reader Power Control : ");

                        // A status of 00 counts as success. Any other status fires no callback,
                        // but the prefix already appended still makes the text non-empty.
                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "03":
                    {
                        sbRes.Clear();

                        sbRes.Append("Get Reader Information : ");

                        // value is the payload length. Only the final fallback branch uses it.
                        value = ((Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16));

                        #region --[B0]----Get Reader Detail Information----
                        if (s[7] == "B0")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("");


                            // The detailed block is read at offsets from j = 7, the echoed B0.
                            // Region is s[8], channel s[9], read, idle and sense times are words
                            // at s[10] to s[15], and the LBT level is at s[16] to s[17]. An
                            // unlisted region code prints only its label.
                            int j = 7;
                            int num;

                            sbRes.Append("Region : ");
                            switch (s[j + 1])
                            {
                                case "11":
                                    sbRes.AppendLine("Korea");
                                    break;
                                case "21":
                                    sbRes.AppendLine("US(Wide)");
                                    break;
                                case "22":
                                    sbRes.AppendLine("US(Narrow)");
                                    break;
                                case "31":
                                    sbRes.AppendLine("Europe");
                                    break;
                                case "41":
                                    sbRes.AppendLine("Japan");
                                    break;
                                case "52":
                                    sbRes.AppendLine("China2");
                                    break;
                            }

                            sbRes.Append("Channel : ");
                            // The channel is a single hex token shown in decimal.
                            num = Convert.ToInt32(s[j + 2], 16);
                            sbRes.AppendLine(num.ToString());

                            sbRes.Append("Read Time : ");
                            num = ((Convert.ToUInt16(s[j + 3], 16) << 8) | (Convert.ToUInt16(s[j + 4], 16)));
                            sbRes.Append(num.ToString());
                            sbRes.AppendLine(" [ms]");

                            sbRes.Append("Idle Time : ");
                            num = ((Convert.ToUInt16(s[j + 5], 16) << 8) | (Convert.ToUInt16(s[j + 6], 16)));
                            sbRes.Append(num.ToString());
                            sbRes.AppendLine(" [ms]");

                            sbRes.Append("CW Sense Time : ");
                            num = ((Convert.ToUInt16(s[j + 7], 16) << 8) | (Convert.ToUInt16(s[j + 8], 16)));
                            sbRes.Append(num.ToString());
                            sbRes.AppendLine(" [ms]");

                            sbRes.Append("LBT RF Level : ");
                            // The LBT level is signed tenths of a dBm with one decimal: FF 9C
                            // prints -10.0.
                            temp_f = ((short)((Convert.ToByte(s[j + 9], 16) << 8) | (Convert.ToByte(s[j + 10], 16)))) / 10.0F;
                            sbRes.Append(temp_f.ToString("N1"));
                            sbRes.AppendLine(" [dBm]");

                            sbRes.Append("Current Setted RF Tx Power : ");
                            // Tokens j + 11 to j + 13 (s[18] to s[20]) are skipped. The current,
                            // minimum and maximum Tx power words follow at j + 14 to j + 19, each
                            // in tenths of a dBm, so 01 2C prints 30.0.
                            temp_f = ((Convert.ToUInt16(s[j + 14], 16) << 8) | (Convert.ToUInt16(s[j + 15], 16))) / 10.0F;
                            sbRes.Append(temp_f.ToString("N1"));
                            sbRes.AppendLine(" [dBm]");

                            sbRes.Append("Minimum RF Tx Power : ");
                            temp_f = ((Convert.ToUInt16(s[j + 16], 16) << 8) | (Convert.ToUInt16(s[j + 17], 16))) / 10.0F;
                            sbRes.Append(temp_f.ToString("N1"));
                            sbRes.AppendLine(" [dBm]");

                            sbRes.Append("Maximum RF Tx Power : ");
                            temp_f = ((Convert.ToUInt16(s[j + 18], 16) << 8) | (Convert.ToUInt16(s[j + 19], 16))) / 10.0F;
                            sbRes.Append(temp_f.ToString("N1"));
                            sbRes.AppendLine(" [dBm]");

                            sbRes.Append("BLF : ");
                            // BLF is an unsigned word in kHz. The modulation, DR and session bytes
                            // that follow print only their label when unlisted.
                            num = ((Convert.ToUInt16(s[j + 20], 16) << 8) | (Convert.ToUInt16(s[j + 21], 16)));
                            sbRes.Append(num.ToString());
                            sbRes.AppendLine(" [kHz]");

                            sbRes.Append("Modulation : ");
                            switch (s[j + 22])
                            {
                                case "00":
                                    sbRes.AppendLine("FM0");
                                    break;
                                case "01":
                                    sbRes.AppendLine("M2");
                                    break;
                                case "02":
                                    sbRes.AppendLine("M4");
                                    break;
                                case "03":
                                    sbRes.AppendLine("M8");
                                    break;
                            }

                            sbRes.Append("DR : ");
                            switch (s[j + 23])
                            {
                                case "00":
                                    sbRes.AppendLine(" 8");
                                    break;
                                case "01":
                                    sbRes.AppendLine(" 64/3");
                                    break;
                            }

                            sbRes.Append("Session : ");
                            switch (s[j + 24])
                            {
                                case "F0":
                                    sbRes.AppendLine("Dev.mode");
                                    break;
                                case "00":
                                    sbRes.AppendLine("S0");
                                    break;
                                case "01":
                                    sbRes.AppendLine("S1");
                                    break;
                                case "02":
                                    sbRes.AppendLine("S2");
                                    break;
                                case "03":
                                    sbRes.AppendLine("S3");
                                    break;
                            }

                        }
                        #endregion

                        else if (s[7] == "52" && s[8] == "45" && s[9] == "44" && s[10] == "34" && s[11] == "53")//"RED4S"
                        {
                            // ParseRsp stores this reply's payload text in getrfidfwVersion. Here
                            // the Get Reader Information heading is cleared and replaced by a
                            // fixed label.
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                            sbRes.Clear();
                            sbRes.AppendLine("Get RFID FW Version");
                        }

                        else
                        {
                            // For any other information type, one token chosen by the payload
                            // length is appended: s[value + 10], so a payload of 5 appends s[15].
                            sbRes.AppendLine(s[value + 10]);
                        }




                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;



                    }
                case "06":
                    {
                        // Region replies report success before any check and always produce text.
                        // An unlisted code leaves only the heading.
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                        sbRes.Clear();

                        sbRes.AppendLine("Get Region : Success ");

                        if (s[7] == "11")
                        {
                            sbRes.AppendLine("Korea");
                        }
                        else if (s[7] == "21")
                        {
                            sbRes.AppendLine("US(Wide)");
                        }
                        else if (s[7] == "22")
                        {
                            sbRes.AppendLine("US(Narrow)");
                        }
                        else if (s[7] == "31")
                        {
                            sbRes.AppendLine("Europe");
                        }
                        else if (s[7] == "41")
                        {
                            sbRes.AppendLine("Japan");
                        }
                        else if (s[7] == "52")
                        {
                            sbRes.AppendLine("China2");
                        }
                        else if (s[7] == "61")
                        {
                            sbRes.AppendLine("Brazil1");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "07":
                    {
                        sbRes.Clear();
                        // The builder is cleared first and filled only on status 00, so a failed
                        // Set Region returns an empty string and fires no callback. Most Set
                        // replies below follow this pattern.
                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                            sbRes.Append("Set Region : Success ");
                        }
                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "08":
                    {
                        sbRes.Clear();
                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                            sbRes.Append("Set System Reset : Success ");
                        }
                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "0B":
                    {
                        // Uses the same select-byte layout as the Set command in CMDDecoder:
                        // target in bits 7-5, action in bits 4-2 and bank in bits 1-0, followed by
                        // pointer, length, truncate and reserve, and a mask of payload length
                        // minus 7 bytes.
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get Type C A/I Select Parameter : Success ");

                        sbRes.Append("Target = ");
                        value = Convert.ToInt32(s[7], 16);
                        if ((value >> 5) == 0)
                        {
                            sbRes.AppendLine("S0");
                        }
                        else if ((value >> 5) == 1)
                        {
                            sbRes.AppendLine("S1");
                        }
                        else if ((value >> 5) == 2)
                        {
                            sbRes.AppendLine("S2");
                        }
                        else if ((value >> 5) == 3)
                        {
                            sbRes.AppendLine("S3");
                        }
                        else if ((value >> 5) == 4)
                        {
                            sbRes.AppendLine("SL");
                        }

                        sbRes.Append("Action = ");
                        sbRes.AppendLine(((value >> 2) & (0x07)).ToString());


                        sbRes.Append("MemoryBank = ");
                        if ((value & 0x03) == 0)
                        {
                            sbRes.AppendLine("RFU");
                        }
                        else if ((value & 0x03) == 1)
                        {
                            sbRes.AppendLine("EPC");
                        }
                        else if ((value & 0x03) == 2)
                        {
                            sbRes.AppendLine("TID");
                        }
                        else if ((value & 0x03) == 3)
                        {
                            sbRes.AppendLine("USER");
                        }

                        sbRes.Append("Pointer = ");
                        sbRes.AppendLine(s[8] + s[9] + s[10] + s[11]);

                        sbRes.Append("Length = ");
                        value = Convert.ToInt32(s[12], 16);
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Truncate = ");
                        value = (Convert.ToByte(s[13], 16) >> 7);
                        if (value == 1)
                        {
                            sbRes.AppendLine("Enabled");
                        }
                        else if (value == 0)
                        {
                            sbRes.AppendLine("Disabled");
                        }

                        sbRes.Append("Reserve = ");
                        value = (Convert.ToByte(s[13], 16) & 0x7F);
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Mask = ");
                        value = (Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16) - 7;

                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[14 + i]);
                        }

                        sbRes.Append("\r\n");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "0C":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Set Type C A/I Select Parameters : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "0D":
                    {
                        // Decoded bit by bit the same way as the Set Query command in CMDDecoder.
                        // ParseRsp stores the same fields in getdr through getq.
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                        sbRes.Clear();

                        sbRes.AppendLine("Get Type C A/I Query Parameter : Success ");

                        value = Convert.ToByte(s[7], 16);

                        sbRes.Append("DR = ");
                        if ((value >> 7) == 1)
                        {
                            sbRes.AppendLine("64/3");
                        }
                        else if ((value >> 7) == 0)
                        {
                            sbRes.AppendLine("8");
                        }

                        sbRes.Append("M = ");
                        if (((value >> 5) & 0x03) == 0)
                        {
                            sbRes.AppendLine("1");
                        }
                        else if (((value >> 5) & 0x03) == 1)
                        {
                            sbRes.AppendLine("2");
                        }
                        else if (((value >> 5) & 0x03) == 2)
                        {
                            sbRes.AppendLine("4");
                        }
                        else if (((value >> 5) & 0x03) == 3)
                        {
                            sbRes.AppendLine("8");
                        }

                        sbRes.Append("TRext = ");
                        if (((value >> 4) & 0x01) == 0)
                        {
                            sbRes.AppendLine("No pilot tone");
                        }
                        else if (((value >> 4) & 0x01) == 1)
                        {
                            sbRes.AppendLine("Use pilot tone");
                        }

                        sbRes.Append("Sel = ");
                        if (((value >> 2) & 0x03) == 2)
                        {
                            sbRes.AppendLine("~SL");
                        }
                        else if (((value >> 2) & 0x03) == 3)
                        {
                            sbRes.AppendLine("SL");
                        }
                        else
                        {
                            sbRes.AppendLine("All");
                        }

                        sbRes.Append("Session = ");
                        if ((value & 0x03) == 0)
                        {
                            sbRes.AppendLine("S0");
                        }
                        else if ((value & 0x03) == 1)
                        {
                            sbRes.AppendLine("S1");
                        }
                        else if ((value & 0x03) == 2)
                        {
                            sbRes.AppendLine("S2");
                        }
                        else if ((value & 0x03) == 3)
                        {
                            sbRes.AppendLine("S3");
                        }

                        value = Convert.ToByte(s[8], 16);

                        sbRes.Append("Target = ");
                        if (((value >> 7) & 0x01) == 0)
                        {
                            sbRes.AppendLine("A");
                        }
                        else if (((value >> 7) & 0x01) == 1)
                        {
                            sbRes.AppendLine("B");
                        }

                        sbRes.Append("Q = ");
                        sbRes.AppendLine(((value >> 3) & 0x0f).ToString());

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "0E":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Set Type C A/I Query Parameters : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "11":
                    {
                        // Channel number and offset are single hex tokens shown in decimal, with
                        // no status byte before them.
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get current RF Channel : Success ");
                        sbRes.AppendLine("Channel Number = " + Convert.ToByte(s[7], 16).ToString());
                        sbRes.AppendLine("Channel Offset = " + Convert.ToByte(s[8], 16).ToString());

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "12":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Set current RF Channel : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "13":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                        sbRes.Clear();

                        sbRes.AppendLine("Get FH and LBT Parameters : Success ");

                        value = ((Convert.ToByte(s[7], 16) << 8) + Convert.ToByte(s[8], 16));
                        sbRes.Append("Read Time = ");
                        sbRes.AppendLine(value.ToString() + " [ms]");

                        value = ((Convert.ToByte(s[9], 16) << 8) + Convert.ToByte(s[10], 16));
                        sbRes.Append("Idle Time = ");
                        sbRes.AppendLine(value.ToString() + " [ms]");

                        value = ((Convert.ToByte(s[11], 16) << 8) + Convert.ToByte(s[12], 16));
                        sbRes.Append("CW Sense Time = ");
                        sbRes.AppendLine(value.ToString() + " [ms]");

                        value = ((Convert.ToByte(s[13], 16) << 8) + Convert.ToByte(s[14], 16));
                        // The level is cast to short before dividing, so FF 9C prints -10 rather
                        // than 6543.6.
                        temp_f = ((short)value) / 10.0F;
                        sbRes.Append("LBT RF Level = ");
                        sbRes.AppendLine(temp_f.ToString() + " [dBm]");

                        if (s[15] == "01" && s[16] == "00" && s[17] == "00")
                        {
                            sbRes.AppendLine("Frequency Hopping(Only) Enable");
                        }
                        else if (s[15] == "00" && s[16] == "01" && s[17] == "00")
                        {
                            sbRes.AppendLine("LBT(Only) Enable");
                        }
                        else if (s[15] == "02" && s[16] == "01" && s[17] == "00")
                        {
                            sbRes.AppendLine("Frequency Hopping(with LBT) Enable");
                        }
                        else if (s[15] == "01" && s[16] == "02" && s[17] == "00")
                        {
                            sbRes.AppendLine("LBT(with FH) Enable");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "14":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Set FH and LBT Parameters : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "15":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get Tx Power Level ");

                        value = ((Convert.ToByte(s[7], 16) << 8) + Convert.ToByte(s[8], 16));

                        // Tenths of a dBm shown as a float: 01 2C prints 30. ParseRsp stores the
                        // same word as a whole number in gettxpower.
                        temp_f = value / 10.0F;

                        sbRes.AppendLine(temp_f.ToString() + " [dBm]");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "16":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Set Tx Power Level : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "17":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("RF CW signal control : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "18":
                    {
                        sbRes.Clear();

                        data_list = new byte[0];
                        // Takes the second token of each of the eight two-byte pairs from s[7] to
                        // s[22], so each antenna value is that pair's low byte only. The tokens
                        // are joined and converted to bytes, with data_list[0] to data_list[7]
                        // mapped to AN1 to AN8.
                        data_list = Tools.HexStringToByteArray(s[8] + s[10] + s[12] + s[14] + s[16] + s[18] + s[20] + s[22]);

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Get Multiply TxPower ");
                            sbRes.Append("AN1 = ");
                            // Integer division by 10, so a byte of C8 (200) prints 20 and 0F (15)
                            // prints 1. The heading and values appear only when s[7], the first
                            // pair's high byte, is 00.
                            sbRes.AppendLine((data_list[0] / 10) + " ");
                            sbRes.Append("AN2 = ");
                            sbRes.AppendLine((data_list[1] / 10) + " ");
                            sbRes.Append("AN3 = ");
                            sbRes.AppendLine((data_list[2] / 10) + " ");
                            sbRes.Append("AN4 = ");
                            sbRes.AppendLine((data_list[3] / 10) + " ");
                            sbRes.Append("AN5 = ");
                            sbRes.AppendLine((data_list[4] / 10) + " ");
                            sbRes.Append("AN6 = ");
                            sbRes.AppendLine((data_list[5] / 10) + " ");
                            sbRes.Append("AN7 = ");
                            sbRes.AppendLine((data_list[6] / 10) + " ");
                            sbRes.Append("AN8 = ");
                            sbRes.AppendLine((data_list[7] / 10) + " ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "19":
                    {
                        sbRes.Clear();
                        // This reply reports success unconditionally and without reading any
                        // payload.
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.AppendLine("Set Multiple TxPower : Success ");

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "1B":
                    {
                        sbRes.Clear();
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));


                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "1E":
                    {
                        sbRes.Clear();
                        // The callback fires for any 1E reply, but the text appears only when the
                        // first payload byte is 00.
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                        if (s[7] == "00")
                        {
                            sbRes.AppendLine("Get Read Time Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "1F":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Set Read Time : Success ");

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "22":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));

                        sbRes.Clear();
                        sbRes.AppendLine("Read Type C UII ");

                        sbRes.Append("PC : ");
                        // The PC is the first two payload tokens, joined with no space.
                        sbRes.AppendLine(s[7] + s[8]);

                        sbRes.Append("EPC : ");
                        // j is the payload length; the EPC starts at s[9], after the 2-byte PC.
                        int j = ((Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16));
                        for (i = 0; i < j - 2; i++)
                        {
                            sbRes.Append(s[9 + i] + " ");
                        }
                        sbRes.Append("\r\n");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "25":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Read Type C UII TID : Success ");
                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "27":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Start Auto Read : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "28":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Stop Auto Read : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "29":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Read Type C Tag Data : Success ");

                        sbRes.Append("Target Memory Value = ");
                        // Every payload token is treated as memory content, with no status byte
                        // skipped: a payload of 4 prints s[7] to s[10].
                        value = ((Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16));
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(s[7 + i] + " ");
                        }
                        sbRes.Append("\r\n");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "2A":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        // A type 01 reply prints only the heading. A type 02 reply, which
                        // CMDRSPDecoder lets through for 2A, prints the raw payload tokens
                        // instead.
                        if (s[3].Equals("01"))
                        {
                            sbRes.AppendLine("Read Type C Tag Data (Long) : Success ");

                            sbRes.Append("Target Memory Value = ");
                        }
                        else
                        {
                            value = ((Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16));
                            for (i = 0; i < value; i++)
                            {
                                sbRes.Append(s[7 + i] + " ");
                            }
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "2E":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Session");

                        // F0 is the device mode and 00 to 03 are sessions S0 to S3. Any other byte
                        // leaves only the heading.
                        if (s[7] == "F0")
                        {
                            sbRes.AppendLine("Session = Dev.mode");
                        }
                        else
                            if (s[7] == "00")
                        {
                            sbRes.AppendLine("Session = S0");
                        }
                        else if (s[7] == "01")
                        {
                            sbRes.AppendLine("Session = S1");
                        }
                        else if (s[7] == "02")
                        {
                            sbRes.AppendLine("Session = S2");
                        }
                        else if (s[7] == "03")
                        {
                            sbRes.AppendLine("Session = S3");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "2F":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Set Session : Success ");

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "30":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get Frequency Hopping Table ");

                        sbRes.Append("Table Size = ");
                        value = Convert.ToByte(s[7], 16);
                        sbRes.AppendLine(value.ToString());

                        sbRes.Append("Channel Numbers = ");
                        // The first payload byte gives the number of channel tokens that follow,
                        // each printed in decimal: 03 05 0A 14 prints 5 10 20.
                        for (i = 0; i < value; i++)
                        {
                            sbRes.Append(Convert.ToByte(s[8 + i], 16).ToString() + " ");
                        }
                        sbRes.Append("\r\n");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "31":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Set Frequency Hopping Table ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "32":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Modulation Mode : Success ");

                        sbRes.Append("BLF = ");
                        // BLF is a big-endian word in kHz. For DR, 00 is 8 and any other byte is
                        // 64/3.
                        value = ((Convert.ToByte(s[7], 16) << 8) + Convert.ToByte(s[8], 16));
                        sbRes.Append(value.ToString());
                        sbRes.AppendLine(" [kHz]");

                        if (s[9] == "00")
                        {
                            sbRes.AppendLine("Modulation Mode = FM0");
                        }
                        else if (s[9] == "01")
                        {
                            sbRes.AppendLine("Modulation Mode = M2");
                        }
                        else if (s[9] == "02")
                        {
                            sbRes.AppendLine("Modulation Mode = M4");
                        }
                        else if (s[9] == "03")
                        {
                            sbRes.AppendLine("Modulation Mode = M8");
                        }

                        if (s[10] == "00")
                        {
                            sbRes.AppendLine("DR = 8");
                        }
                        else
                        {
                            sbRes.AppendLine("DR = 64/3");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "33":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Set Modulation Mode : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "34":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get Anti-Collision Mode ");

                        sbRes.Append("Anti Collision Mode = ");
                        sbRes.AppendLine(int.Parse(s[7]).ToString());
                        sbRes.Append("Start Q Value = ");
                        // The Q values are hex tokens shown in decimal, so 0F reads 15.
                        sbRes.AppendLine(Convert.ToByte(s[8], 16).ToString());
                        sbRes.Append("Maximum Q Value = ");
                        sbRes.AppendLine(Convert.ToByte(s[9], 16).ToString());
                        sbRes.Append("Minimum Q Value = ");
                        sbRes.AppendLine(Convert.ToByte(s[10], 16).ToString());

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "35":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Set Anti-Collision Mode : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "36":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Start Auto Read2 : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "37":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Stop Auto Read2 : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "38":
                    {
                        sbRes.Clear();

                        // This reply also has to arrive with message type 01. A type 00 or 02
                        // packet with this code returns empty text and fires no callback.
                        if (s[7] == "00" && s[3] == "01")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Start Auto Read with Tag RSSI : Success");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }

                case "3A":
                    {
                        sbRes.Clear();

                        if (s[7] == "00" && s[3] == "01")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Start with Multi-Antenna : Success");
                        }
                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }

                case "46":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Write Type C Tag Data : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "47":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("BlockWrite Type C Tag Data : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "48":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("BlockErase Type C Tag Data : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "66":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Set Gain Mode : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "67":
                    {
                        sbRes.Clear();

                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Append("Get Gain Mode : ");

                        // 01 is low gain and anything else high gain, which matches CMDDecoder's
                        // 66 case where 00 is high.
                        if (s[7] == "01")
                        {
                            sbRes.AppendLine("Low Gain");
                        }
                        else
                        {
                            sbRes.AppendLine("High Gain");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "68":
                    {
                        sbRes.Clear();
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.AppendLine("Set HID Inventory Mode : Success ");


                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "69":
                    {
                        sbRes.Clear();
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.AppendLine("Get HID Inventory Mode : Success ");

                        // 01 is auto and every other byte manual, the same byte ParseRsp keeps in
                        // getHIDInventoryMode.
                        if (s[7] == "01")
                        {
                            sbRes.AppendLine("Mode Auto");
                        }
                        else
                        {
                            sbRes.AppendLine("Mode Manual");
                        }


                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "83":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("BlockPermalock Type C Tag : Success ");
                        }
                        else if (s[5] == "00" && s[6] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("BlockPermalock Type C Tag : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
                case "65":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Kill/Recom Type C Tag : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "82":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Lock Type C Tag Data : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "AC":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.AppendLine("Antenna Connection Status: Normal ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "B7":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get Temperature : Success ");

                        sbRes.Append("Temperature = ");
                        // The temperature is an unsigned byte with no sign handling: 1E prints 30.
                        value = Convert.ToByte(s[7], 16);
                        sbRes.Append(value.ToString());
                        sbRes.AppendLine(" 'C");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "C5":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get RSSI : Success ");

                        sbRes.Append("RSSI Value = ");
                        // The word is read as signed and divided by 10, then printed after a fixed
                        // minus sign: 01 F4 (500) prints -50 [dBm].
                        value = ((Convert.ToByte(s[7], 16) << 8) + Convert.ToByte(s[8], 16));
                        temp_f = (short)value;
                        temp_f = temp_f / 10.0F;

                        sbRes.Append("-");
                        sbRes.Append(temp_f.ToString());
                        sbRes.AppendLine(" [dBm]");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "C6":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Scan RSSI : Success ");
                        sbRes.Append("Start Channel = Ch ");
                        sbRes.AppendLine(Convert.ToByte(s[7], 16).ToString());

                        sbRes.Append("Stop Channel = Ch ");
                        sbRes.AppendLine(Convert.ToByte(s[8], 16).ToString());

                        sbRes.Append("Best Channel = Ch ");
                        sbRes.AppendLine(Convert.ToByte(s[9], 16).ToString());

                        value = ((Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16));
                        // After the start, stop and best channels, the remaining payload length
                        // minus 3 bytes are RSSI readings. Each is labelled with the start channel
                        // plus its index and negated, so with start 5 and payload 6, s[10] to
                        // s[12] print as RSSI5 to RSSI7.
                        for (i = 0; i < value - 3; i++)
                        {
                            sbRes.AppendLine("RSSI" + (Convert.ToByte(s[7], 16) + i) + " = -" + Convert.ToByte(s[10 + i], 16) + " [dBm]");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "D2":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Update Registry : Success ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "D3":
                    {
                        sbRes.Clear();

                        if (s[7] == "00")
                        {
                            callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                            sbRes.Append("Erase Registry : Success");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "D4":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();

                        sbRes.AppendLine("Get Registry Item : Success ");

                        sbRes.Append("Registry item status = ");
                        // The status byte is shown as a name: 00 inactive, BC read-only, A5
                        // active. Any other value leaves the label with no value and no line
                        // break.
                        if (s[7] == "00")
                        {
                            sbRes.AppendLine("Inactive");
                        }
                        else if (s[7] == "BC")
                        {
                            sbRes.AppendLine("Read-Only");
                        }
                        else if (s[7] == "A5")
                        {
                            sbRes.AppendLine("Active");
                        }

                        sbRes.Append("Data(Hex) = ");
                        // The data is the payload after the status byte, which is payload length
                        // minus 1 tokens starting at s[8].
                        value = (Convert.ToByte(s[5], 16) << 8) + Convert.ToByte(s[6], 16);
                        for (i = 0; i < value - 1; i++)
                        {
                            sbRes.Append(s[8 + i] + " ");
                        }

                        sbRes.Append("\r\n");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "E4":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set Optimum Frequency Hopping Table : Sucess ");

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;

                    }
                case "E5":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Frequency Hopping Mode : Success ");

                        if (s[7] == "01")
                        {
                            sbRes.AppendLine("Optimized Frequency Hopping ");
                        }
                        else
                        {
                            sbRes.AppendLine("Normal Frequency Hopping ");
                        }

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;

                    }
                case "E6":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set Frequency Hopping Mode : Success ");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;

                    }
                case "E7":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Frequency Hopping Ref. Level ");
                        sbRes.AppendLine(Convert.ToByte(s[7], 16).ToString());

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;

                    }
                case "E8":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set Frequency Hopping Ref. Level :  Success ");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "EF":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Note : FW Download Mode ");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "51":
                    {
                        // This case and the codes that follow only report success and print a
                        // label. Any values these replies carry are decoded into the get* fields
                        // by ParseRsp.
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set HID Work Parameter");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "52":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get HID Work Parameter");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "53":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set HID Buzzer");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "54":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get HID Buzzer");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "55":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set HID Vibrator");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "56":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get HID Vibrator");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "57":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Device Model");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "5C":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get FwVersion");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "AF":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set Selection Mask");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "AE":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Selection Mask");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "8F":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set Selection Enable");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "8E":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Selection Enable");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "5F":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Set RSSI Threshold");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "61":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get RSSI Threshold");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "62":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get HwVersion");

                        sRes = sbRes.ToString();
                        sbRes.Clear();

                        break;
                    }
                case "63":
                    {
                        callbacksuccesscode(Convert.ToUInt16(s[4], 16));
                        sbRes.Clear();
                        sbRes.AppendLine("Get Product S/N");

                        sRes = sbRes.ToString();
                        sbRes.Clear();
                        break;
                    }
            }

            // Non-empty text gets a trailing line break and the RSP > prefix; empty text stays
            // empty.
            if (sRes != "")
            {
                sRes = sRes + "\r\n";

                return "RSP > " + sRes;
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Formats an error reply from the tokens RcpLog builds. s[8] is the failed command code
        /// and s[9] the failure code, and each is looked up in its table.
        /// </summary>
        public string FailCase(string[] s)
        {
            string cmd;
            string failure = "";
            // Fewer than 13 tokens returns a fixed message before either code is read.
            if (s.Length < 13)
            {
                return "The packet does not fit the format.";
            }
            try
            {
                // The Hashtable indexer returns null for a missing key rather than throwing, so an
                // unknown code yields null. String concatenation renders null as empty, leaving
                // the bracketed code with no name after it.
                cmd = (string)htCommand[s[8]];
            }
            catch
            {
                cmd = "Unknown code";
            }

            try
            {
                // The failure code is looked up in htFailure the same way, so an unlisted failure
                // also prints as its bare bracketed code.
                failure = (string)htFailure[s[9]];
            }
            catch
            {
                failure = "Unknown code";
            }

            // Tokens 29 and 82 give ERROR > [29] Read Type C Tag Data, [82] Protocol : Access
            // password failure followed by a line break.
            return "ERROR > [" + s[8] + "] " + cmd + ", [" + s[9] + "] " + failure + "\r\n";
        }

        /// <summary>
        /// Packs query parameters into the two bytes the query-parameter commands carry. The bit
        /// layout is the one CMDDecoder, RSPDecoder and ParseRsp read back.
        /// </summary>
        public byte[] BuildQryRcpPacket(Types.DRType dr, Types.MType m, Types.TRextType trext, Types.SelType sel, Types.SessionType session, Types.TargetABType target, Types.QType q)
        {
            byte[] conf_data = new byte[2];
            // Fields are placed by shifting and adding: underlying values dr 1, m 1, trext 0, sel
            // 0 and session 1 give 0x80 + 0x20 + 0x01 = 0xA1. Because the fields are added rather
            // than masked, a value wider than its field carries into the neighbouring bits: sel 4
            // lands in the TRext bit. The cast to byte drops anything above bit 7.
            conf_data[0] = (byte)(((byte)dr << 7) + ((byte)m << 5) + ((byte)trext << 4) + ((byte)sel << 2) + ((byte)session));

            // A toggling target writes Q with the low three bits set to 001 and the target bit
            // clear. ParseRsp maps that pattern to gettarget 2, and any other target writes its
            // value into bit 7.
            if (target == Types.TargetABType.TOGGLE_INVENTORY_ROUBD)
                conf_data[1] = (byte)(((byte)q << 3) + 0x01);
            else
                conf_data[1] = (byte)(((byte)target << 7) + ((byte)q << 3));

            return conf_data;
        }

        /// <summary>
        /// Handles every packet from RxRspParsed. Packets of 8 bytes or more are dispatched on the
        /// command code in Data[2]: setting replies update the get* fields, tag replies build an
        /// InventoryResult for callbackreadtagdata, and completion and trigger notices go to their
        /// callbacks. Payload bytes start at Data[5] throughout. Afterwards the packet goes to
        /// RcpLog for text and the success or error callbacks.
        /// </summary>
        private void ParseRsp(byte[] Data)
        {
            // Payload length, high byte first: 0x00 0x14 gives 20.
            int iLen = (Data[3] << 8) + Data[4];

            // A new result is created for each packet, and only the tag cases below fill and send
            // it.
            AsReader.InventoryResult result = new AsReader.InventoryResult();

            // Shorter packets skip the switch but still reach RcpLog.
            if (Data.Length >= 8)
            {

                switch (Data[2])
                {
                    case RcpConstHandler.RCP_CMD_GET_RD_INF:
                        {
                            // Only reader information replies whose first five payload bytes equal
                            // the marker named in the trailing comment are kept. Other information
                            // replies change no field and are only logged.
                            if (Data[5] == 0x52 && Data[6] == 0x45 && Data[7] == 0x44 && Data[8] == 0x34 && Data[9] == 0x53)//"RED4S"
                            {
                                // The buffer is sized from Data[4], the low length byte, so the
                                // stored text includes the marker itself. A payload of 0x0112
                                // bytes would copy only 0x12.
                                byte[] data = new byte[Data[4]];
                                Array.Copy(Data, 5, data, 0, data.Length);

                                getrfidfwVersion = Encoding.ASCII.GetString(data);
                            }
                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_REGION://Get Region
                        {
                            // Stores the raw region byte; naming it is left to the decoders.
                            getregion = Data[5];

                            break;
                        }
                    // Plain and RSSI UII replies are decoded the same way. Whether an RSSI trailer
                    // is present is decided from the length, not from which code arrived.
                    case RcpConstHandler.RCP_CMD_READ_C_UII:
                    case RcpConstHandler.RCP_CMD_READ_C_UII_RSSI:
                        {
                            var readDataBlock = new StringBuilder();

                            String readStringRssi = "";
                            String readStringData = "";
                            String reserved_str = "";
                            bool found_tid_flag = false;
                            bool found_long_data = false;

                            // Data[5] >> 3 is the top five bits of the PC. If the payload is
                            // longer than (that + 1) * 2 + 2 bytes, the extra is taken as an RSSI
                            // trailer. For example, PC 0x30 gives 6, so the threshold is 16, and a
                            // payload of 20 counts as having RSSI, which leaves iLen 16 after the
                            // trim.
                            if (((Data[5] >> 3) + 1) * 2 + 2 < iLen)
                            {
                                readStringRssi = CalcTagRssi(Data);
                                iLen -= 4;
                            }

                            // Dumps iLen payload bytes as uppercase hex. The try stops the dump at
                            // the array's end instead of throwing when iLen overstates the bytes
                            // present.
                            for (int i = 5; i < iLen + 5; i++)
                            {
                                try
                                {
                                    readDataBlock.Append(Data[i].ToString("X2"));
                                }
                                catch { break; }
                            }

                            // Bit 1 of the first PC byte decides how much of the hex dump is
                            // skipped before the part reported as EPC.
                            if ((Data[5] & 0x02) > 0) found_tid_flag = true;
                            if (found_tid_flag)
                            {

                                // Shift binds looser than addition, so this tests whether the
                                // whole 16-bit word at Data[7] to Data[8] is at least 128. With
                                // the flag set, 8 hex digits (4 bytes) are skipped when it is and
                                // 12 (6 bytes) when it is not; with the flag clear, only the 4 PC
                                // digits are skipped.
                                if (((Data[7] << 8) + Data[8] >> 7) > 0) found_long_data = true;

                                if (found_long_data)
                                    readStringData = readDataBlock.ToString().Substring(8);
                                else
                                    readStringData = readDataBlock.ToString().Substring(12);
                            }
                            else
                            {
                                readStringData = readDataBlock.ToString().Substring(4);
                            }

                            // The first two payload bytes, as four hex digits, are the PC. A PC of
                            // 007E drops the packet without a callback, and the TID and multi-read
                            // cases apply the same test.
                            reserved_str = readDataBlock.ToString().Substring(0, 4);
                            if (reserved_str == "007E")
                            {
                                break;
                            }

                            // Only pc, epc and rssi are set in this case. rssi stays empty when no
                            // trailer was detected.
                            result.tagdata.pc = reserved_str;
                            result.tagdata.epc = readStringData;
                            result.rssi = readStringRssi;

                            callbackreadtagdata(result);
                            break;
                        }
                    case RcpConstHandler.RCP_CMD_READ_C_UII_TID://Single/Toggle Inventory
                        {



                            int iStatus = 0;
                            int iLength = 0;
                            string strCRC = string.Empty;


                            String readStringTemp = "";
                            String readStringPC = "";
                            String readStringData = "";
                            String readStringTID = "";

                            bool found_tid_flag = false;
                            bool found_long_data = false;

                            // 0x1F as the first payload byte ends the case without a callback.
                            // START_AUTO_READ_MULTI treats the same byte as read completion.
                            if (Data[5] == 0x1F) break;

                            // Only notification packets carry tag data here. The reply to the
                            // start command itself is only logged.
                            if (Data[1] != RcpConstHandler.RCP_MSG_NOTI) break;

                            // iStatus holds the 16-bit payload length, which bounds the TID copy
                            // below.
                            iStatus = Data[3] << 8 | Data[4];

                            if (iStatus == 0x01)
                                if (Data[5] == 0x1F) break;//No tags

                            // The PC word shifted right by 11 is the EPC length in words, and
                            // adding one word for the PC and converting to bytes gives the span:
                            // PC 0x3000 gives 6, so 14 bytes hold PC and EPC.
                            iLength = (((Data[5] << 8) | Data[6]) >> 11) * 2 + 2;

                            var sData = new StringBuilder();
                            var sbTidTemp = new StringBuilder();
                            for (int i = 5; i < iLength + 5; i++)
                            {
                                try
                                {
                                    sData.Append(Data[i].ToString("X2"));
                                }
                                catch { break; }


                            }

                            // Every payload byte after PC and EPC is reported as TID. A payload of
                            // 26 with a 14-byte span leaves 12 bytes, which is 24 hex digits.
                            for (int i = 0; i < (iStatus - iLength); i++)
                            {
                                try
                                {
                                    sbTidTemp.Append(Data[5 + iLength + i].ToString("X2"));
                                }
                                catch { break; }
                            }

                            readStringTemp = sData.ToString();
                            readStringPC = readStringTemp.Substring(0, 4);
                            if (readStringPC == "007E")
                            {
                                break;
                            }

                            if ((Data[5] & 0x02) > 0) found_tid_flag = true;
                            if (found_tid_flag)
                            {

                                if (((Data[7] << 8) + Data[8] >> 7) > 0) found_long_data = true;

                                if (found_long_data)
                                    readStringData = readStringTemp.Substring(8);
                                else
                                    readStringData = readStringTemp.Substring(12);
                            }
                            else
                            {
                                readStringData = readStringTemp.Substring(4);
                            }

                            // The TID string is empty when the payload holds nothing beyond PC and
                            // EPC.
                            readStringTID = sbTidTemp.ToString();


                            result.tagdata.pc = readStringPC;
                            result.tagdata.epc = readStringData;
                            result.tagdata.tid = readStringTID;

                            callbackreadtagdata(result);
                            break;
                        }
                    case RcpConstHandler.RCP_CMD_READ_C_DT://User Memory Read
                        {
                            // Every payload byte is user memory and is turned into uppercase hex
                            // with no status byte skipped.
                            var iStatus = Data[3] << 8 | Data[4];

                            String strUser = null;

                            // strUser starts null and is only appended to, so a zero-length
                            // payload passes a null data string to the callback. A one-byte
                            // payload yields two hex digits.
                            for (var j = 0; j < iStatus; j++)
                            {
                                strUser = strUser + Data[j + 5].ToString("X02");
                            }

                            result.tagdata.data = strUser;
                            // The EPC is not in this reply; it comes from whatever the caller last
                            // stored in ReadTagMemEpc.
                            result.tagdata.epc = ReadTagMemEpc;

                            callbackreadtagdata(result);
                            break;
                        }
                    case RcpConstHandler.RCP_CMD_READ_C_EX://Multi Tag Read
                        {
                            int iLength = 0;

                            String readStringTemp = "";
                            String readStringPC = "";
                            String readStringData = "";
                            String readStringRssi = "";

                            bool found_tid_flag = false;
                            bool found_long_data = false;

                            var sAntenna = "-";

                            // Only notifications are decoded; the command's own reply is only
                            // logged.
                            if (Data[1] != RcpConstHandler.RCP_MSG_NOTI) break;

                            // A nonzero Data[6] marks an RSSI trailer. CalcTagRssi reads it from
                            // the packet's tail, not from fixed payload offsets.
                            if (Data[6] != 0)
                            {
                                readStringRssi = CalcTagRssi(Data);
                            }

                            // Data[7] is matched as a single set bit, with 0x01 to 0x80 mapping to
                            // S1 to S8. Zero, or more than one bit such as 0x05, gives Unknown.
                            switch (Data[7])
                            {
                                case 0x01: sAntenna = "S1"; break;
                                case 0x02: sAntenna = "S2"; break;
                                case 0x04: sAntenna = "S3"; break;
                                case 0x08: sAntenna = "S4"; break;
                                case 0x10: sAntenna = "S5"; break;
                                case 0x20: sAntenna = "S6"; break;
                                case 0x40: sAntenna = "S7"; break;
                                case 0x80: sAntenna = "S8"; break;
                                default: sAntenna = "Unknown"; break;
                            }

                            // Three bytes (Data[5] to Data[7]) come before the PC here, so the PC
                            // length is read from Data[8] to Data[9]. Apart from that offset,
                            // decoding follows the UII case, with the flag bit taken from Data[8]
                            // and the length word from Data[10] to Data[11].
                            iLength = (((Data[8] << 8) | Data[9]) >> 11) * 2 + 2;

                            var sData = new StringBuilder();
                            // The hex dump starts at the PC and covers only PC plus EPC. Bytes
                            // after it, including any RSSI trailer, are left out of the string.
                            for (var i = 8; i < 8 + iLength; i++)
                            {
                                try
                                {
                                    sData.Append(Data[i].ToString("X2"));
                                }
                                catch { break; }
                            }

                            readStringTemp = sData.ToString();
                            readStringPC = readStringTemp.Substring(0, 4);
                            if (readStringPC == "007E")
                            {
                                break;
                            }

                            if ((Data[8] & 0x02) > 0) found_tid_flag = true;
                            if (found_tid_flag)
                            {

                                if (((Data[10] << 8) + Data[11] >> 7) > 0) found_long_data = true;

                                if (found_long_data)
                                    readStringData = readStringTemp.Substring(8);
                                else
                                    readStringData = readStringTemp.Substring(12);
                            }
                            else
                            {
                                readStringData = readStringTemp.Substring(4);
                            }

                            result.tagdata.pc = readStringPC;
                            result.tagdata.epc = readStringData;
                            result.antenna = sAntenna;
                            result.rssi = readStringRssi;

                            callbackreadtagdata(result);

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_CH://ReaderIndex
                        {
                            getchannel = Data[5];

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_FH_LBT://Get FH and LBT Parameters
                        {
                            // Read, idle and CW sense times are big-endian words taken from
                            // payload bytes 0 to 5.
                            getreadtime = (uint)Data[5] << 8 | (uint)Data[6];
                            getideltime = (uint)Data[7] << 8 | (uint)Data[8];
                            getsensetime = (uint)Data[9] << 8 | (uint)Data[10];


                            // The level is cast to short before dividing, so 0xFF9C becomes -100
                            // and then -10. Stored as uint, -10 becomes 4294967286, and casting it
                            // back to int returns -10.
                            getrflevel = (uint)((short)(Data[11] << 8 | Data[12]) / 10);
                            getfh = Data[13];
                            getlbt = Data[14];
                            getcw = Data[15];

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_GAIN_CTRL://Get Gain
                        {
                            getgain = Data[5];
                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_MODULE_TX_PWR://Get TxPower Level
                        {
                            // Each word is in tenths of a dBm and is divided with integer
                            // division: 0x012C gives 30.
                            gettxpower = (((uint)(Data[5] << 8 & 0xFF00) + (uint)Data[6]) / 10);
                            getmintxpower = (((uint)(Data[7] << 8 & 0xFF00) + (uint)Data[8]) / 10);
                            getmaxtxpower = (((uint)(Data[9] << 8 & 0xFF00) + (uint)Data[10]) / 10);

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_MULTI_PWR://Get MultiTxPower
                        {
                            // Only the first pair of the multi-power payload is read; any further
                            // antennas are shown only by RSPDecoder.
                            getan1_txpower = (UInt16)(Data[5] << 8 | Data[6]);

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_MULTI_READTIME://Get AN1Time
                        {
                            getan1_time = (UInt16)(Data[5] << 8 | Data[6]);

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_C_QRY_PARM://Get Query
                        {
                            // Uses the same bit layout that BuildQryRcpPacket writes and
                            // CMDDecoder prints, with the first payload byte holding DR, M, TRext,
                            // Sel and session.
                            getdr = (uint)((Data[5] >> 7) & 0x01);
                            getm = (uint)((Data[5] >> 5) & 0x03);
                            gettrext = (uint)((Data[5] >> 4) & 0x01);
                            getsel = (uint)((Data[5] >> 2) & 0x03);
                            getsession = ((uint)Data[5] & 0x03);
                            getq = ((uint)(Data[6] >> 3) & 0x0f);


                            // Low bits 001 mark the toggling target that BuildQryRcpPacket
                            // encodes. Any other pattern takes the target from bit 7.
                            if ((Data[6] & 0x07) == 0x01)
                            {
                                gettarget = 0x02;

                            }
                            else
                            {
                                gettarget = (uint)((Data[6] >> 7) & 0x01);
                            }

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_ANTICOL_MODE://Get Anti-Collision Mode
                        {
                            // The Q values are raw bytes: start Q at payload byte 1, max Q at byte
                            // 2 and min Q at byte 3.
                            getstartq = Data[6];
                            getmaxq = Data[7];
                            getminq = Data[8];

                            // Mode 0 is kept only when start, max and min Q are all equal. Every
                            // other combination, including mode 0 with differing Q values or any
                            // nonzero mode, is stored as 1: 00 04 04 04 gives 0, and 00 04 0F 00
                            // gives 1.
                            if (Data[5] == 0 && getstartq == getmaxq && getstartq == getminq)
                            {
                                getanticollisionmode = Data[5];
                            }
                            else
                            {
                                getanticollisionmode = 1;
                            }

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_SESSION://Get Session
                        {
                            getsession = Data[5];


                            break;
                        }
                    #region --[0x52]---Get HID IDW--
                    case RcpConstHandler.RCP_CMD_GET_HID_WORK_PARAMS:
                        {
                            getepc_tid_user = Data[5];
                            // The address is big-endian over payload bytes 1 and 2: 0x00 0x20
                            // gives 32.
                            gethid_adr = (Data[6] << 8) + Data[7];
                            getrepeat_epc_tid = Data[8];
                            gethid_len = Data[9];
                            getoutput_suffix = Data[10];
                            getoutput_without = Data[11];
                            gethid_inventory = Data[12];
                            gethid_filter_time = Data[13];
                            break;
                        }
                    #endregion

                    #region --[0x54]---Get HID Buzzer--
                    case RcpConstHandler.RCP_CMD_GET_BUZZER:
                        {
                            getbuzzer = Data[5];

                            break;
                        }
                    #endregion

                    #region --[0x56]---Get HID Vibrator--
                    case RcpConstHandler.RCP_CMD_GET_VIBRATOR:
                        {
                            getvibrator = Data[5];

                            break;
                        }
                    #endregion

                    #region --[0x57]---Get Device Mode--
                    case RcpConstHandler.RCP_CMD_GET_DEVICE_MODE:
                        {
                            getdevice_mode = Data[5];

                            break;
                        }
                    #endregion

                    #region --[0x5C]---FW Version--
                    case RcpConstHandler.RCP_CMD_GET_FW_VERSION:
                        {
                            // The FW, HW and serial number cases below all copy Data[4] bytes, the
                            // low length byte, starting at Data[5] and decode them as ASCII. Bytes
                            // above 0x7F become question marks.
                            byte[] data = new byte[Data[4]];
                            Array.Copy(Data, 5, data, 0, data.Length);

                            getfwVersion = Encoding.ASCII.GetString(data);

                            break;
                        }
                    #endregion

                    #region --[0x62]---HW Version--
                    case RcpConstHandler.RCP_CMD_GET_HW_VERSION:
                        {
                            byte[] data = new byte[Data[4]];
                            Array.Copy(Data, 5, data, 0, data.Length);

                            gethwVersion = Encoding.ASCII.GetString(data);

                            break;
                        }
                    #endregion

                    #region --[0x63]---Product S/N--
                    case RcpConstHandler.RCP_CMD_GET_PRODUCT_SN:
                        {
                            byte[] data = new byte[Data[4]];
                            Array.Copy(Data, 5, data, 0, data.Length);

                            getproductsn = Encoding.ASCII.GetString(data);

                            break;
                        }
                    #endregion
                    case RcpConstHandler.RCP_CMD_GET_SELECTION_MASK://Get Selection Mask
                        {
                            getmask_index = Data[5];
                            getmask_target = Data[6];
                            getmask_action = Data[7];
                            getmem_bank = Data[8];
                            // The start address word is divided by 16 with integer division:
                            // 0x0020 gives 2.
                            getmask_start_address_word = (uint)(Data[9] << 8 | Data[10]) / 16;
                            // The mask length byte is divided by 8 and truncated, and that many
                            // bytes are read from Data[12] onward. 96 reads 12 bytes, from
                            // Data[12] to Data[23], and 100 also reads 12.
                            int select_len = Data[11] / 8;
                            getselect_mask = "";
                            for (int i = 1; i <= select_len; i++)
                            {
                                getselect_mask += Data[11 + i].ToString("x2").ToUpper();
                            }

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_SELECTION_ENABLE://Get selection_enable
                        {
                            getselection_enable = Data[5];

                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_RSSI_THRESHOLD:
                        {
                            int request_len = Data[4];
                            // Copies Data[4] bytes, the low length byte, and parses them as ASCII
                            // decimal. Text that is not an integer throws FormatException out of
                            // ParseRsp, which also skips RcpLog for that packet.
                            byte[] data = new byte[request_len];
                            for (int i = 0; i < request_len; i++)
                            {
                                data[i] = Data[i + 5];
                            }
                            // The threshold is kept as the signed integer the text spells, for
                            // example -60 for the bytes of "-60".
                            getrssithreshold = Convert.ToInt32(Encoding.ASCII.GetString(data));
                            break;
                        }
                    case RcpConstHandler.RCP_CMD_GET_HID_INVENTORY_MODE:
                        {
                            getHIDInventoryMode = Data[5];
                            break;
                        }
                    case RcpConstHandler.RCP_CMD_START_AUTO_READ_MULTI:
                        {
                            // Completion is reported only for a notification whose first payload
                            // byte is 0x1F. Other notifications under this code are only logged.
                            if (Data[1] == RcpConstHandler.RCP_MSG_NOTI && Data[5] == 0x1f)
                            {
                                callBackReadComplete(true);
                            }
                            break;
                        }
                    case RcpConstHandler.RCP_TRIGGER_HANDLER:
                        {
                            // The callback receives the first payload byte unchanged.
                            callBackTriggerHandler(Data[5]);
                            break;
                        }
                }
            }
            // This runs only if the switch did not throw. An exception in a case above, such as
            // Substring on a too-short tag payload, skips the log and every callback the decoders
            // would have fired for this packet.
            RcpLog(new Tools(Data));
        }
    }
}
