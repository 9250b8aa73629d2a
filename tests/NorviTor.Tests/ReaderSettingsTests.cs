/*
 * Sets each reader setting through AsReader and reads it back. Setters return 0 when accepted and
 * 1 when refused, and getters fill their ref arguments. All tests share one connected
 * StandInReader, so a setting stays as the last test left it.
 */
using NorviTor;
using Xunit;
using static NorviTor.Types;

namespace NorviTor.Tests
{
    /// <summary>
    /// Each reader setting set through AsReader on the stand-in and read back.
    /// </summary>
    public class ReaderSettingsTests : IClassFixture<StandInReader>
    {
        private readonly StandInReader s;
        private readonly AsReader r;

        public ReaderSettingsTests(StandInReader standIn)
        {
            s = standIn;
            r = standIn.Reader;
            // Clear empties the Tags, Errors and Successes lists and resets ReadComplete before
            // each test, so WaitSuccess sees only this test's replies. Triggers is not cleared.
            s.Clear();
        }

        [Fact]
        public void Region()
        {
            // Starting from REGION_INVALID shows the getter wrote the value. The setter's success
            // callback with code 0x07 is awaited before reading back.
            var region = RegionType.REGION_INVALID;
            Assert.Equal(0u, r.SetRegion(RegionType.REGION_US));
            Assert.True(s.WaitSuccess(0x07));
            Assert.Equal(0u, r.GetRegion(ref region));
            Assert.Equal(RegionType.REGION_US, region);
        }

        [Fact]
        public void TxPowerWithinTheReportedRange()
        {
            uint power = 0, min = 0, max = 0;
            // 21 is kept, and the reported minimum is 13. Values just past either end, 12 and max
            // + 1, are refused.
            Assert.Equal(0u, r.SetTxPower(21));
            r.GetTxPower(ref power, ref min, ref max);
            Assert.Equal((21u, 13u), (power, min));
            Assert.Equal(1u, r.SetTxPower(max + 1));
            Assert.Equal(1u, r.SetTxPower(12));
        }

        [Fact]
        public void SessionKeepsTheOtherQueryFields()
        {
            var session = SessionType.SESSION_S0;
            var target = TargetABType.TARGET_A;
            // Target B is set first so the test can show that changing the session leaves the
            // target alone.
            r.SetBasicTarget(TargetABType.TARGET_B);
            Assert.Equal(0u, r.SetSession(SessionType.SESSION_S2));
            r.GetSession(ref session);
            r.GetBasicTarget(ref target);
            Assert.Equal(SessionType.SESSION_S2, session);
            Assert.Equal(TargetABType.TARGET_B, target);
        }

        [Fact]
        public void TargetToggle()
        {
            var target = TargetABType.TARGET_A;
            Assert.Equal(0u, r.SetBasicTarget(TargetABType.TOGGLE_INVENTORY_ROUBD));
            r.GetBasicTarget(ref target);
            Assert.Equal(TargetABType.TOGGLE_INVENTORY_ROUBD, target);
        }

        [Fact]
        public void ChannelIsCheckedAgainstTheRegion()
        {
            uint channel = 0;
            // Under Europe, channel 7 is accepted and 5 is refused, so the check depends on the
            // region set just before.
            r.SetRegion(RegionType.REGION_EUROPE);
            Assert.Equal(0u, r.SetChannel(7));
            r.GetChannel(ref channel);
            Assert.Equal(7u, channel);
            Assert.Equal(1u, r.SetChannel(5));
        }

        [Fact]
        public void FrequencyHoppingAndLbt()
        {
            bool automatic = false;
            uint read = 0, idle = 0, cst = 0, rfl = 0;
            FHType fh = FHType.DISABLE; LBTType lbt = LBTType.DISABLE; CWType cw = CWType.ENABLE;
            // -74 passes through the uint parameter by an unchecked cast and reads back as -74
            // once cast to int.
            Assert.Equal(0u, r.SetFH_LBT(300, 150, 10, unchecked((uint)-74), FHType.ENABLE, LBTType.DISABLE, CWType.DISABLE));
            r.GetFH_LBT(ref read, ref idle, ref cst, ref rfl, ref fh, ref lbt, ref cw);
            Assert.Equal((300u, 150u, 10, -74), (read, idle, (int)cst, (int)rfl));
            // Turning on automatic frequency changes the hopping mode to WITH_LBT and keeps read
            // time and the -74 value.
            Assert.Equal(0u, r.SetFrequencyAutomatic(true));
            r.GetFrequencyAutomatic(ref automatic);
            Assert.True(automatic);
            r.GetFH_LBT(ref read, ref idle, ref cst, ref rfl, ref fh, ref lbt, ref cw);
            Assert.Equal((300u, -74, FHType.WITH_LBT), (read, (int)rfl, fh));
        }

        [Fact]
        public void AntiCollisionFixedQForcesMinAndMax()
        {
            var mode = AntiCollisionMode.DynamicQ;
            QType start = 0, min = 0, max = 0, q = 0;
            Assert.Equal(0u, r.SetAntiCollisionMode(AntiCollisionMode.DynamicQ, QType.Q4, QType.Q1, QType.Q8));
            r.GetAntiCollisionMode(ref mode, ref start, ref min, ref max);
            Assert.Equal((AntiCollisionMode.DynamicQ, QType.Q4, QType.Q1, QType.Q8), (mode, start, min, max));

            // In fixed-Q mode, min and max are forced to the start value Q6, and GetQuery reports
            // Q6 as the query's Q.
            r.SetAntiCollisionMode(AntiCollisionMode.FixedQ, QType.Q6, QType.Q1, QType.Q8);
            r.GetAntiCollisionMode(ref mode, ref start, ref min, ref max);
            Assert.Equal((AntiCollisionMode.FixedQ, QType.Q6, QType.Q6, QType.Q6), (mode, start, min, max));
            DRType dr = 0; MType m = 0; TRextType trext = 0; SelType sel = 0; SessionType session = 0; TargetABType target = 0;
            r.GetQuery(ref dr, ref m, ref trext, ref sel, ref session, ref target, ref q);
            Assert.Equal(QType.Q6, q);
        }

        [Fact]
        public void ReadAndIdleTime()
        {
            uint read = 0, idle = 0;
            // SetIdelTime and GetIdelTime keep their names as they stand. 400 and 250 must both
            // come back unchanged.
            Assert.Equal(0u, r.SetReadTime(400));
            Assert.Equal(0u, r.SetIdelTime(250));
            r.GetReadTime(ref read);
            r.GetIdelTime(ref idle);
            Assert.Equal((400u, 250u), (read, idle));
        }

        [Fact]
        public void HidWorkParametersAndInventoryMode()
        {
            int adr = 0, len = 0, inventory = 0, filter = 0;
            var repeat = HidRepeatEpcTid.IS_CHECKED_EPC; var etu = HidEpcTidUser.EPC;
            var suffix = HidOutputSuffix.NO_CHECKED; var without = HidOutputWithout.NO_CHECKED;
            var mode = HIDInventoryMode.Manual;
            // The setter takes the four option enums as bytes, and the getter returns them as
            // their enum types.
            Assert.Equal(0u, r.SetHIDWorkParams(0x0102, 8, 1, 3, (byte)HidRepeatEpcTid.IS_CHECKED_TID,
                (byte)HidEpcTidUser.USER, (byte)HidOutputSuffix.TAB, (byte)HidOutputWithout.IS_TID_CHECKED));
            r.GetHIDWorkParams(ref adr, ref len, ref inventory, ref repeat, ref filter, ref etu, ref suffix, ref without);
            Assert.Equal((0x0102, 8, 1, 3), (adr, len, inventory, filter));
            Assert.Equal((HidRepeatEpcTid.IS_CHECKED_TID, HidEpcTidUser.USER, HidOutputSuffix.TAB, HidOutputWithout.IS_TID_CHECKED),
                         (repeat, etu, suffix, without));

            Assert.Equal(0u, r.SetHIDInventoryMode(HIDInventoryMode.Auto));
            r.GetHIDInventoryMode(ref mode);
            Assert.Equal(HIDInventoryMode.Auto, mode);
        }

        [Fact]
        public void BuzzerAndRssiThreshold()
        {
            var buzzer = Buzzer.OFF;
            int threshold = 0;
            // The buzzer and the RSSI threshold are each set and read straight back.
            Assert.Equal(0u, r.SetBuzzer(Buzzer.HIGH));
            r.GetBuzzer(ref buzzer);
            Assert.Equal(Buzzer.HIGH, buzzer);
            Assert.Equal(0u, r.SetRSSIThreshold(5));
            r.GetRSSIThreshold(ref threshold);
            Assert.Equal(5, threshold);
        }

        [Fact]
        public void Versions()
        {
            string fw = null, hw = null, rfid = null, sn = null;
            r.GetFwVersion(ref fw);
            r.GetHwVersion(ref hw);
            r.GetRFIDFwVersion(ref rfid);
            r.GetProductSN(ref sn);
            Assert.Equal("NVT-STUB-FW 1.0.0", fw);
            Assert.Equal("NVT-STUB-HW 1.0", hw);
            Assert.StartsWith("RED4S", rfid);
            Assert.Equal("SN-" + s.Name, sn);
        }

        [Fact]
        public void SelectMaskAndSelectionEnable()
        {
            MemBankType bank = 0; TargetType target = 0; ActionType action = 0; uint start = 0; string mask = null;
            var enable = SelectionEnable.DISABLE;
            // The mask bytes come back as the hex string "300833B2", with bank, target, action and
            // start address unchanged.
            Assert.Equal(0u, r.SetSelectMask(MemBankType.MEM_EPC, TargetType.SL_FLAG, ActionType.ACTION_NOTHING_DSLINVB, 2,
                                             new byte[] { 0x30, 0x08, 0x33, 0xB2 }));
            r.GetSelectMask(ref bank, ref target, ref action, ref start, ref mask);
            Assert.Equal((MemBankType.MEM_EPC, TargetType.SL_FLAG, ActionType.ACTION_NOTHING_DSLINVB, 2u, "300833B2"),
                         (bank, target, action, start, mask));
            // A mask of an odd number of bytes keeps its last byte.
            r.SetSelectMask(MemBankType.MEM_EPC, TargetType.SL_FLAG, ActionType.ACTION_NOTHING_DSLINVB, 2, new byte[] { 0x30 });
            r.GetSelectMask(ref bank, ref target, ref action, ref start, ref mask);
            Assert.Equal("30", mask);
            // Selection is turned back off at the end, so the shared reader goes on to later tests
            // without it.
            Assert.Equal(0u, r.SetSelectionEnable(SelectionEnable.ENABLE));
            r.GetSelectionEnable(ref enable);
            Assert.Equal(SelectionEnable.ENABLE, enable);
            r.SetSelectionEnable(SelectionEnable.DISABLE);
        }
    }
}
