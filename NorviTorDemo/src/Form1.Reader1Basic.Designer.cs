namespace NorviTor_Demo
{
    public partial class Form1
    {
        private void InitializeReader1Basic()
        {
            gbAnt.Controls.Add(label29);
            gbAnt.Controls.Add(txtTagCount);
            gbAnt.Controls.Add(label28);
            gbAnt.Controls.Add(cbAnt1);
            gbAnt.Location = new System.Drawing.Point(68, 0);
            gbAnt.Margin = new System.Windows.Forms.Padding(4);
            gbAnt.Name = "gbAnt";
            gbAnt.Padding = new System.Windows.Forms.Padding(4);
            gbAnt.Size = new System.Drawing.Size(660, 62);
            gbAnt.TabIndex = 41;
            gbAnt.TabStop = false;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(rbRssiOff);
            groupBox7.Controls.Add(rbRssiOn);
            groupBox7.Location = new System.Drawing.Point(541, 14);
            groupBox7.Margin = new System.Windows.Forms.Padding(4);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new System.Windows.Forms.Padding(4);
            groupBox7.Size = new System.Drawing.Size(98, 36);
            groupBox7.TabIndex = 89;
            groupBox7.TabStop = false;
            // 
            // rbRssiOff
            // 
            rbRssiOff.AutoSize = true;
            rbRssiOff.Location = new System.Drawing.Point(50, 12);
            rbRssiOff.Margin = new System.Windows.Forms.Padding(4);
            rbRssiOff.Name = "rbRssiOff";
            rbRssiOff.Size = new System.Drawing.Size(46, 19);
            rbRssiOff.TabIndex = 86;
            rbRssiOff.Text = "OFF";
            rbRssiOff.UseVisualStyleBackColor = true;
            // 
            // rbRssiOn
            // 
            rbRssiOn.AutoSize = true;
            rbRssiOn.Checked = true;
            rbRssiOn.Location = new System.Drawing.Point(4, 12);
            rbRssiOn.Margin = new System.Windows.Forms.Padding(4);
            rbRssiOn.Name = "rbRssiOn";
            rbRssiOn.Size = new System.Drawing.Size(43, 19);
            rbRssiOn.TabIndex = 85;
            rbRssiOn.TabStop = true;
            rbRssiOn.Text = "ON";
            rbRssiOn.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(454, 28);
            label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(81, 15);
            label47.TabIndex = 88;
            label47.Text = "RSSI(ON/OFF)";
            // 
            // txtInventoryRound
            // 
            txtInventoryRound.Location = new System.Drawing.Point(229, 24);
            txtInventoryRound.Margin = new System.Windows.Forms.Padding(4);
            txtInventoryRound.MaxLength = 5;
            txtInventoryRound.Name = "txtInventoryRound";
            txtInventoryRound.Size = new System.Drawing.Size(55, 23);
            txtInventoryRound.TabIndex = 83;
            txtInventoryRound.Text = "0";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(130, 28);
            label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(95, 15);
            label30.TabIndex = 82;
            label30.Text = "Inventory Round";
            // 
            // txtElapsedTime
            // 
            txtElapsedTime.Location = new System.Drawing.Point(396, 24);
            txtElapsedTime.Margin = new System.Windows.Forms.Padding(4);
            txtElapsedTime.MaxLength = 5;
            txtElapsedTime.Name = "txtElapsedTime";
            txtElapsedTime.Size = new System.Drawing.Size(55, 23);
            txtElapsedTime.TabIndex = 81;
            txtElapsedTime.Text = "0";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(288, 28);
            label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(101, 15);
            label29.TabIndex = 80;
            label29.Text = "Elapsed Time(sec)";
            // 
            // txtTagCount
            // 
            txtTagCount.Location = new System.Drawing.Point(71, 24);
            txtTagCount.Margin = new System.Windows.Forms.Padding(4);
            txtTagCount.MaxLength = 5;
            txtTagCount.Name = "txtTagCount";
            txtTagCount.Size = new System.Drawing.Size(55, 23);
            txtTagCount.TabIndex = 79;
            txtTagCount.Text = "0";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(5, 28);
            label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(61, 15);
            label28.TabIndex = 42;
            label28.Text = "Tag Count";
            // 
            // cbAnt1
            // 
            cbAnt1.AutoSize = true;
            cbAnt1.Checked = true;
            cbAnt1.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAnt1.Location = new System.Drawing.Point(644, 29);
            cbAnt1.Margin = new System.Windows.Forms.Padding(4);
            cbAnt1.Name = "cbAnt1";
            cbAnt1.Size = new System.Drawing.Size(15, 14);
            cbAnt1.TabIndex = 26;
            cbAnt1.UseVisualStyleBackColor = true;
            cbAnt1.Visible = false;
            // 
            // panel22
            // 
            panel22.Controls.Add(tcLeft);
            panel22.Dock = System.Windows.Forms.DockStyle.Left;
            panel22.Location = new System.Drawing.Point(0, 0);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(501, 481);
            panel22.TabIndex = 38;
            // 
            // tcLeft
            // 
            tcLeft.Controls.Add(tabPageBasic);
            tcLeft.Controls.Add(tabPageOpTag);
            tcLeft.Controls.Add(tabPageHIDSetting);
            tcLeft.Controls.Add(tabPageOtherSetting);
            tcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            tcLeft.Location = new System.Drawing.Point(0, 0);
            tcLeft.Margin = new System.Windows.Forms.Padding(0);
            tcLeft.Name = "tcLeft";
            tcLeft.SelectedIndex = 0;
            tcLeft.Size = new System.Drawing.Size(501, 481);
            tcLeft.TabIndex = 8;
            tcLeft.SelectedIndexChanged += new System.EventHandler(tcLeft_SelectedIndexChanged);
            // 
            // tabPageBasic
            // 
            tabPageBasic.Controls.Add(panel23);
            tabPageBasic.Controls.Add(panel21);
            tabPageBasic.Location = new System.Drawing.Point(4, 24);
            tabPageBasic.Margin = new System.Windows.Forms.Padding(4);
            tabPageBasic.Name = "tabPageBasic";
            tabPageBasic.Padding = new System.Windows.Forms.Padding(4);
            tabPageBasic.Size = new System.Drawing.Size(493, 453);
            tabPageBasic.TabIndex = 0;
            tabPageBasic.Text = "Basic";
            tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // panel23
            // 
            panel23.AutoScroll = true;
            panel23.AutoSize = true;
            panel23.Controls.Add(InventorySet);
            panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            panel23.Location = new System.Drawing.Point(4, 4);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(485, 362);
            panel23.TabIndex = 25;
            // 
            // InventorySet
            // 
            InventorySet.AutoSize = true;
            InventorySet.Controls.Add(panel25);
            InventorySet.Dock = System.Windows.Forms.DockStyle.Fill;
            InventorySet.Location = new System.Drawing.Point(0, 0);
            InventorySet.Margin = new System.Windows.Forms.Padding(0);
            InventorySet.Name = "InventorySet";
            InventorySet.Padding = new System.Windows.Forms.Padding(4);
            InventorySet.Size = new System.Drawing.Size(485, 362);
            InventorySet.TabIndex = 9;
            InventorySet.TabStop = false;
            InventorySet.Text = "Inventory Settings";
            // 
            // panel25
            // 
            panel25.AutoScroll = true;
            panel25.AutoSize = true;
            panel25.Controls.Add(txtPower1);
            panel25.Controls.Add(label22);
            panel25.Controls.Add(btnGetChannel);
            panel25.Controls.Add(label18);
            panel25.Controls.Add(cmbChannel);
            panel25.Controls.Add(btnSetRSSIThreshold);
            panel25.Controls.Add(btnSetChannel);
            panel25.Controls.Add(txtRssiMaxVal);
            panel25.Controls.Add(button9);
            panel25.Controls.Add(btnGetRSSIThreshold);
            panel25.Controls.Add(cmbSession);
            panel25.Controls.Add(SetFHbtn);
            panel25.Controls.Add(btnGetCollision);
            panel25.Controls.Add(GetFHbtn);
            panel25.Controls.Add(GetSession);
            panel25.Controls.Add(FHcheckBox);
            panel25.Controls.Add(cmbCollision);
            panel25.Controls.Add(label10);
            panel25.Controls.Add(SetSession);
            panel25.Controls.Add(label2);
            panel25.Controls.Add(btnSetRegion);
            panel25.Controls.Add(cmbMaxQType);
            panel25.Controls.Add(button11);
            panel25.Controls.Add(label44);
            panel25.Controls.Add(btnGetRegion);
            panel25.Controls.Add(label8);
            panel25.Controls.Add(label39);
            panel25.Controls.Add(btnSetReadTime);
            panel25.Controls.Add(buzzerSetBtn);
            panel25.Controls.Add(cmbMinQType);
            panel25.Controls.Add(cmbRegion);
            panel25.Controls.Add(btnGetReadTime);
            panel25.Controls.Add(txtIdelTime);
            panel25.Controls.Add(label4);
            panel25.Controls.Add(button8);
            panel25.Controls.Add(label41);
            panel25.Controls.Add(buzzerGetBtn);
            panel25.Controls.Add(cmbStartQType);
            panel25.Controls.Add(GetPower);
            panel25.Controls.Add(label40);
            panel25.Controls.Add(SetPower);
            panel25.Controls.Add(cmbBuzzer);
            panel25.Controls.Add(cmbBasicTarget);
            panel25.Controls.Add(txtReadTime1);
            panel25.Controls.Add(btnSetTarget);
            panel25.Controls.Add(btnGetTarget);
            panel25.Controls.Add(label3);
            panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            panel25.Location = new System.Drawing.Point(4, 20);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(477, 338);
            panel25.TabIndex = 103;
            // 
            // txtPower1
            // 
            txtPower1.Location = new System.Drawing.Point(14, 4);
            txtPower1.Margin = new System.Windows.Forms.Padding(4);
            txtPower1.Name = "txtPower1";
            txtPower1.Size = new System.Drawing.Size(190, 23);
            txtPower1.TabIndex = 15;
            txtPower1.KeyPress += AntPowerOrReadTimeKeyPress;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(17, 368);
            label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(12, 15);
            label22.TabIndex = 102;
            label22.Text = "-";
            // 
            // btnGetChannel
            // 
            btnGetChannel.Location = new System.Drawing.Point(374, 149);
            btnGetChannel.Margin = new System.Windows.Forms.Padding(4);
            btnGetChannel.Name = "btnGetChannel";
            btnGetChannel.Size = new System.Drawing.Size(102, 29);
            btnGetChannel.TabIndex = 47;
            btnGetChannel.Text = "Get Channel";
            btnGetChannel.UseVisualStyleBackColor = true;
            btnGetChannel.Click += btnGetChannel_Click;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(92, 370);
            label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(46, 15);
            label18.TabIndex = 101;
            label18.Text = "(-99~0)";
            // 
            // cmbChannel
            // 
            cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbChannel.FormattingEnabled = true;
            cmbChannel.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbChannel.Location = new System.Drawing.Point(14, 152);
            cmbChannel.Margin = new System.Windows.Forms.Padding(4);
            cmbChannel.Name = "cmbChannel";
            cmbChannel.Size = new System.Drawing.Size(190, 23);
            cmbChannel.TabIndex = 48;
            // 
            // btnSetRSSIThreshold
            // 
            btnSetRSSIThreshold.Location = new System.Drawing.Point(216, 361);
            btnSetRSSIThreshold.Margin = new System.Windows.Forms.Padding(4);
            btnSetRSSIThreshold.Name = "btnSetRSSIThreshold";
            btnSetRSSIThreshold.Size = new System.Drawing.Size(130, 29);
            btnSetRSSIThreshold.TabIndex = 99;
            btnSetRSSIThreshold.Text = "Set RSSI Threshold";
            btnSetRSSIThreshold.UseVisualStyleBackColor = true;
            btnSetRSSIThreshold.Click += btnSetRSSIThreshold_Click;
            // 
            // btnSetChannel
            // 
            btnSetChannel.Location = new System.Drawing.Point(272, 149);
            btnSetChannel.Margin = new System.Windows.Forms.Padding(4);
            btnSetChannel.Name = "btnSetChannel";
            btnSetChannel.Size = new System.Drawing.Size(102, 29);
            btnSetChannel.TabIndex = 46;
            btnSetChannel.Text = "Set Channel";
            btnSetChannel.UseVisualStyleBackColor = true;
            btnSetChannel.Click += btnSetChannel_Click;
            // 
            // txtRssiMaxVal
            // 
            txtRssiMaxVal.Location = new System.Drawing.Point(34, 364);
            txtRssiMaxVal.Margin = new System.Windows.Forms.Padding(4);
            txtRssiMaxVal.MaxLength = 5;
            txtRssiMaxVal.Name = "txtRssiMaxVal";
            txtRssiMaxVal.Size = new System.Drawing.Size(47, 23);
            txtRssiMaxVal.TabIndex = 98;
            txtRssiMaxVal.Text = "0";
            txtRssiMaxVal.KeyPress += AntPowerOrReadTimeKeyPress;
            // 
            // button9
            // 
            button9.Location = new System.Drawing.Point(272, 283);
            button9.Margin = new System.Windows.Forms.Padding(4);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(102, 29);
            button9.TabIndex = 52;
            button9.Text = "Set Collision";
            button9.UseVisualStyleBackColor = true;
            button9.Click += btnSetCollision_Click;
            // 
            // btnGetRSSIThreshold
            // 
            btnGetRSSIThreshold.Location = new System.Drawing.Point(346, 361);
            btnGetRSSIThreshold.Margin = new System.Windows.Forms.Padding(4);
            btnGetRSSIThreshold.Name = "btnGetRSSIThreshold";
            btnGetRSSIThreshold.Size = new System.Drawing.Size(130, 29);
            btnGetRSSIThreshold.TabIndex = 100;
            btnGetRSSIThreshold.Text = "Get RSSI Threshold";
            btnGetRSSIThreshold.UseVisualStyleBackColor = true;
            btnGetRSSIThreshold.Click += btnGetRSSIThreshold_Click;
            // 
            // cmbSession
            // 
            cmbSession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSession.FormattingEnabled = true;
            cmbSession.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbSession.Location = new System.Drawing.Point(14, 212);
            cmbSession.Margin = new System.Windows.Forms.Padding(4);
            cmbSession.Name = "cmbSession";
            cmbSession.Size = new System.Drawing.Size(190, 23);
            cmbSession.TabIndex = 45;
            // 
            // SetFHbtn
            // 
            SetFHbtn.Location = new System.Drawing.Point(272, 179);
            SetFHbtn.Margin = new System.Windows.Forms.Padding(4);
            SetFHbtn.Name = "SetFHbtn";
            SetFHbtn.Size = new System.Drawing.Size(102, 29);
            SetFHbtn.TabIndex = 96;
            SetFHbtn.Text = "Set";
            SetFHbtn.UseVisualStyleBackColor = true;
            SetFHbtn.Click += SetFHbtn_Click;
            // 
            // btnGetCollision
            // 
            btnGetCollision.Location = new System.Drawing.Point(374, 283);
            btnGetCollision.Margin = new System.Windows.Forms.Padding(4);
            btnGetCollision.Name = "btnGetCollision";
            btnGetCollision.Size = new System.Drawing.Size(102, 29);
            btnGetCollision.TabIndex = 53;
            btnGetCollision.Text = "Get Collision";
            btnGetCollision.UseVisualStyleBackColor = true;
            btnGetCollision.Click += btnGetCollision_Click;
            // 
            // GetFHbtn
            // 
            GetFHbtn.Location = new System.Drawing.Point(374, 179);
            GetFHbtn.Margin = new System.Windows.Forms.Padding(4);
            GetFHbtn.Name = "GetFHbtn";
            GetFHbtn.Size = new System.Drawing.Size(102, 29);
            GetFHbtn.TabIndex = 97;
            GetFHbtn.Text = "Get";
            GetFHbtn.UseVisualStyleBackColor = true;
            GetFHbtn.Click += GetFHbtn_Click;
            // 
            // GetSession
            // 
            GetSession.Location = new System.Drawing.Point(374, 209);
            GetSession.Margin = new System.Windows.Forms.Padding(4);
            GetSession.Name = "GetSession";
            GetSession.Size = new System.Drawing.Size(102, 29);
            GetSession.TabIndex = 23;
            GetSession.Text = "Get Session";
            GetSession.UseVisualStyleBackColor = true;
            GetSession.Click += GetSession_Click;
            // 
            // FHcheckBox
            // 
            FHcheckBox.AutoSize = true;
            FHcheckBox.Location = new System.Drawing.Point(14, 184);
            FHcheckBox.Margin = new System.Windows.Forms.Padding(4);
            FHcheckBox.Name = "FHcheckBox";
            FHcheckBox.Size = new System.Drawing.Size(140, 19);
            FHcheckBox.TabIndex = 95;
            FHcheckBox.Text = "Frequency Automatic";
            FHcheckBox.UseVisualStyleBackColor = true;
            FHcheckBox.CheckedChanged += FHcheckBox_CheckedChanged;
            // 
            // cmbCollision
            // 
            cmbCollision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCollision.FormattingEnabled = true;
            cmbCollision.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbCollision.Location = new System.Drawing.Point(14, 272);
            cmbCollision.Margin = new System.Windows.Forms.Padding(4);
            cmbCollision.Name = "cmbCollision";
            cmbCollision.Size = new System.Drawing.Size(190, 23);
            cmbCollision.TabIndex = 54;
            cmbCollision.SelectedIndexChanged += cmbCollision_SelectedIndexChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(188, 307);
            label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(30, 15);
            label10.TabIndex = 94;
            label10.Text = "Max";
            // 
            // SetSession
            // 
            SetSession.Location = new System.Drawing.Point(272, 209);
            SetSession.Margin = new System.Windows.Forms.Padding(4);
            SetSession.Name = "SetSession";
            SetSession.Size = new System.Drawing.Size(102, 29);
            SetSession.TabIndex = 22;
            SetSession.Text = "Set Session";
            SetSession.UseVisualStyleBackColor = true;
            SetSession.Click += SetSession_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(15, 104);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(126, 15);
            label2.TabIndex = 89;
            label2.Text = "Idle Time:(0~40000ms)";
            // 
            // btnSetRegion
            // 
            btnSetRegion.Location = new System.Drawing.Point(272, 119);
            btnSetRegion.Margin = new System.Windows.Forms.Padding(4);
            btnSetRegion.Name = "btnSetRegion";
            btnSetRegion.Size = new System.Drawing.Size(102, 29);
            btnSetRegion.TabIndex = 55;
            btnSetRegion.Text = "Set Region";
            btnSetRegion.UseVisualStyleBackColor = true;
            btnSetRegion.Click += btnSetRegion_Click;
            // 
            // cmbMaxQType
            // 
            cmbMaxQType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMaxQType.FormattingEnabled = true;
            cmbMaxQType.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbMaxQType.Location = new System.Drawing.Point(222, 302);
            cmbMaxQType.Margin = new System.Windows.Forms.Padding(4);
            cmbMaxQType.Name = "cmbMaxQType";
            cmbMaxQType.Size = new System.Drawing.Size(46, 23);
            cmbMaxQType.TabIndex = 93;
            // 
            // button11
            // 
            button11.Location = new System.Drawing.Point(374, 74);
            button11.Margin = new System.Windows.Forms.Padding(4);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(102, 29);
            button11.TabIndex = 73;
            button11.Text = "Get Idle Time";
            button11.UseVisualStyleBackColor = true;
            button11.Click += btnGetIdleTime_Click;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(15, 61);
            label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(139, 15);
            label44.TabIndex = 88;
            label44.Text = "Read Time:(10~40000ms)";
            // 
            // btnGetRegion
            // 
            btnGetRegion.Location = new System.Drawing.Point(374, 119);
            btnGetRegion.Margin = new System.Windows.Forms.Padding(4);
            btnGetRegion.Name = "btnGetRegion";
            btnGetRegion.Size = new System.Drawing.Size(102, 29);
            btnGetRegion.TabIndex = 56;
            btnGetRegion.Text = "Get Region";
            btnGetRegion.UseVisualStyleBackColor = true;
            btnGetRegion.Click += btnGetRegion_Click;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(109, 307);
            label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(28, 15);
            label8.TabIndex = 92;
            label8.Text = "Min";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(23, 105);
            label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(0, 15);
            label39.TabIndex = 71;
            // 
            // btnSetReadTime
            // 
            btnSetReadTime.Location = new System.Drawing.Point(272, 32);
            btnSetReadTime.Margin = new System.Windows.Forms.Padding(4);
            btnSetReadTime.Name = "btnSetReadTime";
            btnSetReadTime.Size = new System.Drawing.Size(102, 29);
            btnSetReadTime.TabIndex = 86;
            btnSetReadTime.Text = "Set Read Time";
            btnSetReadTime.UseVisualStyleBackColor = true;
            btnSetReadTime.Click += btnSetReadTime_Click;
            // 
            // buzzerSetBtn
            // 
            buzzerSetBtn.Location = new System.Drawing.Point(272, 332);
            buzzerSetBtn.Margin = new System.Windows.Forms.Padding(4);
            buzzerSetBtn.Name = "buzzerSetBtn";
            buzzerSetBtn.Size = new System.Drawing.Size(102, 29);
            buzzerSetBtn.TabIndex = 8;
            buzzerSetBtn.Text = "Set Buzzer";
            buzzerSetBtn.UseVisualStyleBackColor = true;
            buzzerSetBtn.Click += buzzerSetBtn_Click;
            // 
            // cmbMinQType
            // 
            cmbMinQType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMinQType.FormattingEnabled = true;
            cmbMinQType.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbMinQType.Location = new System.Drawing.Point(141, 302);
            cmbMinQType.Margin = new System.Windows.Forms.Padding(4);
            cmbMinQType.Name = "cmbMinQType";
            cmbMinQType.Size = new System.Drawing.Size(46, 23);
            cmbMinQType.TabIndex = 91;
            // 
            // cmbRegion
            // 
            cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRegion.FormattingEnabled = true;
            cmbRegion.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbRegion.Location = new System.Drawing.Point(14, 122);
            cmbRegion.Margin = new System.Windows.Forms.Padding(4);
            cmbRegion.Name = "cmbRegion";
            cmbRegion.Size = new System.Drawing.Size(190, 23);
            cmbRegion.TabIndex = 57;
            // 
            // btnGetReadTime
            // 
            btnGetReadTime.Location = new System.Drawing.Point(374, 32);
            btnGetReadTime.Margin = new System.Windows.Forms.Padding(4);
            btnGetReadTime.Name = "btnGetReadTime";
            btnGetReadTime.Size = new System.Drawing.Size(102, 29);
            btnGetReadTime.TabIndex = 87;
            btnGetReadTime.Text = "Get Read Time";
            btnGetReadTime.UseVisualStyleBackColor = true;
            btnGetReadTime.Click += btnGetReadTime_Click;
            // 
            // txtIdelTime
            // 
            txtIdelTime.Location = new System.Drawing.Point(14, 77);
            txtIdelTime.Margin = new System.Windows.Forms.Padding(4);
            txtIdelTime.MaxLength = 5;
            txtIdelTime.Name = "txtIdelTime";
            txtIdelTime.Size = new System.Drawing.Size(190, 23);
            txtIdelTime.TabIndex = 70;
            txtIdelTime.KeyPress += AntPowerOrReadTimeKeyPress;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(9, 307);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(43, 15);
            label4.TabIndex = 90;
            label4.Text = "Q Start";
            // 
            // button8
            // 
            button8.Location = new System.Drawing.Point(272, 74);
            button8.Margin = new System.Windows.Forms.Padding(4);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(102, 29);
            button8.TabIndex = 72;
            button8.Text = "Set Idle Time";
            button8.UseVisualStyleBackColor = true;
            button8.Click += btnSetIdleTime_Click;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(23, 48);
            label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(0, 15);
            label41.TabIndex = 83;
            // 
            // buzzerGetBtn
            // 
            buzzerGetBtn.Location = new System.Drawing.Point(374, 332);
            buzzerGetBtn.Margin = new System.Windows.Forms.Padding(4);
            buzzerGetBtn.Name = "buzzerGetBtn";
            buzzerGetBtn.Size = new System.Drawing.Size(102, 29);
            buzzerGetBtn.TabIndex = 11;
            buzzerGetBtn.Text = "Get Buzzer";
            buzzerGetBtn.UseVisualStyleBackColor = true;
            buzzerGetBtn.Click += buzzerGetBtn_Click;
            // 
            // cmbStartQType
            // 
            cmbStartQType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStartQType.FormattingEnabled = true;
            cmbStartQType.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbStartQType.Location = new System.Drawing.Point(59, 302);
            cmbStartQType.Margin = new System.Windows.Forms.Padding(4);
            cmbStartQType.Name = "cmbStartQType";
            cmbStartQType.Size = new System.Drawing.Size(46, 23);
            cmbStartQType.TabIndex = 64;
            // 
            // GetPower
            // 
            GetPower.Location = new System.Drawing.Point(374, 2);
            GetPower.Margin = new System.Windows.Forms.Padding(4);
            GetPower.Name = "GetPower";
            GetPower.Size = new System.Drawing.Size(102, 29);
            GetPower.TabIndex = 17;
            GetPower.Text = "Get Power";
            GetPower.UseVisualStyleBackColor = true;
            GetPower.Click += GetPower_Click;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(23, 13);
            label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(0, 15);
            label40.TabIndex = 82;
            // 
            // SetPower
            // 
            SetPower.Location = new System.Drawing.Point(272, 2);
            SetPower.Margin = new System.Windows.Forms.Padding(4);
            SetPower.Name = "SetPower";
            SetPower.Size = new System.Drawing.Size(102, 29);
            SetPower.TabIndex = 16;
            SetPower.Text = "Set Power";
            SetPower.UseVisualStyleBackColor = true;
            SetPower.Click += btnSetPowerWithANT_Click;
            // 
            // cmbBuzzer
            // 
            cmbBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBuzzer.FormattingEnabled = true;
            cmbBuzzer.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbBuzzer.Location = new System.Drawing.Point(14, 334);
            cmbBuzzer.Margin = new System.Windows.Forms.Padding(4);
            cmbBuzzer.Name = "cmbBuzzer";
            cmbBuzzer.Size = new System.Drawing.Size(190, 23);
            cmbBuzzer.TabIndex = 63;
            // 
            // cmbBasicTarget
            // 
            cmbBasicTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBasicTarget.FormattingEnabled = true;
            cmbBasicTarget.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbBasicTarget.Location = new System.Drawing.Point(14, 241);
            cmbBasicTarget.Margin = new System.Windows.Forms.Padding(4);
            cmbBasicTarget.Name = "cmbBasicTarget";
            cmbBasicTarget.Size = new System.Drawing.Size(190, 23);
            cmbBasicTarget.TabIndex = 60;
            // 
            // txtReadTime1
            // 
            txtReadTime1.Location = new System.Drawing.Point(14, 34);
            txtReadTime1.Margin = new System.Windows.Forms.Padding(4);
            txtReadTime1.MaxLength = 5;
            txtReadTime1.Name = "txtReadTime1";
            txtReadTime1.Size = new System.Drawing.Size(190, 23);
            txtReadTime1.TabIndex = 74;
            txtReadTime1.KeyPress += AntPowerOrReadTimeKeyPress;
            // 
            // btnSetTarget
            // 
            btnSetTarget.Location = new System.Drawing.Point(272, 239);
            btnSetTarget.Margin = new System.Windows.Forms.Padding(4);
            btnSetTarget.Name = "btnSetTarget";
            btnSetTarget.Size = new System.Drawing.Size(102, 29);
            btnSetTarget.TabIndex = 61;
            btnSetTarget.Text = "Set Target";
            btnSetTarget.UseVisualStyleBackColor = true;
            btnSetTarget.Click += btnSetTarget_Click;
            // 
            // btnGetTarget
            // 
            btnGetTarget.Location = new System.Drawing.Point(374, 239);
            btnGetTarget.Margin = new System.Windows.Forms.Padding(4);
            btnGetTarget.Name = "btnGetTarget";
            btnGetTarget.Size = new System.Drawing.Size(102, 29);
            btnGetTarget.TabIndex = 62;
            btnGetTarget.Text = "Get Target";
            btnGetTarget.UseVisualStyleBackColor = true;
            btnGetTarget.Click += btnGetTarget_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(62, 107);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(0, 15);
            label3.TabIndex = 29;
            // 
            // panel21
            // 
            panel21.Controls.Add(grpDefaultSetting);
            panel21.Controls.Add(BasicInfo);
            panel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel21.Location = new System.Drawing.Point(4, 366);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(485, 83);
            panel21.TabIndex = 24;
            // 
            // grpDefaultSetting
            // 
            grpDefaultSetting.Controls.Add(btnDefaultSetting);
            grpDefaultSetting.Location = new System.Drawing.Point(4, 6);
            grpDefaultSetting.Margin = new System.Windows.Forms.Padding(4);
            grpDefaultSetting.Name = "grpDefaultSetting";
            grpDefaultSetting.Padding = new System.Windows.Forms.Padding(4);
            grpDefaultSetting.Size = new System.Drawing.Size(221, 77);
            grpDefaultSetting.TabIndex = 22;
            grpDefaultSetting.TabStop = false;
            grpDefaultSetting.Text = "Default Setting";
            // 
            // btnDefaultSetting
            // 
            btnDefaultSetting.Location = new System.Drawing.Point(9, 27);
            btnDefaultSetting.Margin = new System.Windows.Forms.Padding(4);
            btnDefaultSetting.Name = "btnDefaultSetting";
            btnDefaultSetting.Size = new System.Drawing.Size(145, 29);
            btnDefaultSetting.TabIndex = 21;
            btnDefaultSetting.Text = "Default Setting";
            btnDefaultSetting.UseVisualStyleBackColor = true;
            btnDefaultSetting.Click += btnDefaultSetting_Click;
            // 
            // BasicInfo
            // 
            BasicInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BasicInfo.Controls.Add(tx_productSN);
            BasicInfo.Controls.Add(label36);
            BasicInfo.Controls.Add(label32);
            BasicInfo.Controls.Add(tx_sdkversion);
            BasicInfo.Location = new System.Drawing.Point(230, 6);
            BasicInfo.Margin = new System.Windows.Forms.Padding(4);
            BasicInfo.Name = "BasicInfo";
            BasicInfo.Padding = new System.Windows.Forms.Padding(4);
            BasicInfo.Size = new System.Drawing.Size(251, 77);
            BasicInfo.TabIndex = 23;
            BasicInfo.TabStop = false;
            BasicInfo.Text = "Basic Information";
            // 
            // tx_productSN
            // 
            tx_productSN.Location = new System.Drawing.Point(97, 46);
            tx_productSN.Margin = new System.Windows.Forms.Padding(4);
            tx_productSN.Name = "tx_productSN";
            tx_productSN.ReadOnly = true;
            tx_productSN.Size = new System.Drawing.Size(146, 23);
            tx_productSN.TabIndex = 59;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(63, 50);
            label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(27, 15);
            label36.TabIndex = 1;
            label36.Text = "S/N";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(7, 24);
            label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(69, 15);
            label32.TabIndex = 0;
            label32.Text = "SDK Version";
            // 
            // tx_sdkversion
            // 
            tx_sdkversion.Location = new System.Drawing.Point(97, 19);
            tx_sdkversion.Margin = new System.Windows.Forms.Padding(4);
            tx_sdkversion.Name = "tx_sdkversion";
            tx_sdkversion.ReadOnly = true;
            tx_sdkversion.Size = new System.Drawing.Size(146, 23);
            tx_sdkversion.TabIndex = 58;
            // 
            // tabPageOpTag
            // 
            tabPageOpTag.Controls.Add(panel32);
            tabPageOpTag.Location = new System.Drawing.Point(4, 24);
            tabPageOpTag.Margin = new System.Windows.Forms.Padding(4);
            tabPageOpTag.Name = "tabPageOpTag";
            tabPageOpTag.Padding = new System.Windows.Forms.Padding(4);
            tabPageOpTag.Size = new System.Drawing.Size(493, 453);
            tabPageOpTag.TabIndex = 1;
            tabPageOpTag.Text = "Operation Tag";
            tabPageOpTag.UseVisualStyleBackColor = true;
            // 
            // panel32
            // 
            panel32.AutoScroll = true;
            panel32.AutoSize = true;
            panel32.Controls.Add(gbTypes);
            panel32.Controls.Add(LockTag);
            panel32.Controls.Add(grpWriteReadKill);
            panel32.Controls.Add(SelectTag);
            panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            panel32.Location = new System.Drawing.Point(4, 4);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(485, 445);
            panel32.TabIndex = 1;
            // 
            // gbTypes
            // 
            gbTypes.Controls.Add(SELSERVED);
            gbTypes.Controls.Add(SELEPC);
            gbTypes.Controls.Add(SELTID);
            gbTypes.Controls.Add(SELUSER);
            gbTypes.Location = new System.Drawing.Point(3, 2);
            gbTypes.Margin = new System.Windows.Forms.Padding(4);
            gbTypes.Name = "gbTypes";
            gbTypes.Padding = new System.Windows.Forms.Padding(4);
            gbTypes.Size = new System.Drawing.Size(475, 42);
            gbTypes.TabIndex = 41;
            gbTypes.TabStop = false;
            // 
            // SELSERVED
            // 
            SELSERVED.AutoSize = true;
            SELSERVED.Checked = true;
            SELSERVED.Location = new System.Drawing.Point(12, 15);
            SELSERVED.Margin = new System.Windows.Forms.Padding(4);
            SELSERVED.Name = "SELSERVED";
            SELSERVED.Size = new System.Drawing.Size(78, 19);
            SELSERVED.TabIndex = 2;
            SELSERVED.TabStop = true;
            SELSERVED.Text = "RESERVED";
            SELSERVED.UseVisualStyleBackColor = true;
            SELSERVED.CheckedChanged += SELSERVED_CheckedChanged;
            // 
            // SELEPC
            // 
            SELEPC.AutoSize = true;
            SELEPC.Location = new System.Drawing.Point(110, 15);
            SELEPC.Margin = new System.Windows.Forms.Padding(4);
            SELEPC.Name = "SELEPC";
            SELEPC.Size = new System.Drawing.Size(46, 19);
            SELEPC.TabIndex = 3;
            SELEPC.Text = "EPC";
            SELEPC.UseVisualStyleBackColor = true;
            SELEPC.CheckedChanged += SELEPC_CheckedChanged;
            // 
            // SELTID
            // 
            SELTID.AutoSize = true;
            SELTID.Location = new System.Drawing.Point(186, 15);
            SELTID.Margin = new System.Windows.Forms.Padding(4);
            SELTID.Name = "SELTID";
            SELTID.Size = new System.Drawing.Size(42, 19);
            SELTID.TabIndex = 4;
            SELTID.Text = "TID";
            SELTID.UseVisualStyleBackColor = true;
            SELTID.CheckedChanged += SELTID_CheckedChanged;
            // 
            // SELUSER
            // 
            SELUSER.AutoSize = true;
            SELUSER.Location = new System.Drawing.Point(262, 15);
            SELUSER.Margin = new System.Windows.Forms.Padding(4);
            SELUSER.Name = "SELUSER";
            SELUSER.Size = new System.Drawing.Size(52, 19);
            SELUSER.TabIndex = 5;
            SELUSER.Text = "USER";
            SELUSER.UseVisualStyleBackColor = true;
            SELUSER.CheckedChanged += SELUSER_CheckedChanged;
            // 
            // LockTag
            // 
            LockTag.Controls.Add(cbMaskEPC2);
            LockTag.Controls.Add(label20);
            LockTag.Controls.Add(cbMaskEPC1);
            LockTag.Controls.Add(buttonLock);
            LockTag.Controls.Add(cbMaskAccess1);
            LockTag.Controls.Add(label19);
            LockTag.Controls.Add(cbMaskTID2);
            LockTag.Controls.Add(cbMaskAccess2);
            LockTag.Controls.Add(cbMaskTID1);
            LockTag.Controls.Add(cbActionKill1);
            LockTag.Controls.Add(label21);
            LockTag.Controls.Add(cbMaskUser2);
        }
    }
}
