/*
 * Event handlers for the first reader's tab, all working through device1. Each Get button asks the
 * reader for one setting through ref parameters and either shows the value or logs a failure and
 * sets that setting's error flag. Each Set button sends the selected control value, and only a
 * return of 1 is logged as a failure. The Start button starts and stops inventory and writes a CSV
 * on stop. Lock and kill act on the EPC typed or picked in txtSelectedTag. A firmware update is
 * sent one chunk per reply: ReceivedCommandData answers each reply with the next frame, using
 * firmwareData, firmwareOffset and firmwareChunkType, which StartFirmwareUpdate sets up.
 */
using NorviTor;
using static NorviTor.Types;
using System;
using System.Threading;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    public partial class Form1 : Form
    {
        #region Reader state
        private bool isConnected = false;
        /// <summary>
        /// True from a successful start until a successful stop; Form1_FormClosed stops the reader
        /// if it is still set.
        /// </summary>
        private bool m_bInventory = false;
        /// <summary>
        /// Base name of the CSV file; stopping an inventory builds the exported file name from it.
        /// </summary>
        private string FileName = "";
        private bool TodayAutoStart = false;
        private int AutoStart = 0;
        /// <summary>
        /// Environment.TickCount in milliseconds when the current inventory started.
        /// </summary>
        private int total_time = 0;
        /// <summary>
        /// Reset to 0 both when an inventory starts and when the table is cleared.
        /// </summary>
        private int singulationCount = 0;
        private AsReader.InventoryResult mReadTag;
        /// <summary>
        /// Row index of the last selected tag in DatalistView.
        /// </summary>
        private int selectedIndex = 0;
        private int KeyPressNum = 0;
        private int KeyFreeNum = 0;
        /// <summary>
        /// Each of these flags is true while the last matching Get failed and false once it
        /// succeeds; the handlers here set those for region, session, collision, power, read time
        /// and target.
        /// </summary>
        private bool getRegionErr = false;
        private bool getSessionErr = false;
        private bool getCollisionErr = false;
        private bool getPowerErr = false;
        private bool getReadTimeErr = false;
        private bool getIdleTimeErr = false;
        private bool getTargetErr = false;
        private bool getFHErr = false;
        private bool getRssiMaxErr = false;
        /// <summary>
        /// The firmware file being sent, the next chunk's offset and the code of the chunks.
        /// </summary>
        private byte[] firmwareData;
        /// <summary>
        /// Count of file bytes already sent, which is also where the next chunk begins.
        /// </summary>
        private int firmwareOffset = 0;
        /// <summary>
        /// Transfer code of the current run, either reader firmware or RFID firmware; replies
        /// carrying this code step the progress bar.
        /// </summary>
        private AsPacket.NorviTorRcpType firmwareChunkType;
        #endregion

        /// <summary>
        /// Logs one line in the reader's message box, from any thread.
        /// </summary>
        private void DevmesLog(string text)
        {
            // Invoke runs the append on the UI thread and blocks until it is done, so
            // ReceivedCommandData can log from the reader's receive thread.
            this.Invoke(new Action(() =>
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + text + Environment.NewLine);
                Devmes.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Empties the tag table, its key-to-row map and the counters.
        /// </summary>
        private void ClearTableData()
        {
            DatalistView.Items.Clear();
            // The key-to-row map is cleared together with the rows, so no entry points at a row
            // that no longer exists.
            mTagHashTable.Clear();
            singulationCount = 0;
            // The selection index goes back to 0 because the rows it referred to are gone.
            selectedIndex = 0;
            lblTotalSingulation.Text = "0";
            lblTotalUnique.Text = "0";
            lblAllTagCnt.Text = "0";
        }

        private void SearchPortBtn_Click(object sender, EventArgs e)
        {
            ComPort.Items.Clear();
            // The list is rebuilt on each click, and the first port is selected when any is found.
            ComPort.Items.AddRange(GetPortList());
            if (ComPort.Items.Count > 0)
            {
                ComPort.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the region, fills the channel list with the channels SetChannel accepts there,
        /// then reads the settings that depend on it. btnVcpConnect_Click checks their error flags.
        /// </summary>
        private void btnGetRegion_Click(object sender, EventArgs e)
        {
            RegionType region = RegionType.REGION_INVALID;
            // A reply counts only when the call returns 0 and the value is a member of RegionType;
            // anything else is treated as a failed read.
            if (device1.GetRegion(ref region) == 0 && Enum.IsDefined(typeof(RegionType), region))
            {
                cmbRegion.SelectedValue = region;
                // The channel list is rebuilt for the region, so btnSetChannel_Click can only send
                // channels that belong to it.
                SetChannelList(cmbChannel, device1, region);
                getRegionErr = false;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Region command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                getRegionErr = true;
            }
            // The dependent getters run whether the region read worked or not, and each sets its
            // own error flag.
            GetPower_Click(GetPower, e);
            GetSession_Click(GetSession, e);
            btnGetTarget_Click(btnGetTarget, e);
            btnGetCollision_Click(btnGetCollision, e);
            btnGetReadTime_Click(btnGetReadTime, e);
            btnGetIdleTime_Click(button11, e);
            GetFHbtn_Click(GetFHbtn, e);
        }

        private void btnSetRegion_Click(object sender, EventArgs e)
        {
            // After a successful set, nothing else is checked here; the read-back that follows
            // shows what the reader now holds.
            if (device1.SetRegion((RegionType)cmbRegion.SelectedValue) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Region command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return;
            }
            // Pauses 100 ms and then reads the region back, which also refreshes the channel list
            // and all dependent settings.
            Thread.Sleep(100);
            btnGetRegion_Click(btnGetRegion, e);
        }

        private void GetPower_Click(object sender, EventArgs e)
        {
            uint power = 0, minPower = 0, maxPower = 0;
            // The minimum and maximum are kept for btnSetPowerWithANT_Click to check user input
            // against.
            if (device1.GetTxPower(ref power, ref minPower, ref maxPower) == 0)
            {
                txtPower1.Text = power.ToString();
                defaultMinPower = minPower;
                defaultMaxPower = maxPower;
                getPowerErr = false;
            }
            else
            {
                // The box is emptied on failure so an old value is not taken for the reader's
                // current power.
                txtPower1.Text = "";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Tx Power command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                getPowerErr = true;
            }
        }

        /// <summary>
        /// The power must lie in the range the last GetTxPower reported.
        /// </summary>
        private void btnSetPowerWithANT_Click(object sender, EventArgs e)
        {
            uint power;
            // TryParse rejects empty or non-numeric text, and the range includes both ends: with a
            // reported range of 5 to 30, "30" is sent and "31" is refused without sending.
            if (!UInt32.TryParse(txtPower1.Text, out power) || power < defaultMinPower || power > defaultMaxPower)
            {
                string warning = "Please input correct tx power(" + defaultMinPower + "~" + defaultMaxPower + ").";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + warning + System.Environment.NewLine); Devmes.ScrollToCaret();
                MessageBox.Show(warning, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only a return of 1 is logged as a failure.
            if (device1.SetTxPower(power) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Tx Power command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void GetSession_Click(object sender, EventArgs e)
        {
            SessionType session = SessionType.SESSION_S0;
            if (device1.GetSession(ref session) == 0)
            {
                // Assigning SelectedValue selects the combo item whose value equals the reported
                // session.
                cmbSession.SelectedValue = session;
                getSessionErr = false;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Session command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                getSessionErr = true;
            }
        }

        private void SetSession_Click(object sender, EventArgs e)
        {
            // The combo's value is cast back to the enum, so the combo must be bound to
            // SessionType values.
            if (device1.SetSession((SessionType)cmbSession.SelectedValue) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Session command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void btnGetTarget_Click(object sender, EventArgs e)
        {
            TargetABType target = TargetABType.TARGET_A;
            if (device1.GetBasicTarget(ref target) == 0)
            {
                // As with the session, the reported target selects the matching item by value.
                cmbBasicTarget.SelectedValue = target;
                getTargetErr = false;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Target command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                getTargetErr = true;
            }
        }

        private void btnSetTarget_Click(object sender, EventArgs e)
        {
            if (device1.SetBasicTarget((TargetABType)cmbBasicTarget.SelectedValue) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Target command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void btnGetChannel_Click(object sender, EventArgs e)
        {
            uint channel = 0;
            // The reported channel is matched against the list that the last region read built.
            if (device1.GetChannel(ref channel) == 0)
            {
                // If no item has that value, the selection stays as it was.
                SelectChannel(cmbChannel, channel);
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Channel command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void btnSetChannel_Click(object sender, EventArgs e)
        {
            // SelectedValue stays null until a region read has filled the channel list.
            if (cmbChannel.SelectedValue == null)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please get the region first." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return;
            }
            if (device1.SetChannel(Convert.ToUInt32(cmbChannel.SelectedValue)) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Channel command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void btnGetCollision_Click(object sender, EventArgs e)
        {
            AntiCollisionMode mode = AntiCollisionMode.FixedQ;
            QType startQ = QType.Q0, minQ = QType.Q0, maxQ = QType.Q0;
            // One call returns the mode and all three Q values.
            if (device1.GetAntiCollisionMode(ref mode, ref startQ, ref minQ, ref maxQ) == 0)
            {
                cmbCollision.SelectedValue = mode;
                cmbStartQType.SelectedValue = startQ;
                cmbMinQType.SelectedValue = minQ;
                cmbMaxQType.SelectedValue = maxQ;
                getCollisionErr = false;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Anti-Collision command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                getCollisionErr = true;
            }
        }

        private void btnSetCollision_Click(object sender, EventArgs e)
        {
            // All four values go in one command, including the minimum and maximum Q when their
            // combos are disabled in fixed Q mode.
            if (device1.SetAntiCollisionMode((AntiCollisionMode)cmbCollision.SelectedValue, (QType)cmbStartQType.SelectedValue,
                                              (QType)cmbMinQType.SelectedValue, (QType)cmbMaxQType.SelectedValue) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Anti-Collision command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Fixed Q uses the start Q alone, so the minimum and maximum Q are only open in dynamic Q.
        /// </summary>
        private void cmbCollision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or non-mode value fails the pattern test, which leaves the minimum and
            // maximum Q disabled.
            bool dynamicQ = cmbCollision.SelectedValue is AntiCollisionMode mode && mode == AntiCollisionMode.DynamicQ;
            cmbMinQType.Enabled = dynamicQ;
            cmbMaxQType.Enabled = dynamicQ;
        }

        private void btnGetReadTime_Click(object sender, EventArgs e)
        {
            uint readTime = 0;
            if (device1.GetReadTime(ref readTime) == 0)
            {
                txtReadTime1.Text = readTime.ToString();
                getReadTimeErr = false;
            }
            else
            {
                txtReadTime1.Text = "";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Read Time command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                getReadTimeErr = true;
            }
        }

        private void btnSetReadTime_Click(object sender, EventArgs e)
        {
            // checkReadTime decides whether the text is acceptable; if it refuses, nothing is
            // sent.
            if (!checkReadTime(txtReadTime1.Text))
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct read time(10~40000)." + System.Environment.NewLine); Devmes.ScrollToCaret();
                MessageBox.Show("Please input correct read time(10~40000).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Conversion is only reached after checkReadTime accepted the text.
            if (device1.SetReadTime(Convert.ToUInt32(txtReadTime1.Text)) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Read Time command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void buzzerGetBtn_Click(object sender, EventArgs e)
        {
            Buzzer buzzer = Buzzer.OFF;
            // Same pattern as the other getters, but it sets no error flag.
            if (device1.GetBuzzer(ref buzzer) == 0)
            {
                cmbBuzzer.SelectedValue = buzzer;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Buzzer command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void buzzerSetBtn_Click(object sender, EventArgs e)
        {
            if (device1.SetBuzzer((Buzzer)cmbBuzzer.SelectedValue) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Buzzer command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void btnGetMaskEnable_Click(object sender, EventArgs e)
        {
            SelectionEnable enable = SelectionEnable.DISABLE;
            // A failure here is only logged; no error flag is kept for it.
            if (device1.GetSelectionEnable(ref enable) == 0)
            {
                cmbSelectionEnable.SelectedValue = enable;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Selection Enable sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void btnGetHIDInventorymode_Click(object sender, EventArgs e)
        {
            HIDInventoryMode mode = HIDInventoryMode.Manual;
            // The reported mode selects the matching combo item by value.
            if (device1.GetHIDInventoryMode(ref mode) == 0)
            {
                cmbHIDInventrorymode.SelectedValue = mode;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get HID Inventory Mode sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void btnSetHIDInventorymode_Click(object sender, EventArgs e)
        {
            // The combo value is cast to HIDInventoryMode, so the combo must be bound to that
            // enum.
            if (device1.SetHIDInventoryMode((HIDInventoryMode)cmbHIDInventrorymode.SelectedValue) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set HID Inventory Mode sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void GetFWVersionBtn_Click(object sender, EventArgs e)
        {
            string version = "";
            // The version text is shown exactly as the reader returned it.
            if (device1.GetFwVersion(ref version) == 0)
            {
                txtFirmwareVer.Text = version;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get FW Version command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void GetHWVersionBtn_Click(object sender, EventArgs e)
        {
            string version = "";
            // Same pattern as the firmware version.
            if (device1.GetHwVersion(ref version) == 0)
            {
                txtHardwareVer.Text = version;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get HW Version command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void GetRFIDFWVerBtn_Click(object sender, EventArgs e)
        {
            string version = "";
            // This reads the RFID firmware version, which is separate from the reader firmware
            // version above.
            if (device1.GetRFIDFwVersion(ref version) == 0)
            {
                txtRFIDFWVer.Text = version;
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get RFID FW Version command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Shows the schedule the reader object keeps, in the visible group and in the hidden
        /// groupBox8 controls that TimerAuto_Tick reads.
        /// </summary>
        private void btn_GetAutoInventory_Click(object sender, EventArgs e)
        {
            Auto_Inventory auto = default(Auto_Inventory);
            // The return value is not checked, so whatever the struct holds afterwards is shown.
            device1.GetAutoInventory(ref auto);
            // Days run Monday to Sunday, matching checkBox1 to checkBox7 and chb_1 to chb_7 in the
            // same order.
            int[] days = { auto.Mon, auto.Tues, auto.Wed, auto.Thurs, auto.Fri, auto.Sat, auto.Sun };
            CheckBox[] boxes = { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7 };
            CheckBox[] timerBoxes = { chb_1, chb_2, chb_3, chb_4, chb_5, chb_6, chb_7 };
            for (int i = 0; i < days.Length; i++)
            {
                // Only a value of exactly 1 ticks the box; any other value leaves it clear.
                boxes[i].Checked = days[i] == 1;
                timerBoxes[i].Checked = days[i] == 1;
            }
            // Enable is used directly as the combo index, so 0 selects the first item and 1 the
            // second.
            cob_Inventory.SelectedIndex = auto.Enable;
            lab_Inventory.Text = auto.Enable.ToString();
            // The pickers change only when both times parse; if either fails, all four keep their
            // previous values.
            if (DateTime.TryParse(auto.StartTime, out DateTime start) && DateTime.TryParse(auto.EndTime, out DateTime end))
            {
                DatePickerS.Value = start;
                DatePickerE.Value = end;
                tb_s.Value = start;
                tb_e.Value = end;
            }
        }

        /// <summary>
        /// Start/Stop toggle. Starting resets the counters and locks the groups WhenReadComplete
        /// opens again; stopping ends the run as WhenReadComplete does and writes its CSV.
        /// </summary>
        private void startInventory_Click(object sender, EventArgs e)
        {
            if (!m_bInventory)
            {
                // A return of 999 ends without a message; any other nonzero return is logged as a
                // failed start.
                uint ret = StartInventoryByTypes();
                if (ret == 999)
                {
                    return;
                }
                if (ret != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Start Inventory command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                    return;
                }
                m_bInventory = true;
                singulationCount = 0;
                // The start tick lets elapsed run time be computed in milliseconds.
                total_time = Environment.TickCount;
                readTimer.Enabled = true;
                StartInventory.Text = "Stop";
                grpOtherSetting.Enabled = false;
                grpAutoInventory.Enabled = false;
            }
            else
            {
                // If stopping fails, the state stays "running": the button, timer and groups are
                // left untouched.
                if (device1.StopInventory() != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Stop Inventory command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                    return;
                }
                m_bInventory = false;
                readTimer.Enabled = false;
                StartInventory.Text = "Start";
                grpOtherSetting.Enabled = true;
                grpAutoInventory.Enabled = true;
                // Adds an underscore, a 17-digit timestamp down to milliseconds and ".csv" to the
                // name, and stores the result back in FileName.
                FileName = FileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv";
                ExportCSV(FileName);
            }
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            ClearTableData();
        }

        private void DatalistView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DatalistView.SelectedIndices.Count > 0)
            {
                // Only the first selected row is used.
                selectedIndex = DatalistView.SelectedIndices[0];
                // Column 2 holds the EPC text that lock, kill and tag-status operations read from
                // txtSelectedTag.
                txtSelectedTag.Text = DatalistView.Items[selectedIndex].SubItems[2].Text;
            }
        }

        /// <summary>
        /// Hex text of the selected tag's EPC to bytes; null, with a message, when it is not whole
        /// bytes.
        /// </summary>
        private byte[] SelectedEpcBytes()
        {
            // Spaces and "0x" are removed first, so "30 00 12 34" becomes "30001234" and yields 4
            // bytes. Odd-length text is refused because it cannot form whole bytes.
            string selectedEpc = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            if (selectedEpc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return null;
            }
            return HexStringToByteArray(selectedEpc);
        }

        private void buttonLock_Click(object sender, EventArgs e)
        {
            byte[] epc = SelectedEpcBytes();
            if (epc == null)
            {
                return;
            }
            // Each memory area has two checkbox bits in the mask and two in the action, passed to
            // LockMemory one for one.
            AsReader.TagMask mask = new AsReader.TagMask
            {
                userMemoryBit1 = cbMaskUser1.Checked, userMemoryBit2 = cbMaskUser2.Checked,
                tidMemoryBit1 = cbMaskTID1.Checked, tidMemoryBit2 = cbMaskTID2.Checked,
                epcMemoryBit1 = cbMaskEPC1.Checked, epcMemoryBit2 = cbMaskEPC2.Checked,
                accessMemoryBit1 = cbMaskAccess1.Checked, accessMemoryBit2 = cbMaskAccess2.Checked,
                killPwdMemoryBit1 = cbMaskKill1.Checked, killPwdMemoryBit2 = cbMaskKill2.Checked
            };
            AsReader.TagAction action = new AsReader.TagAction
            {
                userMemoryBit1 = cbActionUser1.Checked, userMemoryBit2 = cbActionUser2.Checked,
                tidMemoryBit1 = cbActionTID1.Checked, tidMemoryBit2 = cbActionTID2.Checked,
                epcMemoryBit1 = cbActionEPC1.Checked, epcMemoryBit2 = cbActionEPC2.Checked,
                accessMemoryBit1 = cbActionAccess1.Checked, accessMemoryBit2 = cbActionAccess2.Checked,
                killPwdMemoryBit1 = cbActionKill1.Checked, killPwdMemoryBit2 = cbActionKill2.Checked
            };
            // The password box is read as hexadecimal, with an empty box meaning 0: "12345678"
            // gives 0x12345678.
            if (device1.LockMemory(mask, action, Convert.ToUInt32(ReadPassward.Text == "" ? "0" : ReadPassward.Text, 16), epc) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Lock Tag command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Kills the selected tag with the password in the password box.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            byte[] epc = SelectedEpcBytes();
            if (epc == null)
            {
                return;
            }
            // The password is read the same way as for lock, as hexadecimal with an empty box
            // meaning 0.
            if (device1.Kill(Convert.ToUInt32(ReadPassward.Text == "" ? "0" : ReadPassward.Text, 16), epc) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Kill Tag command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        private void epcRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from updating the combos is written to the console instead of
                // reaching the user.
                SettingComboBoxStatus();
            }
            catch (Exception ex)
            {
                Console.WriteLine("StartAddress_KeyUp: " + ex.Message);
            }
        }

        private void tidRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // The TID and user radio buttons share the EPC handler, so all three refresh the
            // combos the same way.
            epcRadioBtn_CheckedChanged(sender, e);
        }

        private void userRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            epcRadioBtn_CheckedChanged(sender, e);
        }

        private void btnGetBins_Click(object sender, EventArgs e)
        {
            // The list is read again from disk on each click.
            cmbBinFiles.DataSource = GetBinFiles();
        }

        private void btnGetRFIDBins_Click(object sender, EventArgs e)
        {
            cmbRFIDBinFiles.DataSource = GetBinFiles();
        }

        private void btnFirmwareUpdate_Click(object sender, EventArgs e)
        {
            // Reader firmware uses the address code and transfer code of the main firmware, and
            // the progress is shown on progressBar1.
            StartFirmwareUpdate(cmbBinFiles, progressBar1, AsPacket.NorviTorRcpType.NorviTorFirmwareTypeAddress,
                                AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferFile);
        }

        private void btnRFIDFWUpdate_Click(object sender, EventArgs e)
        {
            // RFID firmware uses its own address code and transfer code, and the progress is shown
            // on progressBar2.
            StartFirmwareUpdate(cmbRFIDBinFiles, progressBar2, AsPacket.NorviTorRcpType.NorviTorRFIDFirmwareTypeAddress,
                                AsPacket.NorviTorRcpType.NorviTorRFIDFirmwareTypeTransferFile);
        }

        /// <summary>
        /// Reads the chosen file and sends the address command; ReceivedCommandData sends the
        /// chunks one reply at a time.
        /// </summary>
        private void StartFirmwareUpdate(ComboBox files, ProgressBar bar, AsPacket.NorviTorRcpType address, AsPacket.NorviTorRcpType chunkType)
        {
            if (files.SelectedItem == null)
            {
                MessageBox.Show("Please choose a firmware file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The whole file is loaded into memory before anything is sent.
            firmwareData = System.IO.File.ReadAllBytes(System.IO.Path.Combine(Application.StartupPath, files.SelectedItem.ToString()));
            firmwareOffset = 0;
            firmwareChunkType = chunkType;
            bar.Value = 0;
            bar.Step = 1;
            // Ceiling division gives one bar step per chunk; with 256-byte chunks, a 600-byte file
            // gives (600 + 255) / 256 = 3. Math.Max keeps the maximum at 1 or more, even for an
            // empty file.
            bar.Maximum = Math.Max(1, (firmwareData.Length + AsPacket.ChunkSize - 1) / AsPacket.ChunkSize);
            updateWord.Visible = bar.Visible = true;
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Firmware update: " + files.SelectedItem + ", " + firmwareData.Length + " bytes." + System.Environment.NewLine); Devmes.ScrollToCaret();
            // The address frame has no payload; if it cannot be sent, the bar is hidden and no
            // chunk follows.
            if (!device1.SendCommand(AsPacket.BuildPacket(address, null)))
            {
                updateWord.Visible = bar.Visible = false;
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Firmware update command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Command-data callback: the reader's reply to each firmware update frame. Each reply
        /// steps the bar and sends the next chunk; after the last reader-firmware chunk come
        /// transfer complete and reboot.
        /// </summary>
        private void ReceivedCommandData(byte[] data)
        {
            // At least 6 bytes are needed because byte 5 is read next. Replies that arrive when no
            // update is running are ignored here, because firmwareData is null then.
            if (data.Length < 6 || firmwareData == null)
            {
                return;
            }
            // Byte 2 of the reply is its command code, and a nonzero byte 5 is treated as a
            // failure status.
            AsPacket.NorviTorRcpType code = (AsPacket.NorviTorRcpType)data[2];
            if (data[5] != 0)
            {
                // Clearing firmwareData ends the run, so later replies fall out at the first
                // check.
                firmwareData = null;
                DevmesLog("Firmware update failed at 0x" + data[2].ToString("X2") + ".");
                // This runs on the receive thread, so the controls are hidden through Invoke; both
                // bars are hidden whichever update was running.
                this.Invoke(new Action(() => updateWord.Visible = progressBar1.Visible = progressBar2.Visible = false));
                return;
            }
            // Only chunk replies step the bar; the reply to the address command does not.
            if (code == firmwareChunkType)
            {
                if (firmwareChunkType == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferFile)
                    whenReceivedFirmwareUpdateProgress();
                else
                    whenReceivedDownloadFirmwareProgress();
            }
            AsPacket.NorviTorRcpType next;
            byte[] payload = null;
            // Walkthrough with 256-byte chunks and 600 bytes: the address reply sends bytes 0-255,
            // then chunk replies send 256-511 and 512-599. The next chunk reply finds nothing
            // left. For reader firmware it then sends transfer complete, then reboot, and the
            // reboot reply finishes the run. For RFID firmware that last reply goes straight to
            // the final branch.
            if (firmwareOffset < firmwareData.Length && (code == firmwareChunkType || code == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeAddress || code == AsPacket.NorviTorRcpType.NorviTorRFIDFirmwareTypeAddress))
            {
                // Math.Min cuts the last chunk down to the bytes left, 88 in the example above.
                int length = Math.Min(AsPacket.ChunkSize, firmwareData.Length - firmwareOffset);
                payload = new byte[length];
                Array.Copy(firmwareData, firmwareOffset, payload, 0, length);
                firmwareOffset += length;
                next = firmwareChunkType;
            }
            else if (code == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferFile)
            {
                next = AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferComplete;
            }
            else if (code == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferComplete)
            {
                next = AsPacket.NorviTorRcpType.NorviTorFirmwareTypeDeviceReboot;
            }
            else
            {
                // Also reached when an address reply comes in for an empty file, because no chunk
                // is left to send.
                firmwareData = null;
                DevmesLog("Firmware update finished.");
                this.Invoke(new Action(() => updateWord.Visible = progressBar1.Visible = progressBar2.Visible = false));
                return;
            }
            // The payload is null for transfer complete and reboot, so those frames carry no data.
            device1.SendCommand(AsPacket.BuildPacket(next, payload));
        }
    }
}
