using NorviTor;
using System;

using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace NorviTor_Demo;

/// <summary>
/// 読み取り器に関する処理を定義
/// </summary>
public partial class Form1 : Form
{
	/// <summary>
	/// Resumes all container layouts, so run it after every control is added.
	/// </summary>
	private void InitializeReader2ConnectAndResumeLayout()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
		this.SearchPortBtn2.Name = "SearchPortBtn2";
		this.SearchPortBtn2.Size = new System.Drawing.Size(93, 29);
		this.SearchPortBtn2.TabIndex = 10;
		this.SearchPortBtn2.Text = "Search";
		this.SearchPortBtn2.UseVisualStyleBackColor = true;
		this.SearchPortBtn2.Click += new System.EventHandler(this.SearchPortBtn_Click2);
		// 
		// txtBaudRate2
		// 
		this.txtBaudRate2.Enabled = false;
		this.txtBaudRate2.Location = new System.Drawing.Point(385, 18);
		this.txtBaudRate2.Margin = new System.Windows.Forms.Padding(4);
		this.txtBaudRate2.Name = "txtBaudRate2";
		this.txtBaudRate2.ReadOnly = true;
		this.txtBaudRate2.Size = new System.Drawing.Size(182, 23);
		this.txtBaudRate2.TabIndex = 4;
		this.txtBaudRate2.TabStop = false;
		this.txtBaudRate2.Text = "115200bps";
		// 
		// label56
		// 
		this.label56.AutoSize = true;
		this.label56.Location = new System.Drawing.Point(9, 24);
		this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label56.Name = "label56";
		this.label56.Size = new System.Drawing.Size(60, 15);
		this.label56.TabIndex = 9;
		this.label56.Text = "COM Port";
		// 
		// label57
		// 
		this.label57.AutoSize = true;
		this.label57.Location = new System.Drawing.Point(309, 24);
		this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label57.Name = "label57";
		this.label57.Size = new System.Drawing.Size(60, 15);
		this.label57.TabIndex = 7;
		this.label57.Text = "Baud Rate";
		// 
		// ComPort2
		// 
		this.ComPort2.DropDownStyle = ComboBoxStyle.DropDownList;
		this.ComPort2.FormattingEnabled = true;
		this.ComPort2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.ComPort2.Location = new System.Drawing.Point(83, 19);
		this.ComPort2.Margin = new System.Windows.Forms.Padding(4);
		this.ComPort2.Name = "ComPort2";
		this.ComPort2.Size = new System.Drawing.Size(104, 23);
		this.ComPort2.TabIndex = 4;
		this.ComPort2.TabStop = false;
		// 
		// btnDisconnect2
		// 
		this.btnDisconnect2.Location = new System.Drawing.Point(686, 16);
		this.btnDisconnect2.Margin = new System.Windows.Forms.Padding(4);
		this.btnDisconnect2.Name = "btnDisconnect2";
		this.btnDisconnect2.Size = new System.Drawing.Size(99, 29);
		this.btnDisconnect2.TabIndex = 1;
		this.btnDisconnect2.Text = "Disconnect";
		this.btnDisconnect2.UseVisualStyleBackColor = true;
		this.btnDisconnect2.Click += new System.EventHandler(this.btnVcpDisconnect_Click2);
		// 
		// Connect2
		// 
		this.Connect2.Location = new System.Drawing.Point(578, 16);
		this.Connect2.Margin = new System.Windows.Forms.Padding(4);
		this.Connect2.Name = "Connect2";
		this.Connect2.Size = new System.Drawing.Size(99, 29);
		this.Connect2.TabIndex = 0;
		this.Connect2.Text = "Connect";
		this.Connect2.UseVisualStyleBackColor = true;
		this.Connect2.Click += new System.EventHandler(this.btnVcpConnect_Click2);
		// 
		// grpFirmwareUpdate2
		// 
		this.grpFirmwareUpdate2.Controls.Add(this.label37);
		this.grpFirmwareUpdate2.Controls.Add(this.btnGetRFIDBins2);
		this.grpFirmwareUpdate2.Controls.Add(this.GetRFIDFWVerBtn2);
		this.grpFirmwareUpdate2.Controls.Add(this.btnRFIDFWUpdate2);
		this.grpFirmwareUpdate2.Controls.Add(this.txtRFIDFWVer2);
		this.grpFirmwareUpdate2.Controls.Add(this.cmbRFIDBinFiles2);
		this.grpFirmwareUpdate2.Controls.Add(this.label38);
		this.grpFirmwareUpdate2.Controls.Add(this.GetHWVersionBtn2);
		this.grpFirmwareUpdate2.Controls.Add(this.txtHardwareVer2);
		this.grpFirmwareUpdate2.Controls.Add(this.label42);
		this.grpFirmwareUpdate2.Controls.Add(this.label43);
		this.grpFirmwareUpdate2.Controls.Add(this.btnGetBins2);
		this.grpFirmwareUpdate2.Controls.Add(this.GetFWVersionBtn2);
		this.grpFirmwareUpdate2.Controls.Add(this.btnFirmwareUpdate2);
		this.grpFirmwareUpdate2.Controls.Add(this.txtFirmwareVer2);
		this.grpFirmwareUpdate2.Controls.Add(this.cmbBinFiles2);
		this.grpFirmwareUpdate2.Controls.Add(this.label46);
		this.grpFirmwareUpdate2.Location = new System.Drawing.Point(1, 58);
		this.grpFirmwareUpdate2.Margin = new System.Windows.Forms.Padding(4);
		this.grpFirmwareUpdate2.Name = "grpFirmwareUpdate2";
		this.grpFirmwareUpdate2.Padding = new System.Windows.Forms.Padding(4);
		this.grpFirmwareUpdate2.Size = new System.Drawing.Size(853, 94);
		this.grpFirmwareUpdate2.TabIndex = 33;
		this.grpFirmwareUpdate2.TabStop = false;
		this.grpFirmwareUpdate2.Text = "Firmware Update";
		// 
		// label37
		// 
		this.label37.AutoSize = true;
		this.label37.Location = new System.Drawing.Point(419, 64);
		this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label37.Name = "label37";
		this.label37.Size = new System.Drawing.Size(77, 15);
		this.label37.TabIndex = 80;
		this.label37.Text = "RFID FW Files";
		// 
		// btnGetRFIDBins2
		// 
		this.btnGetRFIDBins2.Location = new System.Drawing.Point(681, 56);
		this.btnGetRFIDBins2.Margin = new System.Windows.Forms.Padding(4);
		this.btnGetRFIDBins2.Name = "btnGetRFIDBins2";
		this.btnGetRFIDBins2.Size = new System.Drawing.Size(79, 29);
		this.btnGetRFIDBins2.TabIndex = 74;
		this.btnGetRFIDBins2.Text = "Get Files";
		this.btnGetRFIDBins2.UseVisualStyleBackColor = true;
		this.btnGetRFIDBins2.Click += new System.EventHandler(this.btnGetRFIDBins_Click2);
		// 
		// GetRFIDFWVerBtn2
		// 
		this.GetRFIDFWVerBtn2.Location = new System.Drawing.Point(755, 21);
		this.GetRFIDFWVerBtn2.Margin = new System.Windows.Forms.Padding(4);
		this.GetRFIDFWVerBtn2.Name = "GetRFIDFWVerBtn2";
		this.GetRFIDFWVerBtn2.Size = new System.Drawing.Size(70, 29);
		this.GetRFIDFWVerBtn2.TabIndex = 78;
		this.GetRFIDFWVerBtn2.Text = "Get Ver";
		this.GetRFIDFWVerBtn2.UseVisualStyleBackColor = true;
		this.GetRFIDFWVerBtn2.Click += new System.EventHandler(this.GetRFIDFWVerBtn_Click2);
		// 
		// btnRFIDFWUpdate2
		// 
		this.btnRFIDFWUpdate2.Location = new System.Drawing.Point(762, 55);
		this.btnRFIDFWUpdate2.Margin = new System.Windows.Forms.Padding(4);
		this.btnRFIDFWUpdate2.Name = "btnRFIDFWUpdate2";
		this.btnRFIDFWUpdate2.Size = new System.Drawing.Size(76, 29);
		this.btnRFIDFWUpdate2.TabIndex = 75;
		this.btnRFIDFWUpdate2.Text = "Update";
		this.btnRFIDFWUpdate2.UseVisualStyleBackColor = true;
		this.btnRFIDFWUpdate2.Click += new System.EventHandler(this.btnRFIDFWUpdate_Click2);
		// 
		// txtRFIDFWVer2
		// 
		this.txtRFIDFWVer2.Location = new System.Drawing.Point(620, 24);
		this.txtRFIDFWVer2.Margin = new System.Windows.Forms.Padding(4);
		this.txtRFIDFWVer2.Name = "txtRFIDFWVer2";
		this.txtRFIDFWVer2.ReadOnly = true;
		this.txtRFIDFWVer2.Size = new System.Drawing.Size(131, 23);
		this.txtRFIDFWVer2.TabIndex = 77;
		// 
		// cmbRFIDBinFiles2
		// 
		this.cmbRFIDBinFiles2.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbRFIDBinFiles2.FormattingEnabled = true;
		this.cmbRFIDBinFiles2.Location = new System.Drawing.Point(505, 59);
		this.cmbRFIDBinFiles2.Margin = new System.Windows.Forms.Padding(4);
		this.cmbRFIDBinFiles2.Name = "cmbRFIDBinFiles2";
		this.cmbRFIDBinFiles2.Size = new System.Drawing.Size(172, 23);
		this.cmbRFIDBinFiles2.TabIndex = 79;
		// 
		// label38
		// 
		this.label38.AutoSize = true;
		this.label38.Location = new System.Drawing.Point(519, 28);
		this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label38.Name = "label38";
		this.label38.Size = new System.Drawing.Size(92, 15);
		this.label38.TabIndex = 76;
		this.label38.Text = "RFID FW Version";
		// 
		// GetHWVersionBtn2
		// 
		this.GetHWVersionBtn2.Location = new System.Drawing.Point(447, 21);
		this.GetHWVersionBtn2.Margin = new System.Windows.Forms.Padding(4);
		this.GetHWVersionBtn2.Name = "GetHWVersionBtn2";
		this.GetHWVersionBtn2.Size = new System.Drawing.Size(70, 29);
		this.GetHWVersionBtn2.TabIndex = 73;
		this.GetHWVersionBtn2.Text = "Get Ver";
		this.GetHWVersionBtn2.UseVisualStyleBackColor = true;
		this.GetHWVersionBtn2.Click += new System.EventHandler(this.GetHWVersionBtn_Click2);
		// 
		// txtHardwareVer2
		// 
		this.txtHardwareVer2.Location = new System.Drawing.Point(338, 24);
		this.txtHardwareVer2.Margin = new System.Windows.Forms.Padding(4);
		this.txtHardwareVer2.Name = "txtHardwareVer2";
		this.txtHardwareVer2.ReadOnly = true;
		this.txtHardwareVer2.Size = new System.Drawing.Size(104, 23);
		this.txtHardwareVer2.TabIndex = 72;
		// 
		// label42
		// 
		this.label42.AutoSize = true;
		this.label42.Location = new System.Drawing.Point(263, 28);
		this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label42.Name = "label42";
		this.label42.Size = new System.Drawing.Size(68, 15);
		this.label42.TabIndex = 71;
		this.label42.Text = "HW Version";
		// 
		// label43
		// 
		this.label43.AutoSize = true;
		this.label43.Location = new System.Drawing.Point(9, 64);
		this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label43.Name = "label43";
		this.label43.Size = new System.Drawing.Size(50, 15);
		this.label43.TabIndex = 70;
		this.label43.Text = "FW Files";
		// 
		// btnGetBins2
		// 
		this.btnGetBins2.Location = new System.Drawing.Point(258, 56);
		this.btnGetBins2.Margin = new System.Windows.Forms.Padding(4);
		this.btnGetBins2.Name = "btnGetBins2";
		this.btnGetBins2.Size = new System.Drawing.Size(79, 29);
		this.btnGetBins2.TabIndex = 12;
		this.btnGetBins2.Text = "Get Files";
		this.btnGetBins2.UseVisualStyleBackColor = true;
		this.btnGetBins2.Click += new System.EventHandler(this.btnGetBins_Click2);
		// 
		// GetFWVersionBtn2
		// 
		this.GetFWVersionBtn2.Location = new System.Drawing.Point(190, 21);
		this.GetFWVersionBtn2.Margin = new System.Windows.Forms.Padding(4);
		this.GetFWVersionBtn2.Name = "GetFWVersionBtn2";
		this.GetFWVersionBtn2.Size = new System.Drawing.Size(70, 29);
		this.GetFWVersionBtn2.TabIndex = 60;
		this.GetFWVersionBtn2.Text = "Get Ver";
		this.GetFWVersionBtn2.UseVisualStyleBackColor = true;
		this.GetFWVersionBtn2.Click += new System.EventHandler(this.GetFWVersionBtn_Click2);
		// 
		// btnFirmwareUpdate2
		// 
		this.btnFirmwareUpdate2.Location = new System.Drawing.Point(340, 56);
		this.btnFirmwareUpdate2.Margin = new System.Windows.Forms.Padding(4);
		this.btnFirmwareUpdate2.Name = "btnFirmwareUpdate2";
		this.btnFirmwareUpdate2.Size = new System.Drawing.Size(76, 29);
		this.btnFirmwareUpdate2.TabIndex = 12;
		this.btnFirmwareUpdate2.Text = "Update";
		this.btnFirmwareUpdate2.UseVisualStyleBackColor = true;
		this.btnFirmwareUpdate2.Click += new System.EventHandler(this.btnFirmwareUpdate_Click2);
		// 
		// txtFirmwareVer2
		// 
		this.txtFirmwareVer2.Location = new System.Drawing.Point(81, 24);
		this.txtFirmwareVer2.Margin = new System.Windows.Forms.Padding(4);
		this.txtFirmwareVer2.Name = "txtFirmwareVer2";
		this.txtFirmwareVer2.ReadOnly = true;
		this.txtFirmwareVer2.Size = new System.Drawing.Size(104, 23);
		this.txtFirmwareVer2.TabIndex = 59;
		// 
		// cmbBinFiles2
		// 
		this.cmbBinFiles2.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cmbBinFiles2.FormattingEnabled = true;
		this.cmbBinFiles2.Location = new System.Drawing.Point(81, 59);
		this.cmbBinFiles2.Margin = new System.Windows.Forms.Padding(4);
		this.cmbBinFiles2.Name = "cmbBinFiles2";
		this.cmbBinFiles2.Size = new System.Drawing.Size(172, 23);
		this.cmbBinFiles2.TabIndex = 69;
		// 
		// label46
		// 
		this.label46.AutoSize = true;
		this.label46.Location = new System.Drawing.Point(9, 28);
		this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label46.Name = "label46";
		this.label46.Size = new System.Drawing.Size(65, 15);
		this.label46.TabIndex = 35;
		this.label46.Text = "FW Version";
		// 
		// panel5
		// 
		this.panel5.Location = new System.Drawing.Point(421, 154);
		this.panel5.Name = "panel5";
		this.panel5.Size = new System.Drawing.Size(200, 100);
		this.panel5.TabIndex = 35;
		// 
		// TimerAuto
		// 
		this.TimerAuto.Enabled = true;
		this.TimerAuto.Interval = 1000;
		this.TimerAuto.Tick += new System.EventHandler(this.TimerAuto_Tick);

		// 
		// readTimer
		// 
		this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
		// 
		// readTimer2
		// 
		this.readTimer2.Tick += new System.EventHandler(this.readTimer_Tick2);
		// 
		// TimerAuto2
		// 
		this.TimerAuto2.Enabled = true;
		this.TimerAuto2.Tick += new System.EventHandler(this.TimerAuto_Tick2);
		columnHeader1.Text = "Index";
		columnHeader1.Width = 43;
		columnHeader7.Text = "PC";
		columnHeader7.Width = 50;
		columnHeader2.Text = "EPC";
		columnHeader2.Width = 200;
		columnHeader4.Text = "RSSI";
		columnHeader5.Text = "Data";
		columnHeader5.Width = 115;
		columnHeader3.Text = "Time";
		columnHeader3.Width = 0;
		columnHeader6.Text = "Count";
		columnHeader6.Width = 70;
		// 
		// Form1
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoScroll = true;
		this.ClientSize = new System.Drawing.Size(1264, 671);
		this.Controls.Add(this.Device1);
		this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		this.Margin = new System.Windows.Forms.Padding(4);
		this.Name = "Form1";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "NorviTor 1.0.0";
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
		this.Load += new System.EventHandler(this.Form1_Load);
		this.Device1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		this.panel3.ResumeLayout(false);
		this.panel24.ResumeLayout(false);
		this.panel24.PerformLayout();
		this.tcRight.ResumeLayout(false);
		this.tabPageInventory.ResumeLayout(false);
		this.panel19.ResumeLayout(false);
		this.panel18.ResumeLayout(false);
		this.panel18.PerformLayout();
		this.panel4.ResumeLayout(false);
		this.panel4.PerformLayout();
		this.gbAnt.ResumeLayout(false);
		this.gbAnt.PerformLayout();
		this.groupBox7.ResumeLayout(false);
		this.groupBox7.PerformLayout();
		this.panel22.ResumeLayout(false);
		this.tcLeft.ResumeLayout(false);
		this.tabPageBasic.ResumeLayout(false);
		this.tabPageBasic.PerformLayout();
		this.panel23.ResumeLayout(false);
		this.panel23.PerformLayout();
		this.InventorySet.ResumeLayout(false);
		this.InventorySet.PerformLayout();
		this.panel25.ResumeLayout(false);
		this.panel25.PerformLayout();
		this.panel21.ResumeLayout(false);
		this.grpDefaultSetting.ResumeLayout(false);
		this.BasicInfo.ResumeLayout(false);
		this.BasicInfo.PerformLayout();
		this.tabPageOpTag.ResumeLayout(false);
		this.tabPageOpTag.PerformLayout();
		this.panel32.ResumeLayout(false);
		this.gbTypes.ResumeLayout(false);
		this.gbTypes.PerformLayout();
		this.LockTag.ResumeLayout(false);
		this.LockTag.PerformLayout();
		this.grpWriteReadKill.ResumeLayout(false);
		this.grpWriteReadKill.PerformLayout();
		this.SelectTag.ResumeLayout(false);
		this.SelectTag.PerformLayout();
		this.tabPageHIDSetting.ResumeLayout(false);
		this.tabPageHIDSetting.PerformLayout();
		this.panel31.ResumeLayout(false);
		this.HIDWorkCon.ResumeLayout(false);
		this.HIDWorkCon.PerformLayout();
		this.groupBox4.ResumeLayout(false);
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.groupBox10.ResumeLayout(false);
		this.groupBox10.PerformLayout();
		this.groupBox9.ResumeLayout(false);
		this.groupBox9.PerformLayout();
		this.tabPageOtherSetting.ResumeLayout(false);
		this.tabPageOtherSetting.PerformLayout();
		this.groupBox8.ResumeLayout(false);
		this.groupBox8.PerformLayout();
		this.grpOtherSetting.ResumeLayout(false);
		this.grpOtherSetting.PerformLayout();
		this.grpAutoInventory.ResumeLayout(false);
		this.grpAutoInventory.PerformLayout();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.panel10.ResumeLayout(false);
		this.grpConnect.ResumeLayout(false);
		this.grpConnect.PerformLayout();
		this.grpFirmwareUpdate.ResumeLayout(false);
		this.grpFirmwareUpdate.PerformLayout();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.panel2.ResumeLayout(false);
		this.panel29.ResumeLayout(false);
		this.panel29.PerformLayout();
		this.tcRight2.ResumeLayout(false);
		this.tabPageInventory2.ResumeLayout(false);
		this.panel15.ResumeLayout(false);
		this.panel20.ResumeLayout(false);
		this.panel17.ResumeLayout(false);
		this.panel17.PerformLayout();
		this.panel16.ResumeLayout(false);
		this.panel16.PerformLayout();
		this.groupBox28.ResumeLayout(false);
		this.groupBox28.PerformLayout();
		this.groupBox29.ResumeLayout(false);
		this.groupBox29.PerformLayout();
		this.panel6.ResumeLayout(false);
		this.tcLeft2.ResumeLayout(false);
		this.tabPageBasic2.ResumeLayout(false);
		this.tabPageBasic2.PerformLayout();
		this.panel28.ResumeLayout(false);
		this.panel28.PerformLayout();
		this.InventorySet2.ResumeLayout(false);
		this.InventorySet2.PerformLayout();
		this.panel27.ResumeLayout(false);
		this.panel27.PerformLayout();
		this.panel26.ResumeLayout(false);
		this.grpDefaultSetting2.ResumeLayout(false);
		this.BasicInfo2.ResumeLayout(false);
		this.BasicInfo2.PerformLayout();
		this.tabPageOpTag2.ResumeLayout(false);
		this.tabPageOpTag2.PerformLayout();
		this.panel13.ResumeLayout(false);
		this.gbTypes2.ResumeLayout(false);
		this.gbTypes2.PerformLayout();
		this.LockTag2.ResumeLayout(false);
		this.LockTag2.PerformLayout();
		this.groupBox4_2.ResumeLayout(false);
		this.groupBox4_2.PerformLayout();
		this.SelectTag2.ResumeLayout(false);
		this.SelectTag2.PerformLayout();
		this.tabPageHIDSetting2.ResumeLayout(false);
		this.tabPageHIDSetting2.PerformLayout();
		this.panel30.ResumeLayout(false);
		this.HIDWorkCon2.ResumeLayout(false);
		this.HIDWorkCon2.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox2_2.ResumeLayout(false);
		this.groupBox2_2.PerformLayout();
		this.groupBox9_2.ResumeLayout(false);
		this.groupBox9_2.PerformLayout();
		this.groupBox10_2.ResumeLayout(false);
		this.groupBox10_2.PerformLayout();
		this.groupBox3_2.ResumeLayout(false);
		this.groupBox3_2.PerformLayout();
		this.tabPageOtherSetting2.ResumeLayout(false);
		this.tabPageOtherSetting2.PerformLayout();
		this.groupBox25.ResumeLayout(false);
		this.groupBox25.PerformLayout();
		this.grpOtherSetting2.ResumeLayout(false);
		this.grpOtherSetting2.PerformLayout();
		this.grpAutoInventory2.ResumeLayout(false);
		this.grpAutoInventory2.PerformLayout();
		this.panel9.ResumeLayout(false);
		this.panel9.PerformLayout();
		this.panel14.ResumeLayout(false);
		this.grpConnect2.ResumeLayout(false);
		this.grpConnect2.PerformLayout();
		this.grpFirmwareUpdate2.ResumeLayout(false);
		this.grpFirmwareUpdate2.PerformLayout();
		this.ResumeLayout(false);
	}
}
