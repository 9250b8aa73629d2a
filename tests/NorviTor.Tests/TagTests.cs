/*
 * Exercises inventory, memory writes and reads, locking, killing and lock-status checks through
 * AsReader on a StandInReader fixture. Most calls return 0 once the command is taken, and their
 * outcome arrives later through callbacks that the fixture records. Each test therefore waits on
 * those records with WaitFor, WaitSuccess or WaitError instead of trusting the return value. xUnit
 * shares one fixture across all tests of the class but builds a new TagTests for each test.
 */
using System.Linq;
using NorviTor;
using Xunit;
using static NorviTor.Types;

namespace NorviTor.Tests
{
    /// <summary>
    /// Inventory and the tag operations through AsReader on the stand-in's tags
    /// (EPC 300833B2DDD90140000000NN; tag 3 and 5 have an access password, tag 4 a kill password).
    /// </summary>
    public class TagTests : IClassFixture<StandInReader>
    {
        private readonly StandInReader s;
        private readonly AsReader r;

        public TagTests(StandInReader standIn)
        {
            s = standIn;
            r = standIn.Reader;
            // The fixture outlives each test instance, so its recorded tags and results are
            // cleared here; otherwise waits would be satisfied by an earlier test's callbacks.
            s.Clear();
        }

        /// <summary>
        /// Builds the 12-byte EPC of tag n, which is used to address a single tag. Only the last
        /// byte varies, so Epc(4) ends in 0x04.
        /// </summary>
        private static byte[] Epc(int n)
        {
            return new byte[] { 0x30, 0x08, 0x33, 0xB2, 0xDD, 0xD9, 0x01, 0x40, 0x00, 0x00, 0x00, (byte)n };
        }

        [Fact]
        public void InventoryReportsTagsThenReadComplete()
        {
            Assert.Equal(0u, r.StartInventory(true, 0, 0, 1, true));
            // Each frame reaches its callback on a pool thread of its own, so the end of the read
            // may come before the last tags.
            Assert.True(StandInReader.WaitFor(() => s.ReadComplete && StandInReader.Snapshot(s.Tags).Any(t => t.tagdata.epc == "300833B2DDD9014000000001")));
            var tags = StandInReader.Snapshot(s.Tags);
            Assert.Contains(tags, t => t.tagdata.epc == "300833B2DDD9014000000001" && t.tagdata.pc == "3000" && t.antenna == "S1");
            // Every reported RSSI must be negative, so it is compared as text by its leading minus
            // sign.
            Assert.All(tags, t => Assert.StartsWith("-", t.rssi));
            Assert.Equal(0u, r.StopInventory());
        }

        [Fact]
        public void InventoryCutsTheEpcAfterTheExtendedPc()
        {
            // A separate reader keeps this PC rewrite off the shared fixture's tag 1, whose PC
            // 3000 the first test expects.
            using (var own = new StandInReader())
            {
                // PC 3200 sets the XI bit, so the word after it, 0080, is read as the XPC.
                own.Reader.WriteMemory(MemBankType.MEM_EPC, 1, 0, new byte[] { 0x32, 0x00, 0x00, 0x80 }, Epc(1));
                Assert.True(own.WaitSuccess(0x46));
                own.Reader.StartInventory(false, 0, 0, 1, true);
                Assert.True(StandInReader.WaitFor(() => StandInReader.Snapshot(own.Tags).Any(t => t.tagdata.pc == "3200")));
                // PC 3200 still declares six EPC words, and word 2 now holds 0080 in place of
                // 3008. That leaves 0080 33B2 DDD9 0140 0000 0001, and with 0080 taken as the XPC
                // only the five words 33B2…0001 remain as the EPC.
                Assert.Equal("33B2DDD9014000000001", StandInReader.Snapshot(own.Tags).First(t => t.tagdata.pc == "3200").tagdata.epc);
            }
        }

        [Fact]
        public void InventoryStopsAtTheTagCount()
        {
            r.StartInventory(false, 2, 0, 0, true);
            Assert.True(StandInReader.WaitFor(() => s.ReadComplete && StandInReader.Snapshot(s.Tags).Count >= 2));
            // Waiting for at least two tags and then asserting exactly two makes an inventory that
            // overshoots the count fail.
            Assert.Equal(2, StandInReader.Snapshot(s.Tags).Count);
        }

        [Fact]
        public void WriteThenReadMemory()
        {
            Assert.Equal(0u, r.WriteMemory(MemBankType.MEM_USER, 1, 0, new byte[] { 0xCA, 0xFE, 0x12, 0x34 }, Epc(1)));
            Assert.True(s.WaitSuccess(0x46));
            Assert.Equal(0u, r.ReadMemory(MemBankType.MEM_USER, 0, 3, 0, Epc(1)));
            Assert.True(s.WaitSuccess(0x29));
            var read = StandInReader.Snapshot(s.Tags).Single();
            // Two words written from word 1, then three read from word 0, give 0000 followed by
            // CAFE1234, which is 12 hex digits.
            Assert.Equal(("0000CAFE1234", "300833B2DDD9014000000001"), (read.tagdata.data, read.tagdata.epc));
        }

        [Fact]
        public void LockedBankNeedsTheAccessPassword()
        {
            var mask = new AsReader.TagMask { epcMemoryBit2 = true };
            var action = new AsReader.TagAction { epcMemoryBit2 = true };
            Assert.Equal(0u, r.LockMemory(mask, action, 0x0BADCAFE, Epc(5)));
            Assert.True(s.WaitSuccess(0x82));
            r.WriteMemory(MemBankType.MEM_EPC, 2, 0, new byte[] { 0x30, 0x08 }, Epc(5));
            // A write with password 0 must be refused once the bank is locked under tag 5's access
            // password.
            Assert.True(s.WaitError((uint)ErrorCode.MEMORY_LOCKED));
            // The error from the refused write is cleared so that the next wait sees only the
            // retry's outcome.
            s.Clear();
            r.WriteMemory(MemBankType.MEM_EPC, 2, 0x0BADCAFE, new byte[] { 0x30, 0x08 }, Epc(5));
            Assert.True(s.WaitSuccess(0x46));
        }

        [Fact]
        public void KillNeedsTheKillPassword()
        {
            // A return of 0 only means the kill was sent; the wrong password shows up later in the
            // error callback.
            Assert.Equal(0u, r.Kill(0x11111111, Epc(4)));
            Assert.True(s.WaitError((uint)ErrorCode.KILL_PASSWORD_FAILURE));
            r.Kill(0x87654321, Epc(4));
            Assert.True(s.WaitSuccess(0x65));
            s.Clear();
            // A killed tag no longer answers, so a TID read addressed to it reports that no tag
            // was detected.
            r.ReadMemory(MemBankType.MEM_TID, 0, 2, 0, Epc(4));
            Assert.True(s.WaitError((uint)ErrorCode.NO_TAG_DETECTED));
        }

        [Fact]
        public void TagStatusUnlockLockPermaLock()
        {
            Assert.Equal(TagStatus.UnLock, r.CheckTagStatus(Epc(2)));

            r.LockMemory(new AsReader.TagMask { epcMemoryBit2 = true }, new AsReader.TagAction { epcMemoryBit2 = true }, 0x12345678, Epc(3));
            Assert.True(s.WaitSuccess(0x82));
            Assert.Equal(TagStatus.Lock, r.CheckTagStatus(Epc(3)));

            r.LockMemory(new AsReader.TagMask { epcMemoryBit1 = true, epcMemoryBit2 = true },
                         new AsReader.TagAction { epcMemoryBit1 = true, epcMemoryBit2 = true }, 0, Epc(2));
            // Setting both mask and action bits on tag 2 turns its earlier UnLock status into
            // PermaLock.
            Assert.Equal(TagStatus.PermaLock, r.CheckTagStatus(Epc(2)));
        }

        [Fact]
        public void RefusedCommandReachesTheErrorCallback()
        {
            r.ReadMemory(MemBankType.MEM_USER, 6, 4, 0, Epc(1));
            Assert.True(s.WaitError((uint)ErrorCode.MEMORY_OVERRUN));
            // The refused read must not also be recorded as a success.
            Assert.DoesNotContain(0x29u, StandInReader.Snapshot(s.Successes));
        }
    }
}
