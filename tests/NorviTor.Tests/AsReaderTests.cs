/*
 * Covers AsReader calls that work without a connected reader: combo lists built from enum types,
 * the auto-inventory schedule and export folder it stores and hands back, and arguments it refuses
 * with 1 before anything is sent.
 */
using System.Linq;
using NorviTor;
using Xunit;

namespace NorviTor.Tests
{
    /// <summary>
    /// What AsReader does without a reader: the combo lists, the schedule and export folder it
    /// keeps, and the refusals that happen before anything is sent.
    /// </summary>
    public class AsReaderTests
    {
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so every test gets a fresh,
        /// unconnected AsReader.
        /// </summary>
        private readonly AsReader reader = new AsReader();

        [Fact]
        public void ComboListsCarryEnumValuesAndShownNames()
        {
            var regions = reader.getComboxList(typeof(Types.RegionType));
            Assert.Equal("REGION_US", regions[0].name);
            Assert.Equal(Types.RegionType.REGION_US, (Types.RegionType)regions[0].value);

            // The shown names come from the dictionary named by the second argument; dicQ gives
            // nine entries whose names are the Q numbers.
            var q = reader.getComboxListByName(typeof(Types.QType), "dicQ");
            Assert.Equal(9, q.Count);
            Assert.Equal("4", q[4].name);
            Assert.Equal(Types.QType.Q4, (Types.QType)q[4].value);

            var target = reader.getComboxListByName(typeof(Types.TargetABType), "dicQryTarget");
            Assert.Equal(new[] { "A", "B", "A <-> B" }, target.Select(t => t.name));
        }

        [Fact]
        public void AutoInventoryAndExportPathAreKept()
        {
            var set = new Auto_Inventory { Enable = 1, Mon = 1, Sun = 1, StartTime = "08:00", EndTime = "17:30" };
            reader.SetAutoInventory(set);
            reader.SetExportPath("/tmp/export");

            var got = default(Auto_Inventory);
            string path = "";
            reader.GetAutoInventory(ref got);
            reader.GetExportPath(ref path);

            Assert.Equal(set, got);
            Assert.Equal("/tmp/export", path);
        }

        [Fact]
        public void RefusesBeforeSending()
        {
            // Each call returns 1. The port name lacks "COM", and read times 9 and 40001 are
            // refused, while ReaderSettingsTests has 400 accepted.
            Assert.Equal(1u, reader.ConnectWithVCP("/dev/ttyUSB_X"));
            Assert.Equal(1u, reader.ReadMemory(Types.MemBankType.MEM_USER, 0, 33, 0, new byte[0]));
            Assert.Equal(1u, reader.SetReadTime(9));
            Assert.Equal(1u, reader.SetReadTime(40001));
        }
    }
}
