using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace NorviTor_Demo
{
    partial class Form1
    {
        private void InitializeReader1OtherSettingAndConnect()
        {
            this.HIDstartAddress.TabIndex = 13;
            this.HIDstartAddress.Text = "0";
            this.HIDstartAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HIDStartAddress_KeyUp);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(15, 106);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(110, 15);
            this.label52.TabIndex = 12;
            this.label52.Text = "StartAddress(Word)";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.userRadioBtn);
            this.groupBox9.Controls.Add(this.tidRadioBtn);
            this.groupBox9.Controls.Add(this.epcRadioBtn);
            this.groupBox9.Location = new System.Drawing.Point(5, 23);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox9.Size = new System.Drawing.Size(207, 55);
            this.groupBox9.TabIndex = 11;
            this.groupBox9.TabStop = false;
            // 
            // userRadioBtn
            // 
            this.userRadioBtn.AutoSize = true;
            this.userRadioBtn.Location = new System.Drawing.Point(151, 22);
            this.userRadioBtn.Margin = new System.Windows.Forms.Padding(4);
            this.userRadioBtn.Name = "userRadioBtn";
            this.userRadioBtn.Size = new System.Drawing.Size(48, 19);
            this.userRadioBtn.TabIndex = 2;
            this.userRadioBtn.Text = "User";
            this.userRadioBtn.UseVisualStyleBackColor = true;
            this.userRadioBtn.CheckedChanged += new System.EventHandler(this.userRadioBtn_CheckedChanged);
            // 
            // tidRadioBtn
            // 
            this.tidRadioBtn.AutoSize = true;
            this.tidRadioBtn.Location = new System.Drawing.Point(81, 22);
            this.tidRadioBtn.Margin = new System.Windows.Forms.Padding(4);
            this.tidRadioBtn.Name = "tidRadioBtn";
            this.tidRadioBtn.Size = new System.Drawing.Size(42, 19);
            this.tidRadioBtn.TabIndex = 1;
            this.tidRadioBtn.Text = "TID";
            this.tidRadioBtn.UseVisualStyleBackColor = true;
            this.tidRadioBtn.CheckedChanged += new System.EventHandler(this.tidRadioBtn_CheckedChanged);
            // 
            // epcRadioBtn
            // 
            this.epcRadioBtn.AutoSize = true;
            this.epcRadioBtn.Checked = true;
            this.epcRadioBtn.Location = new System.Drawing.Point(8, 22);
            this.epcRadioBtn.Margin = new System.Windows.Forms.Padding(4);
            this.epcRadioBtn.Name = "epcRadioBtn";
            this.epcRadioBtn.Size = new System.Drawing.Size(46, 19);
            this.epcRadioBtn.TabIndex = 0;
            this.epcRadioBtn.TabStop = true;
            this.epcRadioBtn.Text = "EPC";
            this.epcRadioBtn.UseVisualStyleBackColor = true;
            this.epcRadioBtn.CheckedChanged += new System.EventHandler(this.epcRadioBtn_CheckedChanged);
            // 
            // HIDgetBtn
            // 
            this.HIDgetBtn.Location = new System.Drawing.Point(332, 343);
            this.HIDgetBtn.Margin = new System.Windows.Forms.Padding(4);
            this.HIDgetBtn.Name = "HIDgetBtn";
            this.HIDgetBtn.Size = new System.Drawing.Size(117, 29);
            this.HIDgetBtn.TabIndex = 9;
            this.HIDgetBtn.Text = "Get";
            this.HIDgetBtn.UseVisualStyleBackColor = true;
            this.HIDgetBtn.Click += new System.EventHandler(this.HIDGetBtn_Click);
            // 
            // HIDsetBtn
            // 
            this.HIDsetBtn.Location = new System.Drawing.Point(203, 343);
            this.HIDsetBtn.Margin = new System.Windows.Forms.Padding(4);
            this.HIDsetBtn.Name = "HIDsetBtn";
            this.HIDsetBtn.Size = new System.Drawing.Size(117, 29);
            this.HIDsetBtn.TabIndex = 8;
            this.HIDsetBtn.Text = "Set";
            this.HIDsetBtn.UseVisualStyleBackColor = true;
            this.HIDsetBtn.Click += new System.EventHandler(this.HIDsetBtn_Click);
            // 
            // tabPageOtherSetting
            // 
            this.tabPageOtherSetting.Controls.Add(this.lblCurrentTime);
            this.tabPageOtherSetting.Controls.Add(this.groupBox8);
            this.tabPageOtherSetting.Controls.Add(this.grpOtherSetting);
            this.tabPageOtherSetting.Controls.Add(this.grpAutoInventory);
            this.tabPageOtherSetting.Location = new System.Drawing.Point(4, 24);
            this.tabPageOtherSetting.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOtherSetting.Name = "tabPageOtherSetting";
            this.tabPageOtherSetting.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageOtherSetting.Size = new System.Drawing.Size(493, 453);
            this.tabPageOtherSetting.TabIndex = 3;
            this.tabPageOtherSetting.Text = "Other Setting";
            this.tabPageOtherSetting.UseVisualStyleBackColor = true;
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentTime.AutoSize = true;
            this.lblCurrentTime.Location = new System.Drawing.Point(364, 110);
            this.lblCurrentTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(110, 15);
            this.lblCurrentTime.TabIndex = 111;
            this.lblCurrentTime.Text = "2999/12/31 23:59:59";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chb_7);
            this.groupBox8.Controls.Add(this.chb_6);
            this.groupBox8.Controls.Add(this.tb_e);
            this.groupBox8.Controls.Add(this.lab_Inventory);
            this.groupBox8.Controls.Add(this.tb_s);
            this.groupBox8.Controls.Add(this.labletest);
            this.groupBox8.Controls.Add(this.chb_5);
            this.groupBox8.Controls.Add(this.chb_4);
            this.groupBox8.Controls.Add(this.chb_3);
            this.groupBox8.Controls.Add(this.chb_2);
            this.groupBox8.Controls.Add(this.chb_1);
            this.groupBox8.Location = new System.Drawing.Point(10, 440);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox8.Size = new System.Drawing.Size(477, 56);
            this.groupBox8.TabIndex = 108;
            this.groupBox8.TabStop = false;
            this.groupBox8.Visible = false;
            // 
            // chb_7
            // 
            this.chb_7.AutoSize = true;
            this.chb_7.ForeColor = System.Drawing.Color.DarkOrange;
            this.chb_7.Location = new System.Drawing.Point(122, 20);
            this.chb_7.Margin = new System.Windows.Forms.Padding(4);
            this.chb_7.Name = "chb_7";
            this.chb_7.Size = new System.Drawing.Size(29, 19);
            this.chb_7.TabIndex = 104;
            this.chb_7.Text = " ";
            this.chb_7.UseVisualStyleBackColor = true;
            // 
            // chb_6
            // 
            this.chb_6.AutoSize = true;
            this.chb_6.ForeColor = System.Drawing.Color.DarkOrange;
            this.chb_6.Location = new System.Drawing.Point(106, 20);
            this.chb_6.Margin = new System.Windows.Forms.Padding(4);
            this.chb_6.Name = "chb_6";
            this.chb_6.Size = new System.Drawing.Size(29, 19);
            this.chb_6.TabIndex = 103;
            this.chb_6.Text = " ";
            this.chb_6.UseVisualStyleBackColor = true;
            // 
            // tb_e
            // 
            this.tb_e.CustomFormat = "HH:mm";
            this.tb_e.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tb_e.Location = new System.Drawing.Point(254, 18);
            this.tb_e.Margin = new System.Windows.Forms.Padding(4);
            this.tb_e.Name = "tb_e";
            this.tb_e.ShowUpDown = true;
            this.tb_e.Size = new System.Drawing.Size(63, 23);
            this.tb_e.TabIndex = 101;
            this.tb_e.Value = new System.DateTime(2023, 1, 16, 17, 30, 0, 0);
            // 
            // lab_Inventory
            // 
            this.lab_Inventory.AutoSize = true;
            this.lab_Inventory.Location = new System.Drawing.Point(9, 22);
            this.lab_Inventory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Inventory.Name = "lab_Inventory";
            this.lab_Inventory.Size = new System.Drawing.Size(13, 15);
            this.lab_Inventory.TabIndex = 102;
            this.lab_Inventory.Text = "1";
            // 
            // tb_s
            // 
            this.tb_s.CustomFormat = "HH:mm";
            this.tb_s.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tb_s.Location = new System.Drawing.Point(170, 18);
            this.tb_s.Margin = new System.Windows.Forms.Padding(4);
            this.tb_s.Name = "tb_s";
            this.tb_s.ShowUpDown = true;
            this.tb_s.Size = new System.Drawing.Size(63, 23);
            this.tb_s.TabIndex = 101;
            this.tb_s.Value = new System.DateTime(2023, 1, 16, 16, 0, 0, 0);
            // 
            // labletest
            // 
            this.labletest.AutoSize = true;
            this.labletest.Location = new System.Drawing.Point(336, 22);
            this.labletest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labletest.Name = "labletest";
            this.labletest.Size = new System.Drawing.Size(97, 15);
            this.labletest.TabIndex = 101;
            this.labletest.Text = "999999999999999";
            // 
            // chb_5
            // 
            this.chb_5.AutoSize = true;
            this.chb_5.ForeColor = System.Drawing.Color.ForestGreen;
            this.chb_5.Location = new System.Drawing.Point(90, 20);
            this.chb_5.Margin = new System.Windows.Forms.Padding(4);
            this.chb_5.Name = "chb_5";
            this.chb_5.Size = new System.Drawing.Size(29, 19);
            this.chb_5.TabIndex = 107;
            this.chb_5.Text = " ";
            this.chb_5.UseVisualStyleBackColor = true;
            // 
            // chb_4
            // 
            this.chb_4.AutoSize = true;
            this.chb_4.ForeColor = System.Drawing.Color.ForestGreen;
            this.chb_4.Location = new System.Drawing.Point(74, 20);
            this.chb_4.Margin = new System.Windows.Forms.Padding(4);
            this.chb_4.Name = "chb_4";
            this.chb_4.Size = new System.Drawing.Size(29, 19);
            this.chb_4.TabIndex = 106;
            this.chb_4.Text = " ";
            this.chb_4.UseVisualStyleBackColor = true;
            // 
            // chb_3
            // 
            this.chb_3.AutoSize = true;
            this.chb_3.ForeColor = System.Drawing.Color.ForestGreen;
            this.chb_3.Location = new System.Drawing.Point(57, 20);
            this.chb_3.Margin = new System.Windows.Forms.Padding(4);
            this.chb_3.Name = "chb_3";
            this.chb_3.Size = new System.Drawing.Size(29, 19);
            this.chb_3.TabIndex = 105;
            this.chb_3.Text = " ";
            this.chb_3.UseVisualStyleBackColor = true;
            // 
            // chb_2
            // 
            this.chb_2.AutoSize = true;
            this.chb_2.ForeColor = System.Drawing.Color.ForestGreen;
            this.chb_2.Location = new System.Drawing.Point(41, 20);
            this.chb_2.Margin = new System.Windows.Forms.Padding(4);
            this.chb_2.Name = "chb_2";
            this.chb_2.Size = new System.Drawing.Size(29, 19);
            this.chb_2.TabIndex = 104;
            this.chb_2.Text = " ";
            this.chb_2.UseVisualStyleBackColor = true;
            // 
            // chb_1
            // 
            this.chb_1.AutoSize = true;
            this.chb_1.ForeColor = System.Drawing.Color.ForestGreen;
            this.chb_1.Location = new System.Drawing.Point(24, 20);
            this.chb_1.Margin = new System.Windows.Forms.Padding(4);
            this.chb_1.Name = "chb_1";
            this.chb_1.Size = new System.Drawing.Size(29, 19);
            this.chb_1.TabIndex = 103;
            this.chb_1.Text = " ";
            this.chb_1.UseVisualStyleBackColor = true;
            // 
            // grpOtherSetting
            // 
            this.grpOtherSetting.Controls.Add(this.TextExportPath);
            this.grpOtherSetting.Controls.Add(this.btn_getExportPath);
            this.grpOtherSetting.Controls.Add(this.btn_Export);
            this.grpOtherSetting.Controls.Add(this.btn_setExportPath);
            this.grpOtherSetting.Location = new System.Drawing.Point(7, 5);
            this.grpOtherSetting.Margin = new System.Windows.Forms.Padding(4);
            this.grpOtherSetting.Name = "grpOtherSetting";
            this.grpOtherSetting.Padding = new System.Windows.Forms.Padding(4);
            this.grpOtherSetting.Size = new System.Drawing.Size(475, 100);
            this.grpOtherSetting.TabIndex = 90;
            this.grpOtherSetting.TabStop = false;
            this.grpOtherSetting.Text = "Export Path";
            // 
            // TextExportPath
            // 
            this.TextExportPath.Location = new System.Drawing.Point(140, 28);
            this.TextExportPath.Margin = new System.Windows.Forms.Padding(4);
            this.TextExportPath.Name = "TextExportPath";
            this.TextExportPath.Size = new System.Drawing.Size(326, 23);
            this.TextExportPath.TabIndex = 98;
            // 
            // btn_getExportPath
            // 
            this.btn_getExportPath.Location = new System.Drawing.Point(406, 59);
            this.btn_getExportPath.Margin = new System.Windows.Forms.Padding(4);
            this.btn_getExportPath.Name = "btn_getExportPath";
            this.btn_getExportPath.Size = new System.Drawing.Size(57, 29);
            this.btn_getExportPath.TabIndex = 97;
            this.btn_getExportPath.Text = "Get";
            this.btn_getExportPath.UseVisualStyleBackColor = true;
            this.btn_getExportPath.Click += new System.EventHandler(this.btn_getExportPath_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.Location = new System.Drawing.Point(14, 25);
            this.btn_Export.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(111, 29);
            this.btn_Export.TabIndex = 51;
            this.btn_Export.Text = " Choose Path";
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // btn_setExportPath
            // 
            this.btn_setExportPath.Location = new System.Drawing.Point(333, 59);
            this.btn_setExportPath.Margin = new System.Windows.Forms.Padding(4);
            this.btn_setExportPath.Name = "btn_setExportPath";
            this.btn_setExportPath.Size = new System.Drawing.Size(57, 29);
            this.btn_setExportPath.TabIndex = 96;
            this.btn_setExportPath.Text = "Set";
            this.btn_setExportPath.UseVisualStyleBackColor = true;
            this.btn_setExportPath.Click += new System.EventHandler(this.btn_setExportPath_Click);
            // 
            // grpAutoInventory
            // 
            this.grpAutoInventory.Controls.Add(this.btn_GetAutoInventory);
            this.grpAutoInventory.Controls.Add(this.btn_SetAutoInventory);
            this.grpAutoInventory.Controls.Add(this.label222);
            this.grpAutoInventory.Controls.Add(this.label31);
            this.grpAutoInventory.Controls.Add(this.label182);
            this.grpAutoInventory.Controls.Add(this.panel8);
            this.grpAutoInventory.Controls.Add(this.panel7);
            this.grpAutoInventory.Controls.Add(this.DatePickerE);
            this.grpAutoInventory.Controls.Add(this.cob_Inventory);
            this.grpAutoInventory.Controls.Add(this.DatePickerS);
            this.grpAutoInventory.Controls.Add(this.cbWeekend);
            this.grpAutoInventory.Controls.Add(this.cbWeekday);
            this.grpAutoInventory.Controls.Add(this.checkBox7);
            this.grpAutoInventory.Controls.Add(this.checkBox6);
            this.grpAutoInventory.Controls.Add(this.checkBox5);
            this.grpAutoInventory.Controls.Add(this.checkBox4);
            this.grpAutoInventory.Controls.Add(this.checkBox3);
            this.grpAutoInventory.Controls.Add(this.checkBox2);
            this.grpAutoInventory.Controls.Add(this.checkBox1);
            this.grpAutoInventory.Location = new System.Drawing.Point(6, 125);
            this.grpAutoInventory.Margin = new System.Windows.Forms.Padding(4);
            this.grpAutoInventory.Name = "grpAutoInventory";
            this.grpAutoInventory.Padding = new System.Windows.Forms.Padding(4);
            this.grpAutoInventory.Size = new System.Drawing.Size(475, 172);
            this.grpAutoInventory.TabIndex = 23;
            this.grpAutoInventory.TabStop = false;
            this.grpAutoInventory.Text = "Auto Inventory";
            // 
            // btn_GetAutoInventory
            // 
            this.btn_GetAutoInventory.Location = new System.Drawing.Point(407, 17);
            this.btn_GetAutoInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btn_GetAutoInventory.Name = "btn_GetAutoInventory";
            this.btn_GetAutoInventory.Size = new System.Drawing.Size(57, 29);
            this.btn_GetAutoInventory.TabIndex = 100;
            this.btn_GetAutoInventory.Text = "Get";
            this.btn_GetAutoInventory.UseVisualStyleBackColor = true;
            this.btn_GetAutoInventory.Click += new System.EventHandler(this.btn_GetAutoInventory_Click);
            // 
            // btn_SetAutoInventory
            // 
            this.btn_SetAutoInventory.Location = new System.Drawing.Point(334, 17);
            this.btn_SetAutoInventory.Margin = new System.Windows.Forms.Padding(4);
            this.btn_SetAutoInventory.Name = "btn_SetAutoInventory";
            this.btn_SetAutoInventory.Size = new System.Drawing.Size(57, 29);
            this.btn_SetAutoInventory.TabIndex = 99;
            this.btn_SetAutoInventory.Text = "Set";
            this.btn_SetAutoInventory.UseVisualStyleBackColor = true;
            this.btn_SetAutoInventory.Click += new System.EventHandler(this.btn_SetAutoInventory_Click);
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(273, 142);
            this.label222.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(57, 15);
            this.label222.TabIndex = 39;
            this.label222.Text = "StopTime";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(31, 26);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(51, 15);
            this.label31.TabIndex = 98;
            this.label31.Text = "ON/OFF";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(82, 143);
            this.label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(57, 15);
            this.label182.TabIndex = 38;
            this.label182.Text = "StartTime";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(22, 121);
            this.panel8.Margin = new System.Windows.Forms.Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(449, 1);
            this.panel8.TabIndex = 37;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(326, 68);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 36);
            this.panel7.TabIndex = 36;
            // 
            // DatePickerE
            // 
            this.DatePickerE.CustomFormat = "HH:mm";
            this.DatePickerE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DatePickerE.Location = new System.Drawing.Point(340, 137);
            this.DatePickerE.Margin = new System.Windows.Forms.Padding(4);
            this.DatePickerE.Name = "DatePickerE";
            this.DatePickerE.ShowUpDown = true;

            this.DatePickerE.Size = new System.Drawing.Size(63, 23);
            this.DatePickerE.TabIndex = 35;
            this.DatePickerE.Value = new System.DateTime(2023, 1, 16, 17, 30, 0, 0);
            this.DatePickerE.ValueChanged += new System.EventHandler(this.DatePickerS_ValueChanged);
            // 
            // cob_Inventory
            // 
            this.cob_Inventory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Inventory.FormattingEnabled = true;
            this.cob_Inventory.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.cob_Inventory.Location = new System.Drawing.Point(97, 23);
            this.cob_Inventory.Margin = new System.Windows.Forms.Padding(4);
            this.cob_Inventory.Name = "cob_Inventory";
            this.cob_Inventory.Size = new System.Drawing.Size(138, 23);
            this.cob_Inventory.TabIndex = 91;
            // 
            // DatePickerS
            // 
            this.DatePickerS.CustomFormat = "HH:mm";
            this.DatePickerS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DatePickerS.Location = new System.Drawing.Point(155, 138);
            this.DatePickerS.Margin = new System.Windows.Forms.Padding(4);
            this.DatePickerS.Name = "DatePickerS";
            this.DatePickerS.ShowUpDown = true;
            this.DatePickerS.Size = new System.Drawing.Size(63, 23);
            this.DatePickerS.TabIndex = 34;
            this.DatePickerS.Value = new System.DateTime(2023, 1, 16, 16, 0, 0, 0);
            this.DatePickerS.ValueChanged += new System.EventHandler(this.DatePickerS_ValueChanged);
            // 
            // cbWeekend
            // 
            this.cbWeekend.AutoSize = true;
            this.cbWeekend.Location = new System.Drawing.Point(340, 62);
            this.cbWeekend.Margin = new System.Windows.Forms.Padding(4);
            this.cbWeekend.Name = "cbWeekend";
            this.cbWeekend.Size = new System.Drawing.Size(75, 19);
            this.cbWeekend.TabIndex = 33;
            this.cbWeekend.Text = "Weekend";
            this.cbWeekend.UseVisualStyleBackColor = true;
            this.cbWeekend.Click += new System.EventHandler(this.Weekend_Click);
            // 
            // cbWeekday
            // 
            this.cbWeekday.AutoSize = true;
            this.cbWeekday.Location = new System.Drawing.Point(50, 62);
            this.cbWeekday.Margin = new System.Windows.Forms.Padding(4);
            this.cbWeekday.Name = "cbWeekday";
            this.cbWeekday.Size = new System.Drawing.Size(74, 19);
            this.cbWeekday.TabIndex = 32;
            this.cbWeekday.Text = "Weekday";
            this.cbWeekday.UseVisualStyleBackColor = true;
            this.cbWeekday.Click += new System.EventHandler(this.Weekday_Click);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.ForeColor = System.Drawing.Color.DarkOrange;
            this.checkBox7.Location = new System.Drawing.Point(393, 88);
            this.checkBox7.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(46, 19);
            this.checkBox7.TabIndex = 30;
            this.checkBox7.Text = "Sun";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.Weekendones_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.ForeColor = System.Drawing.Color.DarkOrange;
            this.checkBox6.Location = new System.Drawing.Point(337, 88);
            this.checkBox6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(42, 19);
            this.checkBox6.TabIndex = 29;
            this.checkBox6.Text = "Sat";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.Weekendones_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.ForeColor = System.Drawing.Color.ForestGreen;
            this.checkBox5.Location = new System.Drawing.Point(272, 88);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(39, 19);
            this.checkBox5.TabIndex = 28;
            this.checkBox5.Text = "Fri";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.Weekdayones_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.ForeColor = System.Drawing.Color.ForestGreen;
            this.checkBox4.Location = new System.Drawing.Point(208, 88);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(55, 19);
            this.checkBox4.TabIndex = 27;
            this.checkBox4.Text = "Thurs";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.Weekdayones_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.Color.ForestGreen;
            this.checkBox3.Location = new System.Drawing.Point(158, 88);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(50, 19);
            this.checkBox3.TabIndex = 26;
            this.checkBox3.Text = "Wed";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.Weekdayones_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.ForestGreen;
            this.checkBox2.Location = new System.Drawing.Point(101, 88);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(50, 19);
            this.checkBox2.TabIndex = 25;
            this.checkBox2.Text = "Tues";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.Weekdayones_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.ForestGreen;
            this.checkBox1.Location = new System.Drawing.Point(50, 88);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(51, 19);
            this.checkBox1.TabIndex = 24;
            this.checkBox1.Text = "Mon";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.Weekdayones_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Devmes);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1249, 154);
            this.panel1.TabIndex = 41;
            // 
            // Devmes
            // 
            this.Devmes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Devmes.Location = new System.Drawing.Point(868, 0);
            this.Devmes.Margin = new System.Windows.Forms.Padding(4);
            this.Devmes.Multiline = true;
            this.Devmes.Name = "Devmes";
            this.Devmes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Devmes.Size = new System.Drawing.Size(377, 150);
            this.Devmes.TabIndex = 34;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.grpConnect);
            this.panel10.Controls.Add(this.grpFirmwareUpdate);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(861, 154);
            this.panel10.TabIndex = 36;
            // 
            // grpConnect
            // 
            this.grpConnect.Controls.Add(this.SearchPortBtn);
            this.grpConnect.Controls.Add(this.txtBaudRate);
            this.grpConnect.Controls.Add(this.label13);
            this.grpConnect.Controls.Add(this.label9);
            this.grpConnect.Controls.Add(this.ComPort);
            this.grpConnect.Controls.Add(this.btnDisconnect);
            this.grpConnect.Controls.Add(this.Connect);
            this.grpConnect.Location = new System.Drawing.Point(1, 0);
            this.grpConnect.Margin = new System.Windows.Forms.Padding(4);
            this.grpConnect.Name = "grpConnect";
            this.grpConnect.Padding = new System.Windows.Forms.Padding(4);
            this.grpConnect.Size = new System.Drawing.Size(853, 58);
            this.grpConnect.TabIndex = 7;
            this.grpConnect.TabStop = false;
            this.grpConnect.Text = "VCP";
            // 
            // SearchPortBtn
            // 
            this.SearchPortBtn.Location = new System.Drawing.Point(198, 18);
            this.SearchPortBtn.Margin = new System.Windows.Forms.Padding(4);
            this.SearchPortBtn.Name = "SearchPortBtn";
            this.SearchPortBtn.Size = new System.Drawing.Size(93, 29);
            this.SearchPortBtn.TabIndex = 10;
            this.SearchPortBtn.Text = "Search";
            this.SearchPortBtn.UseVisualStyleBackColor = true;
            this.SearchPortBtn.Click += new System.EventHandler(this.SearchPortBtn_Click);
            // 
            // txtBaudRate
            // 
            this.txtBaudRate.Enabled = false;
            this.txtBaudRate.Location = new System.Drawing.Point(385, 18);
            this.txtBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtBaudRate.Name = "txtBaudRate";
            this.txtBaudRate.ReadOnly = true;
            this.txtBaudRate.Size = new System.Drawing.Size(182, 23);
            this.txtBaudRate.TabIndex = 4;
            this.txtBaudRate.TabStop = false;
            this.txtBaudRate.Text = "115200bps";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 24);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 15);
            this.label13.TabIndex = 9;
            this.label13.Text = "COM Port";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(309, 24);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.TabIndex = 7;
            this.label9.Text = "Baud Rate";
            // 
            // ComPort
            // 
            this.ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComPort.FormattingEnabled = true;
            this.ComPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ComPort.Location = new System.Drawing.Point(83, 19);
            this.ComPort.Margin = new System.Windows.Forms.Padding(4);
            this.ComPort.Name = "ComPort";
            this.ComPort.Size = new System.Drawing.Size(104, 23);
            this.ComPort.TabIndex = 4;
            this.ComPort.TabStop = false;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(686, 16);
            this.btnDisconnect.Margin = new System.Windows.Forms.Padding(4);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(99, 29);
            this.btnDisconnect.TabIndex = 1;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnVcpDisconnect_Click);
            // 
            // Connect
            // 
            this.Connect.Location = new System.Drawing.Point(578, 16);
            this.Connect.Margin = new System.Windows.Forms.Padding(4);
            this.Connect.Name = "Connect";
            this.Connect.Size = new System.Drawing.Size(99, 29);
            this.Connect.TabIndex = 0;
            this.Connect.Text = "Connect";
            this.Connect.UseVisualStyleBackColor = true;
            this.Connect.Click += new System.EventHandler(this.btnVcpConnect_Click);
            // 
            // grpFirmwareUpdate
            // 
            this.grpFirmwareUpdate.Controls.Add(this.label34);
            this.grpFirmwareUpdate.Controls.Add(this.btnGetRFIDBins);
            this.grpFirmwareUpdate.Controls.Add(this.GetRFIDFWVerBtn);
            this.grpFirmwareUpdate.Controls.Add(this.btnRFIDFWUpdate);
            this.grpFirmwareUpdate.Controls.Add(this.txtRFIDFWVer);
            this.grpFirmwareUpdate.Controls.Add(this.cmbRFIDBinFiles);
            this.grpFirmwareUpdate.Controls.Add(this.label35);
            this.grpFirmwareUpdate.Controls.Add(this.GetHWVersionBtn);
            this.grpFirmwareUpdate.Controls.Add(this.txtHardwareVer);
            this.grpFirmwareUpdate.Controls.Add(this.label27);
            this.grpFirmwareUpdate.Controls.Add(this.label54);
            this.grpFirmwareUpdate.Controls.Add(this.btnGetBins);
            this.grpFirmwareUpdate.Controls.Add(this.GetFWVersionBtn);
            this.grpFirmwareUpdate.Controls.Add(this.btnFirmwareUpdate);
            this.grpFirmwareUpdate.Controls.Add(this.txtFirmwareVer);
            this.grpFirmwareUpdate.Controls.Add(this.cmbBinFiles);
            this.grpFirmwareUpdate.Controls.Add(this.label55);
            this.grpFirmwareUpdate.Location = new System.Drawing.Point(1, 58);
            this.grpFirmwareUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.grpFirmwareUpdate.Name = "grpFirmwareUpdate";
            this.grpFirmwareUpdate.Padding = new System.Windows.Forms.Padding(4);
            this.grpFirmwareUpdate.Size = new System.Drawing.Size(853, 94);
            this.grpFirmwareUpdate.TabIndex = 33;
            this.grpFirmwareUpdate.TabStop = false;
            this.grpFirmwareUpdate.Text = "Firmware Update";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(419, 64);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 15);
            this.label34.TabIndex = 80;
            this.label34.Text = "RFID FW Files";
            // 
            // btnGetRFIDBins
            // 
            this.btnGetRFIDBins.Location = new System.Drawing.Point(681, 56);
            this.btnGetRFIDBins.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetRFIDBins.Name = "btnGetRFIDBins";
            this.btnGetRFIDBins.Size = new System.Drawing.Size(79, 29);
            this.btnGetRFIDBins.TabIndex = 74;
            this.btnGetRFIDBins.Text = "Get Files";
            this.btnGetRFIDBins.UseVisualStyleBackColor = true;
            this.btnGetRFIDBins.Click += new System.EventHandler(this.btnGetRFIDBins_Click);
            // 
            // GetRFIDFWVerBtn
            // 
            this.GetRFIDFWVerBtn.Location = new System.Drawing.Point(755, 21);
            this.GetRFIDFWVerBtn.Margin = new System.Windows.Forms.Padding(4);
            this.GetRFIDFWVerBtn.Name = "GetRFIDFWVerBtn";
            this.GetRFIDFWVerBtn.Size = new System.Drawing.Size(70, 29);
            this.GetRFIDFWVerBtn.TabIndex = 78;
            this.GetRFIDFWVerBtn.Text = "Get Ver";
            this.GetRFIDFWVerBtn.UseVisualStyleBackColor = true;
            this.GetRFIDFWVerBtn.Click += new System.EventHandler(this.GetRFIDFWVerBtn_Click);
            // 
            // btnRFIDFWUpdate
            // 
            this.btnRFIDFWUpdate.Location = new System.Drawing.Point(762, 55);
            this.btnRFIDFWUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.btnRFIDFWUpdate.Name = "btnRFIDFWUpdate";
            this.btnRFIDFWUpdate.Size = new System.Drawing.Size(76, 29);
            this.btnRFIDFWUpdate.TabIndex = 75;
            this.btnRFIDFWUpdate.Text = "Update";
            this.btnRFIDFWUpdate.UseVisualStyleBackColor = true;
            this.btnRFIDFWUpdate.Click += new System.EventHandler(this.btnRFIDFWUpdate_Click);
            // 
            // txtRFIDFWVer
            // 
            this.txtRFIDFWVer.Location = new System.Drawing.Point(620, 24);
            this.txtRFIDFWVer.Margin = new System.Windows.Forms.Padding(4);
            this.txtRFIDFWVer.Name = "txtRFIDFWVer";
            this.txtRFIDFWVer.ReadOnly = true;
            this.txtRFIDFWVer.Size = new System.Drawing.Size(131, 23);
            this.txtRFIDFWVer.TabIndex = 77;
            // 
            // cmbRFIDBinFiles
            // 
            this.cmbRFIDBinFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRFIDBinFiles.FormattingEnabled = true;
            this.cmbRFIDBinFiles.Location = new System.Drawing.Point(505, 59);
            this.cmbRFIDBinFiles.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRFIDBinFiles.Name = "cmbRFIDBinFiles";
            this.cmbRFIDBinFiles.Size = new System.Drawing.Size(172, 23);
            this.cmbRFIDBinFiles.TabIndex = 79;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(519, 28);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 15);
            this.label35.TabIndex = 76;
            this.label35.Text = "RFID FW Version";
            // 
            // GetHWVersionBtn
            // 
            this.GetHWVersionBtn.Location = new System.Drawing.Point(447, 21);
            this.GetHWVersionBtn.Margin = new System.Windows.Forms.Padding(4);
            this.GetHWVersionBtn.Name = "GetHWVersionBtn";
            this.GetHWVersionBtn.Size = new System.Drawing.Size(70, 29);
            this.GetHWVersionBtn.TabIndex = 73;
            this.GetHWVersionBtn.Text = "Get Ver";
            this.GetHWVersionBtn.UseVisualStyleBackColor = true;
            this.GetHWVersionBtn.Click += new System.EventHandler(this.GetHWVersionBtn_Click);
            // 
            // txtHardwareVer
            // 
            this.txtHardwareVer.Location = new System.Drawing.Point(338, 24);
            this.txtHardwareVer.Margin = new System.Windows.Forms.Padding(4);
            this.txtHardwareVer.Name = "txtHardwareVer";
            this.txtHardwareVer.ReadOnly = true;
            this.txtHardwareVer.Size = new System.Drawing.Size(104, 23);
            this.txtHardwareVer.TabIndex = 72;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(263, 28);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 15);
            this.label27.TabIndex = 71;
            this.label27.Text = "HW Version";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(9, 64);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(50, 15);
            this.label54.TabIndex = 70;
            this.label54.Text = "FW Files";
            // 
            // btnGetBins
            // 
            this.btnGetBins.Location = new System.Drawing.Point(258, 56);
            this.btnGetBins.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetBins.Name = "btnGetBins";
            this.btnGetBins.Size = new System.Drawing.Size(79, 29);
            this.btnGetBins.TabIndex = 12;
            this.btnGetBins.Text = "Get Files";
            this.btnGetBins.UseVisualStyleBackColor = true;
            this.btnGetBins.Click += new System.EventHandler(this.btnGetBins_Click);
            // 
            // GetFWVersionBtn
            // 
            this.GetFWVersionBtn.Location = new System.Drawing.Point(190, 21);
            this.GetFWVersionBtn.Margin = new System.Windows.Forms.Padding(4);
            this.GetFWVersionBtn.Name = "GetFWVersionBtn";
            this.GetFWVersionBtn.Size = new System.Drawing.Size(70, 29);
            this.GetFWVersionBtn.TabIndex = 60;
            this.GetFWVersionBtn.Text = "Get Ver";
            this.GetFWVersionBtn.UseVisualStyleBackColor = true;
            this.GetFWVersionBtn.Click += new System.EventHandler(this.GetFWVersionBtn_Click);
            // 
            // btnFirmwareUpdate
            // 
            this.btnFirmwareUpdate.Location = new System.Drawing.Point(340, 56);
            this.btnFirmwareUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.btnFirmwareUpdate.Name = "btnFirmwareUpdate";
            this.btnFirmwareUpdate.Size = new System.Drawing.Size(76, 29);
            this.btnFirmwareUpdate.TabIndex = 12;
            this.btnFirmwareUpdate.Text = "Update";
            this.btnFirmwareUpdate.UseVisualStyleBackColor = true;
            this.btnFirmwareUpdate.Click += new System.EventHandler(this.btnFirmwareUpdate_Click);
            // 
            // txtFirmwareVer
            // 
            this.txtFirmwareVer.Location = new System.Drawing.Point(81, 24);
            this.txtFirmwareVer.Margin = new System.Windows.Forms.Padding(4);
            this.txtFirmwareVer.Name = "txtFirmwareVer";
            this.txtFirmwareVer.ReadOnly = true;
            this.txtFirmwareVer.Size = new System.Drawing.Size(104, 23);
            this.txtFirmwareVer.TabIndex = 59;
            // 
            // cmbBinFiles
            // 
            this.cmbBinFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBinFiles.FormattingEnabled = true;
            this.cmbBinFiles.Location = new System.Drawing.Point(81, 59);
            this.cmbBinFiles.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBinFiles.Name = "cmbBinFiles";
            this.cmbBinFiles.Size = new System.Drawing.Size(172, 23);
            this.cmbBinFiles.TabIndex = 69;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(9, 28);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 15);
            this.label55.TabIndex = 35;
            this.label55.Text = "FW Version";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1257, 643);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Device2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.panel29);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 158);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1249, 481);
            this.panel2.TabIndex = 43;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.updateWord2);
            this.panel29.Controls.Add(this.progressBar1_2);
            this.panel29.Controls.Add(this.progressBar2_2);
            this.panel29.Controls.Add(this.tcRight2);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(501, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(748, 481);
            this.panel29.TabIndex = 103;
        }
    }
}
