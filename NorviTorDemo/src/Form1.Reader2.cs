/*
 * Drives the second reader, device2, from the form. Get handlers treat a return of 0 as success
 * and show the value in its control; failures are logged, and the settings that the connect step
 * checks also set an error flag. Set handlers send a control's value and log a failure only when
 * the call returns exactly 1. Reading the region also re-reads power, session, target,
 * anti-collision, read time, idle time and frequency hopping, so one click refreshes them all.
 * Firmware update works reply by reply: StartFirmwareUpdate2 loads the file and sends the address
 * frame, and ReceivedCommandData2 answers each reader reply with the next frame, using the shared
 * firmware fields.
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
        private bool isConnected2 = false;
        /// <summary>
        /// True while an inventory run started by startInventory_Click2 is active. That method
        /// reads it to decide whether a click means start or stop.
        /// </summary>
        private bool m_bInventory2 = false;
        /// <summary>
        /// Base name for the CSV written when an inventory is stopped. Each stop appends "_", a
        /// 17-digit timestamp and ".csv" to the current value and stores the result back here. A
        /// second stop therefore builds on the name the first stop produced.
        /// </summary>
        private string FileName2 = "";
        private bool TodayAutoStart2 = false;
        private int AutoStart2 = 0;
        /// <summary>
        /// Holds Environment.TickCount, in milliseconds, taken when an inventory run starts.
        /// Elapsed time is measured from this value.
        /// </summary>
        private int total_time2 = 0;
        /// <summary>
        /// Count of tag reads in the current run. Both the Clear button and a new inventory start
        /// reset it to 0.
        /// </summary>
        private int singulationCount2 = 0;
        private AsReader.InventoryResult mReadTag2;
        /// <summary>
        /// Row of DatalistView2 last selected by the user. It is reset to 0 when the table is
        /// cleared.
        /// </summary>
        private int selectedIndex2 = 0;
        private int KeyPressNum2 = 0;
        private int KeyFreeNum2 = 0;
        /// <summary>
        /// Each get...Err2 flag records whether the matching Get handler's last read failed (true)
        /// or succeeded (false). Failed reads leave the control empty or unchanged, so the flag
        /// tells later code that the shown value is stale.
        /// </summary>
        private bool getRegionErr2 = false;
        private bool getSessionErr2 = false;
        private bool getCollisionErr2 = false;
        private bool getPowerErr2 = false;
        private bool getReadTimeErr2 = false;
        private bool getIdleTimeErr2 = false;
        private bool getTargetErr2 = false;
        private bool getFHErr2 = false;
        private bool getRssiMaxErr2 = false;
        /// <summary>
        /// The firmware file being sent, the next chunk's offset and the code of the chunks.
        /// </summary>
        private byte[] firmwareData2;
        private int firmwareOffset2 = 0;
        private AsPacket.NorviTorRcpType firmwareChunkType2;
        #endregion

        /// <summary>
        /// Logs one line in the reader's message box, from any thread.
        /// </summary>
        private void DevmesLog2(string text)
        {
            // Invoke runs the append on the UI thread and waits for it, so callbacks on other
            // threads, such as ReceivedCommandData2, can log safely. The click handlers already
            // run on the UI thread, so they append to Devmes2 directly instead.
            this.Invoke(new Action(() =>
            {
                // Each line starts with a local timestamp in yyyy/MM/dd HH:mm:ss form. The text
                // follows after a space, and the line ends with a newline.
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + text + Environment.NewLine);
                Devmes2.ScrollToCaret();
            }));
        }

        /// <summary>
        /// Empties the tag table, its key-to-row map and the counters.
        /// </summary>
        private void ClearTableData2()
        {
            DatalistView2.Items.Clear();
            // The map holds keys for rows of DatalistView2, so it is cleared together with the
            // rows; otherwise it would point at rows that no longer exist.
            mTagHashTable2.Clear();
            singulationCount2 = 0;
            selectedIndex2 = 0;
            lblTotalSingulation2.Text = "0";
            lblTotalUnique2.Text = "0";
            lblAllTagCnt2.Text = "0";
        }

        private void SearchPortBtn_Click2(object sender, EventArgs e)
        {
            ComPort2.Items.Clear();
            // If no ports are found, the list stays empty and nothing is selected.
            ComPort2.Items.AddRange(GetPortList());
            if (ComPort2.Items.Count > 0)
            {
                ComPort2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the region, fills the channel list with the channels SetChannel accepts there,
        /// then reads the settings that depend on it. btnVcpConnect_Click checks their error flags.
        /// </summary>
        private void btnGetRegion_Click2(object sender, EventArgs e)
        {
            RegionType region = RegionType.REGION_INVALID;
            // The enum check rejects a value outside RegionType even when the call reports
            // success. Such a value is treated like a failed read.
            if (device2.GetRegion(ref region) == 0 && Enum.IsDefined(typeof(RegionType), region))
            {
                cmbRegion2.SelectedValue = region;
                // SelectChannel and btnSetChannel_Click2 both depend on this list, so channels can
                // only be chosen after a successful region read.
                SetChannelList(cmbChannel2, device2, region);
                getRegionErr2 = false;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Region command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                getRegionErr2 = true;
            }
            // These reads run whether or not the region read succeeded. Each one passes its own
            // button as sender and sets its own error flag, so one failure does not hide the
            // others.
            GetPower_Click2(GetPower2, e);
            GetSession_Click2(GetSession2, e);
            btnGetTarget_Click2(btnGetTarget2, e);
            btnGetCollision_Click2(btnGetCollision2, e);
            btnGetReadTime_Click2(btnGetReadTime2, e);
            btnGetIdleTime_Click2(button30, e);
            GetFHbtn_Click2(GetFHbtn2, e);
        }

        private void btnSetRegion_Click2(object sender, EventArgs e)
        {
            // SelectedValue is cast directly, so the region combo must hold a bound RegionType
            // item when this runs.
            if (device2.SetRegion((RegionType)cmbRegion2.SelectedValue) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Region command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return;
            }
            // Waits 100 ms on the UI thread before re-reading. The read-back then refreshes the
            // region, the channel list and all the dependent settings.
            Thread.Sleep(100);
            btnGetRegion_Click2(btnGetRegion2, e);
        }

        private void GetPower_Click2(object sender, EventArgs e)
        {
            uint power = 0, minPower = 0, maxPower = 0;
            if (device2.GetTxPower(ref power, ref minPower, ref maxPower) == 0)
            {
                txtPower2.Text = power.ToString();
                // These bounds are what btnSetPowerWithANT_Click2 validates against. A failed read
                // leaves the bounds from the previous successful read in place.
                defaultMinPower2 = minPower;
                defaultMaxPower2 = maxPower;
                getPowerErr2 = false;
            }
            else
            {
                txtPower2.Text = "";
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Tx Power command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                getPowerErr2 = true;
            }
        }

        /// <summary>
        /// The power must lie in the range the last GetTxPower reported.
        /// </summary>
        private void btnSetPowerWithANT_Click2(object sender, EventArgs e)
        {
            uint power;
            // TryParse rejects empty, non-numeric and negative text, since the target is uint. For
            // example, with reported bounds of 10 and 30, "31" and "abc" both raise the warning,
            // while "20" is sent.
            if (!UInt32.TryParse(txtPower2.Text, out power) || power < defaultMinPower2 || power > defaultMaxPower2)
            {
                string warning = "Please input correct tx power(" + defaultMinPower2 + "~" + defaultMaxPower2 + ").";
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + warning + System.Environment.NewLine); Devmes2.ScrollToCaret();
                MessageBox.Show(warning, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only a return of 1 is logged as a failure. A valid value that is sent successfully
            // is not read back.
            if (device2.SetTxPower(power) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Tx Power command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void GetSession_Click2(object sender, EventArgs e)
        {
            SessionType session = SessionType.SESSION_S0;
            if (device2.GetSession(ref session) == 0)
            {
                // Setting SelectedValue selects the combo item bound to this SessionType. The
                // other Get handlers update their combos in the same way.
                cmbSession2.SelectedValue = session;
                getSessionErr2 = false;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Session command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                getSessionErr2 = true;
            }
        }

        private void SetSession_Click2(object sender, EventArgs e)
        {
            if (device2.SetSession((SessionType)cmbSession2.SelectedValue) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Session command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void btnGetTarget_Click2(object sender, EventArgs e)
        {
            TargetABType target = TargetABType.TARGET_A;
            if (device2.GetBasicTarget(ref target) == 0)
            {
                cmbBasicTarget2.SelectedValue = target;
                getTargetErr2 = false;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Target command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                getTargetErr2 = true;
            }
        }

        private void btnSetTarget_Click2(object sender, EventArgs e)
        {
            if (device2.SetBasicTarget((TargetABType)cmbBasicTarget2.SelectedValue) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Target command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void btnGetChannel_Click2(object sender, EventArgs e)
        {
            uint channel = 0;
            if (device2.GetChannel(ref channel) == 0)
            {
                // SelectChannel matches the number against the list filled from the region read,
                // so run a region read first.
                SelectChannel(cmbChannel2, channel);
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Channel command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void btnSetChannel_Click2(object sender, EventArgs e)
        {
            // SelectedValue is null until a region read has filled the channel list.
            if (cmbChannel2.SelectedValue == null)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please get the region first." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return;
            }
            // The selected channel value is converted to uint before it is sent.
            if (device2.SetChannel(Convert.ToUInt32(cmbChannel2.SelectedValue)) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Channel command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void btnGetCollision_Click2(object sender, EventArgs e)
        {
            AntiCollisionMode mode = AntiCollisionMode.FixedQ;
            QType startQ = QType.Q0, minQ = QType.Q0, maxQ = QType.Q0;
            if (device2.GetAntiCollisionMode(ref mode, ref startQ, ref minQ, ref maxQ) == 0)
            {
                // All four values come back from one call, so the mode and the three Q levels are
                // always updated together.
                cmbCollision2.SelectedValue = mode;
                cmbStartQType2.SelectedValue = startQ;
                cmbMinQType2.SelectedValue = minQ;
                cmbMaxQType2.SelectedValue = maxQ;
                getCollisionErr2 = false;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Anti-Collision command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                getCollisionErr2 = true;
            }
        }

        private void btnSetCollision_Click2(object sender, EventArgs e)
        {
            // Min and max Q are sent from their combos even in fixed Q, where
            // cmbCollision_SelectedIndexChanged2 has disabled them.
            if (device2.SetAntiCollisionMode((AntiCollisionMode)cmbCollision2.SelectedValue, (QType)cmbStartQType2.SelectedValue,
                                              (QType)cmbMinQType2.SelectedValue, (QType)cmbMaxQType2.SelectedValue) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Anti-Collision command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        /// <summary>
        /// Fixed Q uses the start Q alone, so the minimum and maximum Q are only open in dynamic Q.
        /// </summary>
        private void cmbCollision_SelectedIndexChanged2(object sender, EventArgs e)
        {
            // The type pattern yields false when SelectedValue is null or not an
            // AntiCollisionMode, such as before the combo is bound. In that case both Q bounds
            // stay disabled.
            bool dynamicQ = cmbCollision2.SelectedValue is AntiCollisionMode mode && mode == AntiCollisionMode.DynamicQ;
            cmbMinQType2.Enabled = dynamicQ;
            cmbMaxQType2.Enabled = dynamicQ;
        }

        private void btnGetReadTime_Click2(object sender, EventArgs e)
        {
            uint readTime = 0;
            if (device2.GetReadTime(ref readTime) == 0)
            {
                txtReadTime2.Text = readTime.ToString();
                getReadTimeErr2 = false;
            }
            else
            {
                txtReadTime2.Text = "";
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Read Time command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                getReadTimeErr2 = true;
            }
        }

        private void btnSetReadTime_Click2(object sender, EventArgs e)
        {
            // checkReadTime decides what is valid, and the message shows the range to the user.
            // Convert.ToUInt32 below only runs once the text has passed.
            if (!checkReadTime(txtReadTime2.Text))
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct read time(10~40000)." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                MessageBox.Show("Please input correct read time(10~40000).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (device2.SetReadTime(Convert.ToUInt32(txtReadTime2.Text)) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Read Time command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void buzzerGetBtn_Click2(object sender, EventArgs e)
        {
            Buzzer buzzer = Buzzer.OFF;
            if (device2.GetBuzzer(ref buzzer) == 0)
            {
                cmbBuzzer2.SelectedValue = buzzer;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Buzzer command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void buzzerSetBtn_Click2(object sender, EventArgs e)
        {
            if (device2.SetBuzzer((Buzzer)cmbBuzzer2.SelectedValue) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Buzzer command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void btnGetMaskEnable_Click2(object sender, EventArgs e)
        {
            SelectionEnable enable = SelectionEnable.DISABLE;
            if (device2.GetSelectionEnable(ref enable) == 0)
            {
                cmbSelectionEnable2.SelectedValue = enable;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Selection Enable sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void btnGetHIDInventorymode2_Click(object sender, EventArgs e)
        {
            HIDInventoryMode mode = HIDInventoryMode.Manual;
            if (device2.GetHIDInventoryMode(ref mode) == 0)
            {
                // The Get handlers from here on log failures but set no error flag, so the connect
                // step does not see them.
                cmbHIDInventrorymode2.SelectedValue = mode;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get HID Inventory Mode sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void btnSetHIDInventorymode2_Click(object sender, EventArgs e)
        {
            if (device2.SetHIDInventoryMode((HIDInventoryMode)cmbHIDInventrorymode2.SelectedValue) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set HID Inventory Mode sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void GetFWVersionBtn_Click2(object sender, EventArgs e)
        {
            string version = "";
            if (device2.GetFwVersion(ref version) == 0)
            {
                txtFirmwareVer2.Text = version;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get FW Version command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void GetHWVersionBtn_Click2(object sender, EventArgs e)
        {
            string version = "";
            if (device2.GetHwVersion(ref version) == 0)
            {
                txtHardwareVer2.Text = version;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get HW Version command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void GetRFIDFWVerBtn_Click2(object sender, EventArgs e)
        {
            string version = "";
            if (device2.GetRFIDFwVersion(ref version) == 0)
            {
                txtRFIDFWVer2.Text = version;
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get RFID FW Version command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        /// <summary>
        /// Shows the schedule the reader object keeps, in the visible group and in the hidden
        /// groupBox25 controls that TimerAuto_Tick2 reads.
        /// </summary>
        private void btn_GetAutoInventory_Click2(object sender, EventArgs e)
        {
            // The return value of GetAutoInventory is not checked. If the call fills nothing, the
            // all-zero default clears every day and selects index 0.
            Auto_Inventory auto = default(Auto_Inventory);
            device2.GetAutoInventory(ref auto);
            // The days run Monday to Sunday in the same order as both checkbox arrays, so index i
            // refers to the same weekday in all three arrays. A day counts as set only when its
            // value is exactly 1.
            int[] days = { auto.Mon, auto.Tues, auto.Wed, auto.Thurs, auto.Fri, auto.Sat, auto.Sun };
            CheckBox[] boxes = { checkBox1_2, checkBox2_2, checkBox3_2, checkBox4_2, checkBox5_2, checkBox6_2, checkBox7_2 };
            CheckBox[] timerBoxes = { chb_1_2, chb_2_2, chb_3_2, chb_4_2, chb_5_2, chb_6_2, chb_7_2 };
            for (int i = 0; i < days.Length; i++)
            {
                boxes[i].Checked = days[i] == 1;
                timerBoxes[i].Checked = days[i] == 1;
            }
            // Enable is used directly as the item index, so it must fall within cob_Inventory2's
            // item count.
            cob_Inventory2.SelectedIndex = auto.Enable;
            lab_Inventory2.Text = auto.Enable.ToString();
            // Both strings must parse; if either fails, all four pickers keep their previous
            // values, so start and end are never shown from different reads.
            if (DateTime.TryParse(auto.StartTime, out DateTime start) && DateTime.TryParse(auto.EndTime, out DateTime end))
            {
                DatePickerS2.Value = start;
                DatePickerE2.Value = end;
                tb_s2.Value = start;
                tb_e2.Value = end;
            }
        }

        /// <summary>
        /// Start/Stop toggle. Starting resets the counters and locks the groups WhenReadComplete
        /// opens again; stopping ends the run as WhenReadComplete does and writes its CSV.
        /// </summary>
        private void startInventory_Click2(object sender, EventArgs e)
        {
            if (!m_bInventory2)
            {
                // A return of 999 leaves without logging or changing state. Any other non-zero
                // return is logged as a start failure.
                uint ret = StartInventoryByTypes2();
                if (ret == 999)
                {
                    return;
                }
                if (ret != 0)
                {
                    Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Start Inventory command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                    return;
                }
                m_bInventory2 = true;
                singulationCount2 = 0;
                // The counter resets and the start time is taken only after the reader accepted
                // the start, so a failed start leaves the previous run's figures.
                total_time2 = Environment.TickCount;
                readTimer2.Enabled = true;
                StartInventory2.Text = "Stop";
                grpOtherSetting2.Enabled = false;
                grpAutoInventory2.Enabled = false;
            }
            else
            {
                // If the stop fails, the form stays in the running state: the button still reads
                // Stop and the timer keeps ticking.
                if (device2.StopInventory() != 0)
                {
                    Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Stop Inventory command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                    return;
                }
                m_bInventory2 = false;
                readTimer2.Enabled = false;
                StartInventory2.Text = "Start";
                grpOtherSetting2.Enabled = true;
                grpAutoInventory2.Enabled = true;
                // The export happens only after a successful stop, so a failed stop writes no
                // file.
                FileName2 = FileName2 + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv";
                ExportCSV2(FileName2);
            }
        }

        private void Clear_Click2(object sender, EventArgs e)
        {
            ClearTableData2();
        }

        private void DatalistView_SelectedIndexChanged2(object sender, EventArgs e)
        {
            // SelectedIndices can be empty while the selection moves between rows, so that event
            // is ignored.
            if (DatalistView2.SelectedIndices.Count > 0)
            {
                selectedIndex2 = DatalistView2.SelectedIndices[0];
                // Column 2 of the row holds the EPC text that lock and kill use through
                // SelectedEpcBytes2.
                txtSelectedTag2.Text = DatalistView2.Items[selectedIndex2].SubItems[2].Text;
            }
        }

        /// <summary>
        /// Hex text of the selected tag's EPC to bytes; null, with a message, when it is not whole
        /// bytes.
        /// </summary>
        private byte[] SelectedEpcBytes2()
        {
            // Removes every space and every "0x", not just a leading one. For example, "0xE2 00
            // 11" becomes "E20011", which is 3 bytes.
            string selectedEpc = txtSelectedTag2.Text.Replace(" ", "").Replace("0x", "");
            // The length check only makes sure the text is whole bytes. Whether each character is
            // a valid hex digit is not checked here.
            if (selectedEpc.Length % 2 != 0)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return null;
            }
            return HexStringToByteArray(selectedEpc);
        }

        private void buttonLock_Click2(object sender, EventArgs e)
        {
            byte[] epc = SelectedEpcBytes2();
            if (epc == null)
            {
                return;
            }
            // The mask and the action each carry two bits for each of the five areas: user, TID,
            // EPC, access password and kill password. Matching checkboxes fill them field by
            // field.
            AsReader.TagMask mask = new AsReader.TagMask
            {
                userMemoryBit1 = cbMaskUser1_2.Checked, userMemoryBit2 = cbMaskUser2_2.Checked,
                tidMemoryBit1 = cbMaskTID1_2.Checked, tidMemoryBit2 = cbMaskTID2_2.Checked,
                epcMemoryBit1 = cbMaskEPC1_2.Checked, epcMemoryBit2 = cbMaskEPC2_2.Checked,
                accessMemoryBit1 = cbMaskAccess1_2.Checked, accessMemoryBit2 = cbMaskAccess2_2.Checked,
                killPwdMemoryBit1 = cbMaskKill1_2.Checked, killPwdMemoryBit2 = cbMaskKill2_2.Checked
            };
            AsReader.TagAction action = new AsReader.TagAction
            {
                userMemoryBit1 = cbActionUser1_2.Checked, userMemoryBit2 = cbActionUser2_2.Checked,
                tidMemoryBit1 = cbActionTID1_2.Checked, tidMemoryBit2 = cbActionTID2_2.Checked,
                epcMemoryBit1 = cbActionEPC1_2.Checked, epcMemoryBit2 = cbActionEPC2_2.Checked,
                accessMemoryBit1 = cbActionAccess1_2.Checked, accessMemoryBit2 = cbActionAccess2_2.Checked,
                killPwdMemoryBit1 = cbActionKill1_2.Checked, killPwdMemoryBit2 = cbActionKill2_2.Checked
            };
            // The password box is parsed as hex, and an empty box counts as 0, so "12345678" is
            // sent as 0x12345678. Text that is not hex, or longer than 8 digits, makes
            // Convert.ToUInt32 throw.
            if (device2.LockMemory(mask, action, Convert.ToUInt32(ReadPassward2.Text == "" ? "0" : ReadPassward2.Text, 16), epc) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Lock Tag command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        /// <summary>
        /// Kills the selected tag with the password in the password box.
        /// </summary>
        private void button7_Click2(object sender, EventArgs e)
        {
            byte[] epc = SelectedEpcBytes2();
            if (epc == null)
            {
                return;
            }
            // Kill reads the same password box, with the same hex parsing and empty-means-0 rule
            // that lock uses.
            if (device2.Kill(Convert.ToUInt32(ReadPassward2.Text == "" ? "0" : ReadPassward2.Text, 16), epc) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Kill Tag command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        private void epcRadioBtn_CheckedChanged2(object sender, EventArgs e)
        {
            try
            {
                // All three memory radio buttons end up here. Exceptions from
                // SettingComboBoxStatus2 are written to the console, so they are not shown to the
                // user.
                SettingComboBoxStatus2();
            }
            catch (Exception ex)
            {
                Console.WriteLine("StartAddress_KeyUp: " + ex.Message);
            }
        }

        private void tidRadioBtn_CheckedChanged2(object sender, EventArgs e)
        {
            epcRadioBtn_CheckedChanged2(sender, e);
        }

        private void userRadioBtn_CheckedChanged2(object sender, EventArgs e)
        {
            epcRadioBtn_CheckedChanged2(sender, e);
        }

        private void btnGetBins_Click2(object sender, EventArgs e)
        {
            // Each update target has its own file list, and each list is refilled from GetBinFiles
            // on demand.
            cmbBinFiles2.DataSource = GetBinFiles();
        }

        private void btnGetRFIDBins_Click2(object sender, EventArgs e)
        {
            cmbRFIDBinFiles2.DataSource = GetBinFiles();
        }

        private void btnFirmwareUpdate_Click2(object sender, EventArgs e)
        {
            // Both update buttons share StartFirmwareUpdate2 and differ only in file list,
            // progress bar and address/chunk codes. Only the reader-firmware chunk code leads on
            // to transfer complete and reboot in ReceivedCommandData2.
            StartFirmwareUpdate2(cmbBinFiles2, progressBar1_2, AsPacket.NorviTorRcpType.NorviTorFirmwareTypeAddress,
                                AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferFile);
        }

        private void btnRFIDFWUpdate_Click2(object sender, EventArgs e)
        {
            StartFirmwareUpdate2(cmbRFIDBinFiles2, progressBar2_2, AsPacket.NorviTorRcpType.NorviTorRFIDFirmwareTypeAddress,
                                AsPacket.NorviTorRcpType.NorviTorRFIDFirmwareTypeTransferFile);
        }

        /// <summary>
        /// Reads the chosen file and sends the address command; ReceivedCommandData2 sends the
        /// chunks one reply at a time.
        /// </summary>
        private void StartFirmwareUpdate2(ComboBox files, ProgressBar bar, AsPacket.NorviTorRcpType address, AsPacket.NorviTorRcpType chunkType)
        {
            if (files.SelectedItem == null)
            {
                MessageBox.Show("Please choose a firmware file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The list entry is treated as a file name inside the application folder. A missing or
            // unreadable file throws from ReadAllBytes, which this method does not catch.
            firmwareData2 = System.IO.File.ReadAllBytes(System.IO.Path.Combine(Application.StartupPath, files.SelectedItem.ToString()));
            // The shared state is set before the address frame is sent, because the reader's reply
            // can reach ReceivedCommandData2 as soon as the frame is out.
            firmwareOffset2 = 0;
            firmwareChunkType2 = chunkType;
            bar.Value = 0;
            bar.Step = 1;
            // Rounds up to whole chunks, with a minimum of 1. For example, a file of 2×ChunkSize+1
            // bytes gives (3×ChunkSize)/ChunkSize = 3 steps, and an empty file still gives 1.
            bar.Maximum = Math.Max(1, (firmwareData2.Length + AsPacket.ChunkSize - 1) / AsPacket.ChunkSize);
            updateWord2.Visible = bar.Visible = true;
            Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Firmware update: " + files.SelectedItem + ", " + firmwareData2.Length + " bytes." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            // The address frame has no payload; the file data is sent only in reply to it.
            if (!device2.SendCommand(AsPacket.BuildPacket(address, null)))
            {
                updateWord2.Visible = bar.Visible = false;
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Firmware update command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        /// <summary>
        /// Command-data callback: the reader's reply to each firmware update frame. Each reply
        /// steps the bar and sends the next chunk; after the last reader-firmware chunk come
        /// transfer complete and reboot.
        /// </summary>
        private void ReceivedCommandData2(byte[] data)
        {
            // Returning early when firmwareData2 is null means a reply that arrives after the
            // update has finished or failed changes nothing.
            if (data.Length < 6 || firmwareData2 == null)
            {
                return;
            }
            // Byte 2 of a reply holds the command code it answers, and byte 5 holds its status.
            // Any non-zero status stops the update.
            AsPacket.NorviTorRcpType code = (AsPacket.NorviTorRcpType)data[2];
            if (data[5] != 0)
            {
                // Clearing the data ends the exchange. The UI change goes through Invoke because
                // this callback can run off the UI thread.
                firmwareData2 = null;
                DevmesLog2("Firmware update failed at 0x" + data[2].ToString("X2") + ".");
                this.Invoke(new Action(() => updateWord2.Visible = progressBar1_2.Visible = progressBar2_2.Visible = false));
                return;
            }
            // Only replies to data chunks count toward progress. Replies to the address, transfer
            // complete and reboot frames do not.
            if (code == firmwareChunkType2)
            {
                if (firmwareChunkType2 == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferFile)
                    whenReceivedFirmwareUpdateProgress2();
                else
                    whenReceivedDownloadFirmwareProgress2();
            }
            AsPacket.NorviTorRcpType next;
            byte[] payload = null;
            // A chunk is sent after the reply to either address frame or to a previous chunk, as
            // long as data is left. Example: with a 2.5-chunk file, chunks of ChunkSize, ChunkSize
            // and half a ChunkSize follow three replies.
            if (firmwareOffset2 < firmwareData2.Length && (code == firmwareChunkType2 || code == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeAddress || code == AsPacket.NorviTorRcpType.NorviTorRFIDFirmwareTypeAddress))
            {
                // The last chunk is whatever remains, so it can be shorter than ChunkSize. The
                // offset then equals the file length, which ends the chunk phase.
                int length = Math.Min(AsPacket.ChunkSize, firmwareData2.Length - firmwareOffset2);
                payload = new byte[length];
                Array.Copy(firmwareData2, firmwareOffset2, payload, 0, length);
                firmwareOffset2 += length;
                next = firmwareChunkType2;
            }
            else if (code == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferFile)
            {
                // Only the reader-firmware chunk code gets here after the last chunk. The RFID
                // chunk code has no matching branch, so its last reply falls to the finish branch.
                next = AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferComplete;
            }
            else if (code == AsPacket.NorviTorRcpType.NorviTorFirmwareTypeTransferComplete)
            {
                next = AsPacket.NorviTorRcpType.NorviTorFirmwareTypeDeviceReboot;
            }
            else
            {
                // Reached after the reboot reply, after the last RFID chunk, when an empty file's
                // address reply arrives, or on any other code. Each of these ends the update.
                firmwareData2 = null;
                DevmesLog2("Firmware update finished.");
                this.Invoke(new Action(() => updateWord2.Visible = progressBar1_2.Visible = progressBar2_2.Visible = false));
                return;
            }
            // The payload is null for transfer complete and reboot, which carry no data.
            device2.SendCommand(AsPacket.BuildPacket(next, payload));
        }

        private void HIDGetBtn_Click2(object sender, EventArgs e)
        {
            try
            {
                int startAddress = 0;
                int readlength = 0;
                int inventoryInterval = 0;
                int filterTime = 0;
                NorviTor.Types.HidRepeatEpcTid readMode = 0;
                NorviTor.Types.HidEpcTidUser epctidorUser = 0;
                NorviTor.Types.HidOutputSuffix outputSuffix = 0;
                NorviTor.Types.HidOutputWithout outputWithout = 0;

                if (device2.GetHIDWorkParams(ref startAddress, ref readlength, ref inventoryInterval, ref readMode, ref filterTime,
                                                            ref epctidorUser, ref outputSuffix, ref outputWithout) == 0)
                {
                    // Any value other than EPC or TID selects the user-memory radio button.
                    if (epctidorUser == HidEpcTidUser.EPC)
                        epcRadioBtn2.Checked = true;
                    else if (epctidorUser == HidEpcTidUser.TID)
                        tidRadioBtn2.Checked = true;
                    else
                        userRadioBtn2.Checked = true;

                    this.HIDstartAddress2.Text = startAddress.ToString();
                    this.HIDreadLength2.Text = readlength.ToString();
                    // Called after the memory radio and address fields are filled, so the status
                    // it sets reflects the values just read.
                    SettingComboBoxStatus2();

                    // Any value other than IS_CHECKED_EPC selects the TID repeat check.
                    if (readMode == HidRepeatEpcTid.IS_CHECKED_EPC)
                        repeatEpcRadioBtn2.Checked = true;
                    else
                        repeatTidRadioBtn2.Checked = true;

                    if (outputSuffix == HidOutputSuffix.ENTER)
                        enterCheckBox2.Checked = true;
                    else if (outputSuffix == HidOutputSuffix.TAB)
                        tabCheckBox2.Checked = true;
                    else if (outputSuffix == HidOutputSuffix.BACKSPACE)
                        backspaceCheckBox2.Checked = true;
                    else if (outputSuffix == HidOutputSuffix.COMMA)
                        commaCheckBox2.Checked = true;
                    else
                    {
                        // A suffix of NO_CHECKED clears all four boxes, because the exclusion handler
                        // only clears siblings when one becomes checked.
                        enterCheckBox2.Checked = false;
                        tabCheckBox2.Checked = false;
                        backspaceCheckBox2.Checked = false;
                        commaCheckBox2.Checked = false;
                    }

                    // A value other than the two checked cases clears both boxes. This matches how
                    // the suffix boxes are handled above.
                    if (outputWithout == HidOutputWithout.IS_CHECKED)
                        epcCheckBox2.Checked = true;
                    else if (outputWithout == HidOutputWithout.IS_TID_CHECKED)
                        tidCheckBox2.Checked = true;
                    else
                    {
                        epcCheckBox2.Checked = false;
                        tidCheckBox2.Checked = false;
                    }


                    // Interval and filter time arrive as list indices. They are applied only when
                    // the list has that many items; otherwise the current selection stays.
                    if (this.HIDinventoryInterval2.Items.Count > inventoryInterval)
                        this.HIDinventoryInterval2.SelectedIndex = inventoryInterval;

                    if (this.HIDfilterTime2.Items.Count > filterTime)
                        this.HIDfilterTime2.SelectedIndex = filterTime;
                }
                else
                {
                    Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get HID work parameter sent failed." + System.Environment.NewLine);
                    Devmes2.ScrollToCaret();
                }
            }
            catch (Exception err)
            {
                // Exceptions thrown by the call or by the control updates are shown in a message
                // box. Controls already set before the error keep their new values.
                MessageBox.Show("Get failed: " + err.Message);
            }
        }

        private void btnSetMaskEnable_Click2(object sender, EventArgs e)
        {
            // As with the other Set handlers, only a return of 1 is logged. The combo's
            // SelectedValue must be a bound SelectionEnable.
            uint ret = device2.SetSelectionEnable((NorviTor.Types.SelectionEnable)cmbSelectionEnable2.SelectedValue);
            if (ret == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Selection Enable sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }
    }
}
