// Stand-in for the UHF RFID reader (a device, not rebuilt here): it plays the reader on its
// standard input and output, which stubs/reader.sh joins to a pseudo-terminal with socat. Written
// from what the SDK sends (AsReader, Handler, RcpProtocolHandler) and what Handler.ParseRsp and
// RSPDecoder read back. It keeps the settings it is given, holds a few simulated tags with
// Reserved/EPC/TID/User memory, lock and kill state, takes firmware transfers and plays the
// trigger key: when the file "<state>.trigger" appears it sends a press and a release.
//
//   mono ReaderStub.exe NAME [STATE_PREFIX]   (STATE_PREFIX defaults to /tmp/norvitor-stub-NAME)
//   STATE_PREFIX.firmware.bin, STATE_PREFIX.rfid.bin: what the firmware transfers delivered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace ReaderStub
{
    class Tag
    {
        public byte[] Reserved; // kill password (words 0-1), access password (words 2-3)
        public byte[] Epc;      // CRC (word 0), PC (word 1), EPC
        public byte[] Tid;
        public byte[] User;
        // Lock state per field: 0 kill, 1 access, 2 EPC, 3 TID, 4 User.
        public bool[] Locked = new bool[5];
        public bool[] Perma = new bool[5];
        public bool Killed;

        public uint KillPwd { get { return Word32(Reserved, 0); } }
        public uint AccessPwd { get { return Word32(Reserved, 4); } }
        public byte[] PcEpc { get { int words = Epc[2] >> 3; return Epc.Skip(2).Take(2 + words * 2).ToArray(); } }
        public byte[] EpcOnly { get { return PcEpc.Skip(2).ToArray(); } }

        public byte[] Bank(int bank)
        {
            return bank == 0 ? Reserved : bank == 1 ? Epc : bank == 2 ? Tid : User;
        }

        public static uint Word32(byte[] b, int at)
        {
            return (uint)(b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3]);
        }
    }

    class Program
    {
        const byte NO_TAG = 0x80, ACCESS_PWD = 0x82, KILL_PWD = 0x83, MEM_LOCKED = 0x04, OVERRUN = 0x03,
            INVALID = 0xE2, TOO_HIGH = 0xE3, TOO_LOW = 0xE4, CRC_ERROR = 0x90;

        static Stream output;
        static readonly object writeLock = new object();
        static string name, statePrefix;

        // Settings, reset by the default-setting command.
        static byte region;
        static int txPower, channel, buzzer, hidMode, rssiThreshold, selectionEnable;
        static byte[] query, antiCollision, fhLbt, hidParams, selectMask;

        static List<Tag> tags;
        static volatile bool inventoryRunning;
        static List<byte> firmware = new List<byte>(), rfidFirmware = new List<byte>();

        static void Main(string[] args)
        {
            name = args.Length > 0 ? args[0] : "COM";
            statePrefix = args.Length > 1 ? args[1] : "/tmp/norvitor-stub-" + name;
            DefaultSettings();
            tags = new List<Tag>
            {
                NewTag("300833B2DDD9014000000001", 0, 0),
                NewTag("300833B2DDD9014000000002", 0, 0),
                NewTag("300833B2DDD9014000000003", 0x12345678, 0),
                NewTag("300833B2DDD9014000000004", 0, 0x87654321),
                NewTag("300833B2DDD9014000000005", 0x0BADCAFE, 0),
            };
            output = Console.OpenStandardOutput();
            new Thread(WatchTrigger) { IsBackground = true }.Start();

            Stream input = Console.OpenStandardInput();
            List<byte> rx = new List<byte>();
            byte[] buf = new byte[4096];
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                rx.AddRange(buf.Take(n));
                while (true)
                {
                    int start = rx.IndexOf(0xBB);
                    if (start < 0) { rx.Clear(); break; }
                    rx.RemoveRange(0, start);
                    if (rx.Count < 8) break;
                    int len = rx[3] << 8 | rx[4];
                    if (rx.Count < len + 8) break;
                    if (rx[len + 5] != 0x7E) { rx.RemoveAt(0); continue; }
                    byte[] frame = rx.Take(len + 8).ToArray();
                    rx.RemoveRange(0, len + 8);
                    if (Crc16(frame, frame.Length) != 0)
                    {
                        Fail(frame[2], CRC_ERROR);
                        continue;
                    }
                    try
                    {
                        Handle(frame[2], frame.Skip(5).Take(len).ToArray());
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("stand-in: " + ex.Message);
                        Fail(frame[2], INVALID);
                    }
                }
            }
        }

        static void DefaultSettings()
        {
            region = 0x41;
            txPower = 200;
            channel = 24;
            buzzer = 1;
            hidMode = 0;
            rssiThreshold = 70;
            selectionEnable = 0;
            query = new byte[] { 0x00, 0x20 };
            antiCollision = new byte[] { 0x01, 0x04, 0x08, 0x00 };
            fhLbt = new byte[] { 0x00, 0xC8, 0x00, 0x64, 0x00, 0x0A, 0xFC, 0x7C, 0x01, 0x01, 0x00 };
            hidParams = new byte[] { 0x00, 0x00, 0x02, 0x00, 0x06, 0x01, 0x00, 0x00, 0x05 };
            selectMask = new byte[] { 0x01, 0x00, 0x00, 0x01, 0x00, 0x20, 0x00 };
        }

        static Tag NewTag(string epcHex, uint accessPwd, uint killPwd)
        {
            byte[] epc = Enumerable.Range(0, epcHex.Length / 2).Select(i => Convert.ToByte(epcHex.Substring(i * 2, 2), 16)).ToArray();
            Tag tag = new Tag();
            tag.Reserved = BitConverter.GetBytes(killPwd).Reverse().Concat(BitConverter.GetBytes(accessPwd).Reverse()).ToArray();
            tag.Epc = new byte[] { 0, 0, (byte)((epc.Length / 2) << 3), 0 }.Concat(epc).ToArray();
            tag.Tid = new byte[] { 0xE2, 0x80, 0x11, 0x05, 0x20, 0x00, epc[epc.Length - 2], epc[epc.Length - 1], 0x4A, 0x5B, 0x6C, 0x7D };
            tag.User = new byte[16];
            tag.Locked[3] = tag.Perma[3] = true; // TID is locked at the factory
            return tag;
        }

        static void Handle(byte code, byte[] p)
        {
            switch (code)
            {
                // The model string is fixed apart from the NAME argument. Unlike a real reader,
                // which reports its own model, this stub always answers the same way.
                case 0x03: Reply(code, Ascii("RED4S-STUB 1.0 " + name)); break;
                case 0x06: Reply(code, region); break;
                case 0x07:
                    if (!new byte[] { 0x21, 0x22, 0x31, 0x41, 0x52, 0x61 }.Contains(p[0])) { Fail(code, INVALID); break; }
                    region = p[0];
                    Ok(code);
                    break;
                case 0x0D: Reply(code, query); break;
                case 0x0E: query = p; Ok(code); break;
                case 0x11: Reply(code, (byte)channel, 0); break;
                case 0x12: channel = p[0]; Ok(code); break;
                case 0x13: Reply(code, fhLbt); break;
                case 0x14: fhLbt = p; Ok(code); break;
                case 0x15:
                    {
                        int max = region == 0x41 ? 230 : 270;
                        Reply(code, (byte)(txPower >> 8), (byte)txPower, 0, 130, (byte)(max >> 8), (byte)max);
                        break;
                    }
                case 0x16:
                    {
                        int power = p[0] << 8 | p[1];
                        if (power < 130) { Fail(code, TOO_LOW); break; }
                        if (power > (region == 0x41 ? 230 : 270)) { Fail(code, TOO_HIGH); break; }
                        txPower = power;
                        Ok(code);
                        break;
                    }
                case 0x34: Reply(code, antiCollision); break;
                case 0x35: antiCollision = p; Ok(code); break;
                case 0x3A: Ok(code); StartInventory(p[1] != 0, p[3], p[4], p[5] << 8 | p[6]); break;
                case 0x37: inventoryRunning = false; Ok(code); break;
                case 0x29: ReadMemory(code, p); break;
                case 0x46: WriteMemory(code, p); break;
                case 0x82: Lock(code, p); break;
                case 0x65: Kill(code, p); break;
                case 0xAF: selectMask = p; Ok(code); break;
                case 0xAE: Reply(code, selectMask); break;
                case 0x8F: selectionEnable = p[0]; Ok(code); break;
                case 0x8E: Reply(code, (byte)selectionEnable); break;
                case 0x51: hidParams = p; Ok(code); break;
                case 0x52: Reply(code, hidParams); break;
                case 0x53: buzzer = p[0]; Ok(code); break;
                case 0x54: Reply(code, (byte)buzzer); break;
                case 0x68: hidMode = p[0]; Ok(code); break;
                case 0x69: Reply(code, (byte)hidMode); break;
                case 0x5F: rssiThreshold = int.Parse(Encoding.ASCII.GetString(p)); Ok(code); break;
                case 0x61: Reply(code, Ascii(rssiThreshold.ToString("00"))); break;
                // Firmware, hardware and serial replies are fixed strings here, with the serial
                // built from NAME. A real reader reports its own installed firmware, hardware and
                // serial.
                case 0x5C: Reply(code, Ascii("NVT-STUB-FW 1.0.0")); break;
                case 0x62: Reply(code, Ascii("NVT-STUB-HW 1.0")); break;
                case 0x63: Reply(code, Ascii("SN-" + name)); break;
                case 0x5D: DefaultSettings(); Ok(code); break;
                // Firmware update: address, file chunks, transfer complete, reboot.
                case 0x58: firmware.Clear(); Ok(code); break;
                case 0x59: firmware.AddRange(p); Ok(code); break;
                case 0x5A: Ok(code); break;
                // Reboot only writes the collected chunks to STATE_PREFIX.firmware.bin and answers
                // OK. Unlike a real reader, nothing restarts or installs, so settings, tags and a
                // running inventory carry on unchanged.
                case 0x5B:
                    File.WriteAllBytes(statePrefix + ".firmware.bin", firmware.ToArray());
                    Console.Error.WriteLine("stand-in " + name + ": firmware received, " + firmware.Count + " bytes");
                    Ok(code);
                    break;
                // RFID module update: address, then file chunks.
                case 0xB6: rfidFirmware.Clear(); Ok(code); break;
                case 0xB1:
                    rfidFirmware.AddRange(p);
                    File.WriteAllBytes(statePrefix + ".rfid.bin", rfidFirmware.ToArray());
                    Ok(code);
                    break;
                default: Fail(code, 0xE1); break;
            }
        }

        static void StartInventory(bool rssi, int tagLimit, int seconds, int rounds)
        {
            inventoryRunning = true;
            new Thread(() =>
            {
                DateTime start = DateTime.Now;
                int reported = 0, round = 0;
                while (inventoryRunning)
                {
                    // Every round reports each unkilled, selected tag once, in list order, every
                    // 100 ms. A real reader reports only what it actually reads over the air,
                    // which can miss or repeat tags.
                    foreach (Tag tag in tags.Where(t => !t.Killed && Selected(t)).ToList())
                    {
                        byte[] pcEpc = tag.PcEpc;
                        List<byte> payload = new List<byte> { 0x00, (byte)(rssi ? 1 : 0), 0x01 };
                        payload.AddRange(pcEpc);
                        if (rssi)
                        {
                            // RSSI bytes are fixed by list position rather than measured: the
                            // first tag always gives 90 and the third 130, each followed by the
                            // same 120, 10, 10. A real reader reports measured values.
                            payload.AddRange(new byte[] { (byte)(90 + 20 * tags.IndexOf(tag)), 120, 10, 10 });
                        }
                        Send(0x02, 0x26, payload.ToArray());
                        reported++;
                        if (tagLimit > 0 && reported >= tagLimit) break;
                    }
                    round++;
                    if ((tagLimit > 0 && reported >= tagLimit) || (rounds > 0 && round >= rounds)
                        || (seconds > 0 && (DateTime.Now - start).TotalSeconds >= seconds))
                    {
                        inventoryRunning = false;
                        Send(0x02, 0x3A, new byte[] { 0x1F });
                        break;
                    }
                    Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }

        // With selection enabled, only tags whose bank holds the mask at its bit address answer.
        static bool Selected(Tag tag)
        {
            if (selectionEnable == 0) return true;
            byte[] bank = tag.Bank(selectMask[3]);
            int at = (selectMask[4] << 8 | selectMask[5]) / 8, len = selectMask[6] / 8;
            if (at + len > bank.Length) return false;
            return bank.Skip(at).Take(len).SequenceEqual(selectMask.Skip(7).Take(len));
        }

        // Common head of the tag commands: password (4), EPC length (2), EPC.
        static Tag FindTag(byte[] p, out uint password, out int next)
        {
            password = Tag.Word32(p, 0);
            int epcLen = p[4] << 8 | p[5];
            byte[] epc = p.Skip(6).Take(epcLen).ToArray();
            next = 6 + epcLen;
            return tags.FirstOrDefault(t => !t.Killed && (epcLen == 0 || t.EpcOnly.SequenceEqual(epc)));
        }

        static int Field(int bank, int word)
        {
            return bank == 0 ? (word < 2 ? 0 : 1) : bank + 1;
        }

        static void ReadMemory(byte code, byte[] p)
        {
            Tag tag = FindTag(p, out uint pwd, out int i);
            if (tag == null) { Fail(code, NO_TAG); return; }
            if (pwd != 0 && pwd != tag.AccessPwd) { Fail(code, ACCESS_PWD); return; }
            bool secured = tag.AccessPwd == 0 || pwd == tag.AccessPwd;
            int bank = p[i], sa = p[i + 1] << 8 | p[i + 2], wl = p[i + 3] << 8 | p[i + 4];
            byte[] mem = tag.Bank(bank);
            if (wl == 0) wl = mem.Length / 2 - sa;
            if (sa * 2 + wl * 2 > mem.Length) { Fail(code, OVERRUN); return; }
            if (bank == 0)
            {
                for (int w = sa; w < sa + wl; w++)
                {
                    int f = Field(0, w);
                    if (tag.Locked[f] && (tag.Perma[f] || !secured)) { Fail(code, MEM_LOCKED); return; }
                }
            }
            Reply(code, mem.Skip(sa * 2).Take(wl * 2).ToArray());
        }

        static void WriteMemory(byte code, byte[] p)
        {
            Tag tag = FindTag(p, out uint pwd, out int i);
            if (tag == null) { Fail(code, NO_TAG); return; }
            if (pwd != 0 && pwd != tag.AccessPwd) { Fail(code, ACCESS_PWD); return; }
            bool secured = tag.AccessPwd == 0 || pwd == tag.AccessPwd;
            int bank = p[i], sa = p[i + 1] << 8 | p[i + 2], wl = p[i + 3] << 8 | p[i + 4];
            byte[] data = p.Skip(i + 5).Take(wl * 2).ToArray();
            byte[] mem = tag.Bank(bank);
            if (sa * 2 + data.Length > mem.Length) { Fail(code, OVERRUN); return; }
            for (int w = sa; w < sa + wl; w++)
            {
                int f = Field(bank, w);
                if (tag.Locked[f] && (tag.Perma[f] || !secured)) { Fail(code, MEM_LOCKED); return; }
            }
            Array.Copy(data, 0, mem, sa * 2, data.Length);
            Ok(code);
        }

        // 20-bit payload: mask bits 19..10 and action bits 9..0; per field two bits, the higher
        // one locks, the lower one makes it permanent. Fields from bit 0: User, TID, EPC, access,
        // kill.
        static void Lock(byte code, byte[] p)
        {
            Tag tag = FindTag(p, out uint pwd, out int i);
            if (tag == null) { Fail(code, NO_TAG); return; }
            if (tag.AccessPwd != 0 && pwd != tag.AccessPwd) { Fail(code, ACCESS_PWD); return; }
            int v = p[i] << 16 | p[i + 1] << 8 | p[i + 2];
            int[] fieldAt = { 8, 6, 4, 2, 0 };
            for (int f = 0; f < 5; f++)
            {
                int s = fieldAt[f];
                bool maskLock = (v >> (s + 11) & 1) != 0, maskPerma = (v >> (s + 10) & 1) != 0;
                bool lockTo = (v >> (s + 1) & 1) != 0, permaTo = (v >> s & 1) != 0;
                if (tag.Perma[f] && ((maskLock && lockTo != tag.Locked[f]) || (maskPerma && !permaTo)))
                {
                    Fail(code, MEM_LOCKED);
                    return;
                }
            }
            for (int f = 0; f < 5; f++)
            {
                int s = fieldAt[f];
                if ((v >> (s + 11) & 1) != 0) tag.Locked[f] = (v >> (s + 1) & 1) != 0;
                if ((v >> (s + 10) & 1) != 0) tag.Perma[f] = (v >> s & 1) != 0;
            }
            Ok(code);
        }

        static void Kill(byte code, byte[] p)
        {
            Tag tag = FindTag(p, out uint pwd, out int i);
            if (tag == null) { Fail(code, NO_TAG); return; }
            if (tag.KillPwd == 0 || pwd != tag.KillPwd) { Fail(code, KILL_PWD); return; }
            tag.Killed = true;
            Ok(code);
        }

        static void WatchTrigger()
        {
            string trigger = statePrefix + ".trigger";
            while (true)
            {
                if (File.Exists(trigger))
                {
                    File.Delete(trigger);
                    Send(0x02, 0x5E, new byte[] { 1 });
                    Thread.Sleep(100);
                    Send(0x02, 0x5E, new byte[] { 0 });
                }
                Thread.Sleep(100);
            }
        }

        static byte[] Ascii(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        static void Ok(byte code)
        {
            Reply(code, 0x00);
        }

        static void Reply(byte code, params byte[] payload)
        {
            Send(0x01, code, payload);
        }

        // Failure reply: code FF, payload 00, the failed command's code, the error code.
        static void Fail(byte code, byte error)
        {
            Send(0x01, 0xFF, new byte[] { 0x00, code, error });
        }

        static void Send(byte type, byte code, byte[] payload)
        {
            List<byte> frame = new List<byte> { 0xBB, type, code, (byte)(payload.Length >> 8), (byte)payload.Length };
            frame.AddRange(payload);
            frame.Add(0x7E);
            ushort crc = Crc16(frame.ToArray(), frame.Count);
            frame.Add((byte)(crc >> 8));
            frame.Add((byte)crc);
            lock (writeLock)
            {
                output.Write(frame.ToArray(), 0, frame.Count);
                output.Flush();
            }
        }

        // CRC-16, polynomial 0x1021, initial value 0xFFFF, over every byte after the preamble.
        static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 1; i < count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
