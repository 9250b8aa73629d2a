namespace NorviTor_Demo
{
    partial class Form1
    {
        private void InitializeReader2OperationTag(){
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(102, 29);
            this.button27.TabIndex = 72;
            this.button27.Text = "Set Idle Time";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.btnSetIdleTime_Click2);
            // 
            // cmbStartQType2
            // 
            this.cmbStartQType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartQType2.FormattingEnabled = true;
            this.cmbStartQType2.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            this.cmbStartQType2.Location = new System.Drawing.Point(58, 302);
            this.cmbStartQType2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbStartQType2.Name = "cmbStartQType2";
            this.cmbStartQType2.Size = new System.Drawing.Size(46, 23);
            this.cmbStartQType2.TabIndex = 64;
            // 
            // buzzerGetBtn2
            // 
            this.buzzerGetBtn2.Location = new System.Drawing.Point(374, 332);
            this.buzzerGetBtn2.Margin = new System.Windows.Forms.Padding(4);
            this.buzzerGetBtn2.Name = "buzzerGetBtn2";
            this.buzzerGetBtn2.Size = new System.Drawing.Size(100, 29);
            this.buzzerGetBtn2.TabIndex = 11;
            this.buzzerGetBtn2.Text = "Get Buzzer";
            this.buzzerGetBtn2.UseVisualStyleBackColor = true;
            this.buzzerGetBtn2.Click += new System.EventHandler(this.buzzerGetBtn_Click2);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(13, 13);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(0, 15);
            this.label68.TabIndex = 82;
            // 
            // GetPower2
            // 
            this.GetPower2.Location = new System.Drawing.Point(374, 2);
            this.GetPower2.Margin = new System.Windows.Forms.Padding(4);
            this.GetPower2.Name = "GetPower2";
            this.GetPower2.Size = new System.Drawing.Size(102, 29);
            this.GetPower2.TabIndex = 17;
            this.GetPower2.Text = "Get Power";
            this.GetPower2.UseVisualStyleBackColor = true;
            this.GetPower2.Click += new System.EventHandler(this.GetPower_Click2);
            // 
            // cmbBuzzer2
            // 
            this.cmbBuzzer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzer2.FormattingEnabled = true;
            this.cmbBuzzer2.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            this.cmbBuzzer2.Location = new System.Drawing.Point(14, 334);
            this.cmbBuzzer2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBuzzer2.Name = "cmbBuzzer2";
            this.cmbBuzzer2.Size = new System.Drawing.Size(190, 23);
            this.cmbBuzzer2.TabIndex = 63;
            // 
            // SetPower2
            // 
            this.SetPower2.Location = new System.Drawing.Point(272, 2);
            this.SetPower2.Margin = new System.Windows.Forms.Padding(4);
            this.SetPower2.Name = "SetPower2";
            this.SetPower2.Size = new System.Drawing.Size(102, 29);
            this.SetPower2.TabIndex = 16;
            this.SetPower2.Text = "Set Power";
            this.SetPower2.UseVisualStyleBackColor = true;
            this.SetPower2.Click += new System.EventHandler(this.btnSetPowerWithANT_Click2);
            // 
            // txtReadTime2
            // 
            this.txtReadTime2.Location = new System.Drawing.Point(14, 34);
            this.txtReadTime2.Margin = new System.Windows.Forms.Padding(4);
            this.txtReadTime2.MaxLength = 5;
            this.txtReadTime2.Name = "txtReadTime2";
            this.txtReadTime2.Size = new System.Drawing.Size(190, 23);
            this.txtReadTime2.TabIndex = 74;
            this.txtReadTime2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // cmbBasicTarget2
            // 
            this.cmbBasicTarget2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBasicTarget2.FormattingEnabled = true;
            this.cmbBasicTarget2.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            this.cmbBasicTarget2.Location = new System.Drawing.Point(14, 241);
            this.cmbBasicTarget2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBasicTarget2.Name = "cmbBasicTarget2";
            this.cmbBasicTarget2.Size = new System.Drawing.Size(190, 23);
            this.cmbBasicTarget2.TabIndex = 60;
            // 
            // btnGetTarget2
            // 
            this.btnGetTarget2.Location = new System.Drawing.Point(374, 239);
            this.btnGetTarget2.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetTarget2.Name = "btnGetTarget2";
            this.btnGetTarget2.Size = new System.Drawing.Size(102, 29);
            this.btnGetTarget2.TabIndex = 62;
            this.btnGetTarget2.Text = "Get Target";
            this.btnGetTarget2.UseVisualStyleBackColor = true;
            this.btnGetTarget2.Click += new System.EventHandler(this.btnGetTarget_Click2);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(272, 239);
            this.button23.Margin = new System.Windows.Forms.Padding(4);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(102, 29);
            this.button23.TabIndex = 61;
            this.button23.Text = "Set Target";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.btnSetTarget_Click2);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(52, 133);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(0, 15);
            this.label69.TabIndex = 29;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.grpDefaultSetting2);
            this.panel26.Controls.Add(this.BasicInfo2);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel26.Location = new System.Drawing.Point(4, 366);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(485, 83);
            this.panel26.TabIndex = 24;
            // 
            // grpDefaultSetting2
            // 
            this.grpDefaultSetting2.Controls.Add(this.btnDefaultSetting2);
            this.grpDefaultSetting2.Location = new System.Drawing.Point(4, 6);
            this.grpDefaultSetting2.Margin = new System.Windows.Forms.Padding(4);
            this.grpDefaultSetting2.Name = "grpDefaultSetting2";
            this.grpDefaultSetting2.Padding = new System.Windows.Forms.Padding(4);
            this.grpDefaultSetting2.Size = new System.Drawing.Size(221, 77);
            this.grpDefaultSetting2.TabIndex = 22;
            this.grpDefaultSetting2.TabStop = false;
            this.grpDefaultSetting2.Text = "Default Setting";
            // 
            // btnDefaultSetting2
            // 
            this.btnDefaultSetting2.Location = new System.Drawing.Point(9, 31);
            this.btnDefaultSetting2.Margin = new System.Windows.Forms.Padding(4);
            this.btnDefaultSetting2.Name = "btnDefaultSetting2";
            this.btnDefaultSetting2.Size = new System.Drawing.Size(145, 29);
            this.btnDefaultSetting2.TabIndex = 21;
            this.btnDefaultSetting2.Text = "Default Setting";
            this.btnDefaultSetting2.UseVisualStyleBackColor = true;
            this.btnDefaultSetting2.Click += new System.EventHandler(this.btnDefaultSetting_Click2);
            // 
            // BasicInfo2
            // 
            this.BasicInfo2.Controls.Add(this.tx_productSN2);
            this.BasicInfo2.Controls.Add(this.label58);
            this.BasicInfo2.Controls.Add(this.label59);
            this.BasicInfo2.Controls.Add(this.tx_sdkversion2);
            this.BasicInfo2.Location = new System.Drawing.Point(230, 6);
            this.BasicInfo2.Margin = new System.Windows.Forms.Padding(4);
            this.BasicInfo2.Name = "BasicInfo2";
            this.BasicInfo2.Padding = new System.Windows.Forms.Padding(4);
            this.BasicInfo2.Size = new System.Drawing.Size(251, 77);
            this.BasicInfo2.TabIndex = 23;
            this.BasicInfo2.TabStop = false;
            this.BasicInfo2.Text = "Basic Information";
            // 
            // tx_productSN2
            // 
            this.tx_productSN2.Location = new System.Drawing.Point(97, 49);
            this.tx_productSN2.Margin = new System.Windows.Forms.Padding(4);
            this.tx_productSN2.Name = "tx_productSN2";
            this.tx_productSN2.ReadOnly = true;
            this.tx_productSN2.Size = new System.Drawing.Size(146, 23);
            this.tx_productSN2.TabIndex = 59;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(63, 54);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(27, 15);
            this.label58.TabIndex = 1;
            this.label58.Text = "S/N";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(7, 24);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(69, 15);
            this.label59.TabIndex = 0;
            this.label59.Text = "SDK Version";
            // 
            // tx_sdkversion2
            // 
            this.tx_sdkversion2.Location = new System.Drawing.Point(97, 19);
            this.tx_sdkversion2.Margin = new System.Windows.Forms.Padding(4);
            this.tx_sdkversion2.Name = "tx_sdkversion2";
            this.tx_sdkversion2.ReadOnly = true;
            this.tx_sdkversion2.Size = new System.Drawing.Size(146, 23);
            this.tx_sdkversion2.TabIndex = 58;
            // 
            // tabPageOpTag2
            // 
            this.tabPageOpTag2.Controls.Add(this.panel13);
            this.tabPageOpTag2.Location = new System.Drawing.Point(4, 24);
            this.tabPageOpTag2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageOpTag2.Name = "tabPageOpTag2";
            this.tabPageOpTag2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageOpTag2.Size = new System.Drawing.Size(493, 453);
            this.tabPageOpTag2.TabIndex = 1;
            this.tabPageOpTag2.Text = "Operation Tag";
            this.tabPageOpTag2.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.AutoSize = true;
            this.panel13.Controls.Add(this.gbTypes2);
            this.panel13.Controls.Add(this.LockTag2);
            this.panel13.Controls.Add(this.groupBox4_2);
            this.panel13.Controls.Add(this.SelectTag2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(4, 4);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(485, 445);
            this.panel13.TabIndex = 51;
            // 
            // gbTypes2
            // 
            this.gbTypes2.Controls.Add(this.SELSERVED2);
            this.gbTypes2.Controls.Add(this.SELEPC2);
            this.gbTypes2.Controls.Add(this.SELTID2);
            this.gbTypes2.Controls.Add(this.SELUSER2);
            this.gbTypes2.Location = new System.Drawing.Point(3, 2);
            this.gbTypes2.Margin = new System.Windows.Forms.Padding(4);
            this.gbTypes2.Name = "gbTypes2";
            this.gbTypes2.Padding = new System.Windows.Forms.Padding(4);
            this.gbTypes2.Size = new System.Drawing.Size(475, 44);
            this.gbTypes2.TabIndex = 41;
            this.gbTypes2.TabStop = false;
            // 
            // SELSERVED2
            // 
            this.SELSERVED2.AutoSize = true;
            this.SELSERVED2.Checked = true;
            this.SELSERVED2.Location = new System.Drawing.Point(12, 15);
            this.SELSERVED2.Margin = new System.Windows.Forms.Padding(4);
            this.SELSERVED2.Name = "SELSERVED2";
            this.SELSERVED2.Size = new System.Drawing.Size(78, 19);
            this.SELSERVED2.TabIndex = 2;
            this.SELSERVED2.TabStop = true;
            this.SELSERVED2.Text = "RESERVED";
            this.SELSERVED2.UseVisualStyleBackColor = true;
            // 
            // SELEPC2
            // 
            this.SELEPC2.AutoSize = true;
            this.SELEPC2.Location = new System.Drawing.Point(110, 15);
            this.SELEPC2.Margin = new System.Windows.Forms.Padding(4);
            this.SELEPC2.Name = "SELEPC2";
            this.SELEPC2.Size = new System.Drawing.Size(46, 19);
            this.SELEPC2.TabIndex = 3;
            this.SELEPC2.Text = "EPC";
            this.SELEPC2.UseVisualStyleBackColor = true;
            // 
            // SELTID2
            // 
            this.SELTID2.AutoSize = true;
            this.SELTID2.Location = new System.Drawing.Point(186, 15);
            this.SELTID2.Margin = new System.Windows.Forms.Padding(4);
            this.SELTID2.Name = "SELTID2";
            this.SELTID2.Size = new System.Drawing.Size(42, 19);
            this.SELTID2.TabIndex = 4;
            this.SELTID2.Text = "TID";
            this.SELTID2.UseVisualStyleBackColor = true;
            // 
            // SELUSER2
            // 
            this.SELUSER2.AutoSize = true;
            this.SELUSER2.Location = new System.Drawing.Point(262, 15);
            this.SELUSER2.Margin = new System.Windows.Forms.Padding(4);
            this.SELUSER2.Name = "SELUSER2";
            this.SELUSER2.Size = new System.Drawing.Size(52, 19);
            this.SELUSER2.TabIndex = 5;
            this.SELUSER2.Text = "USER";
            this.SELUSER2.UseVisualStyleBackColor = true;
            // 
            // LockTag2
            // 
            this.LockTag2.Controls.Add(this.cbMaskEPC2_2);
            this.LockTag2.Controls.Add(this.label20_2);
            this.LockTag2.Controls.Add(this.cbMaskEPC1_2);
            this.LockTag2.Controls.Add(this.buttonLock2);
            this.LockTag2.Controls.Add(this.cbMaskAccess1_2);
            this.LockTag2.Controls.Add(this.label19_2);
            this.LockTag2.Controls.Add(this.cbMaskTID2_2);
            this.LockTag2.Controls.Add(this.cbMaskAccess2_2);
            this.LockTag2.Controls.Add(this.cbMaskTID1_2);
            this.LockTag2.Controls.Add(this.cbActionKill1_2);
            this.LockTag2.Controls.Add(this.label21_2);
            this.LockTag2.Controls.Add(this.cbMaskUser2_2);
            this.LockTag2.Controls.Add(this.cbActionAccess2_2);
            this.LockTag2.Controls.Add(this.label23_2);
            this.LockTag2.Controls.Add(this.cbMaskUser1_2);
            this.LockTag2.Controls.Add(this.cbActionUser1_2);
            this.LockTag2.Controls.Add(this.cbActionAccess1_2);
            this.LockTag2.Controls.Add(this.label24_2);
            this.LockTag2.Controls.Add(this.cbActionKill2_2);
            this.LockTag2.Controls.Add(this.cbActionUser2_2);
            this.LockTag2.Controls.Add(this.cbActionEPC2_2);
            this.LockTag2.Controls.Add(this.label25_2);
            this.LockTag2.Controls.Add(this.cbMaskKill1_2);
            this.LockTag2.Controls.Add(this.cbActionTID1_2);
            this.LockTag2.Controls.Add(this.cbActionEPC1_2);
            this.LockTag2.Controls.Add(this.label26_2);
            this.LockTag2.Controls.Add(this.cbMaskKill2_2);
            this.LockTag2.Controls.Add(this.cbActionTID2_2);
            this.LockTag2.Location = new System.Drawing.Point(3, 359);
            this.LockTag2.Margin = new System.Windows.Forms.Padding(4);
            this.LockTag2.Name = "LockTag2";
            this.LockTag2.Padding = new System.Windows.Forms.Padding(4);
            this.LockTag2.Size = new System.Drawing.Size(475, 88);
            this.LockTag2.TabIndex = 33;
            this.LockTag2.TabStop = false;
            this.LockTag2.Text = "Lock Tag";
            // 
            // cbMaskEPC2_2
            // 
            this.cbMaskEPC2_2.AutoSize = true;
            this.cbMaskEPC2_2.Location = new System.Drawing.Point(235, 42);
            this.cbMaskEPC2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskEPC2_2.Name = "cbMaskEPC2_2";
            this.cbMaskEPC2_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskEPC2_2.TabIndex = 100;
            this.cbMaskEPC2_2.UseVisualStyleBackColor = true;
            // 
            // label20_2
            // 
            this.label20_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label20_2.Location = new System.Drawing.Point(8, 62);
            this.label20_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20_2.Name = "label20_2";
            this.label20_2.Size = new System.Drawing.Size(123, 19);
            this.label20_2.TabIndex = 115;
            this.label20_2.Text = "Action(pwd/perma)";
            this.label20_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMaskEPC1_2
            // 
            this.cbMaskEPC1_2.AutoSize = true;
            this.cbMaskEPC1_2.Location = new System.Drawing.Point(260, 42);
            this.cbMaskEPC1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskEPC1_2.Name = "cbMaskEPC1_2";
            this.cbMaskEPC1_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskEPC1_2.TabIndex = 101;
            this.cbMaskEPC1_2.UseVisualStyleBackColor = true;
            // 
            // buttonLock2
            // 
            this.buttonLock2.Location = new System.Drawing.Point(385, 42);
            this.buttonLock2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonLock2.Name = "buttonLock2";
            this.buttonLock2.Size = new System.Drawing.Size(80, 29);
            this.buttonLock2.TabIndex = 86;
            this.buttonLock2.Text = "Lock";
            this.buttonLock2.UseVisualStyleBackColor = true;
            this.buttonLock2.Click += new System.EventHandler(this.buttonLock_Click2);
            // 
            // cbMaskAccess1_2
            // 
            this.cbMaskAccess1_2.AutoSize = true;
            this.cbMaskAccess1_2.Location = new System.Drawing.Point(211, 42);
            this.cbMaskAccess1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskAccess1_2.Name = "cbMaskAccess1_2";
            this.cbMaskAccess1_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskAccess1_2.TabIndex = 99;
            this.cbMaskAccess1_2.UseVisualStyleBackColor = true;
            // 
            // label19_2
            // 
            this.label19_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label19_2.Location = new System.Drawing.Point(25, 40);
            this.label19_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19_2.Name = "label19_2";
            this.label19_2.Size = new System.Drawing.Size(106, 19);
            this.label19_2.TabIndex = 114;
            this.label19_2.Text = "Mask";
            this.label19_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMaskTID2_2
            // 
            this.cbMaskTID2_2.AutoSize = true;
            this.cbMaskTID2_2.Location = new System.Drawing.Point(284, 42);
            this.cbMaskTID2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskTID2_2.Name = "cbMaskTID2_2";
            this.cbMaskTID2_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskTID2_2.TabIndex = 102;
            this.cbMaskTID2_2.UseVisualStyleBackColor = true;
            // 
            // cbMaskAccess2_2
            // 
            this.cbMaskAccess2_2.AutoSize = true;
            this.cbMaskAccess2_2.Location = new System.Drawing.Point(186, 42);
            this.cbMaskAccess2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskAccess2_2.Name = "cbMaskAccess2_2";
            this.cbMaskAccess2_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskAccess2_2.TabIndex = 98;
            this.cbMaskAccess2_2.UseVisualStyleBackColor = true;
            // 
            // cbMaskTID1_2
            // 
            this.cbMaskTID1_2.AutoSize = true;
            this.cbMaskTID1_2.Location = new System.Drawing.Point(309, 42);
            this.cbMaskTID1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskTID1_2.Name = "cbMaskTID1_2";
            this.cbMaskTID1_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskTID1_2.TabIndex = 103;
            this.cbMaskTID1_2.UseVisualStyleBackColor = true;
            // 
            // cbActionKill1_2
            // 
            this.cbActionKill1_2.AutoSize = true;
            this.cbActionKill1_2.Location = new System.Drawing.Point(162, 63);
            this.cbActionKill1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionKill1_2.Name = "cbActionKill1_2";
            this.cbActionKill1_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionKill1_2.TabIndex = 97;
            this.cbActionKill1_2.UseVisualStyleBackColor = true;
            // 
            // label21_2
            // 
            this.label21_2.AutoSize = true;
            this.label21_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label21_2.Location = new System.Drawing.Point(331, 20);
            this.label21_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21_2.Name = "label21_2";
            this.label21_2.Size = new System.Drawing.Size(34, 15);
            this.label21_2.TabIndex = 113;
            this.label21_2.Text = "User";
            // 
            // cbMaskUser2_2
            // 
            this.cbMaskUser2_2.AutoSize = true;
            this.cbMaskUser2_2.Location = new System.Drawing.Point(333, 42);
            this.cbMaskUser2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskUser2_2.Name = "cbMaskUser2_2";
            this.cbMaskUser2_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskUser2_2.TabIndex = 104;
            this.cbMaskUser2_2.UseVisualStyleBackColor = true;
            // 
            // cbActionAccess2_2
            // 
            this.cbActionAccess2_2.AutoSize = true;
            this.cbActionAccess2_2.Location = new System.Drawing.Point(186, 63);
            this.cbActionAccess2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionAccess2_2.Name = "cbActionAccess2_2";
            this.cbActionAccess2_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionAccess2_2.TabIndex = 96;
            this.cbActionAccess2_2.UseVisualStyleBackColor = true;
            // 
            // label23_2
            // 
            this.label23_2.AutoSize = true;
            this.label23_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label23_2.Location = new System.Drawing.Point(289, 20);
            this.label23_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23_2.Name = "label23_2";
            this.label23_2.Size = new System.Drawing.Size(26, 15);
            this.label23_2.TabIndex = 112;
            this.label23_2.Text = "TID";
            // 
            // cbMaskUser1_2
            // 
            this.cbMaskUser1_2.AutoSize = true;
            this.cbMaskUser1_2.Location = new System.Drawing.Point(358, 42);
            this.cbMaskUser1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskUser1_2.Name = "cbMaskUser1_2";
            this.cbMaskUser1_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskUser1_2.TabIndex = 105;
            this.cbMaskUser1_2.UseVisualStyleBackColor = true;
            // 
            // cbActionUser1_2
            // 
            this.cbActionUser1_2.AutoSize = true;
            this.cbActionUser1_2.Location = new System.Drawing.Point(358, 63);
            this.cbActionUser1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionUser1_2.Name = "cbActionUser1_2";
            this.cbActionUser1_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionUser1_2.TabIndex = 89;
            this.cbActionUser1_2.UseVisualStyleBackColor = true;
            // 
            // cbActionAccess1_2
            // 
            this.cbActionAccess1_2.AutoSize = true;
            this.cbActionAccess1_2.Location = new System.Drawing.Point(211, 63);
            this.cbActionAccess1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionAccess1_2.Name = "cbActionAccess1_2";
            this.cbActionAccess1_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionAccess1_2.TabIndex = 95;
            this.cbActionAccess1_2.UseVisualStyleBackColor = true;
            // 
            // label24_2
            // 
            this.label24_2.AutoSize = true;
            this.label24_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label24_2.Location = new System.Drawing.Point(240, 20);
            this.label24_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24_2.Name = "label24_2";
            this.label24_2.Size = new System.Drawing.Size(32, 15);
            this.label24_2.TabIndex = 111;
            this.label24_2.Text = "EPC";
            // 
            // cbActionKill2_2
            // 
            this.cbActionKill2_2.AutoSize = true;
            this.cbActionKill2_2.Location = new System.Drawing.Point(137, 63);
            this.cbActionKill2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionKill2_2.Name = "cbActionKill2_2";
            this.cbActionKill2_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionKill2_2.TabIndex = 106;
            this.cbActionKill2_2.UseVisualStyleBackColor = true;
            // 
            // cbActionUser2_2
            // 
            this.cbActionUser2_2.AutoSize = true;
            this.cbActionUser2_2.Location = new System.Drawing.Point(333, 63);
            this.cbActionUser2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionUser2_2.Name = "cbActionUser2_2";
            this.cbActionUser2_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionUser2_2.TabIndex = 90;
            this.cbActionUser2_2.UseVisualStyleBackColor = true;
            // 
            // cbActionEPC2_2
            // 
            this.cbActionEPC2_2.AutoSize = true;
            this.cbActionEPC2_2.Location = new System.Drawing.Point(235, 63);
            this.cbActionEPC2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionEPC2_2.Name = "cbActionEPC2_2";
            this.cbActionEPC2_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionEPC2_2.TabIndex = 94;
            this.cbActionEPC2_2.UseVisualStyleBackColor = true;
            // 
            // label25_2
            // 
            this.label25_2.AutoSize = true;
            this.label25_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label25_2.Location = new System.Drawing.Point(182, 20);
            this.label25_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25_2.Name = "label25_2";
            this.label25_2.Size = new System.Drawing.Size(47, 15);
            this.label25_2.TabIndex = 110;
            this.label25_2.Text = "Access";
            // 
            // cbMaskKill1_2
            // 
            this.cbMaskKill1_2.AutoSize = true;
            this.cbMaskKill1_2.Location = new System.Drawing.Point(162, 42);
            this.cbMaskKill1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskKill1_2.Name = "cbMaskKill1_2";
            this.cbMaskKill1_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskKill1_2.TabIndex = 107;
            this.cbMaskKill1_2.UseVisualStyleBackColor = true;
            // 
            // cbActionTID1_2
            // 
            this.cbActionTID1_2.AutoSize = true;
            this.cbActionTID1_2.Location = new System.Drawing.Point(309, 63);
            this.cbActionTID1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionTID1_2.Name = "cbActionTID1_2";
            this.cbActionTID1_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionTID1_2.TabIndex = 91;
            this.cbActionTID1_2.UseVisualStyleBackColor = true;
            // 
            // cbActionEPC1_2
            // 
            this.cbActionEPC1_2.AutoSize = true;
            this.cbActionEPC1_2.Location = new System.Drawing.Point(260, 63);
            this.cbActionEPC1_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionEPC1_2.Name = "cbActionEPC1_2";
            this.cbActionEPC1_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionEPC1_2.TabIndex = 93;
            this.cbActionEPC1_2.UseVisualStyleBackColor = true;
            // 
            // label26_2
            // 
            this.label26_2.AutoSize = true;
            this.label26_2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label26_2.Location = new System.Drawing.Point(144, 20);
            this.label26_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26_2.Name = "label26_2";
            this.label26_2.Size = new System.Drawing.Size(24, 15);
            this.label26_2.TabIndex = 109;
            this.label26_2.Text = "Kill";
            // 
            // cbMaskKill2_2
            // 
            this.cbMaskKill2_2.AutoSize = true;
            this.cbMaskKill2_2.Location = new System.Drawing.Point(137, 42);
            this.cbMaskKill2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbMaskKill2_2.Name = "cbMaskKill2_2";
            this.cbMaskKill2_2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskKill2_2.TabIndex = 108;
            this.cbMaskKill2_2.UseVisualStyleBackColor = true;
            // 
            // cbActionTID2_2
            // 
            this.cbActionTID2_2.AutoSize = true;
            this.cbActionTID2_2.Location = new System.Drawing.Point(284, 63);
            this.cbActionTID2_2.Margin = new System.Windows.Forms.Padding(4);
            this.cbActionTID2_2.Name = "cbActionTID2_2";
            this.cbActionTID2_2.Size = new System.Drawing.Size(15, 14);
            this.cbActionTID2_2.TabIndex = 92;
            this.cbActionTID2_2.UseVisualStyleBackColor = true;
            // 
            // groupBox4_2
            // 
            this.groupBox4_2.Controls.Add(this.ReadPassward2);
            this.groupBox4_2.Controls.Add(this.label16_2);
            this.groupBox4_2.Controls.Add(this.text_off2);
            this.groupBox4_2.Controls.Add(this.ReadLenth2);
            this.groupBox4_2.Controls.Add(this.write3_2);
            this.groupBox4_2.Controls.Add(this.butKill2);
            this.groupBox4_2.Controls.Add(this.label12_2);
            this.groupBox4_2.Controls.Add(this.Write_Epc2);
            this.groupBox4_2.Controls.Add(this.ReadTag2);
            this.groupBox4_2.Controls.Add(this.txtEpc2);
            this.groupBox4_2.Controls.Add(this.label11_2);
            this.groupBox4_2.Location = new System.Drawing.Point(3, 206);
            this.groupBox4_2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4_2.Name = "groupBox4_2";
            this.groupBox4_2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4_2.Size = new System.Drawing.Size(475, 150);
            this.groupBox4_2.TabIndex = 30;
            this.groupBox4_2.TabStop = false;
            this.groupBox4_2.Text = "Write/Read/Kill Tag";
            // 
            // ReadPassward2
            // 
            this.ReadPassward2.Location = new System.Drawing.Point(140, 119);
            this.ReadPassward2.Margin = new System.Windows.Forms.Padding(4);
            this.ReadPassward2.MaxLength = 8;
            this.ReadPassward2.Name = "ReadPassward2";
            this.ReadPassward2.Size = new System.Drawing.Size(220, 23);
            this.ReadPassward2.TabIndex = 1;
            this.ReadPassward2.Text = "00000000";
            this.ReadPassward2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // label16_2
            // 
            this.label16_2.AutoSize = true;
            this.label16_2.Location = new System.Drawing.Point(12, 24);
            this.label16_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16_2.Name = "label16_2";
            this.label16_2.Size = new System.Drawing.Size(112, 15);
            this.label16_2.TabIndex = 40;
            this.label16_2.Text = "Write Memory(Hex)";
            // 
            // text_off2
            // 
            this.text_off2.Location = new System.Drawing.Point(140, 51);
            this.text_off2.Margin = new System.Windows.Forms.Padding(4);
            this.text_off2.MaxLength = 8;
            this.text_off2.Name = "text_off2";
            this.text_off2.Size = new System.Drawing.Size(220, 23);
            this.text_off2.TabIndex = 1;
            this.text_off2.Text = "0";
            this.text_off2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_off_KeyPress);
            // 
            // ReadLenth2
            // 
            this.ReadLenth2.Location = new System.Drawing.Point(140, 84);
            this.ReadLenth2.Margin = new System.Windows.Forms.Padding(4);
            this.ReadLenth2.MaxLength = 4;
            this.ReadLenth2.Name = "ReadLenth2";
            this.ReadLenth2.Size = new System.Drawing.Size(220, 23);
            this.ReadLenth2.TabIndex = 2;
            this.ReadLenth2.Text = "0";
            this.ReadLenth2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadLenth_KeyPress);
            // 
            // write3_2
            // 
            this.write3_2.AutoSize = true;
            this.write3_2.Location = new System.Drawing.Point(12, 58);
            this.write3_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.write3_2.Name = "write3_2";
            this.write3_2.Size = new System.Drawing.Size(76, 15);
            this.write3_2.TabIndex = 37;
            this.write3_2.Text = "Start Address";
            // 
            // butKill2
            // 
            this.butKill2.Location = new System.Drawing.Point(381, 111);
            this.butKill2.Margin = new System.Windows.Forms.Padding(4);
            this.butKill2.Name = "butKill2";
            this.butKill2.Size = new System.Drawing.Size(80, 29);
            this.butKill2.TabIndex = 6;
            this.butKill2.Text = "Kill";
            this.butKill2.UseVisualStyleBackColor = true;
            this.butKill2.Click += new System.EventHandler(this.button7_Click2);
            // 
            // label12_2
            // 
            this.label12_2.AutoSize = true;
            this.label12_2.Location = new System.Drawing.Point(12, 124);
            this.label12_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12_2.Name = "label12_2";
            this.label12_2.Size = new System.Drawing.Size(86, 15);
            this.label12_2.TabIndex = 35;
            this.label12_2.Text = "Password(Hex)";
            // 
            // Write_Epc2
            // 
            this.Write_Epc2.Location = new System.Drawing.Point(381, 29);
            this.Write_Epc2.Margin = new System.Windows.Forms.Padding(4);
            this.Write_Epc2.Name = "Write_Epc2";
            this.Write_Epc2.Size = new System.Drawing.Size(80, 29);
            this.Write_Epc2.TabIndex = 6;
            this.Write_Epc2.Text = "Write";
            this.Write_Epc2.UseVisualStyleBackColor = true;
            this.Write_Epc2.Click += new System.EventHandler(this.Write_Epc_Click2);
            // 
            // ReadTag2
            // 
            this.ReadTag2.Location = new System.Drawing.Point(381, 71);
            this.ReadTag2.Margin = new System.Windows.Forms.Padding(4);
            this.ReadTag2.Name = "ReadTag2";
            this.ReadTag2.Size = new System.Drawing.Size(80, 29);
            this.ReadTag2.TabIndex = 3;
            this.ReadTag2.Text = "Read";
            this.ReadTag2.UseVisualStyleBackColor = true;
            this.ReadTag2.Click += new System.EventHandler(this.ReadTag_Click2);
            // 
            // txtEpc2
            // 
            this.txtEpc2.Location = new System.Drawing.Point(140, 18);
            this.txtEpc2.Margin = new System.Windows.Forms.Padding(4);
            this.txtEpc2.Name = "txtEpc2";
            this.txtEpc2.Size = new System.Drawing.Size(220, 23);
            this.txtEpc2.TabIndex = 0;
            this.txtEpc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEpc_KeyPress);
            // 
            // label11_2
            // 
            this.label11_2.AutoSize = true;
            this.label11_2.Location = new System.Drawing.Point(12, 91);
            this.label11_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11_2.Name = "label11_2";
            this.label11_2.Size = new System.Drawing.Size(44, 15);
            this.label11_2.TabIndex = 34;
            this.label11_2.Text = "Length";
            // 
            // SelectTag2
            // 
            this.SelectTag2.Controls.Add(this.btnGetMaskEnable2);
            this.SelectTag2.Controls.Add(this.btnSetMaskEnable2);
            this.SelectTag2.Controls.Add(this.btnGetMask2);
            this.SelectTag2.Controls.Add(this.cmbSelectionEnable2);
            this.SelectTag2.Controls.Add(this.label1_2);
            this.SelectTag2.Controls.Add(this.btnSelectMask2);
            this.SelectTag2.Controls.Add(this.cmbAction2);
            this.SelectTag2.Controls.Add(this.label14_2);
            this.SelectTag2.Controls.Add(this.cmbTarget2);
            this.SelectTag2.Controls.Add(this.label5_2);
            this.SelectTag2.Controls.Add(this.label17_2);
            this.SelectTag2.Controls.Add(this.txtSelectedTag2);
            this.SelectTag2.Controls.Add(this.maskStartAddress2);
            this.SelectTag2.Controls.Add(this.label15_2);
            this.SelectTag2.Location = new System.Drawing.Point(3, 47);
            this.SelectTag2.Margin = new System.Windows.Forms.Padding(4);
            this.SelectTag2.Name = "SelectTag2";
            this.SelectTag2.Padding = new System.Windows.Forms.Padding(4);
            this.SelectTag2.Size = new System.Drawing.Size(475, 157);
            this.SelectTag2.TabIndex = 32;
            this.SelectTag2.TabStop = false;
            this.SelectTag2.Text = "Selected Tag";
            // 
            // btnGetMaskEnable2
            // 
            this.btnGetMaskEnable2.Location = new System.Drawing.Point(421, 118);
            this.btnGetMaskEnable2.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetMaskEnable2.Name = "btnGetMaskEnable2";
            this.btnGetMaskEnable2.Size = new System.Drawing.Size(52, 29);
            this.btnGetMaskEnable2.TabIndex = 51;
            this.btnGetMaskEnable2.Text = "Get";
            this.btnGetMaskEnable2.UseVisualStyleBackColor = true;
            this.btnGetMaskEnable2.Click += new System.EventHandler(this.btnGetMaskEnable_Click2);
            // 
            // btnSetMaskEnable2
            // 
            this.btnSetMaskEnable2.Location = new System.Drawing.Point(368, 118);
            this.btnSetMaskEnable2.Margin = new System.Windows.Forms.Padding(4);
            this.btnSetMaskEnable2.Name = "btnSetMaskEnable2";
            this.btnSetMaskEnable2.Size = new System.Drawing.Size(52, 29);
            this.btnSetMaskEnable2.TabIndex = 50;
            this.btnSetMaskEnable2.Text = "Set";
            this.btnSetMaskEnable2.UseVisualStyleBackColor = true;
            this.btnSetMaskEnable2.Click += new System.EventHandler(this.btnSetMaskEnable_Click2);
            // 
            // btnGetMask2
            // 
            this.btnGetMask2.Location = new System.Drawing.Point(370, 73);
            this.btnGetMask2.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetMask2.Name = "btnGetMask2";
            this.btnGetMask2.Size = new System.Drawing.Size(100, 29);
            this.btnGetMask2.TabIndex = 49;
            this.btnGetMask2.Text = "Get Selection";
            this.btnGetMask2.UseVisualStyleBackColor = true;
            this.btnGetMask2.Click += new System.EventHandler(this.btnGetMask_Click2);
            // 
            // cmbSelectionEnable2
            // 
            this.cmbSelectionEnable2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectionEnable2.FormattingEnabled = true;
            this.cmbSelectionEnable2.Location = new System.Drawing.Point(141, 124);
            this.cmbSelectionEnable2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSelectionEnable2.Name = "cmbSelectionEnable2";
            this.cmbSelectionEnable2.Size = new System.Drawing.Size(220, 23);
            this.cmbSelectionEnable2.TabIndex = 48;
            // 
            // label1_2
            // 
            this.label1_2.AutoSize = true;
            this.label1_2.Location = new System.Drawing.Point(12, 128);
            this.label1_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1_2.Name = "label1_2";
            this.label1_2.Size = new System.Drawing.Size(93, 15);
            this.label1_2.TabIndex = 47;
            this.label1_2.Text = "Selection Enable";
            // 
            // btnSelectMask2
            // 
            this.btnSelectMask2.Location = new System.Drawing.Point(370, 40);
            this.btnSelectMask2.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectMask2.Name = "btnSelectMask2";
            this.btnSelectMask2.Size = new System.Drawing.Size(100, 29);
            this.btnSelectMask2.TabIndex = 46;
            this.btnSelectMask2.Text = "Set Selection";
            this.btnSelectMask2.UseVisualStyleBackColor = true;
            this.btnSelectMask2.Click += new System.EventHandler(this.btnSelectMask_Click2);
            // 
            // cmbAction2
            // 
            this.cmbAction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction2.FormattingEnabled = true;
            this.cmbAction2.Location = new System.Drawing.Point(141, 97);
            this.cmbAction2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAction2.Name = "cmbAction2";
            this.cmbAction2.Size = new System.Drawing.Size(220, 23);
            this.cmbAction2.TabIndex = 45;
            // 
            // label14_2
            // 
            this.label14_2.AutoSize = true;
            this.label14_2.Location = new System.Drawing.Point(12, 103);
            this.label14_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14_2.Name = "label14_2";
            this.label14_2.Size = new System.Drawing.Size(42, 15);
            this.label14_2.TabIndex = 44;
            this.label14_2.Text = "Action";
            // 
            // cmbTarget2
            // 
            this.cmbTarget2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget2.FormattingEnabled = true;
            this.cmbTarget2.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            this.cmbTarget2.Location = new System.Drawing.Point(141, 70);
            this.cmbTarget2.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTarget2.Name = "cmbTarget2";
            this.cmbTarget2.Size = new System.Drawing.Size(220, 23);
            this.cmbTarget2.TabIndex = 43;
            // 
            // label5_2
            // 
            this.label5_2.AutoSize = true;
            this.label5_2.Location = new System.Drawing.Point(12, 77);
            this.label5_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5_2.Name = "label5_2";
            this.label5_2.Size = new System.Drawing.Size(39, 15);
            this.label5_2.TabIndex = 42;
            this.label5_2.Text = "Target";
            // 
            // label17_2
            // 
            this.label17_2.AutoSize = true;
            this.label17_2.Location = new System.Drawing.Point(12, 22);
            this.label17_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17_2.Name = "label17_2";
            this.label17_2.Size = new System.Drawing.Size(35, 15);
            this.label17_2.TabIndex = 41;
            this.label17_2.Text = "Mask";
            // 
            // txtSelectedTag2
            // 
            this.txtSelectedTag2.Location = new System.Drawing.Point(141, 16);
            this.txtSelectedTag2.Margin = new System.Windows.Forms.Padding(4);
            this.txtSelectedTag2.Name = "txtSelectedTag2";
            this.txtSelectedTag2.Size = new System.Drawing.Size(220, 23);
            this.txtSelectedTag2.TabIndex = 0;
            // 
            // maskStartAddress2
            // 
            this.maskStartAddress2.Location = new System.Drawing.Point(141, 43);
            this.maskStartAddress2.Margin = new System.Windows.Forms.Padding(4);
            this.maskStartAddress2.MaxLength = 8;
            this.maskStartAddress2.Name = "maskStartAddress2";
            this.maskStartAddress2.Size = new System.Drawing.Size(220, 23);
            this.maskStartAddress2.TabIndex = 1;
            this.maskStartAddress2.Text = "0";
            this.maskStartAddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MaskStartAddressWord_KeyPress);
            // 
            // label15_2
            // 
            this.label15_2.AutoSize = true;
            this.label15_2.Location = new System.Drawing.Point(12, 50);
            this.label15_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15_2.Name = "label15_2";
            this.label15_2.Size = new System.Drawing.Size(113, 15);
            this.label15_2.TabIndex = 33;
            this.label15_2.Text = "Start Address(Word)";
            // 
            // tabPageHIDSetting2
            // 
            this.tabPageHIDSetting2.Controls.Add(this.panel30);
            this.tabPageHIDSetting2.Location = new System.Drawing.Point(4, 24);
            this.tabPageHIDSetting2.Margin = new System.Windows.Forms.Padding(4);
        }
    }
}
