using NorviTor;
using static NorviTor.Types;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    public partial class Form1 : Form
    {
        public delegate void ProcessDelegate();

        private bool _resume = false;
        private bool isDebug = false;

        /// <summary>
        /// Hands each reader the form's callbacks, so replies reach the screen, then fills the
        /// combo boxes and the port lists; each tab's settings wait for its reader's Connect.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            device1.SetDelegate(ShowTagData, ShowErrorMsg, ShowSuccessMsg, ReceivedCommandData, WhenReadComplete, whenReceivedTriggerHandler);
            device2.SetDelegate(ShowTagData2, ShowErrorMsg2, ShowSuccessMsg2, ReceivedCommandData2, WhenReadComplete2, whenReceivedTriggerHandler2);
            // The HID interval and filter time combos send their index as the value.
            foreach (ComboBox combo in new[] { HIDinventoryInterval, HIDfilterTime, HIDinventoryInterval2, HIDfilterTime2 })
            {
                combo.Items.AddRange(Enumerable.Range(0, 61).Select(i => (object)i.ToString()).ToArray());
                combo.SelectedIndex = 0;
            }
            initForms();
            ControlsEnabled();
            ControlsEnabled2();
        }

        /// <summary>
        /// NorviTor_Demo_FormClosing has stopped and saved a running inventory; this stops what
        /// still runs and releases both ports.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_bInventory)
            {
                device1.StopInventory();
                m_bInventory = false;
            }
            if (m_bInventory2)
            {
                device2.StopInventory();
                m_bInventory2 = false;
            }
            device1.DisConnect();
            device2.DisConnect();
            isConnected = false;
            isConnected2 = false;
        }

        /// <summary>
        /// The channels AsReader.SetChannel accepts in the region, from the region's channel enum.
        /// </summary>
        private void SetChannelList(ComboBox channels, AsReader device, RegionType region)
        {
            Type channelType =
                region == RegionType.REGION_CHINA2 ? typeof(ChinaChannelType) :
                region == RegionType.REGION_JAPAN ? typeof(JPChannelType) :
                region == RegionType.REGION_EUROPE ? typeof(EuropeChannelType) :
                region == RegionType.REGION_BRAZIL ? typeof(BrazilChannelType) : typeof(USChannelType);
            channels.DataSource = device.getComboxList(channelType);
            channels.DisplayMember = "name";
            channels.ValueMember = "value";
        }

        private void SelectChannel(ComboBox channels, uint channel)
        {
            foreach (AsReader.ComboxItem item in (System.Collections.IEnumerable)channels.DataSource ?? new AsReader.ComboxItem[0])
            {
                if (Convert.ToUInt32(item.value) == channel)
                {
                    channels.SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// The firmware files (.bin) beside the program.
        /// </summary>
        private string[] GetBinFiles()
        {
            return Directory.GetFiles(Application.StartupPath, "*.bin").Select(Path.GetFileName).OrderBy(f => f).ToArray();
        }

        /// <summary>
        /// Which bank the tag operations use: the start address moves to the bank's first data
        /// word (EPC starts after CRC and PC).
        /// </summary>
        private void SELSERVED_CheckedChanged(object sender, EventArgs e)
        {
            if (SELSERVED.Checked) text_off.Text = "0";
        }

        private void SELEPC_CheckedChanged(object sender, EventArgs e)
        {
            if (SELEPC.Checked) text_off.Text = "2";
        }

        private void SELTID_CheckedChanged(object sender, EventArgs e)
        {
            if (SELTID.Checked) text_off.Text = "0";
        }

        private void SELUSER_CheckedChanged(object sender, EventArgs e)
        {
            if (SELUSER.Checked) text_off.Text = "0";
        }

        /// <summary>
        /// Lock state of the selected tag, found by CheckTagStatus (it blocks for up to 15 s).
        /// </summary>
        private void btnGetTagStatus_Click(object sender, EventArgs e)
        {
            byte[] epc = SelectedEpcBytes();
            if (epc == null)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            TagStatus status = device1.CheckTagStatus(epc);
            Devmes.AppendText(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Tag Status: " + status + System.Environment.NewLine); Devmes.ScrollToCaret();
        }

        /// <summary>
        /// Hex digits only, for the EPC to write.
        /// </summary>
        private void txtEpc_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !Uri.IsHexDigit(e.KeyChar);
        }

        /// <summary>
        /// Digits only, for addresses, lengths, power and times.
        /// </summary>
        private void AntPowerOrReadTimeKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }

        private void text_off_KeyPress(object sender, KeyPressEventArgs e)
        {
            AntPowerOrReadTimeKeyPress(sender, e);
        }

        private void ReadLenth_KeyPress(object sender, KeyPressEventArgs e)
        {
            AntPowerOrReadTimeKeyPress(sender, e);
        }

        private void MaskStartAddressWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            AntPowerOrReadTimeKeyPress(sender, e);
        }
    }
}
