/*
 * Settings and logging handlers for a form that drives two readers side by side. Most routines
 * come in pairs: one works on device1, the Devmes log and the plain controls, and its twin ending
 * in 2 does the same for device2, Devmes2 and the controls suffixed 2. Set handlers check text
 * input, convert it and send it with a device Set call. Get handlers pass locals by ref, copy the
 * results into controls when the call returns 0, and log a failure otherwise.
 * SettingComboBoxStatus keeps the HID controls' enabled state consistent after edits, tab switches
 * and reads, and the closing handler uses shared inventory and connection flags to stop, export
 * and disconnect each reader.
 */
using NorviTor;
using static NorviTor.Types;
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
namespace NorviTor_Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes a timestamped line to the second reader's log with the code in hex and, when
        /// ErrorCode has a member with exactly that value, the member's name. For example, error 26
        /// is printed as " 0x1a:" followed by the name, because Convert.ToString(value, 16) gives
        /// lowercase hex with no leading zeros.
        /// </summary>
        private void ShowErrorMessage2(uint error)
        {
            // The lookup is by numeric value, so a code with no exact ErrorCode member falls
            // through to the generic text below instead of being parsed.
            if (Enum.IsDefined(typeof(ErrorCode), Convert.ToInt32(error)))
            {

                // Enum.Parse reads the decimal string as a numeric value, and ToString then
                // returns the member name, which exists because IsDefined has already passed.
                String strError = Enum.Parse(typeof(ErrorCode), Convert.ToString(error)).ToString();
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(error, 16) + ":" + strError + System.Environment.NewLine);
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(error, 16) + ": Unkown error." + System.Environment.NewLine);
            }
            // AppendText leaves the caret at the end of the text, so this scrolls the newest entry
            // into view.
            Devmes2.ScrollToCaret();
        }

        /// <summary>
        /// Control.Invoke runs the lambda on the thread that owns the form and waits for it to
        /// finish. This lets a caller on another thread log a success code without touching Devmes
        /// directly, and the code is captured by the closure.
        /// </summary>
        private void ShowSuccessMsg(uint success)
        {
            Form1.ProcessDelegate showSuccessMessageDelegate = () => ShowSuccessMessage(success);
            this.Invoke(showSuccessMessageDelegate);
        }

        /// <summary>
        /// Same marshalling as ShowSuccessMsg, but it goes to ShowSuccessMessage2 and therefore to
        /// the second reader's log.
        /// </summary>
        private void ShowSuccessMsg2(uint success)
        {
            Form1.ProcessDelegate showSuccessMessageDelegate = () => ShowSuccessMessage2(success);
            this.Invoke(showSuccessMessageDelegate);
        }
        /// <summary>
        /// Formats a SuccessCode the same way ShowErrorMessage2 formats errors, but writes to the
        /// first reader's log. It touches a control, so it must run on the UI thread, and callers
        /// on other threads go through ShowSuccessMsg.
        /// </summary>
        private void ShowSuccessMessage(uint success)
        {
            if (Enum.IsDefined(typeof(SuccessCode), Convert.ToInt32(success)))
            {
                String strSuccess = Enum.Parse(typeof(SuccessCode), Convert.ToString(success)).ToString();

                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(success, 16) + ":" + strSuccess + System.Environment.NewLine);
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(success, 16) + ": Unkown success code." + System.Environment.NewLine);
            }
            Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Second-reader copy of ShowSuccessMessage. It writes to Devmes2 and is reached from other
        /// threads through ShowSuccessMsg2.
        /// </summary>
        private void ShowSuccessMessage2(uint success)
        {
            if (Enum.IsDefined(typeof(SuccessCode), Convert.ToInt32(success)))
            {

                String strSuccess = Enum.Parse(typeof(SuccessCode), Convert.ToString(success)).ToString();

                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(success, 16) + ":" + strSuccess + System.Environment.NewLine);
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(success, 16) + ": Unkown success code." + System.Environment.NewLine);
            }
            Devmes2.ScrollToCaret();
        }

        /// <summary>
        /// Logs the request and then shows whatever GetSdkVersion left in the ref string. The
        /// call's return value is not looked at, so the text box receives the string's value after
        /// the call in every case.
        /// </summary>
        private void GetSdkVersion_load()
        {
            String sdkVersion = "";
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get SDK Version " + System.Environment.NewLine);
            device1.GetSdkVersion(ref sdkVersion);
            tx_sdkversion.Text = sdkVersion;
        }


        /// <summary>
        /// Second-reader copy of GetSdkVersion_load, using device2, Devmes2 and tx_sdkversion2.
        /// </summary>
        private void GetSdkVersion_load2()
        {
            String sdkVersion = "";
            Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get SDK Version " + System.Environment.NewLine);
            device2.GetSdkVersion(ref sdkVersion);
            tx_sdkversion2.Text = sdkVersion;
        }

        /// <summary>
        /// A return of 0 counts as success. Any other value blanks the box, so a serial number from
        /// an earlier read is not left on screen, and logs the failure.
        /// </summary>
        private void GetProductSN_load()
        {
            string productSN = "";
            if (device1.GetProductSN(ref productSN) == 0)
            {
                tx_productSN.Text = productSN;
            }
            else
            {
                tx_productSN.Text = "";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get S/N command sent failed." + System.Environment.NewLine);
                Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Second-reader copy of GetProductSN_load, using device2, tx_productSN2 and Devmes2.
        /// </summary>
        private void GetProductSN_load2()
        {
            string productSN = "";
            if (device2.GetProductSN(ref productSN) == 0)
            {
                tx_productSN2.Text = productSN;
            }
            else
            {
                tx_productSN2.Text = "";
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get S/N command sent failed." + System.Environment.NewLine);
                Devmes2.ScrollToCaret();
            }
        }


        /// <summary>
        /// Here DefaultSetting reports through a bool rather than a numeric code. When it succeeds,
        /// the handler refreshes the page by calling seven Get handlers directly in a fixed order:
        /// region, mask, mask enable, HID, buzzer, RSSI threshold and HID inventory mode. Six 100
        /// ms sleeps separate them, so the UI thread is blocked for at least 600 ms plus the time
        /// of the calls themselves.
        /// </summary>
        private void btnDefaultSetting_Click(object sender, EventArgs e)
        {
            if (device1.DefaultSetting() == false)
            {
           
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "Default Setting command sent failed." + System.Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }
            else
            {
                // The Get handlers are invoked as plain methods with the matching button as
                // sender, so their normal logging and control updates apply.
                btnGetRegion_Click(btnGetRegion, e);
                // Each pause blocks the UI thread for 100 ms before the next query is sent to the
                // reader.
                Thread.Sleep(100);
                btnGetMask_Click(btnGetMask, e);
                Thread.Sleep(100);
                // This handler receives null instead of e, so btnGetMaskEnable_Click must not read
                // its EventArgs.
                btnGetMaskEnable_Click(btnGetMaskEnable, null);
                Thread.Sleep(100);
                HIDGetBtn_Click(HIDgetBtn, e);
                Thread.Sleep(100);
                buzzerGetBtn_Click(buzzerGetBtn, e);
                Thread.Sleep(100);
                btnGetRSSIThreshold_Click(btnGetRSSIThreshold,e);
                Thread.Sleep(100);
                btnGetHIDInventorymode_Click(btnGetHIDInventorymode,e);
            }
        }

        /// <summary>
        /// Second-reader copy of btnDefaultSetting_Click. It resets device2 and then refreshes the
        /// same seven settings through the handlers suffixed 2, with the same 100 ms pauses between
        /// them.
        /// </summary>
        private void btnDefaultSetting_Click2(object sender, EventArgs e)
        {
            if (device2.DefaultSetting() == false)
            {

                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "Default Setting command sent failed." + System.Environment.NewLine);
                Devmes2.ScrollToCaret();
                return;
            }
            else
            {
                btnGetRegion_Click2(btnGetRegion2, e);
                Thread.Sleep(100);
                btnGetMask_Click2(btnGetMask2, e);
                Thread.Sleep(100);
                // Null is passed for the EventArgs here as well, so btnGetMaskEnable_Click2 must
                // not depend on e.
                btnGetMaskEnable_Click2(btnGetMaskEnable2, null);
                Thread.Sleep(100);
                HIDGetBtn_Click2(HIDgetBtn2, e);
                Thread.Sleep(100);
                buzzerGetBtn_Click2(buzzerGetBtn2, e);
                Thread.Sleep(100);
                btnGetRSSIThreshold_Click2(btnGetRSSIThreshold2, e);
                Thread.Sleep(100);
                btnGetHIDInventorymode2_Click(btnGetHIDInventorymode2, e);
            }
        }
        /// <summary>
        /// Accepts only text that UInt32.TryParse can read with a value of 0 to 40000. For example,
        /// "40000" passes, while "40001", "-5" and "12a" fail. Default integer parsing allows
        /// surrounding whitespace, so " 7" passes.
        /// </summary>
        private bool checkIdleTime(String idelTime)
        {
            uint value;
            if (idelTime == "")
            {
                return false;
            }
            else if (!UInt32.TryParse(idelTime, out value) || value > 40000)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Sends the first reader's antenna idle time. checkIdleTime only decides whether the text
        /// is acceptable, and the value itself is parsed again below before it is sent.
        /// </summary>
        private void btnSetIdleTime_Click(object sender, EventArgs e)
        {
            uint idleTime = 0;
            if (checkIdleTime(this.txtIdelTime.Text) == false)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct antenna idle time(0~40000)." + System.Environment.NewLine);
                Devmes.ScrollToCaret();
                // The rejection is both logged and shown in a modal warning, so the user sees it
                // even when the log is not visible.
                MessageBox.Show("Please input correct antenna idle time(0~40000).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!UInt32.TryParse(this.txtIdelTime.Text, out idleTime))
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct antenna idle time(0~40000)." + System.Environment.NewLine);
                Devmes.ScrollToCaret();
                MessageBox.Show("Please input correct antenna idle time(0~40000).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only a result of exactly 1 is treated as a failed send. No message is written on
            // success.
            if (device1.SetIdelTime(idleTime) == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Idel Time command sent failed." + System.Environment.NewLine);
                Devmes.ScrollToCaret();
                return;
            }

        }

        /// <summary>
        /// Second-reader copy of btnSetIdleTime_Click, reading txtIdelTime2 and sending the value
        /// to device2.
        /// </summary>
        private void btnSetIdleTime_Click2(object sender, EventArgs e)
        {
            uint idleTime = 0;
            if (checkIdleTime(this.txtIdelTime2.Text) == false)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct antenna idle time(0~40000)." + System.Environment.NewLine);
                Devmes2.ScrollToCaret();
                MessageBox.Show("Please input correct antenna idle time(0~40000).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!UInt32.TryParse(this.txtIdelTime2.Text, out idleTime))
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct antenna idle time(0~40000)." + System.Environment.NewLine);
                Devmes2.ScrollToCaret();
                MessageBox.Show("Please input correct antenna idle time(0~40000).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (device2.SetIdelTime(idleTime) == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Idel Time command sent failed." + System.Environment.NewLine);
                Devmes2.ScrollToCaret();
                return;
            }

        }


        /// <summary>
        /// Reads the idle time into a local by ref. A return of 0 fills the text box; anything else
        /// blanks it and logs the failure.
        /// </summary>
        private void btnGetIdleTime_Click(object sender, EventArgs e)
        {
            uint idleTime = 0;
            if (device1.GetIdelTime(ref idleTime) == 0)
            {
                txtIdelTime.Text = idleTime.ToString();
                // getIdleTimeErr is a form field that is overwritten on every read, so it reflects
                // only the most recent attempt.
                getIdleTimeErr = false;
            }
            else
            {
                txtIdelTime.Text = "";
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Idel Time command sent failed." + System.Environment.NewLine);
                Devmes.ScrollToCaret();
                getIdleTimeErr = true;
            }
        }

        /// <summary>
        /// Second-reader copy of btnGetIdleTime_Click. It updates txtIdelTime2 and the
        /// getIdleTimeErr2 flag.
        /// </summary>
        private void btnGetIdleTime_Click2(object sender, EventArgs e)
        {
            uint idleTime = 0;
            if (device2.GetIdelTime(ref idleTime) == 0)
            {
                txtIdelTime2.Text = idleTime.ToString();
                getIdleTimeErr2 = false;
            }
            else
            {
                txtIdelTime2.Text = "";
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Idel Time command sent failed." + System.Environment.NewLine);
                Devmes2.ScrollToCaret();
                getIdleTimeErr2 = true;
            }
        }

        /// <summary>
        /// Shows the milliseconds elapsed since total_time was stored and the read rate per second.
        /// For example, singulationCount 250 after 2000 ms gives 250*1000/2000 = 125.0. Because the
        /// arithmetic is unchecked int subtraction, the difference stays correct across a TickCount
        /// wrap.
        /// </summary>
        private void readTimer_Tick(object sender, EventArgs e)
        {
            int totalDuration = Environment.TickCount - this.total_time;
            
            this.lblTotalDuration.Text = totalDuration.ToString();
            // The cast to float makes the division floating point, so the rate keeps its fraction
            // and "F01" rounds it to one decimal. A duration of 0 produces infinity or NaN instead
            // of an exception.
            this.lblSingulationRate.Text = ((float)this.singulationCount * 1000 / totalDuration).ToString("F01");
        }

        /// <summary>
        /// Second-reader copy of readTimer_Tick, based on total_time2 and singulationCount2.
        /// </summary>
        private void readTimer_Tick2(object sender, EventArgs e)
        {
            int totalDuration = Environment.TickCount - this.total_time2;
            this.lblTotalDuration2.Text = totalDuration.ToString();
            this.lblSingulationRate2.Text = ((float)this.singulationCount2 * 1000 / totalDuration).ToString("F01");
        }      

        /// <summary>
        /// Makes the check boxes in one container behave like radio buttons: when one becomes
        /// checked, every sibling is unchecked. Unchecking a box does nothing, so all boxes can be
        /// left clear. Each sibling's change raises its own CheckedChanged, which returns at once
        /// because that box is now unchecked. The foreach casts every control in the parent, so the
        /// parent must contain only CheckBox controls or the cast throws.
        /// </summary>
        private void commonCheckBoxCheckedChanged(Object sender)
        {
            if ((sender as CheckBox).Checked)
            {
                foreach (CheckBox checkBox in (sender as CheckBox).Parent.Controls)
                {
                    if (checkBox != sender)
                        checkBox.Checked = false;
                }
            }
        }
        
        /// <summary>
        /// Routes this box through the shared one-of-many rule.
        /// </summary>
        private void enterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            commonCheckBoxCheckedChanged(sender);
        }

        /// <summary>
        /// Recomputes the HID control states whenever the "SettingPage" tab is selected. Any
        /// exception, such as one from a null SelectedTab, is written to the console instead of
        /// reaching the user.
        /// </summary>
        private void tcLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tcLeft.SelectedTab.Name == "SettingPage")
                {
                    SettingComboBoxStatus();
                }
            }
            catch (Exception err)
            {
                System.Console.WriteLine("StartAddress_KeyUp: " + err.Message);
            }
        }
        /// <summary>
        /// Second-reader copy of tcLeft_SelectedIndexChanged, checking tcLeft2 and calling
        /// SettingComboBoxStatus2.
        /// </summary>
        private void tcLeft_SelectedIndexChanged2(object sender, EventArgs e)
        {
            try
            {
                if (tcLeft2.SelectedTab.Name == "SettingPage")
                {
                    SettingComboBoxStatus2();
                }
            }
            catch (Exception err)
            {
                System.Console.WriteLine("StartAddress_KeyUp: " + err.Message);
            }
        }

        /// <summary>
        /// Re-evaluates the control states after each key release, so enabling follows the
        /// start-address text as it is typed.
        /// </summary>
        private void HIDStartAddress_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                SettingComboBoxStatus();
            }
            catch (Exception err)
            {
                System.Console.WriteLine("StartAddress_KeyUp: " + err.Message);
            }
        }

        /// <summary>
        /// Second-reader copy of HIDStartAddress_KeyUp, calling SettingComboBoxStatus2.
        /// </summary>
        private void HIDStartAddress_KeyUp2(object sender, KeyEventArgs e)
        {
            try
            {
                SettingComboBoxStatus2();
            }
            catch (Exception err)
            {
                System.Console.WriteLine("StartAddress_KeyUp: " + err.Message);
            }
        }

        /// <summary>
        /// Applies three rules in order. First, the filter time is reset to its first entry and
        /// disabled when the EPC or TID check box is ticked, or when start address and read length
        /// are both "0"; otherwise it is enabled. Second, the inventory interval is enabled only
        /// for the EPC source with both fields "0". Third, both fields "0" clear and disable the
        /// EPC and TID check boxes. The tests compare text, so "00" or " 0" do not count as zero.
        /// </summary>
        private void SettingComboBoxStatus()
        {
            if (this.epcCheckBox.Checked == true || tidCheckBox.Checked == true)
            {
                // Setting SelectedIndex to 0 throws if the list is empty. The callers shown wrap
                // this method in try/catch.
                this.HIDfilterTime.SelectedIndex = 0;
                HIDfilterTime.Enabled = false;
            }
            else
            {
                if (this.HIDstartAddress.Text == "0" && this.HIDreadLength.Text == "0")
                {
                    this.HIDfilterTime.SelectedIndex = 0;
                    this.HIDfilterTime.Enabled = false;
                }
                else
                {
                    this.HIDfilterTime.Enabled = true;
                }
            }
            // For example, start "0", length "0" and the EPC source enable the interval. Any other
            // address or length, or the TID or USER source, resets it to the first entry and locks
            // it.
            if (this.HIDstartAddress.Text == "0" && this.HIDreadLength.Text == "0" && epcRadioBtn.Checked == true)
            {
                this.HIDinventoryInterval.Enabled = true;
            }
            else
            {
                this.HIDinventoryInterval.SelectedIndex = 0;
                this.HIDinventoryInterval.Enabled = false;
            }

            // This check runs after the filter-time rule has already read these check boxes. In
            // that case the inner branch above has disabled the filter time anyway, so the two
            // rules agree.
            if (this.HIDstartAddress.Text == "0" && this.HIDreadLength.Text == "0")
            {
                this.epcCheckBox.Checked = false;
                this.epcCheckBox.Enabled = false;
                this.tidCheckBox.Checked = false;
                this.tidCheckBox.Enabled = false;
            }
            else
            {
                this.epcCheckBox.Enabled = true;
                this.tidCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Second-reader copy of SettingComboBoxStatus, applying the same three rules to the
        /// controls suffixed 2.
        /// </summary>
        private void SettingComboBoxStatus2()
        {
            if (this.epcCheckBox2.Checked == true || tidCheckBox2.Checked == true)
            {
                this.HIDfilterTime2.SelectedIndex = 0;
                HIDfilterTime2.Enabled = false;
            }
            else
            {
                if (this.HIDstartAddress2.Text == "0" && this.HIDreadLength2.Text == "0")
                {
                    this.HIDfilterTime2.SelectedIndex = 0;
                    this.HIDfilterTime2.Enabled = false;
                }
                else
                {
                    this.HIDfilterTime2.Enabled = true;
                }
            }
            if (this.HIDstartAddress2.Text == "0" && this.HIDreadLength2.Text == "0" && epcRadioBtn2.Checked == true)
            {
                this.HIDinventoryInterval2.Enabled = true;
            }
            else
            {
                this.HIDinventoryInterval2.SelectedIndex = 0;
                this.HIDinventoryInterval2.Enabled = false;
            }

            if (this.HIDstartAddress2.Text == "0" && this.HIDreadLength2.Text == "0")
            {
                this.epcCheckBox2.Checked = false;
                this.epcCheckBox2.Enabled = false;
                this.tidCheckBox2.Checked = false;
                this.tidCheckBox2.Enabled = false;
            }
            else
            {
                this.epcCheckBox2.Enabled = true;
                this.tidCheckBox2.Enabled = true;
            }
        }

        /// <summary>
        /// Inventory is stopped before the CSV export, so the result file is final, and before
        /// disconnecting. The two readers' file names differ in format: reader 1 appends
        /// "_timestamp.csv", reader 2 appends "timestamp_D2.csv". ExportCSV clears FileName again,
        /// so the suffix does not accumulate.
        /// </summary>
        private void NorviTor_Demo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing here sets e.Cancel, so none of the results below stops the form from
            // closing.
            this.StartInventory.Enabled = false;
            this.StartInventory2.Enabled = false;

            // Reader 1 is stopped, exported and disconnected before reader 2 is touched, and each
            // step runs only when its own flag is set.
            if (m_bInventory)
            {
                device1.StopInventory();
                FileName = FileName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv";
                ExportCSV(FileName);
            }


            if (isConnected)
            {
                device1.DisConnect();
            }

            if (m_bInventory2)
            {
                device2.StopInventory();
                FileName2 = FileName2 + System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_D2.csv";
                ExportCSV2(FileName2);
            }
            if (isConnected2)
            {
                device2.DisConnect();
            }


        }

        #region HID
        /// <summary>
        /// Collects the first reader's HID settings from the form and sends them in one call. Start
        /// address must be 0 to 255 and read length 0 to 15. Non-numeric text makes Convert.ToInt32
        /// throw, and the outer catch shows that as "Set failed: " plus the message, so "300" gets
        /// the parameter error while "abc" gets a format error.
        /// </summary>
        private void HIDsetBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int startAddress = 0;
                int readlength = 0;
                int inventoryInterval = 0;
                int filterTime = 0;
                byte readMode = 0;
                int epctidorUser = 0;
                byte outputSuffix = 0;
                byte outputWithout = 0;
                if (this.HIDstartAddress.Text.Trim() == "" || this.HIDreadLength.Text.Trim() == "" || System.Convert.ToInt32(this.HIDstartAddress.Text.Trim()) > 255 || System.Convert.ToInt32(this.HIDstartAddress.Text.Trim()) < 0)
                {
                    MessageBox.Show("Set failed: Start Address Parameter Error");
                    return;
                }

                if (this.HIDreadLength.Text.Trim() == "" || this.HIDreadLength.Text.Trim() == "" || System.Convert.ToInt32(this.HIDreadLength.Text.Trim()) > 15 || System.Convert.ToInt32(this.HIDreadLength.Text.Trim()) < 0)
                {
                    MessageBox.Show("Set failed: Read Length Parameter Error");
                    return;
                }

                startAddress = System.Convert.ToInt32(this.HIDstartAddress.Text.Trim());

                readlength = System.Convert.ToInt32(this.HIDreadLength.Text.Trim());

                // The combo box's SelectedIndex is sent as the parameter value itself, so the
                // order of the list items must match the values the device expects.
                if (HIDinventoryInterval.Items.Count > 0)
                    inventoryInterval = this.HIDinventoryInterval.SelectedIndex;

                if (HIDfilterTime.Items.Count > 0)
                    filterTime = this.HIDfilterTime.SelectedIndex;

                // The repeat-EPC radio selects IS_CHECKED_EPC. Any other state of the pair sends
                // IS_CHECKED_TID.
                if (repeatEpcRadioBtn.Checked)
                    readMode = (byte)HidRepeatEpcTid.IS_CHECKED_EPC;
                else
                    readMode = (byte)HidRepeatEpcTid.IS_CHECKED_TID;

                // The data source is EPC, else TID, else USER, so USER is sent whenever neither of
                // the first two radios is checked.
                if (epcRadioBtn.Checked)
                    epctidorUser = (byte)HidEpcTidUser.EPC;
                else if (tidRadioBtn.Checked)
                    epctidorUser = (byte)HidEpcTidUser.TID;
                else
                    epctidorUser = (byte)HidEpcTidUser.USER;

                // The first ticked box in this order decides the suffix. The exclusion handler
                // normally leaves at most one ticked, and none ticked sends NO_CHECKED.
                if (enterCheckBox.Checked)
                    outputSuffix = (byte)HidOutputSuffix.ENTER;
                else if (tabCheckBox.Checked)
                    outputSuffix = (byte)HidOutputSuffix.TAB;
                else if (backspaceCheckBox.Checked)
                    outputSuffix = (byte)HidOutputSuffix.BACKSPACE;
                else if (commaCheckBox.Checked)
                    outputSuffix = (byte)HidOutputSuffix.COMMA;
                else
                    outputSuffix = (byte)HidOutputSuffix.NO_CHECKED;

                // EPC takes precedence over TID if both happen to be ticked. Neither ticked sends
                // NO_CHECKED.
                if (epcCheckBox.Checked)
                    outputWithout = (byte)HidOutputWithout.IS_CHECKED;
                else if (tidCheckBox.Checked)
                    outputWithout = (byte)HidOutputWithout.IS_TID_CHECKED;
                else
                    outputWithout = (byte)HidOutputWithout.NO_CHECKED;

                // Only a result of 1 is logged as a failed send. Other results pass silently.
                if (device1.SetHIDWorkParams(startAddress, readlength, inventoryInterval, filterTime, readMode, (byte)epctidorUser, outputSuffix, outputWithout) == 1)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set HID work parameter sent failed." + System.Environment.NewLine);
                    Devmes.ScrollToCaret();
                }


            }
            catch (Exception err)
            {
                MessageBox.Show("Set failed: " + err.Message);
            }

        }

        /// <summary>
        /// Second-reader copy of HIDsetBtn_Click, reading the controls suffixed 2 with the same
        /// ranges and mappings and sending to device2.
        /// </summary>
        private void HIDsetBtn_Click2(object sender, EventArgs e)
        {
            try
            {
                int startAddress = 0;
                int readlength = 0;
                int inventoryInterval = 0;
                int filterTime = 0;
                byte readMode = 0;
                int epctidorUser = 0;
                byte outputSuffix = 0;
                byte outputWithout = 0;
                if (this.HIDstartAddress2.Text.Trim() == "" || this.HIDreadLength2.Text.Trim() == "" || System.Convert.ToInt32(this.HIDstartAddress2.Text.Trim()) > 255 || System.Convert.ToInt32(this.HIDstartAddress2.Text.Trim()) < 0)
                {
                    MessageBox.Show("Set failed: Start Address Parameter Error");
                    return;
                }

                if (this.HIDreadLength2.Text.Trim() == "" || this.HIDreadLength2.Text.Trim() == "" || System.Convert.ToInt32(this.HIDreadLength2.Text.Trim()) > 15 || System.Convert.ToInt32(this.HIDreadLength2.Text.Trim()) < 0)
                {
                    MessageBox.Show("Set failed: Read Length Parameter Error");
                    return;
                }

                startAddress = System.Convert.ToInt32(this.HIDstartAddress2.Text.Trim());

                readlength = System.Convert.ToInt32(this.HIDreadLength2.Text.Trim());

                if (HIDinventoryInterval2.Items.Count > 0)
                    inventoryInterval = this.HIDinventoryInterval2.SelectedIndex;

                if (HIDfilterTime2.Items.Count > 0)
                    filterTime = this.HIDfilterTime2.SelectedIndex;

                if (repeatEpcRadioBtn2.Checked)
                    readMode = (byte)HidRepeatEpcTid.IS_CHECKED_EPC;
                else
                    readMode = (byte)HidRepeatEpcTid.IS_CHECKED_TID;

                if (epcRadioBtn2.Checked)
                    epctidorUser = (byte)HidEpcTidUser.EPC;
                else if (tidRadioBtn2.Checked)
                    epctidorUser = (byte)HidEpcTidUser.TID;
                else
                    epctidorUser = (byte)HidEpcTidUser.USER;

                if (enterCheckBox2.Checked)
                    outputSuffix = (byte)HidOutputSuffix.ENTER;
                else if (tabCheckBox2.Checked)
                    outputSuffix = (byte)HidOutputSuffix.TAB;
                else if (backspaceCheckBox2.Checked)
                    outputSuffix = (byte)HidOutputSuffix.BACKSPACE;
                else if (commaCheckBox2.Checked)
                    outputSuffix = (byte)HidOutputSuffix.COMMA;
                else
                    outputSuffix = (byte)HidOutputSuffix.NO_CHECKED;

                if (epcCheckBox2.Checked)
                    outputWithout = (byte)HidOutputWithout.IS_CHECKED;
                else if (tidCheckBox2.Checked)
                    outputWithout = (byte)HidOutputWithout.IS_TID_CHECKED;
                else
                    outputWithout = (byte)HidOutputWithout.NO_CHECKED;

                if (device2.SetHIDWorkParams(startAddress, readlength, inventoryInterval, filterTime, readMode, (byte)epctidorUser, outputSuffix, outputWithout) == 1)
                {
                    Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set HID work parameter sent failed." + System.Environment.NewLine);
                    Devmes2.ScrollToCaret();
                }


            }
            catch (Exception err)
            {
                MessageBox.Show("Set failed: " + err.Message);
            }

        }
        /// <summary>
        /// Reads the first reader's HID settings and mirrors them onto the form. The ref arguments
        /// of GetHIDWorkParams put readMode before filterTime, which is the reverse of the order
        /// SetHIDWorkParams takes, so the two calls cannot share one argument list.
        /// </summary>
        private void HIDGetBtn_Click(object sender, EventArgs e)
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

                if (device1.GetHIDWorkParams(ref startAddress, ref readlength, ref inventoryInterval, ref readMode, ref filterTime,
                                                            ref epctidorUser, ref outputSuffix, ref outputWithout) == 0)
                {
                    // Checking one radio button clears the others in its container, so only the
                    // matching choice needs to be set.
                    if (epctidorUser == HidEpcTidUser.EPC)
                        epcRadioBtn.Checked = true;
                    else if (epctidorUser == HidEpcTidUser.TID)
                        tidRadioBtn.Checked = true;
                    else
                        userRadioBtn.Checked = true;

                    this.HIDstartAddress.Text = startAddress.ToString();
                    this.HIDreadLength.Text = readlength.ToString();
                    // The states are recomputed from the new address, length and data source, but
                    // before the check boxes and combo boxes are restored below, so the
                    // filter-time rule sees the check boxes' previous state.
                    SettingComboBoxStatus();

                    // Any read mode other than IS_CHECKED_EPC selects the TID radio.
                    if (readMode == HidRepeatEpcTid.IS_CHECKED_EPC)
                        repeatEpcRadioBtn.Checked = true;
                    else
                        repeatTidRadioBtn.Checked = true;

                    if (outputSuffix == HidOutputSuffix.ENTER)
                        enterCheckBox.Checked = true;
                    else if (outputSuffix == HidOutputSuffix.TAB)
                        tabCheckBox.Checked = true;
                    else if (outputSuffix == HidOutputSuffix.BACKSPACE)
                        backspaceCheckBox.Checked = true;
                    else if (outputSuffix == HidOutputSuffix.COMMA)
                        commaCheckBox.Checked = true;
                    else
                    {
                        // A suffix of NO_CHECKED clears all four boxes, because the exclusion handler
                        // only clears siblings when one becomes checked.
                        enterCheckBox.Checked = false;
                        tabCheckBox.Checked = false;
                        backspaceCheckBox.Checked = false;
                        commaCheckBox.Checked = false;
                    }

                    // Check boxes that SettingComboBoxStatus just disabled can still be ticked
                    // here, because Checked can be set in code on a disabled control.
                    if (outputWithout == HidOutputWithout.IS_CHECKED)
                        epcCheckBox.Checked = true;
                    else if (outputWithout == HidOutputWithout.IS_TID_CHECKED)
                        tidCheckBox.Checked = true;
                    else
                    {
                        epcCheckBox.Checked = false;
                        tidCheckBox.Checked = false;
                    }


                    // The index is applied only when the list has that many entries; otherwise the
                    // selection left by SettingComboBoxStatus stays.
                    if (this.HIDinventoryInterval.Items.Count > inventoryInterval)
                        this.HIDinventoryInterval.SelectedIndex = inventoryInterval;

                    if (this.HIDfilterTime.Items.Count > filterTime)
                        this.HIDfilterTime.SelectedIndex = filterTime;
                }
                else
                {
                    // Only a nonzero result from the read reaches this branch. The controls keep
                    // their previous values and the failure is logged.
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get HID work parameter sent failed." + System.Environment.NewLine);
                    Devmes.ScrollToCaret();
                }
            }
            catch (Exception err)
            {
                // Exceptions raised while reading or while applying values to the controls end up
                // here and are shown in a message box prefixed "Get failed: ".
                MessageBox.Show("Get failed: " + err.Message);
            }
        }
        #endregion
    }
}
