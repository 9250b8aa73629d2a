/*
 * Drives two RFID readers side by side from one Windows Forms window through the NorviTor SDK.
 * Each reader has its own AsReader, its own set of controls (the second set's names end in 2) and
 * its own message log. Connecting opens a virtual COM port and then runs a fixed series of query
 * handlers with 100 ms pauses, such as the mask query that fills the selection controls; the
 * reader is marked connected unless all of its error flags are set. Read, write and select-mask
 * handlers turn hex text into bytes, pick a memory bank from the radio buttons and pass both to
 * the SDK, and a return of 1 is reported as a failed send. For the first reader only, a system
 * sleep closes the port and sets _resume so that the wake event reopens the same port, while a
 * long press on either firmware update group opens a password popup whose result can switch on
 * debug mode.
 */
using System;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    /// <summary>
    /// Reader SDK Demo.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Private Fields
        /// <summary>
        /// Two independent readers share this form. device1 backs the controls without a suffix and
        /// device2 backs those ending in 2, and each handler pair below differs only in which set
        /// it touches.
        /// </summary>
        private NorviTor.AsReader device1 = new NorviTor.AsReader();
        private NorviTor.AsReader device2 = new NorviTor.AsReader();
        /// <summary>
        /// Shared by both readers. Each successful connect writes "VCP" here, so it records the
        /// last link type used rather than one value per reader.
        /// </summary>
        private string connType = "";
        /// <summary>
        /// Power bounds are kept separately per reader; the pair ending in 2 belongs to device2.
        /// </summary>
        private uint defaultMinPower = 13;
        private uint defaultMaxPower = 23;
        private uint defaultMinPower2 = 13;
        private uint defaultMaxPower2 = 23;
        /// <summary>
        /// One tag table per reader, so the two readers' entries are kept apart.
        /// </summary>
        private System.Collections.Hashtable mTagHashTable = new System.Collections.Hashtable();
        private System.Collections.Hashtable mTagHashTable2 = new System.Collections.Hashtable();
        /// <summary>
        /// Replaced by a fresh popup on every long press, so this first instance only fills the
        /// field until then.
        /// </summary>
        private PasswordPopup passwordPopupWindow = new PasswordPopup();
        #endregion
        #region Public Form Method

        /// <summary>
        /// Main form.
        /// </summary>
        public Form1()
        {
            
            // Must run before the trackers below are built, because they take grpFirmwareUpdate
            // and grpFirmwareUpdate2, which are designer controls it creates.
            InitializeComponent();
            FormClosing += new FormClosingEventHandler(NorviTor_Demo_FormClosing);
            longPress = new LongPressTracking(grpFirmwareUpdate); 
            longPress2 = new LongPressTracking(grpFirmwareUpdate2);
            //Subscribe to the LongPress event of the LongPressTracking instance
            longPress.LongPress += LongPress_LongPress;
            // Both trackers feed the same handler, so a long press on either reader's firmware
            // group opens the same password popup and sets one shared debug flag.
            longPress2.LongPress += LongPress_LongPress;
            // Lets the form drop the first reader's port before the machine sleeps and reopen it
            // on wake.
            Microsoft.Win32.SystemEvents.PowerModeChanged += new Microsoft.Win32.PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

        }


        /// <summary>
        /// Handle power mode changes (sleep and wake up).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemEvents_PowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            // On Suspend, the link is closed only if the first reader is connected; otherwise
            // nothing is recorded and the later Resume does nothing.
            if (e.Mode == Microsoft.Win32.PowerModes.Suspend) //the computer is going to sleep

            {
                if (isConnected)
                {
                    // A return of 1 is logged as a failed disconnect, yet the reader is still
                    // marked disconnected below, so the resume path tries to reconnect either way.
                    if (device1.DisConnect() == 1)
                    {
                        Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " DisConnect failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                    }
                    isConnected = false;
                    // _resume records that this handler, not the user, closed the link. The Resume
                    // branch reconnects only when it is set.
                    _resume = true;
                    ControlsEnabled();
                }
            }
            else if (e.Mode == Microsoft.Win32.PowerModes.Resume) //the computer wakes up
            {
                
                try
                {
                    // Reconnects only when the Suspend branch closed the link. If the user
                    // disconnected or never connected, _resume is false and nothing happens.
                    if (isConnected == false && _resume)
                    {
                        
                        uint ret = 0;
                        // This three-second pause blocks the calling thread before the port is
                        // reopened.
                        System.Threading.Thread.Sleep(3000);
                        // Reuses the port currently selected in the first reader's list. A null
                        // selection throws here, and the outer catch logs it.
                        string portname = ComPort.SelectedItem.ToString();
                        try
                        {
                            ret = device1.ConnectWithVCP(portname);
                        }
                        catch (Exception ex)
                        {
                            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ex.Message + System.Environment.NewLine); Devmes.ScrollToCaret();
                            // Returning here skips the reset below, so _resume stays true after a
                            // thrown connect.
                            return;
                        }

                        // Unlike the Connect button, this path does not re-run the device queries.
                        // A zero result alone marks the reader connected.
                        if (ret != 0)
                        {
                            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                        }
                        else
                        {
                            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Reconnect Success." + System.Environment.NewLine); Devmes.ScrollToCaret();
                            isConnected = true;
                            ControlsEnabled();
                        }
                        // Cleared after any completed attempt, successful or not, so a failed
                        // reconnect is not retried. A later Suspend sets it again only while the
                        // reader is connected.
                        _resume =false;
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures outside the connect call itself, such as a missing port
                    // selection; _resume is left set in that case.
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Error reconnecting to COM port: " + ex.Message + System.Environment.NewLine); Devmes.ScrollToCaret();
                }
            }
        }


        /// <summary>
        /// Handle the LongPress event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LongPress_LongPress(object? sender, EventArgs e)
        {
            // Invoke runs the popup on the form's UI thread and does not return to the caller
            // until the delegate, and with it the modal dialog, has finished.
            Invoke(new Action(() =>
            {
                // Create an instance of the password popup form
                passwordPopupWindow = new PasswordPopup();
                // The handler is attached to each fresh instance, and that instance is disposed
                // once ShowDialog returns.
                passwordPopupWindow.ClosePasswordWindow += PasswordPopupWindow_ClosePasswordWindow;
                passwordPopupWindow.StartPosition = FormStartPosition.CenterParent;
                passwordPopupWindow.ShowDialog();
                passwordPopupWindow.Dispose();
            }));


        }
        /// <summary>
        /// Handle the ClosePasswordWindow event of the PasswordPopup form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordPopupWindow_ClosePasswordWindow(object? sender, bool e)
        {
            // Debug mode can only be switched on here; a false result leaves an earlier true value
            // in place. Debug mode offers the tag Status button.
            if(e)
            {
                isDebug = e;
                btnGetTagStatus.Enabled = isDebug;
            }
        }

        /// <summary>
        /// Init form.
        /// </summary>
        private void initForms()
        {
            // Both readers' option lists are filled before the ports are listed.
            SetCombolList();
            SetCombolList2();
           
            // One port scan fills both lists, so both readers pick from the same ports. For ports
            // {COM3, COM5}, both lists get COM3 and COM5 and preselect COM3.
            string[] ports = GetPortList();
            int i = 0;
            if (ports.Length > 0)
            {
                for (i = 0; i < ports.Length; i++)
                {
                    ComPort.Items.Add(ports[i]);
                    ComPort2.Items.Add(ports[i]);
                }
                // i equals ports.Length after the loop, so this is always true inside the outer
                // check. Selecting index 0 gives both lists a non-null SelectedItem for the
                // connect handlers.
                if (i > 0)
                {
                    ComPort.SelectedIndex = 0;
                    ComPort2.SelectedIndex = 0;
                    
                }
            }

        }


        #endregion

        #region Button Action
        /// <summary>
        /// Disconnect VCP(comport).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVcpDisconnect_Click(object sender, EventArgs e)
        {
            // A running inventory is stopped first, before the port is closed.
            if (m_bInventory)
            {
                StopInventory();
            }
            // Only 0 and 1 are handled. A 1 logs a failure and leaves the state as it was, and a 0
            // re-enables the port controls and clears the flags. Any other value changes nothing,
            // but the controls are still refreshed below.
            uint disRet = device1.DisConnect();
            if (disRet == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " DisConnect failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }

            if (disRet == 0)
            {
                ComPort.Enabled = true;
                Connect.Enabled = true;
                btnDisconnect.Enabled = false;
                // Clearing _resume here keeps a later wake from reopening a port the user chose to
                // close.
                _resume = false;
                isConnected = false;
            }
            ControlsEnabled();
        }

        /// <summary>
        /// Disconnect VCP(comport).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVcpDisconnect_Click2(object sender, EventArgs e)
        {
            if (m_bInventory2)
            {
                StopInventory2();
            }
            // Same return-code handling as the first reader. There is no _resume flag here,
            // because only device1 is reconnected after sleep.
            uint disRet = device2.DisConnect();
            if (disRet == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " DisConnect failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }

            if (disRet == 0)
            {
                ComPort2.Enabled = true;
                Connect2.Enabled = true;
                btnDisconnect2.Enabled = false;
                isConnected2 = false;
            }
            ControlsEnabled2();
        }


        /// <summary>
        /// Connect VCP(comport).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVcpConnect_Click(object sender, EventArgs e)
        {
            // The firmware file lists are cleared at the start of each attempt, whatever its
            // outcome.
            cmbBinFiles.DataSource = null;
            cmbRFIDBinFiles.DataSource = null;
            // The wait cursor covers the blocking SDK calls and sleeps that follow on the UI
            // thread.
            Cursor.Current = Cursors.WaitCursor;
            uint res = 0;
            // Cleared up front so that any early return leaves the reader marked as unconnected.
            isConnected = false;
            // An empty port text means there is nothing to open. The message is logged and the
            // method stops before touching the device.
            if (ComPort.Text.Length > 0)
            {
                string portname = ComPort.SelectedItem.ToString();
                try
                {
                    res = device1.ConnectWithVCP(portname);
                }
                catch (Exception ex)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ex.Message + System.Environment.NewLine); Devmes.ScrollToCaret();
                    return;
                }

                // A non-zero connect result is logged and leaves the reader unconnected.
                if (res != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                    return;
                }
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " COM port is not exist,please check it." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return;
            }

            //Init - Load device info
            System.Threading.Thread.Sleep(100);
            // Twelve queries follow, each preceded by a 100 ms pause, so the UI thread is held for
            // at least 1.2 s plus the time of the calls themselves.
            GetSdkVersion_load();

            System.Threading.Thread.Sleep(100);
            // The query handlers are called directly with their own buttons as sender, so they
            // update the same controls and fields as a click on those buttons.
            btnGetRegion_Click(btnGetRegion, e);

            System.Threading.Thread.Sleep(100);
            btnGetMask_Click(btnGetMask, e);

            System.Threading.Thread.Sleep(100);
            // This query is passed null instead of e, as btnSelectMask_Click also does when it
            // calls it.
            btnGetMaskEnable_Click(btnGetMaskEnable, null);

            System.Threading.Thread.Sleep(100);
            GetFWVersionBtn_Click(GetFWVersionBtn, e);

            System.Threading.Thread.Sleep(100);
            HIDGetBtn_Click(HIDgetBtn, e);

            System.Threading.Thread.Sleep(100);
            buzzerGetBtn_Click(buzzerGetBtn, e);

            System.Threading.Thread.Sleep(100);
            btnGetRSSIThreshold_Click(btnGetRSSIThreshold, e);

            System.Threading.Thread.Sleep(100);
            GetHWVersionBtn_Click(GetHWVersionBtn, e);

            System.Threading.Thread.Sleep(100);
            GetRFIDFWVerBtn_Click(GetRFIDFWVerBtn, e);

            System.Threading.Thread.Sleep(100);
            GetProductSN_load();
            System.Threading.Thread.Sleep(100);
            btnGetHIDInventorymode_Click(btnGetHIDInventorymode, e);

            // res is always 0 here because every non-zero result returned earlier. The connection
            // is therefore rejected only when all eight flags are true at once; if any one is
            // false, the reader is marked connected.
            if ((res == 0) && getRegionErr && getSessionErr && getCollisionErr && getPowerErr && getReadTimeErr &&
                getIdleTimeErr && getTargetErr && getFHErr)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                // Always true at this point, so the port opened above is closed before returning.
                if (res == 0)
                {
                    device1.DisConnect();
                }

                return;
            }
            // On success, _resume is cleared so that an earlier sleep-time disconnect does not
            // trigger a reconnect on the next wake.
            isConnected = true;
            _resume = false;
            connType = "VCP";

            ControlsEnabled();
        }

        /// <summary>
        /// Connect VCP(comport).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVcpConnect_Click2(object sender, EventArgs e)
        {
            // Mirror of btnVcpConnect_Click for the second reader, with the same checks, the same
            // twelve paced queries and the same all-flags rejection. It uses the flags ending in 2
            // and touches no _resume state.
            cmbBinFiles2.DataSource = null;
            cmbRFIDBinFiles2.DataSource = null;
            Cursor.Current = Cursors.WaitCursor;
            uint res = 0;
            isConnected2 = false;
            if (ComPort2.Text.Length > 0)
            {
                string portname = ComPort2.SelectedItem.ToString();
                try
                {
                    res = device2.ConnectWithVCP(portname);
                }
                catch (Exception ex)
                {
                    Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ex.Message + System.Environment.NewLine); Devmes2.ScrollToCaret();
                    return;
                }

                if (res != 0)
                {
                    Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                    return;
                }
            }
            else
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " COM port is not exist,please check it." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return;
            }

            //Init - Load device info
            System.Threading.Thread.Sleep(100);
            GetSdkVersion_load2();

            System.Threading.Thread.Sleep(100);
            btnGetRegion_Click2(btnGetRegion2, e);

            System.Threading.Thread.Sleep(100);
            btnGetMask_Click2(btnGetMask2, e);

            System.Threading.Thread.Sleep(100);
            btnGetMaskEnable_Click2(btnGetMaskEnable2, null);

            System.Threading.Thread.Sleep(100);
            GetFWVersionBtn_Click2(GetFWVersionBtn2, e);

            System.Threading.Thread.Sleep(100);
            HIDGetBtn_Click2(HIDgetBtn2, e);

            System.Threading.Thread.Sleep(100);
            buzzerGetBtn_Click2(buzzerGetBtn2, e);

            System.Threading.Thread.Sleep(100);
            btnGetRSSIThreshold_Click2(btnGetRSSIThreshold2, e);

            System.Threading.Thread.Sleep(100);
            GetHWVersionBtn_Click2(GetHWVersionBtn2, e);

            System.Threading.Thread.Sleep(100);
            GetRFIDFWVerBtn_Click2(GetRFIDFWVerBtn2, e);

            System.Threading.Thread.Sleep(100);
            GetProductSN_load2();
            System.Threading.Thread.Sleep(100);
            btnGetHIDInventorymode2_Click(btnGetHIDInventorymode2, e);

            // As in the first reader's handler, res is 0 here, and only all eight flags being true
            // rejects the connection.
            if ((res == 0) && getRegionErr2 && getSessionErr2 && getCollisionErr2 && getPowerErr2 && getReadTimeErr2 &&
                getIdleTimeErr2 && getTargetErr2 && getFHErr2)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Connect failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                if (res == 0)
                {
                    device2.DisConnect();
                }

                return;
            }
            isConnected2 = true;
            // Overwrites the shared connType even if the first reader set it.
            connType = "VCP";

            ControlsEnabled2();
        }



        /// <summary>
        /// Wrtie epc.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Write_Epc_Click(object sender, EventArgs e)
        {
            // Warnings are collected first, so a missing EPC and a missing start address are both
            // reported in one message before returning.
            string warning = "";
            if (txtEpc.Text == "")
            {
                warning += DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input EPC." + System.Environment.NewLine;
            }
            if (text_off.Text == "")
            {
                warning += DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address." + System.Environment.NewLine;
            }
            if (warning != "")
            {
                Devmes.AppendText(warning);
                Devmes.ScrollToCaret();
                return;
            }

            // Spaces and every "0x" are removed, so "0x30 0x00" becomes "3000". An odd number of
            // digits is refused because each byte needs two.
            string writeEpc = txtEpc.Text.Replace(" ", "").Replace("0x", "");
            if (writeEpc.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return;
            }

            // The selected-tag text is optional. An empty box becomes an empty byte array below,
            // while a non-empty one must also have an even digit count.
            string selectedEpc = txtSelectedTag.Text;
            if (selectedEpc != null)
            {
                selectedEpc = selectedEpc.Replace(" ", "").Replace("0x", "");
                if (selectedEpc.Length % 2 != 0)
                {
                    Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + System.Environment.NewLine); Devmes.ScrollToCaret();
                    return;
                }
            }

            NorviTor.Types.MemBankType bankType;

            // The first checked radio button decides the memory bank; with none checked, the
            // reserved bank is used.
            if (SELSERVED.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            else if (SELEPC.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_EPC;
            }
            else if (SELTID.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_TID;
            }
            else if (SELUSER.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_USER;
            }
            else
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }

            // writeEpc is never null after the Replace calls, so the write data is always
            // converted here.
            byte[] Epcbyte = new byte[0];
            if (writeEpc != null)
            {
                Epcbyte = HexStringToByteArray(writeEpc);
            }

            byte[] SEpcbyte = new byte[0];
            if (selectedEpc != null)
            {
                SEpcbyte = HexStringToByteArray(selectedEpc);
            }

            // The start address is parsed as decimal and the password as hexadecimal, with an
            // empty password sent as 0; for example, password text "12345678" becomes 0x12345678.
            // Text that does not parse throws from Convert before the SDK is called.
            uint writeRet = device1.WriteMemory(
                    bankType,
                    Convert.ToUInt32(text_off.Text),
                    Convert.ToUInt32(ReadPassward.Text == "" ? "0" : ReadPassward.Text, 16),
                    Epcbyte,
                    SEpcbyte);

            // Only a return of 1 is reported; a successful send logs nothing from this handler.
            if (writeRet == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Write Tag command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return;
            }

        }

        /// <summary>
        /// Wrtie epc.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Write_Epc_Click2(object sender, EventArgs e)
        {
            // Same validation and write sequence as Write_Epc_Click, using the second reader's
            // controls and device2.
            string warning = "";
            if (txtEpc2.Text == "")
            {
                warning += DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input EPC." + System.Environment.NewLine;
            }
            if (text_off2.Text == "")
            {
                warning += DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address." + System.Environment.NewLine;
            }
            if (warning != "")
            {
                Devmes2.AppendText(warning);
                Devmes2.ScrollToCaret();
                return;
            }

            string writeEpc = txtEpc2.Text.Replace(" ", "").Replace("0x", "");
            if (writeEpc.Length % 2 != 0)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return;
            }

            string selectedEpc = txtSelectedTag2.Text;
            if (selectedEpc != null)
            {
                selectedEpc = selectedEpc.Replace(" ", "").Replace("0x", "");
                if (selectedEpc.Length % 2 != 0)
                {
                    Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                    return;
                }
            }

            NorviTor.Types.MemBankType bankType;

            if (SELSERVED2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            else if (SELEPC2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_EPC;
            }
            else if (SELTID2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_TID;
            }
            else if (SELUSER2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_USER;
            }
            else
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }

            byte[] Epcbyte = new byte[0];
            if (writeEpc != null)
            {
                Epcbyte = HexStringToByteArray(writeEpc);
            }

            byte[] SEpcbyte = new byte[0];
            if (selectedEpc != null)
            {
                SEpcbyte = HexStringToByteArray(selectedEpc);
            }

            uint writeRet = device2.WriteMemory(
                    bankType,
                    Convert.ToUInt32(text_off2.Text),
                    Convert.ToUInt32(ReadPassward2.Text == "" ? "0" : ReadPassward2.Text, 16),
                    Epcbyte,
                    SEpcbyte);

            if (writeRet == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Write Tag command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return;
            }

        }



        /// <summary>
        /// Each pair of characters is parsed as one base-16 byte, so "3A0F" gives {0x3A, 0x0F} and
        /// an empty string gives an empty array. An odd length makes Substring throw on the last
        /// pair, which is why every caller checks parity first.
        /// </summary>
        private static byte[] HexStringToByteArray(string s)
        {
            // Repeats the callers' cleanup, so raw text with spaces or "0x" prefixes also works.
            s = s.Replace(" ", "").Replace("0x", "");
            // Integer division sets the size: 4 digits give 2 bytes.
            byte[] data = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                data[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// Read tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadTag_Click(object sender, EventArgs e)
        {
            // All problems are gathered into one message: an odd selected-tag length is reported
            // alongside a missing start address or length, and nothing is sent.
            System.Text.StringBuilder warning = new System.Text.StringBuilder();
            string selectedEpc = txtSelectedTag.Text;
            if (selectedEpc != null)
            {
                selectedEpc = selectedEpc.Replace(" ", "").Replace("0x", "");
                if (selectedEpc.Length % 2 != 0)
                {
                    warning.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input correct epc of selected.");

                }
            }
            if (text_off.Text == "")
            {
                warning.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address.");
            }
            if (ReadLenth.Text == "")
            {
                warning.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input length.");
            }
            if (warning.ToString().Length > 0)
            {
                Devmes.AppendText(warning.ToString());
                Devmes.ScrollToCaret();
                return;
            }

            // An empty selected-tag box sends an empty array.
            byte[] SEpcbyte = new byte[0];
            if (selectedEpc != null)
            {
                SEpcbyte = HexStringToByteArray(selectedEpc);
            }

            NorviTor.Types.MemBankType bankType;

            if (SELSERVED.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            else if (SELEPC.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_EPC;
            }
            else if (SELTID.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_TID;
            }
            else if (SELUSER.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_USER;
            }
            else
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }

            // Start address and length are parsed as decimal, and the password as hexadecimal,
            // with empty meaning 0. This method only reports a failed send; it does not display
            // any read data.
            uint readRet = device1.ReadMemory(
                    bankType,
                    Convert.ToUInt32(text_off.Text),
                    Convert.ToUInt32(ReadLenth.Text),
                    Convert.ToUInt32(ReadPassward.Text == "" ? "0" : ReadPassward.Text, 16),
            SEpcbyte);

            if (readRet == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Read Tag command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return;
            }
        }

        /// <summary>
        /// Read tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadTag_Click2(object sender, EventArgs e)
        {
            // Mirror of ReadTag_Click for the second reader.
            System.Text.StringBuilder warning = new System.Text.StringBuilder();
            string selectedEpc = txtSelectedTag2.Text;
            if (selectedEpc != null)
            {
                selectedEpc = selectedEpc.Replace(" ", "").Replace("0x", "");
                if (selectedEpc.Length % 2 != 0)
                {
                    warning.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input correct epc of selected.");

                }
            }
            if (text_off2.Text == "")
            {
                warning.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input start address.");
            }
            if (ReadLenth2.Text == "")
            {
                warning.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [WARNING]Please input length.");
            }
            if (warning.ToString().Length > 0)
            {
                Devmes2.AppendText(warning.ToString());
                Devmes2.ScrollToCaret();
                return;
            }

            byte[] SEpcbyte = new byte[0];
            if (selectedEpc != null)
            {
                SEpcbyte = HexStringToByteArray(selectedEpc);
            }

            NorviTor.Types.MemBankType bankType;

            if (SELSERVED2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            else if (SELEPC2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_EPC;
            }
            else if (SELTID2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_TID;
            }
            else if (SELUSER2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_USER;
            }
            else
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }

            uint readRet = device2.ReadMemory(
                    bankType,
                    Convert.ToUInt32(text_off2.Text),
                    Convert.ToUInt32(ReadLenth2.Text),
                    Convert.ToUInt32(ReadPassward2.Text == "" ? "0" : ReadPassward2.Text, 16),
            SEpcbyte);

            if (readRet == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Read Tag command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return;
            }
        }

        /// <summary>
        /// Set select mask.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectMask_Click(object sender, EventArgs e)
        {
            // Unlike read and write, an empty box passes the parity check here and sets an empty
            // mask.
            string maskbit = txtSelectedTag.Text.Replace(" ", "").Replace("0x", "");
            byte[] maskvalue = new byte[0];
            if (maskbit.Length % 2 != 0)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + System.Environment.NewLine); Devmes.ScrollToCaret();
                return;
            }
            maskvalue = HexStringToByteArray(maskbit);

            NorviTor.Types.MemBankType bankType;

            // With no radio button checked, the reserved bank is used.
            if (SELSERVED.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            else if (SELTID.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_TID;
            }
            else if (SELEPC.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_EPC;
            }
            else if (SELUSER.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_USER;
            }
            else
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            // Target and action come from the combo boxes' SelectedValue, which must hold
            // TargetType and ActionType values for these casts to succeed. The mask start address
            // is decimal text.
            uint ret = device1.SetSelectMask(
                    bankType,
                     (NorviTor.Types.TargetType) cmbTarget.SelectedValue,
                     (NorviTor.Types.ActionType)cmbAction.SelectedValue,
                    Convert.ToUInt32(maskStartAddress.Text),
                    maskvalue);
            if (ret == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Select Tag command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
            // Runs whether or not the set succeeded, calling the mask-enable getter with a null
            // sender and null arguments.
            btnGetMaskEnable_Click(null, null);
        }

        /// <summary>
        /// Set select mask.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectMask_Click2(object sender, EventArgs e)
        {
            // Mirror of btnSelectMask_Click for the second reader, ending with its own mask-enable
            // getter.
            string maskbit = txtSelectedTag2.Text.Replace(" ", "").Replace("0x", "");
            byte[] maskvalue = new byte[0];
            if (maskbit.Length % 2 != 0)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Please input correct epc of selected." + System.Environment.NewLine); Devmes2.ScrollToCaret();
                return;
            }
            maskvalue = HexStringToByteArray(maskbit);

            NorviTor.Types.MemBankType bankType;

            if (SELSERVED2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            else if (SELTID2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_TID;
            }
            else if (SELEPC2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_EPC;
            }
            else if (SELUSER2.Checked)
            {
                bankType = NorviTor.Types.MemBankType.MEM_USER;
            }
            else
            {
                bankType = NorviTor.Types.MemBankType.MEM_RESERVED;
            }
            uint ret = device2.SetSelectMask(
                    bankType,
                     (NorviTor.Types.TargetType)cmbTarget2.SelectedValue,
                     (NorviTor.Types.ActionType)cmbAction2.SelectedValue,
                    Convert.ToUInt32(maskStartAddress2.Text),
                    maskvalue);
            if (ret == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Select Tag command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
            btnGetMaskEnable_Click2(null, null);
        }

        /// <summary>
        /// Get selected mask.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetMask_Click(object sender, EventArgs e)
        {
            // These starting values are only placeholders for the ref parameters; the UI is
            // updated only when the call returns 0.
            NorviTor.Types.MemBankType bank = NorviTor.Types.MemBankType.MEM_RESERVED;
            NorviTor.Types.TargetType target = NorviTor.Types.TargetType.SESSION_S0;
            NorviTor.Types.ActionType action = NorviTor.Types.ActionType.ACTION_ASLINVA_DSLINVB;
            uint startAddr = 0;
            string maskVal = null;

            uint ret = device1.GetSelectMask(
                ref bank,
                ref target,
                ref action,
                ref startAddr,
                ref maskVal
                );

            if (ret == 0)
            {
                // cmbTarget and cmbAction are set by value, so they must be bound to the same enum
                // types that are read back here.
                txtSelectedTag.Text = maskVal;
                maskStartAddress.Text = startAddr.ToString();
                cmbTarget.SelectedValue = target;
                cmbAction.SelectedValue = action;

                // Any bank other than TID, EPC or user, including reserved, checks the reserved
                // button.
                if (bank == NorviTor.Types.MemBankType.MEM_TID)
                {
                    SELTID.Checked = true;
                }
                else if (bank == NorviTor.Types.MemBankType.MEM_EPC)
                {
                    SELEPC.Checked = true;
                }
                else if (bank == NorviTor.Types.MemBankType.MEM_USER)
                {
                    SELUSER.Checked = true;
                }
                else
                {
                    SELSERVED.Checked = true;
                }
            }
            // A return of 1 is logged. Other non-zero values leave the controls unchanged and log
            // nothing.
            if (ret == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Select Tag command sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Get selected mask.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetMask_Click2(object sender, EventArgs e)
        {
            // Mirror of btnGetMask_Click for the second reader, filling the controls ending in 2.
            NorviTor.Types.MemBankType bank = NorviTor.Types.MemBankType.MEM_RESERVED;
            NorviTor.Types.TargetType target = NorviTor.Types.TargetType.SESSION_S0;
            NorviTor.Types.ActionType action = NorviTor.Types.ActionType.ACTION_ASLINVA_DSLINVB;
            uint startAddr = 0;
            string maskVal = null;

            uint ret = device2.GetSelectMask(
                ref bank,
                ref target,
                ref action,
                ref startAddr,
                ref maskVal
                );

            if (ret == 0)
            {
                txtSelectedTag2.Text = maskVal;
                maskStartAddress2.Text = startAddr.ToString();
                cmbTarget2.SelectedValue = target;
                cmbAction2.SelectedValue = action;

                if (bank == NorviTor.Types.MemBankType.MEM_TID)
                {
                    SELTID2.Checked = true;
                }
                else if (bank == NorviTor.Types.MemBankType.MEM_EPC)
                {
                    SELEPC2.Checked = true;
                }
                else if (bank == NorviTor.Types.MemBankType.MEM_USER)
                {
                    SELUSER2.Checked = true;
                }
                else
                {
                    SELSERVED2.Checked = true;
                }
            }
            if (ret == 1)
            {
                Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Get Select Tag command sent failed." + System.Environment.NewLine); Devmes2.ScrollToCaret();
            }
        }

        /// <summary>
        /// Set selection enable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetMaskEnable_Click(object sender, EventArgs e)
        {
            // The combo's SelectedValue must be a SelectionEnable value for the cast to succeed.
            // Only a return of 1 is logged.
            uint ret = device1.SetSelectionEnable((NorviTor.Types.SelectionEnable)cmbSelectionEnable.SelectedValue);
            if (ret == 1)
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Set Selection Enable sent failed." + System.Environment.NewLine); Devmes.ScrollToCaret();
            }
        }

        /// <summary>
        /// Tracker for the first reader's firmware update group; the constructor creates it and
        /// wires it to LongPress_LongPress.
        /// </summary>
        public LongPressTracking longPress { get; set; }

        /// <summary>
        /// Tracker for the second reader's firmware update group, sharing the same LongPress
        /// handler.
        /// </summary>
        public LongPressTracking longPress2 { get; set; }
        #endregion 
    }
}
