/*
 * Runs the inventory screens for two readers at once: every routine has a copy with suffix 2 that
 * uses device2 and its own controls, flags, tables and counters. StartInventoryByTypes checks the
 * text boxes and starts a run. Each result goes through ShowTagData and Invoke into
 * SetReaderTagDataList, which keeps one row per tag key by using a map from key to row index.
 * WhenReadComplete stops a run that has finished, waits briefly and writes a CSV, while
 * StopInventory ends a run by hand. These routines share the m_bInventory flag, readTimer and the
 * map. The wrappers use Invoke, so a caller on any thread blocks until the UI thread has done the
 * work.
 */
using System;
using System.Linq;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using NorviTor;
using static NorviTor.Types;

namespace NorviTor_Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Switches the first reader's controls between two states using isConnected alone. The
        /// settings tabs and the firmware group are usable only while connected; the port, baud,
        /// search and Connect controls are usable only while disconnected. Nothing here watches
        /// that field, so this must be called after each change to it.
        /// </summary>
        private void ControlsEnabled()
        {
            tabPageBasic.Enabled = isConnected;
            tabPageOpTag.Enabled = isConnected;
            tabPageHIDSetting.Enabled = isConnected;
            tabPageOtherSetting.Enabled = isConnected;
            tabPageInventory.Enabled = isConnected;
            Connect.Enabled = !isConnected;
            // Disconnect is offered only for a "VCP" connection; with any other connType the
            // button stays disabled even while connected.
            btnDisconnect.Enabled = isConnected && (connType == "VCP");
            ComPort.Enabled = !isConnected;
            txtBaudRate.Enabled = !isConnected;
            grpFirmwareUpdate.Enabled = isConnected;
            SearchPortBtn.Enabled = !isConnected;
            cmbHIDInventrorymode.Enabled = isConnected;
        }

        /// <summary>
        /// Applies the same rules to the second reader's controls, keyed on isConnected2; its
        /// Disconnect button still reads the shared connType field.
        /// </summary>
        private void ControlsEnabled2()
        {
            tabPageBasic2.Enabled = isConnected2;
            tabPageOpTag2.Enabled = isConnected2;
            tabPageHIDSetting2.Enabled = isConnected2;
            tabPageOtherSetting2.Enabled = isConnected2;
            tabPageInventory2.Enabled = isConnected2;
            Connect2.Enabled = !isConnected2;
            btnDisconnect2.Enabled = isConnected2 && (connType == "VCP");
            ComPort2.Enabled = !isConnected2;
            txtBaudRate2.Enabled = !isConnected2;
            grpFirmwareUpdate2.Enabled = isConnected2;
            SearchPortBtn2.Enabled = !isConnected2;
            cmbHIDInventrorymode2.Enabled = isConnected2;
        }

        /// <summary>
        /// Binds each first-reader combo to a name/value list from device1, so the "name" entry is
        /// shown and SelectedValue returns the "value" entry, then selects the first item. Setting
        /// SelectedIndex to 0 throws ArgumentOutOfRangeException if a list comes back empty, so
        /// every list must hold at least one entry.
        /// </summary>
        private void SetCombolList()
        {
            cmbTarget.DataSource = device1.getComboxList(typeof(TargetType));
            cmbTarget.DisplayMember = "name";
            cmbTarget.ValueMember = "value";
            cmbTarget.SelectedIndex = 0;

            cmbAction.DataSource = device1.getComboxList(typeof(ActionType));
            cmbAction.DisplayMember = "name";
            cmbAction.ValueMember = "value";
            cmbAction.SelectedIndex = 0;

            cmbRegion.DataSource = device1.getComboxList(typeof(RegionType));
            cmbRegion.DisplayMember = "name";
            cmbRegion.ValueMember = "value";
            cmbRegion.SelectedIndex = 0;

            cmbSession.DataSource = device1.getComboxList(typeof(SessionType));
            cmbSession.DisplayMember = "name";
            cmbSession.ValueMember = "value";
            cmbSession.SelectedIndex = 0;

            cmbCollision.DataSource = device1.getComboxList(typeof(AntiCollisionMode));
            cmbCollision.DisplayMember = "name";
            cmbCollision.ValueMember = "value";
            cmbCollision.SelectedIndex = 0;

            // The start, min and max Q combos each get their own call; if two combos were bound to
            // the very same list object, they would share one position in the form's
            // BindingContext and move together.
            cmbStartQType.DataSource = device1.getComboxListByName(typeof(QType), "dicQ");
            cmbStartQType.DisplayMember = "name";
            cmbStartQType.ValueMember = "value";
            cmbStartQType.SelectedIndex = 0;

            cmbMinQType.DataSource = device1.getComboxListByName(typeof(QType), "dicQ");
            cmbMinQType.DisplayMember = "name";
            cmbMinQType.ValueMember = "value";
            cmbMinQType.SelectedIndex = 0;

            cmbMaxQType.DataSource = device1.getComboxListByName(typeof(QType), "dicQ");
            cmbMaxQType.DisplayMember = "name";
            cmbMaxQType.ValueMember = "value";
            cmbMaxQType.SelectedIndex = 0;

            cmbBuzzer.DataSource = device1.getComboxList(typeof(Buzzer));
            cmbBuzzer.DisplayMember = "name";
            cmbBuzzer.ValueMember = "value";
            cmbBuzzer.SelectedIndex = 0;

            cmbBasicTarget.DataSource = device1.getComboxListByName(typeof(TargetABType), "dicQryTarget");
            cmbBasicTarget.DisplayMember = "name";
            cmbBasicTarget.ValueMember = "value";
            cmbBasicTarget.SelectedIndex = 0;

            cmbSelectionEnable.DataSource = device1.getComboxList(typeof(SelectionEnable));
            cmbSelectionEnable.DisplayMember = "name";
            cmbSelectionEnable.ValueMember = "value";
            cmbSelectionEnable.SelectedIndex = 0;

            cmbHIDInventrorymode.DataSource = device1.getComboxList(typeof(HIDInventoryMode));
            cmbHIDInventrorymode.DisplayMember = "name";
            cmbHIDInventrorymode.ValueMember = "value";
            cmbHIDInventrorymode.SelectedIndex = 0;
        }

        /// <summary>
        /// Repeats the binding for the second reader's combos from device2, with the same rule that
        /// each list must be non-empty before SelectedIndex = 0 is set.
        /// </summary>
        private void SetCombolList2()
        {
            cmbTarget2.DataSource = device2.getComboxList(typeof(TargetType));
            cmbTarget2.DisplayMember = "name";
            cmbTarget2.ValueMember = "value";
            cmbTarget2.SelectedIndex = 0;

            cmbAction2.DataSource = device2.getComboxList(typeof(ActionType));
            cmbAction2.DisplayMember = "name";
            cmbAction2.ValueMember = "value";
            cmbAction2.SelectedIndex = 0;

            cmbRegion2.DataSource = device2.getComboxList(typeof(RegionType));
            cmbRegion2.DisplayMember = "name";
            cmbRegion2.ValueMember = "value";
            cmbRegion2.SelectedIndex = 0;

            cmbSession2.DataSource = device2.getComboxList(typeof(SessionType));
            cmbSession2.DisplayMember = "name";
            cmbSession2.ValueMember = "value";
            cmbSession2.SelectedIndex = 0;

            cmbCollision2.DataSource = device2.getComboxList(typeof(AntiCollisionMode));
            cmbCollision2.DisplayMember = "name";
            cmbCollision2.ValueMember = "value";
            cmbCollision2.SelectedIndex = 0;

            cmbStartQType2.DataSource = device2.getComboxListByName(typeof(QType), "dicQ");
            cmbStartQType2.DisplayMember = "name";
            cmbStartQType2.ValueMember = "value";
            cmbStartQType2.SelectedIndex = 0;

            cmbMinQType2.DataSource = device2.getComboxListByName(typeof(QType), "dicQ");
            cmbMinQType2.DisplayMember = "name";
            cmbMinQType2.ValueMember = "value";
            cmbMinQType2.SelectedIndex = 0;

            cmbMaxQType2.DataSource = device2.getComboxListByName(typeof(QType), "dicQ");
            cmbMaxQType2.DisplayMember = "name";
            cmbMaxQType2.ValueMember = "value";
            cmbMaxQType2.SelectedIndex = 0;

            cmbBuzzer2.DataSource = device2.getComboxList(typeof(Buzzer));
            cmbBuzzer2.DisplayMember = "name";
            cmbBuzzer2.ValueMember = "value";
            cmbBuzzer2.SelectedIndex = 0;

            cmbBasicTarget2.DataSource = device2.getComboxListByName(typeof(TargetABType), "dicQryTarget");
            cmbBasicTarget2.DisplayMember = "name";
            cmbBasicTarget2.ValueMember = "value";
            cmbBasicTarget2.SelectedIndex = 0;

            cmbSelectionEnable2.DataSource = device2.getComboxList(typeof(SelectionEnable));
            cmbSelectionEnable2.DisplayMember = "name";
            cmbSelectionEnable2.ValueMember = "value";
            cmbSelectionEnable2.SelectedIndex = 0;

            cmbHIDInventrorymode2.DataSource = device2.getComboxList(typeof(HIDInventoryMode));
            cmbHIDInventrorymode2.DisplayMember = "name";
            cmbHIDInventrorymode2.ValueMember = "value";
            cmbHIDInventrorymode2.SelectedIndex = 0;
        }

        /// <summary>
        /// Stops the first reader by hand. The Start button is disabled during the device call and
        /// readTimer is halted first. The device gets a stop command only if a run is marked
        /// active. m_bInventory is cleared whatever the device call returns, and ClearTableData
        /// runs last.
        /// </summary>
        private void StopInventory()
        {
            StartInventory.Text = "Start";
            StartInventory.Enabled = false;
            readTimer.Enabled = false;
            if (m_bInventory)
            {
                device1.StopInventory();
            }
            m_bInventory = false;
            StartInventory.Enabled = true;

            ClearTableData();
        }

        /// <summary>
        /// Second-reader copy of StopInventory, using readTimer2, m_bInventory2, device2 and
        /// ClearTableData2.
        /// </summary>
        private void StopInventory2()
        {
            StartInventory2.Text = "Start";
            StartInventory2.Enabled = false;
            readTimer2.Enabled = false;
            if (m_bInventory2)
            {
                device2.StopInventory();
            }
            m_bInventory2 = false;
            StartInventory2.Enabled = true;

            ClearTableData2();
        }

        /// <summary>
        /// Returns the serial port names the system reports at this moment, which may be none; the
        /// method is static and touches no form state.
        /// </summary>
        public static string[] GetPortList()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// Folds one inventory result into the first reader's table. The row key is the EPC when
        /// present, else the TID, else the data field. A result with none of these still counts
        /// toward singulationCount but adds or updates no row. mTagHashTable maps each key to the
        /// row index it got on insert (Items.Count before the add), so rows must not be removed or
        /// reordered without rebuilding the map.
        /// </summary>
        private void SetReaderTagDataList(AsReader.InventoryResult tagcallbackdata)
        {
            // Counts every result, repeats included; the unique labels below show the row count
            // instead.
            singulationCount++;
            // Keeps the latest result for code outside this method; it is overwritten on every
            // call.
            mReadTag = tagcallbackdata;
            string Epc = tagcallbackdata.tagdata.epc;
            string Tid = tagcallbackdata.tagdata.tid;
            string data = tagcallbackdata.tagdata.data;

            if (Epc != null)
            {
                // A new key appends a row with the columns row number, PC, EPC, RSSI, data, time
                // and read count, which starts at "1". Example: with two rows present, the key
                // maps to index 2 and the row shows "3".
                if (!mTagHashTable.ContainsKey(Epc))
                {
                    mTagHashTable.Add(Epc, DatalistView.Items.Count);
                    ListViewItem Item = new ListViewItem();
                    Item.Text = (DatalistView.Items.Count + 1).ToString();
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    Item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Item.SubItems.Add("1");
                    DatalistView.Items.Add(Item);
                }
                else
                {
                    // A repeat key changes only RSSI, data, time and count; PC and EPC keep the
                    // first read's values. The count is parsed from column 6, raised by one and
                    // written back, so three reads of one tag show "3".
                    int iItem_Idx = (int)mTagHashTable[Epc];
                    ListViewItem Item = DatalistView.Items[iItem_Idx];
                    Item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    Item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    Item.SubItems[5].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Item.SubItems[6].Text = (Convert.ToInt32(Item.SubItems[6].Text) + 1).ToString();
                }
            }

            // This branch is reached only without an EPC, so a TID-keyed row has an empty EPC
            // column and the TID itself appears nowhere in the row. EPC, TID and data keys share
            // one map, so a TID string equal to an earlier EPC lands on that EPC's row.
            if (Epc == null && Tid != null)
            {
                if (!mTagHashTable.ContainsKey(Tid)) //pc,tid,dataㄇ沒EPC
                {
                    mTagHashTable.Add(Tid, DatalistView.Items.Count);
                    ListViewItem Item = new ListViewItem();
                    Item.Text = (DatalistView.Items.Count + 1).ToString();
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    Item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Item.SubItems.Add("1");
                    DatalistView.Items.Add(Item);
                }
                else
                {
                    int iItem_Idx = (int)mTagHashTable[Tid];
                    ListViewItem Item = DatalistView.Items[iItem_Idx];
                    Item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    Item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    Item.SubItems[5].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Item.SubItems[6].Text = (Convert.ToInt32(Item.SubItems[6].Text) + 1).ToString();
                }
            }
            // The last fallback keys on the data field when both EPC and TID are null, so two such
            // tags with identical data share one row.
            if (Epc == null && Tid == null && data != null)
            {
                if (!mTagHashTable.ContainsKey(data)) //PC DATA
                {
                    mTagHashTable.Add(data, DatalistView.Items.Count);
                    ListViewItem Item = new ListViewItem();
                    Item.Text = (DatalistView.Items.Count + 1).ToString();
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    Item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Item.SubItems.Add("1");
                    DatalistView.Items.Add(Item);
                }
                else
                {
                    int iItem_Idx = (int)mTagHashTable[data];
                    ListViewItem Item = DatalistView.Items[iItem_Idx];
                    Item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    Item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    Item.SubItems[5].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Item.SubItems[6].Text = (Convert.ToInt32(Item.SubItems[6].Text) + 1).ToString();
                }
            }            

            // The unique and all-tag labels both show the row count, which equals the number of
            // distinct keys because each key adds exactly one row.
            lblTotalSingulation.Text = singulationCount.ToString();
            lblTotalUnique.Text = DatalistView.Items.Count.ToString();
            lblAllTagCnt.Text = DatalistView.Items.Count.ToString();
        }

        /// <summary>
        /// Second-reader copy of the table update, using mTagHashTable2, DatalistView2,
        /// singulationCount2 and mReadTag2; the key order (EPC, TID, data) and the column layout
        /// are the same.
        /// </summary>
        private void SetReaderTagDataList2(AsReader.InventoryResult tagcallbackdata)
        {
            singulationCount2++;
            mReadTag2 = tagcallbackdata;
            string Epc = tagcallbackdata.tagdata.epc;
            string Tid = tagcallbackdata.tagdata.tid;
            string data = tagcallbackdata.tagdata.data;

            if (Epc != null)
            {
                if (!mTagHashTable2.ContainsKey(Epc))
                {
                    mTagHashTable2.Add(Epc, DatalistView2.Items.Count);
                    ListViewItem Item = new ListViewItem();
                    Item.Text = (DatalistView2.Items.Count + 1).ToString();
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    Item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Item.SubItems.Add("1");
                    DatalistView2.Items.Add(Item);
                }
                else
                {
                    int iItem_Idx = (int)mTagHashTable2[Epc];
                    ListViewItem Item = DatalistView2.Items[iItem_Idx];
                    Item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    Item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    Item.SubItems[5].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Item.SubItems[6].Text = (Convert.ToInt32(Item.SubItems[6].Text) + 1).ToString();
                }
            }

            if (Epc == null && Tid != null)
            {
                if (!mTagHashTable2.ContainsKey(Tid)) //pc,tid,dataㄇ沒EPC
                {
                    mTagHashTable2.Add(Tid, DatalistView2.Items.Count);
                    ListViewItem Item = new ListViewItem();
                    Item.Text = (DatalistView2.Items.Count + 1).ToString();
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    Item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Item.SubItems.Add("1");
                    DatalistView2.Items.Add(Item);
                }
                else
                {
                    int iItem_Idx = (int)mTagHashTable2[Tid];
                    ListViewItem Item = DatalistView2.Items[iItem_Idx];
                    Item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    Item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    Item.SubItems[5].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Item.SubItems[6].Text = (Convert.ToInt32(Item.SubItems[6].Text) + 1).ToString();
                }
            }
            if (Epc == null && Tid == null && data != null)
            {
                if (!mTagHashTable2.ContainsKey(data)) //PC DATA
                {
                    mTagHashTable2.Add(data, DatalistView2.Items.Count);
                    ListViewItem Item = new ListViewItem();
                    Item.Text = (DatalistView2.Items.Count + 1).ToString();
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.pc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.epc));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.rssi));
                    Item.SubItems.Add(Convert.ToString(tagcallbackdata.tagdata.data));
                    Item.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Item.SubItems.Add("1");
                    DatalistView2.Items.Add(Item);
                }
                else
                {
                    int iItem_Idx = (int)mTagHashTable2[data];
                    ListViewItem Item = DatalistView2.Items[iItem_Idx];
                    Item.SubItems[3].Text = Convert.ToString(tagcallbackdata.rssi);
                    Item.SubItems[4].Text = Convert.ToString(tagcallbackdata.tagdata.data);
                    Item.SubItems[5].Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Item.SubItems[6].Text = (Convert.ToInt32(Item.SubItems[6].Text) + 1).ToString();
                }
            }

            lblTotalSingulation2.Text = singulationCount2.ToString();
            lblTotalUnique2.Text = DatalistView2.Items.Count.ToString();
            lblAllTagCnt2.Text = DatalistView2.Items.Count.ToString();
        }

        /// <summary>
        /// Runs the table update and the scroll on the UI thread through Invoke. The caller blocks
        /// until both finish, so results passed from one thread reach the table in the order they
        /// were passed.
        /// </summary>
        private void ShowTagData(AsReader.InventoryResult rdtag)
        {
            ProcessDelegate UpdateData = delegate ()
            {
                SetReaderTagDataList(rdtag);
                if (DatalistView.Items.Count > 0)
                {
                    // Scrolls to selectedIndex, not to the newest row. Only an empty list is
                    // guarded against, so a selectedIndex at or past Items.Count throws here, and
                    // Invoke rethrows that on the caller's thread.
                    DatalistView.Items[selectedIndex].EnsureVisible();
                }
            };
            Invoke(UpdateData);
        }

        /// <summary>
        /// Second-reader copy, which updates DatalistView2 and scrolls to selectedIndex2.
        /// </summary>
        private void ShowTagData2(AsReader.InventoryResult rdtag)
        {
            ProcessDelegate UpdateData = delegate ()
            {
                SetReaderTagDataList2(rdtag);
                if (DatalistView2.Items.Count > 0)
                {
                    DatalistView2.Items[selectedIndex2].EnsureVisible();
                }
            };
            Invoke(UpdateData);
        }

        /// <summary>
        /// Handles the end of a read on the UI thread. Only when a run is active and completeStatus
        /// is true does it stop the device, reset the UI, build the file name and export. In every
        /// other case it only disables and re-enables Start. The &amp; on two bools evaluates both
        /// sides and gives the same result as &amp;&amp;.
        /// </summary>
        private void WhenReadComplete(Boolean completeStatus)
        {
            ProcessDelegate UpdateData = delegate ()
            {
                StartInventory.Enabled = false;
                if (m_bInventory & completeStatus)
                {
                    uint ret = device1.StopInventory();
                    // A failed stop returns early and leaves m_bInventory true and readTimer
                    // running, so the run still counts as active and a later completion or a
                    // manual stop can try again.
                    if (ret != 0)
                    {
                        Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Stop Inventory command sent failed." + Environment.NewLine);
                        Devmes.ScrollToCaret();
                        StartInventory.Enabled = true;
                        return;
                    }
                    
                    m_bInventory = false;

                    readTimer.Enabled = false;
                    StartInventory.Text = "Start";
                    // The setting groups are re-enabled only after a successful stop.
                    grpOtherSetting.Enabled = true;
                    grpAutoInventory.Enabled = true;

                    // The timestamp is appended to FileName, which ExportCSV clears again, so
                    // each run's name is "_20240101120000000.csv" with its own time.
                    FileName = FileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".csv";

                    // Waits 200 ms before the export, letting the table take the read's last tags,
                    // whose updates wait for this thread.
                    for (int wait = Environment.TickCount + 200; Environment.TickCount < wait; Thread.Sleep(10))
                    {
                        // DoEvents handles queued messages, including Invoke calls posted from
                        // other threads, so the table can still change while this method is
                        // running. With 10 ms sleeps the loop makes about 20 passes.
                        Application.DoEvents();
                    }

                    // The export comes after m_bInventory is cleared, so a completion that arrives
                    // during the DoEvents wait finds no active run and cannot start a second
                    // export.
                    ExportCSV(FileName);
                }
                StartInventory.Enabled = true;
            };
            Invoke(UpdateData);
        }

        /// <summary>
        /// Second-reader copy of the completion handler, logging to Devmes2 and using
        /// m_bInventory2, readTimer2 and the groups with suffix 2.
        /// </summary>
        private void WhenReadComplete2(Boolean completeStatus)
        {
            ProcessDelegate UpdateData = delegate ()
            {
                StartInventory2.Enabled = false;
                if (m_bInventory2 & completeStatus)
                {
                    uint ret = device2.StopInventory();
                    if (ret != 0)
                    {
                        Devmes2.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Stop Inventory command sent failed." + Environment.NewLine);
                        Devmes2.ScrollToCaret();
                        StartInventory2.Enabled = true;
                        return;
                    }

                    m_bInventory2 = false;

                    readTimer2.Enabled = false;
                    StartInventory2.Text = "Start";
                    grpOtherSetting2.Enabled = true;
                    grpAutoInventory2.Enabled = true;

                    // The name becomes the base, an underscore, a 17-digit time down to
                    // milliseconds and "_D2.csv", so it differs from the first reader's name even
                    // when both share a base and a moment.
                    FileName2 = FileName2 + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_D2.csv";

                    // Same 200 ms message-pumping wait as for the first reader before its export.
                    for (int wait = Environment.TickCount + 200; Environment.TickCount < wait; Thread.Sleep(10))
                    {
                        Application.DoEvents();
                    }

                    ExportCSV2(FileName2);
                }
                StartInventory2.Enabled = true;
            };
            Invoke(UpdateData);
        }

        /// <summary>
        /// Reads three inventory parameters from their text boxes and starts the first reader with
        /// them plus the RSSI and antenna check boxes. The checks run in order, so only the first
        /// bad field is logged, and 999 is returned without contacting the device. Otherwise the
        /// device's own return value is passed through.
        /// </summary>
        private UInt32 StartInventoryByTypes()
        {
            Byte TagCount = 0;
            Byte ElapsedTime_unitis_ms;
            UInt16 RoundCnt;

            // The tag count must fit a Byte: "255" passes, while "256" or "-1" fail. TryParse also
            // accepts surrounding spaces.
            if (!Byte.TryParse(txtTagCount.Text, out TagCount))
            {
                string errorMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Tag Count.";
                Devmes.AppendText(errorMsg + Environment.NewLine);
                Devmes.ScrollToCaret();
                return 999;
            }

            // The elapsed time is also limited to a Byte, 0 to 255.
            if (!Byte.TryParse(txtElapsedTime.Text, out ElapsedTime_unitis_ms))
            {
                string errorMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Elapsed Time.";
                Devmes.AppendText(errorMsg + Environment.NewLine);
                Devmes.ScrollToCaret();
                return 999;
            }

            // The round count must fit a UInt16, 0 to 65535; zero passes the parse and is sent as
            // it is.
            if (!UInt16.TryParse(txtInventoryRound.Text, out RoundCnt))
            {
                string errorMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Inventory Round.";
                Devmes.AppendText(errorMsg + Environment.NewLine);
                Devmes.ScrollToCaret();
                return 999;
            }

            return device1.StartInventory(rbRssiOn.Checked, TagCount, ElapsedTime_unitis_ms, RoundCnt,cbAnt1.Checked);

        }

        /// <summary>
        /// Second-reader copy, reading the text boxes with suffix 2 and logging to Devmes2.
        /// </summary>
        private UInt32 StartInventoryByTypes2()
        {
            Byte TagCount = 0;
            Byte ElapsedTime_unitis_ms;
            UInt16 RoundCnt;

            if (!Byte.TryParse(txtTagCount2.Text, out TagCount))
            {
                string errorMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Tag Count.";
                Devmes2.AppendText(errorMsg + Environment.NewLine);
                Devmes2.ScrollToCaret();
                return 999;
            }

            if (!Byte.TryParse(txtElapsedTime2.Text, out ElapsedTime_unitis_ms))
            {
                string errorMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Elapsed Time.";
                Devmes2.AppendText(errorMsg + Environment.NewLine);
                Devmes2.ScrollToCaret();
                return 999;
            }

            if (!UInt16.TryParse(txtInventoryRound2.Text, out RoundCnt))
            {
                string errorMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Parameter error: Inventory Round.";
                Devmes2.AppendText(errorMsg + Environment.NewLine);
                Devmes2.ScrollToCaret();
                return 999;
            }

            return device2.StartInventory(rbRssiOn2.Checked, TagCount, ElapsedTime_unitis_ms, RoundCnt, cbAnt1_2.Checked);

        }

        /// <summary>
        /// Accepts read times from 10 to 40000 inclusive; an empty or non-numeric string returns
        /// false.
        /// </summary>
        private Boolean checkReadTime(string readTime)
        {
            if (readTime == "")
            {
                return false;
            }
            else if (!UInt32.TryParse(readTime, out uint time) || (time < 10) || (time > 40000))
            {
                // Reached for text that UInt32.TryParse rejects, such as "-5", "abc" or a number
                // past UInt32.MaxValue. It is also reached for parsed values outside the range,
                // such as 9 or 40001.
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Passes an error code to the UI thread and blocks until it is logged; ShowErrorMessage
        /// writes to Devmes directly, so it must already be running on that thread.
        /// </summary>
        private void ShowErrorMsg(uint error)
        {
            ProcessDelegate UpdateData = delegate ()
            {
                ShowErrorMessage(error);
            };
            Invoke(UpdateData);
        }

        /// <summary>
        /// Second-reader copy, passing the code to ShowErrorMessage2.
        /// </summary>
        private void ShowErrorMsg2(uint error)
        {
            ProcessDelegate UpdateData = delegate ()
            {
                ShowErrorMessage2(error);
            };
            Invoke(UpdateData);
        }

        /// <summary>
        /// Logs a code as lowercase hex followed by its ErrorCode name when the enum defines it, or
        /// as unknown otherwise. Example: code 26 is written as "0x1a:" plus the member's name with
        /// no space after the colon, while an undefined code gets ": Unkown error.".
        /// </summary>
        private void ShowErrorMessage(uint error)
        {
            // Convert.ToInt32 throws OverflowException for codes above Int32.MaxValue, so such a
            // code stops here and nothing is logged.
            if (Enum.IsDefined(typeof(ErrorCode), Convert.ToInt32(error)))
            {
                // Enum.Parse accepts the decimal text and returns the member with that value,
                // whose ToString gives its name.
                string message = Enum.Parse(typeof(ErrorCode), Convert.ToString(error)).ToString();
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(error, 16) + ":" + message + Environment.NewLine);
            }
            else
            {
                Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 0x" + Convert.ToString(error, 16) + ": Unkown error." + Environment.NewLine);
            }
            Devmes.ScrollToCaret();
        }
    }
}
