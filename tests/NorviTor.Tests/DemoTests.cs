using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NorviTor.Types;

namespace NorviTor.Tests
{
    /// <summary>
    /// The demo's jobs, clicked through its form against the stand-ins: tab 1 talks to Reader1,
    /// tab 2 to Reader2.
    /// </summary>
    public class DemoTests : IClassFixture<DemoForm>
    {
        private readonly DemoForm f;

        /// <summary>
        /// xUnit runs this constructor before every test. The Connect button is enabled only until
        /// the first connect, so the buttons pressable before connecting are recorded and both tabs
        /// are connected just once.
        /// </summary>
        public DemoTests(DemoForm form)
        {
            f = form;
            if (f.Ui(() => f.Get<Button>("Connect").Enabled))
            {
                f.PressableBeforeConnect = new[] { "GetPower", "GetPower2" }.Where(f.CanPress).ToArray();
                f.Connect("", f.Reader1);
                f.Connect("2", f.Reader2);
            }
        }

        [Fact]
        public void ConnectShowsTheReaderSettingsOnBothTabs()
        {
            foreach (var (tab, reader, power, readTime) in new[] { ("", f.Reader1, "txtPower1", "txtReadTime1"), ("2", f.Reader2, "txtPower2", "txtReadTime2") })
            {
                Assert.Equal(RegionType.REGION_JAPAN, f.Ui(() => f.Get<ComboBox>("cmbRegion" + tab).SelectedValue));
                Assert.Equal(("20", "200", "CHANNEL_24"), (f.Text(power), f.Text(readTime), f.Text("cmbChannel" + tab)));
                Assert.Equal(SessionType.SESSION_S0, f.Ui(() => f.Get<ComboBox>("cmbSession" + tab).SelectedValue));
                Assert.Equal(TargetABType.TARGET_A, f.Ui(() => f.Get<ComboBox>("cmbBasicTarget" + tab).SelectedValue));
                Assert.Equal(("NVT-STUB-FW 1.0.0", "NVT-STUB-HW 1.0", "SN-" + reader.Name),
                             (f.Text("txtFirmwareVer" + tab), f.Text("txtHardwareVer" + tab), f.Text("tx_productSN" + tab)));
                Assert.StartsWith("RED4S", f.Text("txtRFIDFWVer" + tab));
                Assert.Equal(("2", "6"), (f.Text("HIDstartAddress" + tab), f.Text("HIDreadLength" + tab)));
            }
        }

        [Fact]
        public void SettingsWaitForTheirReadersConnect()
        {
            // GetPower and GetPower2 must not have been pressable before their tabs connected.
            Assert.Empty(f.PressableBeforeConnect);
        }

        [Fact]
        public void SetterValueReachesTheReader()
        {
            // The combo is set to OFF before the get, so reading HIGH back proves the value came
            // from Reader2. button28 is kept under its designer name.
            f.Ui(() => f.Get<ComboBox>("cmbBuzzer2").SelectedValue = Buzzer.HIGH);
            f.Click("button28");
            f.Ui(() => f.Get<ComboBox>("cmbBuzzer2").SelectedValue = Buzzer.OFF);
            f.Click("buzzerGetBtn2");
            Assert.Equal(Buzzer.HIGH, f.Ui(() => f.Get<ComboBox>("cmbBuzzer2").SelectedValue));

            // Europe leaves four channel entries with CHANNEL_4 selected. Japan is set again
            // afterwards because other tests expect it.
            f.Ui(() => f.Get<ComboBox>("cmbRegion").SelectedValue = RegionType.REGION_EUROPE);
            f.Click("btnSetRegion");
            Assert.Equal(("CHANNEL_4", 4), (f.Text("cmbChannel"), f.Ui(() => f.Get<ComboBox>("cmbChannel").Items.Count)));
            f.Ui(() => f.Get<ComboBox>("cmbRegion").SelectedValue = RegionType.REGION_JAPAN);
            f.Click("btnSetRegion");
        }

        [Fact]
        public void MaskStartAddressComesBackAsTyped()
        {
            foreach (string tab in new[] { "", "2" })
            {
                f.SetText("txtSelectedTag" + tab, "300833B2DDD9014000000001");
                f.SetText("maskStartAddress" + tab, "10");
                // The box is emptied between set and get, so "10" must come back from the reader.
                // The second round sets again with the text that the get filled in.
                for (int round = 0; round < 2; round++)
                {
                    f.Click("btnSelectMask" + tab);
                    f.SetText("maskStartAddress" + tab, "");
                    f.Click("btnGetMask" + tab);
                    Assert.Equal("10", f.Text("maskStartAddress" + tab));
                }
            }
        }

        [Fact]
        public void InventoryFillsTheTableAndWritesItsCsv()
        {
            // A folder with a Guid name keeps this run's CSV apart from other files.
            string export = Path.Combine(Path.GetTempPath(), "norvitor-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(export);
            f.SetText("TextExportPath", export);
            f.Click("btn_setExportPath");
            f.Click("btnClear");
            // With one round, the inventory ends by itself and the button returns to "Start". Five
            // tags give 5 counted and 5 singulations.
            f.SetText("txtInventoryRound", "1");
            f.Click("StartInventory");
            Assert.True(StandInReader.WaitFor(() => Directory.GetFiles(export, "*.csv").Length == 1, 10000));
            Assert.Equal(("Start", "5", "5"), (f.Text("StartInventory"), f.Text("lblAllTagCnt"), f.Text("lblTotalSingulation")));
            // The file holds every tag of the read, even those that came just before its end.
            var rows = File.ReadAllLines(Directory.GetFiles(export).Single()).Skip(1).Select(l => l.Split('\t')).ToArray();
            // Arrival order is not fixed, so rows are sorted by their third column. That column
            // holds the tag ID and the fifth column is 1 in each row.
            Assert.Equal(Enumerable.Range(1, 5).Select(n => ("300833B2DDD90140000000" + n.ToString("00"), "1")),
                         rows.Select(r => (r[2], r[4])).OrderBy(r => r.Item1));
            // The round count goes back to 0 and the folder is removed, since the form is shared.
            f.SetText("txtInventoryRound", "0");
            Directory.Delete(export, true);
        }

        [Fact]
        public void RefusedInputSendsNothing()
        {
            // 300 is refused before anything starts. The box is reset right after the click, so
            // other tests do not start with 300.
            f.SetText("txtTagCount", "300");
            f.Click("StartInventory");
            f.SetText("txtTagCount", "0");
            Assert.True(f.WaitLog("", "Parameter error: Tag Count."));
            Assert.Equal("Start", f.Text("StartInventory"));
            Assert.False(f.Get<bool>("m_bInventory"));

            // Text pasted past the digits-only filters is refused with a warning.
            f.SetText("txtRssiMaxVal", "-70");
            // ClickAndAnswer is needed because these handlers show a message box. Both the
            // negative threshold and the letters for read time end in a logged warning.
            f.ClickAndAnswer("btnSetRSSIThreshold");
            Assert.True(f.WaitLog("", "Please input correct RSSI Threshold"));
            f.SetText("txtReadTime2", "abc");
            f.ClickAndAnswer("button20");
            Assert.True(f.WaitLog("2", "Please input correct read time"));
        }

        [Fact]
        public void FailedConnectLeavesTheTabDisconnected()
        {
            // The port combo lists this link, but ConnectWithVCP refuses a name without "COM".
            string port = "/dev/ttyUSB_T" + System.Diagnostics.Process.GetCurrentProcess().Id;
            // The link to /dev/null is named like a port, so SearchPortBtn lists it. The finally
            // block deletes it even when an assert fails.
            System.Diagnostics.Process.Start("ln", "-sf /dev/null " + port).WaitForExit();
            try
            {
                foreach (var (tab, reader) in new[] { ("", f.Reader1), ("2", f.Reader2) })
                {
                    f.Click("btnDisconnect" + tab);
                    f.Click("SearchPortBtn" + tab);
                    f.Ui(() => f.Get<ComboBox>("ComPort" + tab).SelectedItem = port);
                    f.Click("Connect" + tab);
                    Assert.True(f.WaitLog(tab, "Connect failed."));
                    // After the failure, Connect can be pressed again and GetPower cannot. Each
                    // tab is then reconnected to its own reader.
                    Assert.Equal((true, false), (f.CanPress("Connect" + tab), f.CanPress("GetPower" + tab)));
                    f.Connect(tab, reader);
                }
            }
            finally
            {
                File.Delete(port);
            }
        }

        [Fact]
        public void TagOperationsActOnTheSelectedTag()
        {
            // The write and the read act on the tag typed in txtSelectedTag. The log then shows
            // the command names that were sent.
            f.SetText("txtSelectedTag", "300833B2DDD9014000000001");
            f.Ui(() => f.Get<RadioButton>("SELUSER").Checked = true);
            f.SetText("txtEpc", "CAFE");
            f.Click("Write_Epc");
            Assert.True(f.WaitLog("", "WRITE_TYPE_C_TAG_DATA"));
            f.SetText("ReadLenth", "1");
            f.Click("ReadTag");
            Assert.True(f.WaitLog("", "READ_TYPE_C_TAG_DATA"));

            // Status is offered in debug mode only: a long press on Firmware Update asks for its password.
            Assert.False(f.CanPress("btnGetTagStatus"));
            f.PressAndHold("grpFirmwareUpdate");
            // DemoForm says the long press takes two seconds, so the password window gets up to
            // ten. Entering DebugPassword and pressing OK turns on debug mode, which makes
            // btnGetTagStatus pressable.
            Assert.True(StandInReader.WaitFor(() => f.Ui(() => f.Get<Form>("passwordPopupWindow").Visible), 10000));
            f.Ui(() =>
            {
                Form popup = f.Get<Form>("passwordPopupWindow");
                popup.Controls["txtPassword"].Text = NorviTor_Demo.PasswordPopup.DebugPassword;
                ((Button)popup.Controls["btnOk"]).PerformClick();
            });
            f.Click("btnGetTagStatus");
            Assert.True(f.WaitLog("", "Tag Status: UnLock"));

            f.SetText("txtSelectedTag2", "300833B2DDD9014000000004");
            f.SetText("ReadPassward2", "87654321");
            // Kill on tab 2 uses the password typed into ReadPassward2.
            f.Click("butKill2");
            Assert.True(f.WaitLog("2", "KILL_RECOM_TYPE_C_TAG"));
        }

        [Fact]
        public void FirmwareUpdateSendsTheWholeFile()
        {
            // The 1000-byte image is placed beside the app, where btnGetBins looks for bin files.
            byte[] image = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(Application.StartupPath, "test-firmware.bin"), image);
            f.Click("btnGetBins");
            f.Ui(() => f.Get<ComboBox>("cmbBinFiles").SelectedItem = "test-firmware.bin");
            // The click and the Visible check share one Invoke, so the bar is read as soon as the
            // handler returns and the update is still running.
            Assert.True(f.Ui(() =>
            {
                f.Click("btnFirmwareUpdate");
                return f.Get<ProgressBar>("progressBar1").Visible;
            }), "the bar shows while the update runs");
            Assert.True(f.WaitLog("", "Firmware update finished."));
            Assert.Equal(image, File.ReadAllBytes(f.Reader1.StatePrefix + ".firmware.bin"));
            Assert.Equal(4, f.Ui(() => f.Get<ProgressBar>("progressBar1").Value));

            f.Click("btnGetRFIDBins2");
            f.Ui(() => f.Get<ComboBox>("cmbRFIDBinFiles2").SelectedItem = "test-firmware.bin");
            f.Click("btnRFIDFWUpdate2");
            Assert.True(f.WaitLog("2", "Firmware update finished."));
            Assert.Equal(image, File.ReadAllBytes(f.Reader2.StatePrefix + ".rfid.bin"));
        }
    }
}
