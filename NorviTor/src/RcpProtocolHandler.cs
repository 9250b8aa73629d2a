using System;
using System.Threading.Tasks;

namespace NorviTor
{
    /// <summary>
    /// Builds frames, waits for replies and reassembles received bytes into frames. Each received
    /// chunk goes to two listeners: framed via RxRspParsed and raw via CommandRxRspParsed.
    /// </summary>
    class RcpProtocolHandler
    {
        public event EventHandler<byteEventArg> RxRspParsed;
        public event EventHandler<byteEventArg> CommandRxRspParsed;

        /// <summary>
        /// Set by the receive handler when a whole frame arrives and polled by SendBytePktNoMsg.
        /// The CRC flag below refers to that same frame.
        /// </summary>
        public bool m_bRcpReceivedPacket;
        public bool m_bRcpReceivedPacketCrcError;

        private Tools m_oByteRxPkt = new Tools();
        private byte[] dump_data = new byte[16];
        private System.Timers.Timer RxCheckTimer = new System.Timers.Timer();
        //Access: Sio
        private Sio sio = new Sio();

        public RcpProtocolHandler()
        {
            RxCheckTimer.Interval = 3000;
            RxCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(RxCheckTimer_Elapsed);
        }

        //Access: Sio
        public bool Open(string Adress)
        {
            // Removing first keeps repeated Open calls from adding a handler twice, and removing
            // one that is not attached does nothing.
            sio.DataReceived -= SioDataReceived;
            sio.DataReceived -= SioCommandDataReceived;
            sio.DataReceived += SioDataReceived;
            sio.DataReceived += SioCommandDataReceived;
            return sio.Open(Adress);
        }
        //Access: Sio
        public void Close()
        {
            sio.DataReceived -= SioDataReceived;
            sio.DataReceived -= SioCommandDataReceived;
            RxCheckTimer.Stop();
            sio.Close();
        }
        //Access: Sio
        public bool IsOpened()
        {
            return sio.IsOpened();
        }

        //Build Commmand
        public byte[] BuildCmdPacketByte(byte nMsg, byte nCmd, byte[] ArgByte)
        {
            Tools buf = new Tools();
            UInt16 u16Length;

            if (ArgByte != null)
            {
                u16Length = (UInt16)ArgByte.Length;
            }
            else
            {
                u16Length = 0;
            }

            // Frame without CRC. With two argument bytes it is 1 + 1 + 1 + 2 + 2 + 1 = 8 bytes.
            // SendBytePkt appends the CRC, SendCommand does not.
            buf.Append(RcpConstHandler.PREAMBLE);
            buf.Append(nMsg);
            buf.Append(nCmd);
            buf.Append(u16Length);
            buf.Append(ArgByte);
            buf.Append(RcpConstHandler.ENDMARK);

            return buf.GetByteArray();
        }

        //Access: Sio
        public bool SendBytePkt(byte[] pkt)
        {
            // start time counter
            RxCheckTimer.Start();

            if (SendBytePktNoMsg(pkt) == false)
            {
                return false;
            }
            return true;
        }

        //Access: Sio
        private bool SendBytePktNoMsg(byte[] pkt)
        {            
            Tools buf = new Tools();
            // start time counter
            int tc = System.Environment.TickCount;
            int ts = tc + 3000;     //3000ms timeout

            //add crc
            buf.Append(pkt);
            buf.Append(Tools.Cal_CRC16(pkt));

            // reset the receive variables
            m_bRcpReceivedPacket = false;
            // Both flags are cleared before sending, so a frame that arrived before this call
            // cannot end the wait.
            m_bRcpReceivedPacketCrcError = false;

            // send to reader
            if (!(sio.Send(buf.GetByteArray())))
            {
                // sio error
                return false;
            }

            // wait for packet received with timeout

            // set packets are processed by the notification func
            // wait for a receivedpacket timeout
            while ((m_bRcpReceivedPacket == false) && (tc < ts))
            {
                // get time
                tc = System.Environment.TickCount;
            }

            // check if received packet...
            if (m_bRcpReceivedPacket == false)
            {
                System.Console.WriteLine("write error");
                // No complete frame within 3000 ms. A frame that arrived with a bad CRC also
                // returns false below.
                return false;
            }

            // check for crc error during reception
            if (m_bRcpReceivedPacketCrcError == true)
            {
                return false;
            }

            return true;
        }

        //Access: Sio
        public bool SendCommand(byte[] comPkt)
        {
            // Sends comPkt exactly as given, with no CRC appended and no wait for a reply.
            return sio.Send(comPkt);
        }

        //Access: Sio
        private void SioCommandDataReceived(object sender, byteEventArg e)
        {
            if (e.Data.Length == 0)
            {
                return;
            }

            // Raw chunks go out unframed, so one event may hold part of a frame or several frames.
            CommandParseMsgRspType(e.Data);
        }

        //Access: Sio
        private void SioDataReceived(object sender, byteEventArg e)
        {
            // check if empty
            if (e.Data.Length == 0)
            {
                return;
            }

            // add data to buffer
            m_oByteRxPkt.Append(e.Data);

            // Drop everything before the first preamble so index 0 starts a frame. With no
            // preamble at all, i ends at the length and the whole buffer is dropped.
            int i = 0;
            // parse data and throw away data before preamble
            for (i = 0; i < m_oByteRxPkt.Length; i++)
            {
                if (m_oByteRxPkt.GetAt(i) == RcpConstHandler.PREAMBLE)
                {
                    break;
                }
            }
            if (i > 0)
            {
                Tools tempbuf = new Tools();
                tempbuf.Append(m_oByteRxPkt.GetByteArray(i, (m_oByteRxPkt.Length - i)));

                m_oByteRxPkt.Clear();
                m_oByteRxPkt.Append(tempbuf.GetByteArray());
            }

            // now parse complete packets for response or notification
            while (m_oByteRxPkt.Length >= 8)		// minimum length of rcp packet
            {
                // check if whole packet is in buffer
                int nLength = (m_oByteRxPkt.GetAt(3) << 8) + m_oByteRxPkt.GetAt(4);
                // The length field is big-endian at indexes 3 and 4. Example: 0x00 0x02 gives
                // nLength 2, so the frame needs 10 bytes and its endmark is at index 7.
                if (m_oByteRxPkt.Length >= (nLength + 8))
                {
                    // check if endmark is correct
                    if (m_oByteRxPkt.GetAt(nLength + 5) == RcpConstHandler.ENDMARK)
                    {
                        // disable packet receive timeout func
                        RxCheckTimer.Stop();

                        Tools temppkt = new Tools(m_oByteRxPkt.GetByteArray(0, nLength + 8));

                        // check if crc is correct
                        if (Tools.Cal_CRC16(temppkt.GetByteArray()) != 0)
                        {
                            // The frame counts as intact only when the checksum over all of it,
                            // trailing CRC bytes included, is zero.
                            m_bRcpReceivedPacketCrcError = true;
                        }
                        else
                        {
                            m_bRcpReceivedPacketCrcError = false;
                        }
                        // Marks the frame as received even when its CRC fails, once the flag above
                        // records that, so a waiter never reads the flag of an earlier frame.
                        m_bRcpReceivedPacket = true;

                        //Interperate packet
                        if (!ParseRxData(temppkt))
                        {
                            m_oByteRxPkt.Clear();
                            continue;
                        }

                        // Bytes after this frame are kept, since they may start the next one, and
                        // the loop parses them next.
                        temppkt.Clear();
                        if ((m_oByteRxPkt.Length - (nLength + 8)) > 0)
                        {
                            temppkt.Append(m_oByteRxPkt.GetByteArray((nLength + 8), (m_oByteRxPkt.Length - (nLength + 8))));
                        }
                        m_oByteRxPkt.Clear();
                        m_oByteRxPkt.Append(temppkt.GetByteArray());
                    }
                    else
                    {
                        m_oByteRxPkt.Clear();
                    }
                }
                else
                {
                    // okay wait for more...
                    break;
                }
            }
        }

        //Access: RxCheck Timer
        private void RxCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // disable packet receive timeout func
            RxCheckTimer.Stop();
        }

        //Access: Make packet
        public bool ParseRxData(Tools bb)
        {
            // Byte 1 is the message type. Frames with a bad CRC reach this point and are forwarded
            // too.
            byte byMsgType = bb.GetAt(1);
            switch (byMsgType)
            {
                case RcpConstHandler.RCP_MSG_RSP:
                case RcpConstHandler.RCP_MSG_NOTI:
                case RcpConstHandler.RCP_MSG_TEST:
                case RcpConstHandler.RCP_MSG_CAP:

                    ParseMsgRspType(bb);
                    break;

                default:
                    break;
            }

            return true;
        }
        public void ParseMsgRspType(Tools bb)
        {
            // call packet parse function
            byte[] buf = bb.GetByteArray();
            if (RxRspParsed != null)
            {
                // Handlers run on a thread-pool thread, so Windows Forms code must marshal to the
                // UI thread, and frames may reach handlers out of order.
                Task.Run(() => { RxRspParsed(this, new byteEventArg(buf)); });
            }
        }

        //Access: Command SioCommandDataReceived
        public void CommandParseMsgRspType(byte[] buf)
        {
            if (CommandRxRspParsed != null)
            {
                Task.Run(() => { CommandRxRspParsed(this, new byteEventArg(buf)); });
            }
        }
    }
}
