/*
 * Drives a serial-connected UHF RFID reader that speaks an RCP command protocol. Most public
 * methods pack their arguments into a payload, let handler.rcpProtocolHandler frame and send it,
 * and return ReturnCode.ASR_COMMON_FAIL when validation or sending fails and 0 otherwise. Replies
 * come back asynchronously through Handler, which stores decoded values in its get… fields and
 * forwards tag data and result codes to the delegates registered by SetDelegate. Getters therefore
 * send a request, sleep a fixed 80 ms and copy those fields, and many setters first fetch the
 * current query or hopping parameters so they can send them back with one field changed.
 * CheckTagStatus borrows the result callbacks for itself, runs a write, a password read and a
 * second write against one tag, and hands the caller's delegates back through ReturnTagStatus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;

namespace NorviTor
{
    /// <summary>
    /// One instance owns one Handler, so every command and every decoded reply of that instance
    /// goes through the same connection and the same shared reply fields.
    /// </summary>
    public class AsReader
    {
        #region Public Definition

        /// <summary>
        /// Signatures of the callbacks passed to SetDelegate, which Handler invokes as replies
        /// arrive. CheckTagStatus temporarily replaces the read-tag, error and success callbacks
        /// with private methods of this class.
        /// </summary>
        public delegate void CallBackReadTagData(InventoryResult tagCallBackData);
        public delegate void CallBackErrorCode(uint error);
        /// <summary>
        /// The uint given to a success callback is compared in CheckTagStatus against command codes
        /// such as RCP_CMD_WRIT_C_DT, so it identifies which command succeeded.
        /// </summary>
        public delegate void CallBackSuccessCode(uint success);
        public delegate void CallBackCommandData(byte[] commandCallBackData);
        public delegate void CallBackReadComplete(bool completeStatus);
        public delegate void CallBackTriggerHandler(int keyStatus);

        /// <summary>
        /// Owns the port and the protocol encoder. Its get… fields hold the last values decoded
        /// from the reader's replies, and every getter here reads them after its sleep.
        /// </summary>
        private Handler handler = new Handler();
        /// <summary>
        /// Only used by ConnectWithVCP for its numeric check.
        /// </summary>
        private Tools astool = new Tools();
        /// <summary>
        /// returnTagData, returnResult, isSuccess, retErrorCode, retSuccessCode and readData are
        /// written by the private Received… callbacks and polled by CheckTagStatus. They are reset
        /// before each step there, so a reply from an earlier step is not taken for the current
        /// one.
        /// </summary>
        private bool returnTagData = false;
        private bool returnResult = false;
        private bool isSuccess = false;
        private uint retErrorCode;
        private uint retSuccessCode;
        /// <summary>
        /// The "-" value marks that no tag data arrived. CheckTagStatus resets it to "-" before the
        /// password read and maps it to Error if it is still there.
        /// </summary>
        private string readData = "-";
        /// <summary>
        /// readTagData, errorCode and successCode keep the caller's delegates from SetDelegate, so
        /// ReturnTagStatus can put them back on the Handler after CheckTagStatus has swapped them.
        /// </summary>
        private CallBackReadTagData readTagData;
        private CallBackErrorCode errorCode;
        private CallBackSuccessCode successCode;
        /// <summary>
        /// autoInventory and exportPath are only stored and returned on this object; no command
        /// sends them to the reader.
        /// </summary>
        private Auto_Inventory autoInventory;
        private string exportPath = "";

        /// <summary>
        /// Shown names of the enums whose member names read badly in a combo box, looked up by
        /// getComboxListByName.
        /// </summary>
        private Dictionary<Types.QType, string> dicQ = new Dictionary<Types.QType, string>
        {
            { Types.QType.Q0, "0" }, { Types.QType.Q1, "1" }, { Types.QType.Q2, "2" },
            { Types.QType.Q3, "3" }, { Types.QType.Q4, "4" }, { Types.QType.Q5, "5" },
            { Types.QType.Q6, "6" }, { Types.QType.Q7, "7" }, { Types.QType.Q8, "8" }
        };
        /// <summary>
        /// Shows TOGGLE_INVENTORY_ROUBD as "A &lt;-&gt; B". An enum member missing from one of
        /// these dictionaries gets a null name in getComboxListByName.
        /// </summary>
        private Dictionary<Types.TargetABType, string> dicQryTarget = new Dictionary<Types.TargetABType, string>
        {
            { Types.TargetABType.TARGET_A, "A" },
            { Types.TargetABType.TARGET_B, "B" },
            { Types.TargetABType.TOGGLE_INVENTORY_ROUBD, "A <-> B" }
        };
        #endregion

        #region Format

        /// <summary>
        /// Holds one tag report as text. Of its fields, only tagdata.data is read in this class, by
        /// ReceivedReadTagData.
        /// </summary>
        public struct InventoryResult
        {
            public string rssi;
            public string channel;
            public string phase;
            public string antenna;
            public TagData tagdata;
        }

        public struct TagData
        {
            public string pc;
            public string epc;
            public string tid;
            public string data;
        }

        /// <summary>
        /// Mask half of a lock request. LockMemory maps these ten flags to bits 10 to 19 of the
        /// 20-bit lock value, user first (0x400, 0x800) and kill password last (0x40000, 0x80000).
        /// </summary>
        public struct TagMask
        {
            public bool userMemoryBit1;
            public bool userMemoryBit2;
            public bool tidMemoryBit1;
            public bool tidMemoryBit2;
            public bool epcMemoryBit1;
            public bool epcMemoryBit2;
            public bool accessMemoryBit1;
            public bool accessMemoryBit2;
            public bool killPwdMemoryBit1;
            public bool killPwdMemoryBit2;
        }

        /// <summary>
        /// Action half of a lock request. LockMemory maps it to bits 0 to 9 in the same order as
        /// TagMask: user 0x1 and 0x2, up to kill password 0x100 and 0x200.
        /// </summary>
        public struct TagAction
        {
            public bool userMemoryBit1;
            public bool userMemoryBit2;
            public bool tidMemoryBit1;
            public bool tidMemoryBit2;
            public bool epcMemoryBit1;
            public bool epcMemoryBit2;
            public bool accessMemoryBit1;
            public bool accessMemoryBit2;
            public bool killPwdMemoryBit1;
            public bool killPwdMemoryBit2;
        }


        /// <summary>
        /// One entry of a combo box list: name is shown, value is the enum value itself.
        /// </summary>
        public class ComboxItem
        {
            public string name { get; set; }
            public object value { get; set; }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Lists every member of the enum type for a combo box's DataSource, shown by member name.
        /// </summary>
        public List<ComboxItem> getComboxList(Type enumType)
        {
            List<ComboxItem> list = new List<ComboxItem>();
            // Enum.GetValues returns the members sorted by their underlying value, so the list
            // follows value order rather than declaration order.
            foreach (object value in Enum.GetValues(enumType))
            {
                list.Add(new ComboxItem { name = Enum.GetName(enumType, value), value = value });
            }
            return list;
        }

        /// <summary>
        /// Same as getComboxList, with the shown names taken from the dictionary field named
        /// dicName ("dicQ", "dicQryTarget").
        /// </summary>
        public List<ComboxItem> getComboxListByName(Type enumType, string dicName)
        {
            // Reads a private instance field of this object by name through reflection. The name
            // must match one of the dictionary fields exactly: an unknown name makes GetField
            // return null, and the GetValue call then throws.
            IDictionary names = (IDictionary)GetType().GetField(dicName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            List<ComboxItem> list = new List<ComboxItem>();
            foreach (object value in Enum.GetValues(enumType))
            {
                // Looking up a missing key through the non-generic IDictionary indexer gives null
                // rather than throwing. Enum members absent from the dictionary therefore appear
                // with a null name.
                list.Add(new ComboxItem { name = (string)names[value], value = value });
            }
            return list;
        }

        /// <summary>
        /// The reader object keeps the auto-inventory schedule; GetAutoInventory gives it back.
        /// </summary>
        public uint SetAutoInventory(Auto_Inventory autoInventory)
        {
            // Always returns 0, and nothing is sent to the device.
            this.autoInventory = autoInventory;
            return 0;
        }

        public uint GetAutoInventory(ref Auto_Inventory autoInventory)
        {
            autoInventory = this.autoInventory;
            return 0;
        }

        /// <summary>
        /// The reader object keeps the folder the inventory CSV files are written to.
        /// </summary>
        public uint SetExportPath(string path)
        {
            // Always returns 0; the path is stored without any check.
            exportPath = path;
            return 0;
        }

        public uint GetExportPath(ref string path)
        {
            path = exportPath;
            return 0;
        }

        /// <summary>
        /// Returns 0 once the port is open and ASR_COMMON_FAIL otherwise. A name that does not
        /// contain "COM" is also put through the numeric check on the text after its fourth
        /// character, and refused when it is shorter.
        /// </summary>
        public uint ConnectWithVCP(String comPort)
        {
            // A name containing "COM" skips the check entirely. Otherwise, for "ttyS0" the text
            // "0" after the fourth character goes to astool.IsNumberic. A name shorter than four
            // characters is refused before Substring could throw.
            if (!comPort.Contains("COM") && (comPort.Length < 4 || !(astool.IsNumberic(comPort.Substring(4)))))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            // ConnectRcp reporting false becomes ASR_COMMON_FAIL. A result of 0 means Handler now
            // holds an open port for all later commands.
            if (!handler.ConnectRcp(comPort))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            return 0;

        }

        public uint DisConnect()
        {
            // Returns 0 whatever DisconnectRcp does, since its outcome is not examined.
            handler.DisconnectRcp();
            return 0;
        }

        public uint StartInventory(bool rssiEn, byte mtnu, byte mtime, UInt16 rc, bool an1)
        {
            // The arguments and the return code pass through Handler.AutoMulRead unchanged. Tag
            // reports then arrive through the read-tag callback.
            return handler.AutoMulRead(rssiEn, mtnu, mtime, rc, an1);
        }

        /// <summary>
        /// Returns 0 if the stop packet went out and ASR_COMMON_FAIL if it did not.
        /// </summary>
        public uint StopInventory()
        {
            // The stop command carries no payload (null data).
            if (handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_STOP_AUTO_READ_EX, null)))
            {
                return 0;
            }
            return (uint)ReturnCode.ASR_COMMON_FAIL;
        }

        public uint ReadMemory(Types.MemBankType memBank, uint startAddressWord, uint lengthWord, uint accessPassword, byte[] epcData)
        {
            // Reading more than 32 words is refused. A lengthWord of 0 passes this check.
            if (startAddressWord < 0 || lengthWord < 0 || lengthWord > 32)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            // epcData must not be null. An empty array means no EPC is sent; otherwise it needs 2
            // to 65 bytes, because Length / 2 has to be 1 to 32. A single byte gives 0 and 66
            // bytes give 33, and both are refused.
            if ((epcData.Length != 0) && (epcData.Length / 2 <= 0 || epcData.Length / 2 > 32))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            UInt16 EPClen = 0;
            UInt16 SA = 0;
            UInt16 WL = 0;
            byte[] passwd;
            byte MB;
            string password = "";
            // EPClen counts bytes, not words: a 12-byte EPC is sent as length 12.
            EPClen = (UInt16)epcData.Length;
            SA = (UInt16)startAddressWord;
            WL = (UInt16)lengthWord;
            MB = (byte)memBank;

            // ToString("x") drops leading zeros, so the password is left-padded to 8 hex digits.
            // For example, 0x1234 becomes "1234" and then "00001234" before conversion to bytes.
            password = accessPassword.ToString("x");
            if (password.Length != 8)
            {
                string passZero = "";
                for (uint i = 0; i < 8 - password.Length; i++)
                {
                    passZero += "0";
                }
                password = passZero + password;

            }
            passwd = Tools.ArgStringHexToByte(password);

            // The payload goes in this order: password bytes, EPC byte length, the EPC itself only
            // when non-empty, memory bank, start word, then word count.
            Tools cmdData = new Tools();
            cmdData.Append(passwd);
            cmdData.Append(EPClen);
            if (EPClen > 0)
            {
                cmdData.Append(epcData);
            }
            cmdData.Append(MB);
            cmdData.Append(SA);
            cmdData.Append(WL);

            // Handler gets the target EPC as uppercase hex, two digits per byte: { 0x30, 0x0A }
            // gives "300A". It starts from null, so an empty epcData leaves it null.
            handler.ReadTagMemEpc = null;
            for (int i = 0; i < epcData.Length; i++)
            {
                handler.ReadTagMemEpc += epcData[i].ToString("X02");
            }

            // The send result is not examined. Once validation passes, the method reports 0, and
            // the real outcome arrives later through the result and tag callbacks.
            handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_READ_C_DT, cmdData.GetByteArray()));
            return 0;
        }

        /// <summary>
        /// Installed by CheckTagStatus in place of the caller's read callback. It keeps the tag's
        /// data text and raises returnTagData for the wait loop.
        /// </summary>
        private void ReceivedReadTagData(InventoryResult tagcallbackdata)
        {
            readData = tagcallbackdata.tagdata.data;
            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " ReceivedReadTagData： " + readData);
            returnTagData = true;
        }

        /// <summary>
        /// Marks a reply as failed and keeps its code, which CheckTagStatus compares against
        /// Types.ErrorCode.MEMORY_LOCKED.
        /// </summary>
        private void ReceivedErrorCode(uint error)
        {
            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " ReceivedErrorCode:" + error.ToString());
            returnResult = true;
            isSuccess = false;
            retErrorCode = error;
        }

        /// <summary>
        /// Marks a reply as successful and keeps the code, which is later compared with the command
        /// codes RCP_CMD_WRIT_C_DT and RCP_CMD_READ_C_DT.
        /// </summary>
        private void ReceivedSuccessCode(uint error)
        {
            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " ReceivedSuccessCode: " + error.ToString());
            returnResult = true;
            isSuccess = true;
            retSuccessCode = error;
        }

        /// <summary>
        /// Classifies one tag's lock state as UnLock, Lock, PermaLock, Error or Unknown from how it
        /// answers writes and a password read. It blocks the calling thread for up to about 20 s
        /// while it polls the flags set by the private callbacks.
        /// </summary>
        public Types.TagStatus CheckTagStatus(byte[] epcData)
        {
            // At least two EPC bytes are needed, because the first two are written back to the
            // tag. Shorter or null input gives Unknown without touching any callback.
            if (epcData == null || epcData.Length < 2)
            {
                return Types.TagStatus.Unknown;
            }
            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " start.............");
            Thread.Sleep(200);
            uint accessPassword = 0;
            // From here on, the reader's results land in this object's fields instead of the
            // caller's delegates until ReturnTagStatus restores them. Every later return goes
            // through ReturnTagStatus.
            handler.callbackreadtagdata = ReceivedReadTagData;
            handler.callbacksuccesscode = ReceivedSuccessCode;
            handler.callbackerrorcode = ReceivedErrorCode;
            long msStart = 0;
            // The first two bytes of epcData are written to EPC bank word 2, where Gen2 tags store
            // the first EPC word. A tag whose EPC is epcData is therefore given back its own
            // value.
            byte[] epcCRC = new byte[] { epcData[0], epcData[1] };

            try
            {
                // Cleared before the write, so the wait loop only sees a reply to this write.
                returnResult = false;
                isSuccess = false;
                retSuccessCode = 0;
                retErrorCode = 0;
                // Step 1 is a write with access password 0. Only a failure to send leads straight
                // to Error; the tag's answer is awaited below.
                if (WriteMemory(Types.MemBankType.MEM_EPC, 2, accessPassword, epcCRC, epcData) == (uint)ReturnCode.ASR_SUCCESS)
                {
                    msStart = DateTime.Now.Ticks;
                    // Ticks are 100 ns, so dividing by 10,000,000 gives whole seconds. The integer
                    // division stays at 4 until 5 s have passed, so the loop waits up to about 5
                    // s, checking every 100 ms.
                    while (((DateTime.Now.Ticks - msStart) / 10000000) <= 4)//4s
                    {
                        if (returnResult)
                        {
                            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " 1 write wait end");
                            break;
                        }
                        Thread.Sleep(100);
                    }
                    Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " 1 write:" + (returnResult ? "returned" : "no return") + retSuccessCode.ToString() + ":" + retErrorCode.ToString());
                    // No reply in time means the tag state cannot be told, so the result is
                    // Unknown.
                    if (!returnResult)
                    {
                        return ReturnTagStatus(Types.TagStatus.Unknown);
                    }
                    else
                    {
                        // The zero password was accepted, so the EPC bank is writable and the
                        // result is UnLock.
                        if (retSuccessCode == RcpConstHandler.RCP_CMD_WRIT_C_DT)
                        {
                            return ReturnTagStatus(Types.TagStatus.UnLock);
                        }

                        // MEMORY_LOCKED on the zero-password write leads to step 2. Any other
                        // outcome, including a success reported for another command, ends in
                        // Error.
                        if (retErrorCode == (uint)Types.ErrorCode.MEMORY_LOCKED)
                        {
                            returnResult = false;
                            isSuccess = false;
                            returnTagData = false;
                            retSuccessCode = 0;
                            retErrorCode = 0;
                            readData = "-";
                            // Step 2 reads 2 words from reserved bank word 2, where Gen2 keeps the
                            // 32-bit access password. ReadMemory only refuses here when epcData
                            // fails its length check, and that leads to Error.
                            if (ReadMemory(Types.MemBankType.MEM_RESERVED, 2, 2, accessPassword, epcData) == (uint)ReturnCode.ASR_SUCCESS)
                            {
                                msStart = DateTime.Now.Ticks;
                                // First waits up to about 5 s for the tag data, then up to about 5
                                // s more for the result code. Each loop ends early once its flag
                                // is set, so both replies together may take up to about 10 s.
                                while (((DateTime.Now.Ticks - msStart) / 10000000) <= 4)//4s
                                {
                                    if (returnTagData)
                                    {
                                        break;
                                    }
                                    Thread.Sleep(100);
                                }

                                msStart = DateTime.Now.Ticks;
                                while (((DateTime.Now.Ticks - msStart) / 10000000) <= 4)//4s
                                {
                                    if (returnResult)
                                    {
                                        break;
                                    }
                                    Thread.Sleep(100);
                                }

                                Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " 2 read:" + (returnResult ? "returned" : "no return") + retSuccessCode.ToString() + ":" + retErrorCode.ToString());
                                // Tag data without a result code still counts as no answer, so the
                                // result is Unknown.
                                if (!returnResult)
                                {
                                    return ReturnTagStatus(Types.TagStatus.Unknown);
                                }
                                else
                                {
                                    if (!isSuccess)
                                    {
                                        // A failed read reporting MEMORY_LOCKED maps to Lock, and
                                        // any other failure maps to Error.
                                        if (retErrorCode == (uint)Types.ErrorCode.MEMORY_LOCKED)
                                        {
                                            return ReturnTagStatus(Types.TagStatus.Lock);
                                        }
                                        else
                                        {
                                            return ReturnTagStatus(Types.TagStatus.Error);
                                        }
                                    }
                                    else
                                    {
                                        // Only a success reported for the read command continues.
                                        // A success for any other command falls through to the
                                        // Unknown at the end.
                                        if (retSuccessCode == RcpConstHandler.RCP_CMD_READ_C_DT)
                                        {
                                            // A password of all zeros, read back after the
                                            // zero-password write was refused, maps to PermaLock.
                                            if (readData == "00000000")
                                            {
                                                return ReturnTagStatus(Types.TagStatus.PermaLock);
                                            }else if (string.IsNullOrEmpty(readData))
                                            {
                                                return ReturnTagStatus(Types.TagStatus.Lock);
                                            }else if (readData == "-")
                                            {
                                                return ReturnTagStatus(Types.TagStatus.Error);
                                            }
                                            else
                                            {
                                                // Step 3 uses the text that was read as the access
                                                // password for the same write as step 1.
                                                returnResult = false;
                                                isSuccess = false;
                                                retSuccessCode = 0;
                                                retErrorCode = 0;
                                                Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " 3 write with pwd:" + readData);
                                                // Convert.ToUInt32 parses the text as base 16, so
                                                // "1A2B3C4D" becomes 0x1A2B3C4D. Text that is not
                                                // hex, or is longer than 8 digits, throws, and the
                                                // catch below returns Error.
                                                if (WriteMemory(Types.MemBankType.MEM_EPC, 2, Convert.ToUInt32(readData, 16), epcCRC, epcData) == (uint)ReturnCode.ASR_SUCCESS)
                                                {
                                                    // Same wait of about 5 s as in step 1.
                                                    msStart = DateTime.Now.Ticks;
                                                    while (((DateTime.Now.Ticks - msStart) / 10000000) <= 4)//4s
                                                    {
                                                        if (returnResult)
                                                        {
                                                            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " 3 write wait end");
                                                            break;
                                                        }
                                                        Thread.Sleep(100);
                                                    }
                                                    if (!returnResult)
                                                    {
                                                        return ReturnTagStatus(Types.TagStatus.Unknown);
                                                    }
                                                    else
                                                    {
                                                        Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " 3 write:" + (returnResult ? "returned" : "no return") + retSuccessCode.ToString() + ":" + retErrorCode.ToString());
                                                        // Accepted with the read password maps to Lock.
                                                        // MEMORY_LOCKED even with that password maps to
                                                        // PermaLock, and anything else to Error.
                                                        if (retSuccessCode == RcpConstHandler.RCP_CMD_WRIT_C_DT)
                                                        {
                                                            return ReturnTagStatus(Types.TagStatus.Lock);
                                                        }
                                                        else if (retErrorCode == (uint)Types.ErrorCode.MEMORY_LOCKED)
                                                        {
                                                            return ReturnTagStatus(Types.TagStatus.PermaLock);
                                                        }
                                                        else
                                                        {
                                                            return ReturnTagStatus(Types.TagStatus.Error);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // When the write cannot be sent, a result is still
                                                    // awaited for up to about 2 s, because the loop
                                                    // holds while the whole-second count is at most 1.
                                                    // Without a result, the outcome is Error.
                                                    msStart = DateTime.Now.Ticks;
                                                    while (((DateTime.Now.Ticks - msStart) / 10000000) <= 1)//1s
                                                    {
                                                        if (returnResult)
                                                        {
                                                            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " 3 write wait end");
                                                            break;
                                                        }
                                                        Thread.Sleep(100);
                                                    }
                                                    if (!returnResult)
                                                    {
                                                        return ReturnTagStatus(Types.TagStatus.Error);
                                                    }
                                                    else
                                                    {
                                                        // A result that is neither a write success nor
                                                        // MEMORY_LOCKED falls through to the Unknown return
                                                        // at the end.
                                                        if (retSuccessCode == RcpConstHandler.RCP_CMD_WRIT_C_DT)
                                                        {
                                                            return ReturnTagStatus(Types.TagStatus.Lock);
                                                        }
                                                        else if (retErrorCode == (uint)Types.ErrorCode.MEMORY_LOCKED)
                                                        {
                                                            return ReturnTagStatus(Types.TagStatus.PermaLock);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // ReadMemory refused the request, so the result is Error.
                                return ReturnTagStatus(Types.TagStatus.Error);
                            }
                        }
                        else
                        {
                            return ReturnTagStatus(Types.TagStatus.Error);
                        }
                    }
                }
                else
                {
                    // The first write packet could not be built or sent, so the result is Error.
                    return ReturnTagStatus(Types.TagStatus.Error);
                }
            }
            catch (Exception)
            {
                // Any exception, such as a hex parse failure, still restores the caller's
                // delegates through ReturnTagStatus.
                return ReturnTagStatus(Types.TagStatus.Error);
            }
            // Reached only by the fall-through cases noted above.
            return ReturnTagStatus(Types.TagStatus.Unknown);
        }

        /// <summary>
        /// Single exit for CheckTagStatus: it logs the status and puts back the delegates saved by
        /// SetDelegate. Before any SetDelegate call those are null, so the Handler's callbacks end
        /// up null.
        /// </summary>
        private Types.TagStatus ReturnTagStatus(Types.TagStatus tagStatus)
        {
            Console.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss.fff") + " check end" + tagStatus.ToString());
            handler.callbackreadtagdata = readTagData;
            handler.callbacksuccesscode = successCode;
            handler.callbackerrorcode = errorCode;
            return  tagStatus;
        }

        /// <summary>
        /// Writes whole words into one memory bank of the tag chosen by epcData. It returns
        /// ASR_COMMON_FAIL when validation or the send fails, and the tag's answer comes later
        /// through the callbacks.
        /// </summary>
        public uint WriteMemory(Types.MemBankType memBank, uint startAddressWord, uint accessPassword, byte[] writeData, byte[] epcData)
        {

            // writeData must not be empty and may hold at most 32 words. Length / 2 must be at
            // most 32, so up to 65 bytes pass.
            if (startAddressWord < 0 || writeData.Length / 2 > 32 || writeData.Length == 0)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            // Same EPC length rule as ReadMemory: empty, or 2 to 65 bytes.
            if ((epcData.Length != 0) && (epcData.Length / 2 <= 0 || epcData.Length / 2 > 32))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Tools cmdData = new Tools();
            byte[] passwd;
            byte MB;
            string password = "";
            UInt16 EPClen, SA, WL;
            // The word count is writeData.Length / 2, so 4 bytes give 2 words.
            UInt16 writeLen = (UInt16)(writeData.Length / 2);

            // Padded to 8 hex digits, as in ReadMemory.
            password = accessPassword.ToString("x");
            if (password.Length != 8)
            {
                string passZero = "";
                for (uint i = 0; i < 8 - password.Length; i++)
                {
                    passZero += "0";
                }
                password = passZero + password;

            }
            passwd = Tools.ArgStringHexToByte(password);
            EPClen = (UInt16)epcData.Length;
            SA = (UInt16)startAddressWord;
            MB = (byte)memBank;
            // WL is the number of words in writeData.
            WL = writeLen;


            // The payload matches ReadMemory's, followed by the data bytes: password, EPC byte
            // length, EPC when present, bank, start word, word count, then data.
            cmdData.Append(passwd);
            cmdData.Append(EPClen);
            if (EPClen > 0)
            {
                cmdData.Append(epcData);
            }
            cmdData.Append(MB);
            cmdData.Append(SA);
            cmdData.Append(WL);
            cmdData.Append(writeData);
            // Handler gets the same uppercase hex copy of the EPC as in ReadMemory.
            handler.ReadTagMemEpc = null;
            for (int i = 0; i < epcData.Length; i++)
            {
                handler.ReadTagMemEpc += epcData[i].ToString("X02");
            }
            // Unlike ReadMemory, a failed send is reported as ASR_COMMON_FAIL. CheckTagStatus
            // relies on this to choose between its wait branches.
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_WRIT_C_DT, cmdData.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint SetSelectMask(Types.MemBankType memBank, Types.TargetType target, Types.ActionType action, uint startAddressWord, byte[] selectMask)
        {

            // The mask must be 1 to 31 bytes, since Length / 2 may be at most 15.
            if (startAddressWord < 0 || selectMask.Length == 0 || selectMask.Length / 2 > 15)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            // The mask length is sent in bits, in a single byte. For example, 4 bytes give 32, and
            // the 31-byte maximum gives 248, which still fits.
            UInt16 mask_length = (UInt16)(selectMask.Length * 8);
            Tools cmdData = new Tools();

            //set select mask
            byte[] szData = new byte[] { 0x01, (byte)target, (byte)action, (byte)memBank, (byte)((((startAddressWord * 16) & 0xFF00) >> 8) & 0xFF), (byte)((startAddressWord * 16) & 0xFF), (byte)mask_length };
            // szData holds a leading 0x01, then target, action and memory bank. Next comes the
            // start position converted from words to bits, as two bytes with the high byte first,
            // and last the mask bit length. Start word 2 gives 32 bits, sent as 0x00, 0x20.
            cmdData.Append(szData);
            if (selectMask.Length != 0)
            {
                cmdData.Append(selectMask);
            }

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_SELECTION_MASK, cmdData.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetSelectMask(ref Types.MemBankType memBank, ref Types.TargetType target, ref Types.ActionType action, ref uint startAddressWord, ref String selectMask)
        {
            //get select mask
            byte[] setData = new byte[] { 0x01 };
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_SELECTION_MASK, setData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            // A fixed 80 ms wait for the reply. Nothing checks that the reply arrived, so a slower
            // one leaves whatever the Handler fields held before.
            Thread.Sleep(80);

            memBank = (Types.MemBankType)handler.getmem_bank;
            target = (Types.TargetType)handler.getmask_target;
            action = (Types.ActionType)handler.getmask_action;
            startAddressWord = handler.getmask_start_address_word;
            selectMask = handler.getselect_mask;
            return 0;
        }

        public uint SetSelectionEnable(Types.SelectionEnable selection_enable)
        {
            // The enum value is sent as one byte.
            byte[] setData = new byte[] { (byte)selection_enable };
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_SELECTION_ENABLE, setData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetSelectionEnable(ref Types.SelectionEnable selection_enable)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_SELECTION_ENABLE, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            // Read after the same 80 ms wait as the other getters.
            selection_enable = (Types.SelectionEnable)handler.getselection_enable;

            return 0;
        }

        /// <summary>
        /// Builds a 20-bit lock value from the two flag structs and sends it with the access
        /// password for the tag chosen by epcData.
        /// </summary>
        public uint LockMemory(TagMask tagMask, TagAction tagAction, uint accessPassword, byte[] epcData)
        {
            // Same EPC length rule as ReadMemory.
            if ((epcData.Length != 0) && (epcData.Length / 2 <= 0 || epcData.Length / 2 > 32))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Tools cmdData = new Tools();
            byte[] passwd;

            UInt16 EPClen;
            byte[] byMask;
            string password = "";
            string mask = "";
            uint dwMask = 0;



            // Action flags set bits 0 to 9 of dwMask in pairs per memory area: user, TID, EPC,
            // access password, then kill password. The else branches OR in 0 and change nothing.
            if (tagAction.userMemoryBit1)
            {
                dwMask |= 0x1;
            }
            else
                dwMask |= 0;

            if (tagAction.userMemoryBit2)
            {
                dwMask |= 0x2;
            }
            else
                dwMask |= 0;


            if (tagAction.tidMemoryBit1)
            {
                dwMask |= 0x4;

            }

            else
                dwMask |= 0;

            if (tagAction.tidMemoryBit2)
            {
                dwMask |= 0x8;
            }
            else
                dwMask |= 0;


            if (tagAction.epcMemoryBit1)
            {
                dwMask |= 0x10;
            }

            else
                dwMask |= 0;

            if (tagAction.epcMemoryBit2)
            {
                dwMask |= 0x20;
            }
            else
                dwMask |= 0;


            if (tagAction.accessMemoryBit1)
            {
                dwMask |= 0x40;

            }

            else
                dwMask |= 0;

            if (tagAction.accessMemoryBit2)
            {
                dwMask |= 0x80;
            }
            else
                dwMask |= 0;


            if (tagAction.killPwdMemoryBit1)
            {
                dwMask |= 0x100;

            }

            else
                dwMask |= 0;

            if (tagAction.killPwdMemoryBit2)
            {
                dwMask |= 0x200;
            }
            else
                dwMask |= 0;


            // Mask flags set bits 10 to 19 in the same area order, from 0x400 for the first user
            // bit up to 0x80000 for the second kill password bit.
            if (tagMask.userMemoryBit1)
            {
                dwMask |= 0x400;

            }

            else
                dwMask |= 0;

            if (tagMask.userMemoryBit2)
            {
                dwMask |= 0x800;
            }
            else
                dwMask |= 0;


            if (tagMask.tidMemoryBit1)
            {
                dwMask |= 0x1000;

            }

            else
                dwMask |= 0;

            if (tagMask.tidMemoryBit2)
            {
                dwMask |= 0x2000;
            }
            else
                dwMask |= 0;


            if (tagMask.epcMemoryBit1)
            {
                dwMask |= 0x4000;
            }

            else
                dwMask |= 0;

            if (tagMask.epcMemoryBit2)
            {
                dwMask |= 0x8000;
            }
            else
                dwMask |= 0;


            if (tagMask.accessMemoryBit1)
            {
                dwMask |= 0x10000;

            }

            else
                dwMask |= 0;

            if (tagMask.accessMemoryBit2)
            {
                dwMask |= 0x20000;
            }
            else
                dwMask |= 0;


            if (tagMask.killPwdMemoryBit1)
            {
                dwMask |= 0x40000;

            }

            else
                dwMask |= 0;

            if (tagMask.killPwdMemoryBit2)
            {
                dwMask |= 0x80000;
            }
            else
                dwMask |= 0;

            // EPC length in bytes, as in ReadMemory.
            EPClen = (UInt16)epcData.Length;
            password = accessPassword.ToString("x");
            // The 20-bit value is at most 0xFFFFF, five hex digits, so padding to six digits
            // always gives three bytes. For example, mask epcMemoryBit1 with action epcMemoryBit1
            // is 0x4010, sent as "004010".
            mask = dwMask.ToString("x");
            if (password.Length != 8)
            {
                string passZero = "";
                for (uint i = 0; i < 8 - password.Length; i++)
                {
                    passZero += "0";
                }
                password = passZero + password;

            }
            // Left-padded to 6 digits, the same way the password is padded to 8.
            if (mask.Length != 6)
            {
                string passZero = "";
                for (uint i = 0; i < 6 - mask.Length; i++)
                {
                    passZero += "0";
                }
                mask = passZero + mask;

            }

            passwd = Tools.ArgStringHexToByte(password);
            byMask = Tools.ArgStringHexToByte(mask);
            // The payload is the password, EPC byte length, the EPC when present, then the three
            // lock bytes.
            cmdData.Append(passwd);
            cmdData.Append(EPClen);
            if (EPClen > 0)
            {
                cmdData.Append(epcData);
            }
            cmdData.Append(byMask);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_LOCK_C, cmdData.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint Kill(uint killPassword, byte[] epcData)
        {
            if ((epcData.Length != 0) && (epcData.Length / 2 <= 0 || epcData.Length / 2 > 32))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Tools cmdData = new Tools();
            UInt16 EPClen = 0;
            byte[] passwd;
            string password = "";
            EPClen = (UInt16)epcData.Length;
            // The kill password is padded to 8 hex digits, like the access password in ReadMemory.
            password = killPassword.ToString("x");
            if (password.Length != 8)
            {
                string passZero = "";
                for (uint i = 0; i < 8 - password.Length; i++)
                {
                    passZero += "0";
                }
                password = passZero + password;

            }
            passwd = Tools.ArgStringHexToByte(password);

            // A null conversion result is refused before the payload is built.
            if (passwd == null)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            // The payload is the kill password, the EPC byte length and the EPC when present;
            // nothing else.
            cmdData.Append(passwd);
            cmdData.Append(EPClen);
            if (EPClen > 0)
            {
                cmdData.Append(epcData);
            }

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_KILL_RECOM_C, cmdData.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint SetRegion(Types.RegionType region)
        {
            // The region enum is sent as a single byte.
            byte[] regionSet = new byte[] { (byte)region };
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_REGION, regionSet)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetRegion(ref Types.RegionType region)
        {
            // Cleared first, so a reply arriving after the 80 ms wait yields 0 rather than an
            // older region.
            handler.getregion = 0;
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_REGION, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            region = (Types.RegionType)handler.getregion;
            return 0;
        }

        /// <summary>
        /// Checks the requested power against the reader's own limits before sending it in tenths.
        /// </summary>
        public uint SetTxPower(uint txPower)
        {
            Types.RegionType region = Types.RegionType.REGION_INVALID;
            uint power = 0;
            uint maxPower = 13;
            uint minPower = 27;

            // The region result is not checked; if the request fails, region stays REGION_INVALID.
            GetRegion(ref region);
            Thread.Sleep(100);
            // Set to 23 in the Japan region and 27 otherwise. This limit and the 13 above survive
            // only if GetTxPower cannot send, because a sent request overwrites both locals.
            minPower = region == Types.RegionType.REGION_JAPAN ? (uint)23 : (uint)27;
            // The locals are passed crosswise to GetTxPower(power, minPower, maxPower): maxPower
            // receives the device's minimum and minPower its maximum. The two checks below
            // therefore refuse a request under the device minimum or over its maximum.
            GetTxPower(ref power, ref maxPower, ref minPower);
            if (txPower < maxPower)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            if (txPower > minPower)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            // The device takes tenths, sent high byte first. For example, 25 becomes 250, sent as
            // 0x00, 0xFA; 27 becomes 270, sent as 0x01, 0x0E.
            txPower *= 10;

            byte[] power_level = new byte[2];
            power_level[0] = Convert.ToByte((txPower >> 8));
            power_level[1] = (byte)txPower;
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_MODULE_TX_PWR, power_level)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetTxPower(ref uint power, ref uint minPower, ref uint maxPower)
        {

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_MODULE_TX_PWR, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            // power, minPower and maxPower come from the last power reply Handler decoded.
            power = handler.gettxpower;
            minPower = handler.getmintxpower;
            maxPower = handler.getmaxtxpower;
            return 0;
        }

        public uint SetSession(Types.SessionType session)
        {
            // A read-modify-write: the current query parameters are fetched first and sent back
            // unchanged except for session. If the reply is late, the older Handler values are
            // what gets sent back.
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_C_QRY_PARM, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            Types.DRType dr = (Types.DRType)handler.getdr;
            Types.MType m = (Types.MType)handler.getm;
            Types.TRextType trext = (Types.TRextType)handler.gettrext;
            Types.SelType sel = (Types.SelType)handler.getsel;
            Types.TargetABType target = (Types.TargetABType)handler.gettarget;
            Types.QType q = (Types.QType)handler.getq;

            byte[] queryData = handler.BuildQryRcpPacket(dr, m, trext,
                                                                sel,
                                                                session,
                                                                target,
                                                                q);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_C_QRY_PARM, queryData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetSession(ref Types.SessionType session)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_C_QRY_PARM, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            // Session comes from the same query reply that GetQuery reads.
            session = (Types.SessionType)handler.getsession;
            return 0;
        }

        public uint SetBasicTarget(Types.TargetABType target)
        {
            // Same read-modify-write as SetSession, replacing only the A/B target.
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_C_QRY_PARM, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            Types.DRType dr = (Types.DRType)handler.getdr;
            Types.MType m = (Types.MType)handler.getm;
            Types.TRextType trext = (Types.TRextType)handler.gettrext;
            Types.SelType sel = (Types.SelType)handler.getsel;
            Types.SessionType session = (Types.SessionType)handler.getsession;
            Types.QType q = (Types.QType)handler.getq;

            byte[] queryData = handler.BuildQryRcpPacket(dr, m, trext,
                                                                sel,
                                                                session,
                                                                target,
                                                                q);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_C_QRY_PARM, queryData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetBasicTarget(ref Types.TargetABType target)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_C_QRY_PARM, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);
            target = (Types.TargetABType)handler.gettarget;
            return 0;
        }

        public uint SetChannel(uint channel)
        {
            byte[] channelSet = new byte[2];

            Types.RegionType region = Types.RegionType.REGION_INVALID;
            // The region result is not checked. A failed request leaves REGION_INVALID, and none
            // of the range checks below applies to it.
            GetRegion(ref region);

            // Allowed channels by region: China2 1 to 20, Japan 24 to 36, US and US narrow 1 to
            // 50, Europe only 4, 7, 10 or 13, Brazil 1 to 26. Other regions send any value, cut to
            // its low byte.
            if (region == Types.RegionType.REGION_CHINA2)
            {
                if (channel > 20 || channel < 1)
                {
                    return (uint)ReturnCode.ASR_COMMON_FAIL;
                }
            }
            if (region == Types.RegionType.REGION_JAPAN)
            {
                if (channel > 36 || channel < 24)
                {
                    return (uint)ReturnCode.ASR_COMMON_FAIL;
                }
            }
            if (region == Types.RegionType.REGION_US || region == Types.RegionType.REGION_US_NARROW)
            {
                if (channel > 50 || channel < 1)
                {
                    return (uint)ReturnCode.ASR_COMMON_FAIL;
                }
            }
            if (region == Types.RegionType.REGION_EUROPE)
            {
                if (channel != 4 && channel != 7 && channel != 10 && channel != 13)
                {
                    return (uint)ReturnCode.ASR_COMMON_FAIL;
                }
            }
            if (region == Types.RegionType.REGION_BRAZIL)
            {
                if (channel > 26 || channel < 1)
                {
                    return (uint)ReturnCode.ASR_COMMON_FAIL;
                }
            }

            // The channel goes in the first byte. The second starts at 0, and 0 * 10 is still 0,
            // so it is always sent as 0.
            channelSet[0] = (byte)channel;
            channelSet[1] = 0;
            if (channelSet[1] < 10)
            {
                channelSet[1] = (byte)(channelSet[1] * 10);
            }

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_CH, channelSet)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetChannel(ref uint channel)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_CH, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);
                        channel = handler.getchannel;
            return 0;
        }

        public uint SetQuery(Types.DRType dr,
                                            Types.MType m,
                                            Types.TRextType trext,
                                            Types.SelType sel,
                                            Types.SessionType session,
                                            Types.TargetABType target,
                                            Types.QType q)
        {
            // All seven query fields go out in one packet built by Handler. Callers that change
            // one field must supply the others, as SetSession and SetBasicTarget do.
            byte[] queryData = handler.BuildQryRcpPacket(dr, m, trext,
                                                                sel,
                                                                session,
                                                                target,
                                                                q);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_C_QRY_PARM, queryData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetQuery(ref Types.DRType dr,
                                            ref Types.MType m,
                                            ref Types.TRextType trext,
                                            ref Types.SelType sel,
                                            ref Types.SessionType session,
                                            ref Types.TargetABType target,
                                            ref Types.QType q)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_C_QRY_PARM, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            // All seven fields come from a single reply.
            Thread.Sleep(80);

            dr = (Types.DRType)handler.getdr;
            m = (Types.MType)handler.getm;
            trext = (Types.TRextType)handler.gettrext;
            sel = (Types.SelType)handler.getsel;
            session = (Types.SessionType)handler.getsession;
            target = (Types.TargetABType)handler.gettarget;
            q = (Types.QType)handler.getq;
            return 0;
        }

        /// <summary>
        /// Reads the current query first, so that its other fields can be sent back unchanged with
        /// Q set to startq. In fixed-Q mode the minimum and maximum Q are both forced to startq.
        /// </summary>
        public uint SetAntiCollisionMode(Types.AntiCollisionMode anticollisionmode, Types.QType startq, Types.QType minq, Types.QType maxq)
        {
            Types.DRType dr = Types.DRType.DR_8;
            Types.MType m = Types.MType.M1;
            Types.TRextType trext = Types.TRextType.NO_Pilot_Tone;
            Types.SelType sel = Types.SelType.SEL_ALL;
            Types.SessionType session = Types.SessionType.SESSION_S0;
            Types.TargetABType target = Types.TargetABType.TARGET_A;
            Types.QType q = Types.QType.Q0;
            // The current query is read first, so the SetQuery call at the end keeps every field
            // except Q.
            if (GetQuery(ref dr, ref m, ref trext, ref sel, ref session, ref target, ref q) == (uint)ReturnCode.ASR_COMMON_FAIL)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            byte[] anticollidata = new byte[4];

            if (anticollisionmode == Types.AntiCollisionMode.FixedQ)
            {
                maxq = startq;
                minq = startq;
            }

            // The payload is 0x00, then start Q, maximum Q and minimum Q, in that order, with the
            // maximum before the minimum.
            anticollidata[0] = 0x00;
            anticollidata[1] = (byte)startq;
            anticollidata[2] = (byte)maxq;
            anticollidata[3] = (byte)minq;
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_ANTICOL_MODE, anticollidata)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            // The query is sent after the anti-collision packet, so its Q matches the start Q just
            // set. If this second send fails, the anti-collision part has already gone out.
            if (SetQuery(dr, m, trext,
                                sel,
                                session,
                                target,
                                startq
                            ) == (uint)ReturnCode.ASR_COMMON_FAIL)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetAntiCollisionMode(ref Types.AntiCollisionMode anticollisionmode, ref Types.QType startq, ref Types.QType minq, ref Types.QType maxq)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_ANTICOL_MODE, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

                        anticollisionmode = (Types.AntiCollisionMode)handler.getanticollisionmode;
                        startq = (Types.QType)handler.getstartq;
                        maxq = (Types.QType)handler.getmaxq;
                        minq = (Types.QType)handler.getminq;
            return 0;
        }

        public uint SetFH_LBT(uint readTime,
                                            uint idelTime,
                                            uint cst,
                                            uint rfl,
                                            Types.FHType fh,
                                            Types.LBTType lbt,
                                            Types.CWType cw)
        {
            // The payload is read time, idle time and sense time as 16-bit values, then RF level
            // times 10, then frequency hopping, LBT and CW as single bytes. Values above 65535 are
            // cut to 16 bits by the casts.
            Tools setDateRank = new Tools();
            setDateRank.Append((UInt16)readTime);
            setDateRank.Append((UInt16)idelTime);
            setDateRank.Append((UInt16)cst);
            // The RF level is scaled by 10, so 7 is sent as 70.
            setDateRank.Append((UInt16)(rfl * 10));
            setDateRank.Append((byte)fh);
            setDateRank.Append((byte)lbt);
            setDateRank.Append((byte)cw);
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_FH_LBT, setDateRank.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetFH_LBT(ref uint readTime,
                                            ref uint idelTime,
                                            ref uint cst,
                                            ref uint rfl,
                                            ref Types.FHType fh,
                                            ref Types.LBTType lbt,
                                            ref Types.CWType cw)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FH_LBT, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);
            // Values come from the last hopping/LBT reply Handler decoded; readTime here is the
            // same field SetReadTime changes.
            readTime = handler.getreadtime;
                        idelTime = handler.getideltime;
            cst = handler.getsensetime;
                        rfl = handler.getrflevel;
                        fh = (Types.FHType)handler.getfh;
                        lbt = (Types.LBTType)handler.getlbt;
                       cw = (Types.CWType) handler.getcw;
            return 0;
        }

        public uint SetFrequencyAutomatic(bool status)
        {
            Tools cmdData = new Tools();

            // Fetches the current hopping/LBT parameters so that only the FH and LBT bytes change.
            // The 80 ms wait below comes before any Handler field is read.
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FH_LBT, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }

            // On gives FH WITH_LBT and off gives DISABLE. LBT is sent as ENABLE in both cases.
            Types.FHType fh = Types.FHType.DISABLE;
            if (status == true)
            {
                fh = Types.FHType.WITH_LBT;
            }
            Types.LBTType lbt = Types.LBTType.ENABLE;
           
            Thread.Sleep(80);

            cmdData.Append((UInt16)(handler.getreadtime));
            cmdData.Append((UInt16)(handler.getideltime));
            cmdData.Append((UInt16)(handler.getsensetime));
            // The RF level is scaled by 10, as SetFH_LBT does with rfl.
            cmdData.Append((UInt16)(handler.getrflevel * 10));
            cmdData.Append((byte)fh);
            cmdData.Append((byte)lbt);
            cmdData.Append((byte)handler.getcw);

                        if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_FH_LBT, cmdData.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetFrequencyAutomatic(ref bool status)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FH_LBT, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            uint fh = handler.getfh;
            Types.LBTType lbt = (Types.LBTType)handler.getlbt;
            // Reports true only for a raw FH value of 2 together with LBT ENABLE; any other
            // combination is false.
            if (fh == 2 && lbt == Types.LBTType.ENABLE)
            {
                status = true;
            }
            else
            {
                status = false;
            }
            return 0;
        }

        public uint SetReadTime(uint time_an1)
        {
            Tools cmdData = new Tools();
            // The read time must be 10 to 40000, which fits the 16-bit field. The remaining
            // parameters are fetched and sent back as they are.
            if (time_an1 < 10 || time_an1 > 40000)
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FH_LBT, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);
            // Same payload layout as SetFH_LBT, with only the read time replaced.
            cmdData.Append((UInt16)(time_an1));
            cmdData.Append((UInt16)(handler.getideltime));
            cmdData.Append((UInt16)(handler.getsensetime));
            cmdData.Append((UInt16)(handler.getrflevel * 10));
            cmdData.Append((byte)handler.getfh);
            cmdData.Append((byte)handler.getlbt);
            cmdData.Append((byte)handler.getcw);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_FH_LBT, cmdData.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetReadTime(ref uint time_an1)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FH_LBT, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            time_an1 = handler.getreadtime;
            return 0;
        }

        public void SetDelegate(CallBackReadTagData readTagData,
                              CallBackErrorCode errorCode,
                              CallBackSuccessCode successCode,
                              CallBackCommandData commandData,
                              CallBackReadComplete completeStatus,
                              CallBackTriggerHandler triggerHandler)
        {
            // Handler calls these as replies arrive. SetDelegate should come before
            // CheckTagStatus, because ReturnTagStatus restores whatever is saved here.
            handler.callbackreadtagdata = readTagData; //This CallBackReadTagData is the external delegate
            handler.callbackerrorcode = errorCode; //This CallBackErrorCode is the external delegate
            handler.callbacksuccesscode = successCode; //This CallBackSuccessCode is the external delegate
            handler.callBackcommanddata = commandData; //This CallBackCommandData is the external delegate
            handler.callBackReadComplete = completeStatus;//This CallBackReadComplete is the external delegate
            handler.callBackTriggerHandler = triggerHandler;
            // Only the three delegates that CheckTagStatus swaps are kept here. The command-data,
            // read-complete and trigger handlers stay on Handler untouched.
            this.readTagData = readTagData;
            this.successCode = successCode;
            this.errorCode = errorCode;

        }

        public uint SetIdelTime(uint idelTime)
        {
            Tools cmdData = new Tools();
            // Same read-modify-write as SetReadTime, replacing the idle time, but with no range
            // check. The cast to 16 bits makes 70000 arrive as 4464.
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FH_LBT, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            cmdData.Append((UInt16)(handler.getreadtime));
            cmdData.Append((UInt16)(idelTime));
            cmdData.Append((UInt16)(handler.getsensetime));
            cmdData.Append((UInt16)(handler.getrflevel * 10));
            cmdData.Append((byte)handler.getfh);
            cmdData.Append((byte)handler.getlbt);
            cmdData.Append((byte)handler.getcw);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_FH_LBT, cmdData.GetByteArray())))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;


        }

        public uint GetIdelTime(ref uint idelTime)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FH_LBT, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            idelTime = handler.getideltime;
            return 0;
        }

        public void GetSdkVersion(ref String sdkVersion)
        {
            sdkVersion = "1.2.0";
        }

        public bool DefaultSetting()
        {
            // Returns a bool rather than a code: true once the one-byte request is sent.
            byte[] cmdData = new byte[1] { 0x00 };
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_DEFAULT_SETTING, cmdData)))
            {
                return false;
            }
            return true;
        }

        public uint SetHIDWorkParams(int hid_adr,
                                    int hid_len,
                                    int hid_inventory,
                                    int hid_filter_time,
                                    byte repeat_epc_tid,
                                    byte epc_tid_user,
                                    byte output_suffix,
                                    byte output_without
                                    )
        {
            // The payload order differs from the parameter order: [0] epc_tid_user, [1..2]
            // hid_adr, [3] repeat_epc_tid, [4] hid_len, [5] output_suffix, [6] output_without, [7]
            // hid_inventory, [8] hid_filter_time.
            byte[] cmdData = new byte[9];
            cmdData[0] = (epc_tid_user);
            // hid_adr goes high byte first, so 0x0102 gives 0x01, 0x02. Convert.ToByte throws
            // OverflowException when hid_adr >> 8 is outside 0 to 255, that is for negative values
            // or values from 65536 up.
            cmdData[1] = Convert.ToByte(hid_adr >> 8);
            cmdData[2] = (byte)hid_adr;
            cmdData[3] = (repeat_epc_tid);
            // hid_len, hid_inventory and hid_filter_time keep only their low byte, so 300 would be
            // sent as 44.
            cmdData[4] = (byte)((hid_len) & 0xFF);
            cmdData[5] = (output_suffix);
            cmdData[6] = (output_without);
            cmdData[7] = (byte)((hid_inventory) & 0xFF);
            cmdData[8] = (byte)((hid_filter_time) & 0xFF);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_HID_WORK_PARAMS, cmdData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetHIDWorkParams(ref int hid_adr,
                                    ref int hid_len,
                                    ref int hid_inventory,
                                    ref Types.HidRepeatEpcTid repeat_epc_tid,
                                    ref int hid_filter_time,
                                    ref Types.HidEpcTidUser epc_tid_user,
                                    ref Types.HidOutputSuffix output_suffix,
                                    ref Types.HidOutputWithout output_without)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_HID_WORK_PARAMS, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            // Values come from the last HID reply. The ref parameters are in a different order
            // from SetHIDWorkParams.
            hid_adr = handler.gethid_adr;
            hid_len = handler.gethid_len;
            hid_inventory = handler.gethid_inventory;
            repeat_epc_tid = (Types.HidRepeatEpcTid)handler.getrepeat_epc_tid;
            hid_filter_time = handler.gethid_filter_time;
            epc_tid_user = (Types.HidEpcTidUser)handler.getepc_tid_user;
            output_suffix = (Types.HidOutputSuffix)handler.getoutput_suffix;
            output_without = (Types.HidOutputWithout)handler.getoutput_without;
            return 0;
        }

        public uint SetBuzzer(Types.Buzzer buzzer)
        {
            byte[] cmdData = new byte[1] { (byte)buzzer };
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_BUZZER, cmdData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetBuzzer(ref Types.Buzzer buzzer)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_BUZZER, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);
            buzzer = (Types.Buzzer)handler.getbuzzer;
            return 0;
        }

        public uint GetFwVersion(ref String fwVersion)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_FW_VERSION, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            // Unlike GetHwVersion, the field is not cleared first, so a late reply returns
            // whatever was stored before.
            fwVersion = handler.getfwVersion;

            return 0;
        }

        public uint GetHwVersion(ref String hwVersion)
        {
            // Cleared first, so a reply not decoded within 80 ms returns null rather than an
            // earlier version string.
            handler.gethwVersion = null;
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_HW_VERSION, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            hwVersion = handler.gethwVersion;

            return 0;
        }

        public uint GetProductSN(ref String productSN)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_PRODUCT_SN, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            productSN = handler.getproductsn;
            return 0;
        }

        public uint GetRFIDFwVersion(ref String rfidFwVersion)
        {
            // Requests reader information with a single 0x01 payload byte. The version text is
            // whatever Handler decoded from the reply.
            byte[] cmdData = new byte[1] { 0x01 };
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_RD_INF, cmdData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);

            rfidFwVersion = handler.getrfidfwVersion;

            return 0;
        }

        public uint SetRSSIThreshold(int rssi_threshold)
        {
            // The threshold goes as ASCII decimal digits, padded to at least two characters. For
            // example, 5 becomes "05", sent as bytes 0x30 0x35. -5 is already two characters and
            // is sent as "-5", and 100 gives three bytes.
            String thresholdString = rssi_threshold.ToString();
            if (thresholdString.Length == 1)
            {
                thresholdString = "0" + thresholdString;
            }
            byte[] thresholdByte = Encoding.ASCII.GetBytes(thresholdString);

            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_RSSI_THRESHOLD, thresholdByte)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetRSSIThreshold(ref int rssi_threshold)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_RSSI_THRESHOLD, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);
            rssi_threshold = handler.getrssithreshold;
            return 0;
        }

        public uint SetHIDInventoryMode(Types.HIDInventoryMode mode)
        {
            // The mode enum is sent as one byte.
            byte[] cmdData = new byte[1] { (byte)mode };
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_SET_HID_INVENTORY_MODE, cmdData)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            return 0;
        }

        public uint GetHIDInventoryMode(ref Types.HIDInventoryMode mode)
        {
            if (!handler.rcpProtocolHandler.SendBytePkt(handler.rcpProtocolHandler.BuildCmdPacketByte(RcpConstHandler.RCP_MSG_CMD, RcpConstHandler.RCP_CMD_GET_HID_INVENTORY_MODE, null)))
            {
                return (uint)ReturnCode.ASR_COMMON_FAIL;
            }
            Thread.Sleep(80);
            mode = (Types.HIDInventoryMode)handler.getHIDInventoryMode;
            return 0;
        }

        public bool SendCommand(byte[] command)
        {
            // Sends the given bytes through the protocol handler's own SendCommand. None of the
            // checks above apply, and BuildCmdPacketByte is not used.
            return handler.rcpProtocolHandler.SendCommand(command);
        }

        #endregion


    }
}
