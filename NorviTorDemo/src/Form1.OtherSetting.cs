/*
 * Handles the settings tab for two readers, device1 and device2. Nearly every handler has a twin
 * with a "2" or "_2" suffix that does the same work against the second reader's controls and its
 * log box, Devmes2. The handlers read values from controls, call NorviTor device methods for
 * automatic frequency, the RSSI threshold, the export path and the auto inventory schedule, and
 * log each outcome to Devmes with a timestamp. Callbacks that arrive off the UI thread, such as
 * firmware progress and the trigger key, are run through Invoke. A timer tick checks the clock
 * against a weekday and time window and calls startInventory_Click, using TodayAutoStart and
 * AutoStart so that one window does not start inventory over and over. ExportCSV copies the tag
 * list view into a DataTable, and DataTable2CSV writes it out as tab-separated UTF-16 text.
 */
using NorviTor;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs the shared checkbox handling first, then refreshes the combo boxes through
        /// SettingComboBoxStatus. An exception from that refresh is only written to the console, so
        /// it never leaves the event handler.
        /// </summary>
        private void epcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            commonCheckBoxCheckedChanged(sender);
            try
            {
                SettingComboBoxStatus();
            }
            catch (Exception ex)
            {
                Console.WriteLine("StartAddress_KeyUp: " + ex.Message);
            }
        }

        /// <summary>
        /// Second-reader twin of epcCheckBox_CheckedChanged, refreshing through
        /// SettingComboBoxStatus2.
        /// </summary>
        private void epcCheckBox_CheckedChanged2(object sender, EventArgs e)
        {
            commonCheckBoxCheckedChanged(sender);
            try
            {
                SettingComboBoxStatus2();
            }
            catch (Exception ex)
            {
                Console.WriteLine("StartAddress_KeyUp: " + ex.Message);
            }
        }

        /// <summary>
        /// Firmware-update progress callback. Control.Invoke runs PerformStep on the UI thread that
        /// owns progressBar1 and blocks the caller until it is done, so each callback advances the
        /// bar by exactly one step, in order.
        /// </summary>
        private void whenReceivedFirmwareUpdateProgress()
        {
            this.Invoke(new Action(() =>
            {
                progressBar1.PerformStep();
            }));
        }

        private void whenReceivedFirmwareUpdateProgress2()
        {
            this.Invoke(new Action(() =>
            {
                progressBar1_2.PerformStep();
            }));
        }

        /// <summary>
        /// Same pattern as whenReceivedFirmwareUpdateProgress, but it advances progressBar2 for
        /// download progress.
        /// </summary>
        private void whenReceivedDownloadFirmwareProgress()
        {
            this.Invoke(new Action(() =>
            {
                progressBar2.PerformStep();
            }));
        }

        private void whenReceivedDownloadFirmwareProgress2()
        {
            this.Invoke(new Action(() =>
            {
                progressBar2_2.PerformStep();
            }));
        }

        /// <summary>
        /// Sends the FHcheckBox state to device1. Only a return code of 1 is treated as failure.
        /// Any other code goes on to refresh the channel display.
        /// </summary>
        private void SetFHbtn_Click(object sender, EventArgs e)
        {
            bool FHq = FHcheckBox.Checked;
            uint ret = device1.SetFrequencyAutomatic(FHq);
            if (ret == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Frequency Automatic command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            else
            {
                // Re-reads the channel so the channel controls show what the reader now uses.
                // Unlike GetFHbtn_Click, this path does not require the code to be 0.
                btnGetChannel_Click(null, null);
            }
        }

        /// <summary>
        /// Second-reader twin of SetFHbtn_Click, using FHcheckBox2, device2 and
        /// btnGetChannel_Click2.
        /// </summary>
        private void SetFHbtn_Click2(object sender, EventArgs e)
        {
            bool FHq = FHcheckBox2.Checked;
            uint ret = device2.SetFrequencyAutomatic(FHq);
            if (ret == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Frequency Automatic command sent failed." + Environment.NewLine);
                Devmes2.ScrollToCaret();
                return;
            }
            else
            {
                btnGetChannel_Click2(null, null);
            }
        }

        /// <summary>
        /// Reads the automatic-frequency flag into FH by ref. Code 0 copies it to FHcheckBox,
        /// clears getFHErr and refreshes the channel. Code 1 logs and sets getFHErr. Any other code
        /// changes neither the checkbox nor getFHErr.
        /// </summary>
        private void GetFHbtn_Click(object sender, EventArgs e)
        {
            bool FH = false;
            uint ret = device1.GetFrequencyAutomatic(ref FH);
            if (ret == 0x000)
            {
                // Setting Checked here can raise FHcheckBox_CheckedChanged, which enables or
                // disables cmbChannel to match the reader's flag.
                FHcheckBox.Checked = FH;
                this.getFHErr = false;
                btnGetChannel_Click(null, null);
            }
            else if (ret == 0x001)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Frequency Automatic command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getFHErr = true;
            }
        }

        /// <summary>
        /// Second-reader twin of GetFHbtn_Click. It sets getFHErr2 and refreshes through
        /// btnGetChannel_Click2.
        /// </summary>
        private void GetFHbtn_Click2(object sender, EventArgs e)
        {
            bool FH = false;
            uint ret = device2.GetFrequencyAutomatic(ref FH);
            if (ret == 0x000)
            {
                FHcheckBox2.Checked = FH;
                this.getFHErr2 = false;
                btnGetChannel_Click2(null, null);
            }
            else if (ret == 0x001)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Frequency Automatic command sent failed." + Environment.NewLine);
                Devmes2.ScrollToCaret();
                this.getFHErr2 = true;
            }
        }

        /// <summary>
        /// Allows a manual channel choice in cmbChannel only while automatic frequency is
        /// unchecked. The two branches are exact opposites, so the combo always ends up in the
        /// opposite state to the checkbox.
        /// </summary>
        private void FHcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (FHcheckBox.Checked)
            {
                cmbChannel.Enabled = false;
            }
            else
            {
                cmbChannel.Enabled = true;
            }
        }

        private void FHcheckBox_CheckedChanged2(object sender, EventArgs e)
        {
            if (FHcheckBox2.Checked)
            {
                cmbChannel2.Enabled = false;
            }
            else
            {
                cmbChannel2.Enabled = true;
            }
        }

        /// <summary>
        /// Counts trigger-key events on the UI thread: 1 adds to KeyPressNum and 0 adds to
        /// KeyFreeNum. Trace from zero: press gives (1,0) and does nothing, release gives (1,1) and
        /// calls startInventory_Click, press gives (2,1) and does nothing, release gives (2,2),
        /// resets both to 0 and calls it again. So every completed press-and-release pair makes one
        /// call.
        /// </summary>
        private void whenReceivedTriggerHandler(int triggerHandler)
        {
            ProcessDelegate p = new ProcessDelegate(() =>
            {
                if (triggerHandler == 1)
                {
                    KeyPressNum++;
                }
                if (triggerHandler == 0)
                {
                    KeyFreeNum++;
                }
                if (KeyPressNum == 1 && KeyFreeNum == 1)
                {
                    startInventory_Click(null, null);
                }
                else if (KeyPressNum == 2 && KeyFreeNum == 2)
                {
                    KeyPressNum = 0;
                    KeyFreeNum = 0;
                    startInventory_Click(null, null);
                }
            });
            // Invoke blocks until the delegate has run, so the counters are read and changed on
            // the UI thread, one event at a time.
            this.Invoke(p);
        }

        /// <summary>
        /// Second-reader twin of whenReceivedTriggerHandler, using KeyPressNum2, KeyFreeNum2 and
        /// startInventory_Click2.
        /// </summary>
        private void whenReceivedTriggerHandler2(int triggerHandler)
        {
            ProcessDelegate p2 = new ProcessDelegate(() =>
            {
                if (triggerHandler == 1)
                {
                    KeyPressNum2++;
                }
                if (triggerHandler == 0)
                {
                    KeyFreeNum2++;
                }
                if (KeyPressNum2 == 1 && KeyFreeNum2 == 1)
                {
                    startInventory_Click2(null, null);
                }
                else if (KeyPressNum2 == 2 && KeyFreeNum2 == 2)
                {
                    KeyPressNum2 = 0;
                    KeyFreeNum2 = 0;
                    startInventory_Click2(null, null);
                }
            });
            this.Invoke(p2);
        }

        /// <summary>
        /// Validates the text box before anything is sent. Rejected input is logged and shown in a
        /// warning box, and device1 is not called.
        /// </summary>
        private void btnSetRSSIThreshold_Click(object sender, EventArgs e)
        {
            string rssimax = txtRssiMaxVal.Text;
            if (!checkRssiMax(rssimax))
            {
                string s2 = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct RSSI Threshold(-99~0).";
                Devmes.AppendText(s2 + Environment.NewLine);
                Devmes.ScrollToCaret();
                MessageBox.Show("Please input correct RSSI Threshold(-99~0).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // checkRssiMax has already accepted the text as a whole number in 0..99, so this
            // conversion succeeds. For example, "45" sends 45. Only a return code of 1 is logged.
            // Other codes pass silently.
            uint ret2 = device1.SetRSSIThreshold(Convert.ToInt32(rssimax));
            if (ret2 == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set RSSI Threshold command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
        }

        /// <summary>
        /// Second-reader twin of btnSetRSSIThreshold_Click, reading txtRssiMaxVal2 and calling
        /// device2.
        /// </summary>
        private void btnSetRSSIThreshold_Click2(object sender, EventArgs e)
        {
            string rssimax2 = txtRssiMaxVal2.Text;
            if (!checkRssiMax(rssimax2))
            {
                string s2 = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct RSSI Threshold(-99~0).";
                Devmes2.AppendText(s2 + Environment.NewLine);
                Devmes2.ScrollToCaret();
                MessageBox.Show("Please input correct RSSI Threshold(-99~0).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            uint ret2 = device2.SetRSSIThreshold(Convert.ToInt32(rssimax2));
            if (ret2 == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set RSSI Threshold command sent failed." + Environment.NewLine);
                Devmes2.ScrollToCaret();
                return;
            }
        }

        /// <summary>
        /// On success, shows the reader's threshold. On failure (1), writes "0" into the box and
        /// sets getRssiMaxErr. Other return codes change nothing.
        /// </summary>
        private void btnGetRSSIThreshold_Click(object sender, EventArgs e)
        {
            int rssimax = 0;
            // rssimax is passed by ref, so it keeps its starting 0 unless GetRSSIThreshold writes
            // to it.
            uint ret = device1.GetRSSIThreshold(ref rssimax);
            if (ret == 0x000)
            {
                txtRssiMaxVal.Text = rssimax.ToString();
                this.getRssiMaxErr = false;
                return;
            }
            else if (ret == 0x001)
            {
                txtRssiMaxVal.Text = "0";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Rssi Max command sent failed." + Environment.NewLine);
                Devmes.ScrollToCaret();
                this.getRssiMaxErr = true;
                return;
            }
        }

        /// <summary>
        /// Reader-2 twin of btnGetRSSIThreshold_Click. It sets getRssiMaxErr2.
        /// </summary>
        private void btnGetRSSIThreshold_Click2(object sender, EventArgs e)
        {
            int rssimax2 = 0;
            uint ret = device2.GetRSSIThreshold(ref rssimax2);
            if (ret == 0x000)
            {
                txtRssiMaxVal2.Text = rssimax2.ToString();
                this.getRssiMaxErr2 = false;
                return;
            }
            else if (ret == 0x001)
            {
                txtRssiMaxVal2.Text = "0";
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Rssi Max command sent failed." + Environment.NewLine);
                Devmes2.ScrollToCaret();
                this.getRssiMaxErr2 = true;
                return;
            }
        }

        /// <summary>
        /// An empty string is rejected before any conversion. Otherwise the text must be an
        /// unsigned number within 0..99.
        /// </summary>
        private bool checkRssiMax(string rssiMaxval)
        {
            if (rssiMaxval == "")
            {
                return false;
            }
            // UInt32.TryParse rejects signs it cannot fit and any non-digits. For example, "45"
            // passes, "100" fails the > 99 test, and "-5" and "abc" fail to parse.
            if (!UInt32.TryParse(rssiMaxval, out uint rssiMax) || rssiMax > 99)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps cbWeekday in step with the five weekday boxes: it is unchecked when any of the
        /// five is off and checked when all five are on. The two conditions are complements, so
        /// exactly one of them applies on each call.
        /// </summary>
        private void Weekdayones_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox1.Checked || !checkBox2.Checked || !checkBox3.Checked || !checkBox4.Checked || !checkBox5.Checked)
            {
                cbWeekday.Checked = false;
            }
            if (checkBox1.Checked && checkBox2.Checked && checkBox3.Checked && checkBox4.Checked && checkBox5.Checked)
            {
                cbWeekday.Checked = true;
            }
        }

        private void Weekdayones_CheckedChanged2(object sender, EventArgs e)
        {
            if (!checkBox1_2.Checked || !checkBox2_2.Checked || !checkBox3_2.Checked || !checkBox4_2.Checked || !checkBox5_2.Checked)
            {
                cbWeekday2.Checked = false;
            }
            if (checkBox1_2.Checked && checkBox2_2.Checked && checkBox3_2.Checked && checkBox4_2.Checked && checkBox5_2.Checked)
            {
                cbWeekday2.Checked = true;
            }
        }

        /// <summary>
        /// Copies cbWeekday's state to all five weekday boxes. Changing Checked in code raises
        /// CheckedChanged but not Click. So when Weekdayones_CheckedChanged rewrites cbWeekday
        /// partway through, this Click handler is not re-entered. The last assignment leaves all
        /// five equal and cbWeekday matching them.
        /// </summary>
        private void Weekday_Click(object sender, EventArgs e)
        {
            if (cbWeekday.Checked)
            {
                checkBox1.Checked = true;
                checkBox2.Checked = true;
                checkBox3.Checked = true;
                checkBox4.Checked = true;
                checkBox5.Checked = true;
                return;
            }
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
            checkBox4.Checked = false;
            checkBox5.Checked = false;
        }

        /// <summary>
        /// Second-reader twin of Weekday_Click, using the _2 boxes and cbWeekday2.
        /// </summary>
        private void Weekday_Click2(object sender, EventArgs e)
        {
            if (cbWeekday2.Checked)
            {
                checkBox1_2.Checked = true;
                checkBox2_2.Checked = true;
                checkBox3_2.Checked = true;
                checkBox4_2.Checked = true;
                checkBox5_2.Checked = true;
                return;
            }
            checkBox1_2.Checked = false;
            checkBox2_2.Checked = false;
            checkBox3_2.Checked = false;
            checkBox4_2.Checked = false;
            checkBox5_2.Checked = false;
        }

        /// <summary>
        /// Copies cbWeekend to the two weekend boxes, in the same way Weekday_Click copies to the
        /// weekday boxes.
        /// </summary>
        private void Weekend_Click(object sender, EventArgs e)
        {
            if (cbWeekend.Checked)
            {
                checkBox6.Checked = true;
                checkBox7.Checked = true;
                return;
            }
            checkBox6.Checked = false;
            checkBox7.Checked = false;
        }

        private void Weekend_Click2(object sender, EventArgs e)
        {
            if (cbWeekend2.Checked)
            {
                checkBox6_2.Checked = true;
                checkBox7_2.Checked = true;
                return;
            }
            checkBox6_2.Checked = false;
            checkBox7_2.Checked = false;
        }

        /// <summary>
        /// Checks cbWeekend only when both weekend boxes are checked and unchecks it otherwise, in
        /// the same way as Weekdayones_CheckedChanged.
        /// </summary>
        private void Weekendones_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox6.Checked || !checkBox7.Checked)
            {
                cbWeekend.Checked = false;
            }
            if (checkBox6.Checked && checkBox7.Checked)
            {
                cbWeekend.Checked = true;
            }
        }

        private void Weekendones_CheckedChanged2(object sender, EventArgs e)
        {
            if (!checkBox6_2.Checked || !checkBox7_2.Checked)
            {
                cbWeekend2.Checked = false;
            }
            if (checkBox6_2.Checked && checkBox7_2.Checked)
            {
                cbWeekend2.Checked = true;
            }
        }

        /// <summary>
        /// Lets the user pick a folder. On OK it stores the folder in TextExportPath and applies it
        /// at once through btn_setExportPath_Click. Cancel leaves both the text box and the device
        /// unchanged.
        /// </summary>
        private void btn_Export_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "请选择文件路径";
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                string path = folderDialog.SelectedPath;
                TextExportPath.Text = path;
                // This call can lead back here: when the path does not exist, ExistsPath reopens
                // this dialog. Each reopening needs a new choice, and cancelling ends the cycle.
                btn_setExportPath_Click(null, null);
            }
        }

        /// <summary>
        /// Second-reader twin of btn_Export_Click, filling TextExportPath2 and applying through
        /// btn_setExportPath_Click2.
        /// </summary>
        private void btn_Export_Click2(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "请选择文件路径";
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                string path = folderDialog.SelectedPath;
                TextExportPath2.Text = path;
                btn_setExportPath_Click2(null, null);
            }
        }

        /// <summary>
        /// Exports the tag list to a file named by obj.ToString() inside TextExportPath. The whole
        /// body runs through Invoke because it reads list-view and label controls. FileName is
        /// cleared before any checks, so it ends up empty even when the export stops early.
        /// </summary>
        private void ExportCSV(object obj)
        {
            this.Invoke(new Action(() =>
            {
                FileName = "";
                int count = DatalistView.Items.Count;
                if (count == 0)
                {
                    MessageBox.Show("There is no data to export!");
                    return;
                }
                // The export goes ahead only when the list row count equals the number shown in
                // lblAllTagCnt. Convert.ToInt32 throws if that label does not hold an integer.
                if (count != Convert.ToInt32(lblAllTagCnt.Text))
                {
                    MessageBox.Show("Export data error!");
                    return;
                }
                // An empty export path ends the export silently, with no message.
                if (string.IsNullOrEmpty(TextExportPath.Text))
                {
                    return;
                }
                // The path is joined with a backslash by hand. For example, folder "D:\out" and
                // name "tags.csv" give "D:\out\tags.csv".
                string fileName = TextExportPath.Text + "\\" + obj.ToString();
                DataTable dt = new DataTable();
                // Columns 3 and 4 of the list view are left out. Column titles become DataTable
                // column names after Trim, and DataTable rejects two columns with the same name.
                for (int i = 0; i < DatalistView.Columns.Count; i++)
                {
                    if (i != 3 && i != 4)
                    {
                        dt.Columns.Add(DatalistView.Columns[i].Text.Trim(), typeof(string));
                    }
                }
                for (int i2 = 0; i2 < DatalistView.Items.Count; i2++)
                {
                    // j is the DataTable column index, and it advances only for kept columns. With
                    // 7 list columns, list columns 0, 1, 2, 5 and 6 fill table columns 0 to 4.
                    int j = 0;
                    DataRow row = dt.NewRow();
                    for (int p = 0; p < DatalistView.Columns.Count; p++)
                    {
                        if (p != 3 && p != 4)
                        {
                            row[j] = DatalistView.Items[i2].SubItems[p].Text.Trim();
                            j++;
                        }
                    }
                    dt.Rows.Add(row);
                }
                DataTable2CSV(dt, fileName);
            }));
        }

        /// <summary>
        /// Second-reader twin of ExportCSV, using DatalistView2, lblAllTagCnt2, TextExportPath2 and
        /// FileName2.
        /// </summary>
        private void ExportCSV2(object obj)
        {
            this.Invoke(new Action(() =>
            {
                FileName2 = "";
                int count = DatalistView2.Items.Count;
                if (count == 0)
                {
                    MessageBox.Show("There is no data to export!");
                    return;
                }
                if (count != Convert.ToInt32(lblAllTagCnt2.Text))
                {
                    MessageBox.Show("Export data error!");
                    return;
                }
                if (string.IsNullOrEmpty(TextExportPath2.Text))
                {
                    return;
                }
                string fileName = TextExportPath2.Text + "\\" + obj.ToString();
                DataTable dt = new DataTable();
                for (int i = 0; i < DatalistView2.Columns.Count; i++)
                {
                    if (i != 3 && i != 4)
                    {
                        dt.Columns.Add(DatalistView2.Columns[i].Text.Trim(), typeof(string));
                    }
                }
                for (int i2 = 0; i2 < DatalistView2.Items.Count; i2++)
                {
                    int j = 0;
                    DataRow row = dt.NewRow();
                    for (int p = 0; p < DatalistView2.Columns.Count; p++)
                    {
                        if (p != 3 && p != 4)
                        {
                            row[j] = DatalistView2.Items[i2].SubItems[p].Text.Trim();
                            j++;
                        }
                    }
                    dt.Rows.Add(row);
                }
                DataTable2CSV(dt, fileName);
            }));
        }

        /// <summary>
        /// Writes the table as tab-separated text, whatever extension the path has. It writes a
        /// header line of column names, then one line per row. Every field, the last one included,
        /// is followed by a tab. UnicodeEncoding writes UTF-16 little-endian with a byte-order
        /// mark. FileMode.Create replaces any file already at the path.
        /// </summary>
        public static void DataTable2CSV(DataTable dt, string absoluteFilePath)
        {
            StreamWriter sw = new StreamWriter(new FileStream(absoluteFilePath, FileMode.Create, FileAccess.Write), new UnicodeEncoding());
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                sw.Write(dt.Columns[i].ColumnName);
                sw.Write("\t");
            }
            sw.WriteLine("");
            for (int i2 = 0; i2 < dt.Rows.Count; i2++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Cell text goes through DelQuota, so the listed punctuation marks are removed
                    // from data cells. Header names are written unchanged.
                    sw.Write(DelQuota(dt.Rows[i2][j].ToString()));
                    sw.Write("\t");
                }
                sw.WriteLine("");
            }
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Removes every occurrence of each listed string, one string after another in array order.
        /// For example, "A-1.5,x" becomes "A-15x" because "," and "." are in the list and "-" is
        /// not. The IndexOf test only skips a Replace that would change nothing.
        /// </summary>
        public static string DelQuota(string str)
        {
            string result = str;
            string[] c = new string[] { "~", "!", "@", "#", "$", "%", "^", "&", "*", "(", ")", "`", ";", "'", ",", ".", "/", "/,", "<", ">", "?" };
            for (int i = 0; i < c.Length; i++)
            {
                if (result.IndexOf(c[i]) > -1)
                {
                    result = result.Replace(c[i], "");
                }
            }
            return result;
        }

        /// <summary>
        /// Runs on each timer tick. It always refreshes the clock label, but it checks the schedule
        /// only while lab_Inventory shows "0". The schedule uses the chb_1..chb_7 day boxes and the
        /// tb_s/tb_e times.
        /// </summary>
        private void TimerAuto_Tick(object sender, EventArgs e)
        {
            DateTime currentTime = DateTime.Now;
            lblCurrentTime.Text = currentTime.ToString();
            if (lab_Inventory.Text == "0")
            {
                int weekNum = 0;
                // DayOfWeek converts to 0 for Sunday through 6 for Saturday. So chb_1..chb_6 stand
                // for Monday to Saturday, and chb_7 is checked on Sunday (case 0). weekNum ends as
                // 0 or 1.
                int nowWeek = Convert.ToInt32(currentTime.DayOfWeek);
                switch (nowWeek)
                {
                    case 1:
                        if (chb_1.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 2:
                        if (chb_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 3:
                        if (chb_3.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 4:
                        if (chb_4.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 5:
                        if (chb_5.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 6:
                        if (chb_6.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 0:
                        if (chb_7.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                }
                if (weekNum < 1)
                {
                    return;
                }
                // Both bounds take today's date, the hour and minute from the pickers, and the
                // current second. That makes the test work by the minute. For example, with tb_s
                // at 08:30 and a current time of 08:30:42, startTime is 08:30:42, so the tick
                // already counts as inside the window.
                DateTime startTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, tb_s.Value.Hour, tb_s.Value.Minute, currentTime.Second);
                DateTime endTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, tb_e.Value.Hour, tb_e.Value.Minute, currentTime.Second);
                // Inside the window, a running inventory is only recorded: TodayAutoStart is set
                // and AutoStart is counted. If nothing is running and the flag is still clear,
                // startInventory_Click is called once and the flag stops any further call.
                // AutoStart above 0 marks that inventory ran during this window.
                if (currentTime >= startTime && currentTime < endTime)
                {
                    if (this.m_bInventory)
                    {
                        this.labletest.Text = "已经触发了";
                        this.TodayAutoStart = true;
                        this.AutoStart++;
                    }
                    else if (!this.TodayAutoStart)
                    {
                        this.TodayAutoStart = true;
                        startInventory_Click(null, null);
                        this.labletest.Text = "已经触发了";
                        this.AutoStart++;
                    }
                }
                else if (currentTime >= endTime)
                {
                    // After the window ends, startInventory_Click is called only when inventory is
                    // running and the window counted it. Resetting AutoStart to 0 makes this
                    // happen on one tick only.
                    if (this.m_bInventory && this.AutoStart > 0)
                    {
                        startInventory_Click(null, null);
                        this.AutoStart = 0;
                    }
                }
                else
                {
                    // Before the window opens, only the status label is updated.
                    this.labletest.Text = "不满足触发";
                }
                // The daily flag clears on any tick outside the window, so the next day's window
                // starts again.
                if (currentTime < startTime || currentTime >= endTime)
                {
                    this.TodayAutoStart = false;
                }
            }
        }

        /// <summary>
        /// Reader-2 twin of TimerAuto_Tick. It uses the _2 controls, m_bInventory2, TodayAutoStart2
        /// and AutoStart2.
        /// </summary>
        private void TimerAuto_Tick2(object sender, EventArgs e)
        {
            DateTime currentTime = DateTime.Now;
            lblCurrentTime2.Text = currentTime.ToString();
            if (lab_Inventory2.Text == "0")
            {
                int weekNum = 0;
                int nowWeek = Convert.ToInt32(currentTime.DayOfWeek);
                switch (nowWeek)
                {
                    case 1:
                        if (chb_1_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 2:
                        if (chb_2_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 3:
                        if (chb_3_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 4:
                        if (chb_4_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 5:
                        if (chb_5_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 6:
                        if (chb_6_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                    case 0:
                        if (chb_7_2.Checked)
                        {
                            weekNum++;
                            break;
                        }
                        break;
                }
                if (weekNum < 1)
                {
                    return;
                }
                DateTime startTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, tb_s2.Value.Hour, tb_s2.Value.Minute, currentTime.Second);
                DateTime endTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, tb_e2.Value.Hour, tb_e2.Value.Minute, currentTime.Second);
                if (currentTime >= startTime && currentTime < endTime)
                {
                    if (this.m_bInventory2)
                    {
                        this.labletest2.Text = "已经触发了";
                        this.TodayAutoStart2 = true;
                        this.AutoStart2++;
                    }
                    else if (!this.TodayAutoStart2)
                    {
                        this.TodayAutoStart2 = true;
                        startInventory_Click2(null, null);
                        this.labletest2.Text = "已经触发了";
                        this.AutoStart2++;
                    }
                }
                else if (currentTime >= endTime)
                {
                    // Same end-of-window step as TimerAuto_Tick, using m_bInventory2 and
                    // AutoStart2.
                    if (this.m_bInventory2 && this.AutoStart2 > 0)
                    {
                        startInventory_Click2(null, null);
                        this.AutoStart2 = 0;
                    }
                }
                else
                {
                    this.labletest2.Text = "不满足触发";
                }
                if (currentTime < startTime || currentTime >= endTime)
                {
                    this.TodayAutoStart2 = false;
                }
            }
        }

        /// <summary>
        /// Adjusts the picker values. The hour and minute are never negative, so their sum is 0
        /// only at 00:00, and an end of 00:00 becomes 23:59. A start of 23:59 becomes 00:00.
        /// Assigning Text changes the picker's Value. When this handler is attached to DatePickerS,
        /// it runs once more and finds 00:00, which ends the cycle.
        /// </summary>
        private void DatePickerS_ValueChanged(object sender, EventArgs e)
        {
            int endHour = DatePickerE.Value.Hour;
            int endMinute = DatePickerE.Value.Minute;
            int startHour = DatePickerS.Value.Hour;
            int startMinute = DatePickerS.Value.Minute;
            if (endHour + endMinute == 0)
            {
                DatePickerE.Text = "23:59";
            }
            if (startHour == 23 && startMinute == 59)
            {
                DatePickerS.Text = "00:00";
            }
        }

        /// <summary>
        /// Second-reader twin of DatePickerS_ValueChanged, adjusting DatePickerE2 and DatePickerS2.
        /// </summary>
        private void DatePickerS_ValueChanged2(object sender, EventArgs e)
        {
            int endHour = DatePickerE2.Value.Hour;
            int endMinute = DatePickerE2.Value.Minute;
            int startHour = DatePickerS2.Value.Hour;
            int startMinute = DatePickerS2.Value.Minute;
            if (endHour + endMinute == 0)
            {
                DatePickerE2.Text = "23:59";
            }
            if (startHour == 23 && startMinute == 59)
            {
                DatePickerS2.Text = "00:00";
            }
        }

        /// <summary>
        /// Decides whether a path may be sent. Null or empty counts as acceptable and is passed on
        /// as is. An existing directory is accepted, and the text box is rewritten with its full
        /// form; for example, "C:\data\..\out" becomes "C:\out", and a relative path is resolved
        /// against the current directory.
        /// </summary>
        private bool ExistsPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return true;
            }
            // For a directory that does not exist, it shows a message, switches to
            // tabPageOtherSetting, focuses the box and reopens the folder dialog, then reports
            // false.
            if (!Directory.Exists(path))
            {
                MessageBox.Show("The path does not exist. Please specify a new one.");
                tcLeft.SelectedTab = tabPageOtherSetting;
                TextExportPath.Focus();
                btn_Export_Click(null, null);
                return false;
            }
            TextExportPath.Text = Path.GetFullPath(path);
            return true;
        }

        /// <summary>
        /// Second-reader twin of ExistsPath, using tcLeft2, tabPageOtherSetting2, TextExportPath2
        /// and btn_Export_Click2.
        /// </summary>
        private bool ExistsPath2(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return true;
            }
            if (!Directory.Exists(path))
            {
                MessageBox.Show("The path does not exist. Please specify a new one.");
                tcLeft2.SelectedTab = tabPageOtherSetting2;
                TextExportPath2.Focus();
                btn_Export_Click2(null, null);
                return false;
            }
            TextExportPath2.Text = Path.GetFullPath(path);
            return true;
        }

        /// <summary>
        /// Sends TextExportPath to device1 once ExistsPath accepts it. The call's result is not
        /// checked, and the log line is written whenever the call is made.
        /// </summary>
        private void btn_setExportPath_Click(object sender, EventArgs e)
        {
            string path = TextExportPath.Text;
            if (!ExistsPath(path))
            {
                // When ExistsPath reopened the dialog and a folder was chosen, the nested
                // btn_setExportPath_Click has already sent that folder. This outer call returns
                // without sending anything.
                return;
            }
            device1.SetExportPath(path);
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Export Path.\r\n");
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Second-reader twin of btn_setExportPath_Click, using ExistsPath2 and device2.
        /// </summary>
        private void btn_setExportPath_Click2(object sender, EventArgs e)
        {
            string path = TextExportPath2.Text;
            if (!ExistsPath2(path))
            {
                return;
            }
            device2.SetExportPath(path);
            Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Export Path.\r\n");
            Devmes2.ScrollToCaret();
        }

        /// <summary>
        /// GetExportPath fills path by ref, and its result is not checked. The text box is
        /// overwritten with whatever comes back, including an empty string.
        /// </summary>
        private void btn_getExportPath_Click(object sender, EventArgs e)
        {
            string path = "";
            device1.GetExportPath(ref path);
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Export Path.\r\n");
            Devmes.ScrollToCaret();
            TextExportPath.Text = path;
        }

        /// <summary>
        /// Second-reader twin of btn_getExportPath_Click, reading from device2 into
        /// TextExportPath2.
        /// </summary>
        private void btn_getExportPath_Click2(object sender, EventArgs e)
        {
            string path = "";
            device2.GetExportPath(ref path);
            Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Export Path.\r\n");
            Devmes2.ScrollToCaret();
            TextExportPath2.Text = path;
        }

        /// <summary>
        /// Rejects a start time that is equal to or later than the end time. The comparison uses
        /// the pickers' full Value, date part included.
        /// </summary>
        private void btn_SetAutoInventory_Click(object sender, EventArgs e)
        {
            if (DatePickerS.Value >= DatePickerE.Value)
            {
                MessageBox.Show("The end time cannot be earlier than the start time.");
                DatePickerS.Focus();
                return;
            }
            // Fills the schedule from the controls. Enable is the combo's SelectedIndex, which is
            // -1 when nothing is selected. Each day is 1 when its box is checked and 0 otherwise.
            // The times are sent as the pickers' display text.
            Auto_Inventory setAuto = default(Auto_Inventory);
            setAuto.Enable = cob_Inventory.SelectedIndex;
            setAuto.Mon = Convert.ToInt32(checkBox1.Checked);
            setAuto.Tues = Convert.ToInt32(checkBox2.Checked);
            setAuto.Wed = Convert.ToInt32(checkBox3.Checked);
            setAuto.Thurs = Convert.ToInt32(checkBox4.Checked);
            setAuto.Fri = Convert.ToInt32(checkBox5.Checked);
            setAuto.Sat = Convert.ToInt32(checkBox6.Checked);
            setAuto.Sun = Convert.ToInt32(checkBox7.Checked);
            setAuto.StartTime = DatePickerS.Text;
            setAuto.EndTime = DatePickerE.Text;
            // The result of SetAutoInventory is not checked. Clearing TodayAutoStart afterwards
            // lets TimerAuto_Tick start inventory again in the current window.
            // btn_GetAutoInventory_Click is then called before the log line is written.
            device1.SetAutoInventory(setAuto);
            this.TodayAutoStart = false;
            btn_GetAutoInventory_Click(null, null);
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Auto Inventory Info.\r\n");
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Second-reader twin of btn_SetAutoInventory_Click, using the _2 controls, device2,
        /// TodayAutoStart2 and btn_GetAutoInventory_Click2.
        /// </summary>
        private void btn_SetAutoInventory_Click2(object sender, EventArgs e)
        {
            if (DatePickerS2.Value >= DatePickerE2.Value)
            {
                MessageBox.Show("The end time cannot be earlier than the start time.");
                DatePickerS2.Focus();
                return;
            }
            Auto_Inventory setAuto = default(Auto_Inventory);
            setAuto.Enable = cob_Inventory2.SelectedIndex;
            setAuto.Mon = Convert.ToInt32(checkBox1_2.Checked);
            setAuto.Tues = Convert.ToInt32(checkBox2_2.Checked);
            setAuto.Wed = Convert.ToInt32(checkBox3_2.Checked);
            setAuto.Thurs = Convert.ToInt32(checkBox4_2.Checked);
            setAuto.Fri = Convert.ToInt32(checkBox5_2.Checked);
            setAuto.Sat = Convert.ToInt32(checkBox6_2.Checked);
            setAuto.Sun = Convert.ToInt32(checkBox7_2.Checked);
            setAuto.StartTime = DatePickerS2.Text;
            setAuto.EndTime = DatePickerE2.Text;
            device2.SetAutoInventory(setAuto);
            this.TodayAutoStart2 = false;
            btn_GetAutoInventory_Click2(null, null);
            Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Auto Inventory Info.\r\n");
            Devmes2.ScrollToCaret();
        }
    }
}
