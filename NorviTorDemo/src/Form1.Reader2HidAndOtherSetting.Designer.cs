using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lays out the HID and Other Setting tabs; checkbox groups share CheckedChanged handlers.
        /// </summary>
        private void InitializeReader2HidAndOtherSetting()
        {
            tabPageHIDSetting2.Name = "tabPageHIDSetting2";
            tabPageHIDSetting2.Padding = new Padding(4);
            tabPageHIDSetting2.Size = new Size(493, 453);
            tabPageHIDSetting2.TabIndex = 2;
            tabPageHIDSetting2.Text = "HID Setting";
            tabPageHIDSetting2.UseVisualStyleBackColor = true;
            // 
            // panel30
            // 
            panel30.AutoScroll = true;
            panel30.AutoSize = true;
            panel30.Controls.Add(HIDWorkCon2);
            panel30.Dock = DockStyle.Fill;
            panel30.Location = new Point(4, 4);
            panel30.Name = "panel30";
            panel30.Size = new Size(485, 445);
            panel30.TabIndex = 78;
            // 
            // HIDWorkCon2
            // 
            HIDWorkCon2.Controls.Add(groupBox1);
            HIDWorkCon2.Controls.Add(groupBox2_2);
            HIDWorkCon2.Controls.Add(HIDinventoryInterval2);
            HIDWorkCon2.Controls.Add(label53_2);
            HIDWorkCon2.Controls.Add(HIDfilterTime2);
            HIDWorkCon2.Controls.Add(label50_2);
            HIDWorkCon2.Controls.Add(HIDreadLength2);
            HIDWorkCon2.Controls.Add(label51_2);
            HIDWorkCon2.Controls.Add(HIDstartAddress2);
            HIDWorkCon2.Controls.Add(label52_2);
            HIDWorkCon2.Controls.Add(groupBox9_2);
            HIDWorkCon2.Controls.Add(HIDgetBtn2);
            HIDWorkCon2.Controls.Add(HIDsetBtn2);
            HIDWorkCon2.Controls.Add(groupBox10_2);
            HIDWorkCon2.Controls.Add(groupBox3_2);
            HIDWorkCon2.Location = new Point(0, 0);
            HIDWorkCon2.Margin = new Padding(4);
            HIDWorkCon2.Name = "HIDWorkCon2";
            HIDWorkCon2.Padding = new Padding(4);
            HIDWorkCon2.Size = new Size(485, 470);
            HIDWorkCon2.TabIndex = 77;
            HIDWorkCon2.TabStop = false;
            HIDWorkCon2.Text = "HID work parameter";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbHIDInventrorymode2);
            groupBox1.Controls.Add(btnSetHIDInventorymode2);
            groupBox1.Controls.Add(btnGetHIDInventorymode2);
            groupBox1.Location = new Point(7, 380);
            groupBox1.Margin = new Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4);
            groupBox1.Size = new Size(441, 82);
            groupBox1.TabIndex = 77;
            groupBox1.TabStop = false;
            groupBox1.Text = "HID Inventory mode";
            // 
            // cmbHIDInventrorymode2
            // 
            cmbHIDInventrorymode2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHIDInventrorymode2.FormattingEnabled = true;
            cmbHIDInventrorymode2.Items.AddRange(new object[] { "A", "B", "C", "D", "E" });
            cmbHIDInventrorymode2.Location = new Point(14, 38);
            cmbHIDInventrorymode2.Margin = new Padding(4);
            cmbHIDInventrorymode2.Name = "cmbHIDInventrorymode2";
            cmbHIDInventrorymode2.Size = new Size(190, 23);
            cmbHIDInventrorymode2.TabIndex = 76;
            // 
            // btnSetHIDInventorymode2
            // 
            btnSetHIDInventorymode2.Location = new Point(214, 37);
            btnSetHIDInventorymode2.Margin = new Padding(4);
            btnSetHIDInventorymode2.Name = "btnSetHIDInventorymode2";
            btnSetHIDInventorymode2.Size = new Size(100, 29);
            btnSetHIDInventorymode2.TabIndex = 74;
            btnSetHIDInventorymode2.Text = "Set Mode";
            btnSetHIDInventorymode2.UseVisualStyleBackColor = true;
            btnSetHIDInventorymode2.Click += btnSetHIDInventorymode2_Click;
            // 
            // btnGetHIDInventorymode2
            // 
            btnGetHIDInventorymode2.Location = new Point(328, 37);
            btnGetHIDInventorymode2.Margin = new Padding(4);
            btnGetHIDInventorymode2.Name = "btnGetHIDInventorymode2";
            btnGetHIDInventorymode2.Size = new Size(100, 29);
            btnGetHIDInventorymode2.TabIndex = 75;
            btnGetHIDInventorymode2.Text = "Get Mode";
            btnGetHIDInventorymode2.UseVisualStyleBackColor = true;
            btnGetHIDInventorymode2.Click += btnGetHIDInventorymode2_Click;
            // 
            // groupBox2_2
            // 
            groupBox2_2.Controls.Add(epcCheckBox2);
            groupBox2_2.Controls.Add(tidCheckBox2);
            groupBox2_2.Location = new Point(221, 9);
            groupBox2_2.Margin = new Padding(4);
            groupBox2_2.Name = "groupBox2_2";
            groupBox2_2.Padding = new Padding(4);
            groupBox2_2.Size = new Size(223, 85);
            groupBox2_2.TabIndex = 70;
            groupBox2_2.TabStop = false;
            // 
            // epcCheckBox2
            // 
            epcCheckBox2.AutoSize = true;
            epcCheckBox2.Location = new Point(7, 18);
            epcCheckBox2.Margin = new Padding(4);
            epcCheckBox2.Name = "epcCheckBox2";
            epcCheckBox2.Size = new Size(168, 19);
            epcCheckBox2.TabIndex = 17;
            epcCheckBox2.Text = "Output without repeat EPC";
            epcCheckBox2.UseVisualStyleBackColor = true;
            epcCheckBox2.CheckedChanged += epcCheckBox_CheckedChanged2;
            // 
            // tidCheckBox2
            // 
            tidCheckBox2.AutoSize = true;
            tidCheckBox2.Location = new Point(7, 52);
            tidCheckBox2.Margin = new Padding(4);
            tidCheckBox2.Name = "tidCheckBox2";
            tidCheckBox2.Size = new Size(164, 19);
            tidCheckBox2.TabIndex = 69;
            tidCheckBox2.Text = "Output without repeat TID";
            tidCheckBox2.UseVisualStyleBackColor = true;
            tidCheckBox2.CheckedChanged += epcCheckBox_CheckedChanged2;
            // 
            // HIDinventoryInterval2
            // 
            HIDinventoryInterval2.DropDownStyle = ComboBoxStyle.DropDownList;
            HIDinventoryInterval2.FormattingEnabled = true;
            HIDinventoryInterval2.Location = new Point(220, 214);
            HIDinventoryInterval2.Margin = new Padding(4);
            HIDinventoryInterval2.Name = "HIDinventoryInterval2";
            HIDinventoryInterval2.Size = new Size(227, 23);
            HIDinventoryInterval2.TabIndex = 68;
            // 
            // label53_2
            // 
            label53_2.AutoSize = true;
            label53_2.Location = new Point(15, 224);
            label53_2.Margin = new Padding(4, 0, 4, 0);
            label53_2.Name = "label53_2";
            label53_2.Size = new Size(99, 15);
            label53_2.TabIndex = 67;
            label53_2.Text = "Inventory interval";
            // 
            // HIDfilterTime2
            // 
            HIDfilterTime2.DropDownStyle = ComboBoxStyle.DropDownList;
            HIDfilterTime2.FormattingEnabled = true;
            HIDfilterTime2.Location = new Point(220, 180);
            HIDfilterTime2.Margin = new Padding(4);
            HIDfilterTime2.Name = "HIDfilterTime2";
            HIDfilterTime2.Size = new Size(227, 23);
            HIDfilterTime2.TabIndex = 19;
            // 
            // label50_2
            // 
            label50_2.AutoSize = true;
            label50_2.Location = new Point(15, 160);
            label50_2.Margin = new Padding(4, 0, 4, 0);
            label50_2.Name = "label50_2";
            label50_2.Size = new Size(123, 15);
            label50_2.TabIndex = 18;
            label50_2.Text = "Repeat data filter time";
            // 
            // HIDreadLength2
            // 
            HIDreadLength2.Location = new Point(220, 130);
            HIDreadLength2.Margin = new Padding(4);
            HIDreadLength2.Name = "HIDreadLength2";
            HIDreadLength2.Size = new Size(227, 23);
            HIDreadLength2.TabIndex = 15;
            HIDreadLength2.Text = "6";
            // 
            // label51_2
            // 
            label51_2.AutoSize = true;
            label51_2.Location = new Point(15, 135);
            label51_2.Margin = new Padding(4, 0, 4, 0);
            label51_2.Name = "label51_2";
            label51_2.Size = new Size(110, 15);
            label51_2.TabIndex = 14;
            label51_2.Text = "Read Length(Word)";
            // 
            // HIDstartAddress2
            // 
            HIDstartAddress2.Location = new Point(220, 101);
            HIDstartAddress2.Margin = new Padding(4);
            HIDstartAddress2.Name = "HIDstartAddress2";
            HIDstartAddress2.Size = new Size(227, 23);
            HIDstartAddress2.TabIndex = 13;
            HIDstartAddress2.Text = "0";
            HIDstartAddress2.KeyUp += HIDStartAddress_KeyUp2;
            // 
            // label52_2
            // 
            label52_2.AutoSize = true;
            label52_2.Location = new Point(15, 106);
            label52_2.Margin = new Padding(4, 0, 4, 0);
            label52_2.Name = "label52_2";
            label52_2.Size = new Size(110, 15);
            label52_2.TabIndex = 12;
            label52_2.Text = "StartAddress(Word)";
            // 
            // groupBox9_2
            // 
            groupBox9_2.Controls.Add(userRadioBtn2);
            groupBox9_2.Controls.Add(tidRadioBtn2);
            groupBox9_2.Controls.Add(epcRadioBtn2);
            groupBox9_2.Location = new Point(5, 23);
            groupBox9_2.Margin = new Padding(4);
            groupBox9_2.Name = "groupBox9_2";
            groupBox9_2.Padding = new Padding(4);
            groupBox9_2.Size = new Size(207, 55);
            groupBox9_2.TabIndex = 11;
            groupBox9_2.TabStop = false;
            // 
            // userRadioBtn2
            // 
            userRadioBtn2.AutoSize = true;
            userRadioBtn2.Location = new Point(151, 22);
            userRadioBtn2.Margin = new Padding(4);
            userRadioBtn2.Name = "userRadioBtn2";
            userRadioBtn2.Size = new Size(48, 19);
            userRadioBtn2.TabIndex = 2;
            userRadioBtn2.Text = "User";
            userRadioBtn2.UseVisualStyleBackColor = true;
            userRadioBtn2.CheckedChanged += userRadioBtn_CheckedChanged2;
            // 
            // tidRadioBtn2
            // 
            tidRadioBtn2.AutoSize = true;
            tidRadioBtn2.Location = new Point(81, 22);
            tidRadioBtn2.Margin = new Padding(4);
            tidRadioBtn2.Name = "tidRadioBtn2";
            tidRadioBtn2.Size = new Size(42, 19);
            tidRadioBtn2.TabIndex = 1;
            tidRadioBtn2.Text = "TID";
            tidRadioBtn2.UseVisualStyleBackColor = true;
            tidRadioBtn2.CheckedChanged += tidRadioBtn_CheckedChanged2;
            // 
            // epcRadioBtn2
            // 
            epcRadioBtn2.AutoSize = true;
            epcRadioBtn2.Checked = true;
            epcRadioBtn2.Location = new Point(8, 22);
            epcRadioBtn2.Margin = new Padding(4);
            epcRadioBtn2.Name = "epcRadioBtn2";
            epcRadioBtn2.Size = new Size(46, 19);
            epcRadioBtn2.TabIndex = 0;
            epcRadioBtn2.TabStop = true;
            epcRadioBtn2.Text = "EPC";
            epcRadioBtn2.UseVisualStyleBackColor = true;
            epcRadioBtn2.CheckedChanged += epcRadioBtn_CheckedChanged2;
            // 
            // HIDgetBtn2
            // 
            HIDgetBtn2.Location = new Point(332, 343);
            HIDgetBtn2.Margin = new Padding(4);
            HIDgetBtn2.Name = "HIDgetBtn2";
            HIDgetBtn2.Size = new Size(117, 29);
            HIDgetBtn2.TabIndex = 9;
            HIDgetBtn2.Text = "Get";
            HIDgetBtn2.UseVisualStyleBackColor = true;
            HIDgetBtn2.Click += HIDGetBtn_Click2;
            // 
            // HIDsetBtn2
            // 
            HIDsetBtn2.Location = new Point(203, 343);
            HIDsetBtn2.Margin = new Padding(4);
            HIDsetBtn2.Name = "HIDsetBtn2";
            HIDsetBtn2.Size = new Size(117, 29);
            HIDsetBtn2.TabIndex = 8;
            HIDsetBtn2.Text = "Set";
            HIDsetBtn2.UseVisualStyleBackColor = true;
            HIDsetBtn2.Click += HIDsetBtn_Click2;
            // 
            // groupBox10_2
            // 
            groupBox10_2.Controls.Add(commaCheckBox2);
            groupBox10_2.Controls.Add(backspaceCheckBox2);
            groupBox10_2.Controls.Add(tabCheckBox2);
            groupBox10_2.Controls.Add(enterCheckBox2);
            groupBox10_2.Location = new Point(18, 245);
            groupBox10_2.Margin = new Padding(4);
            groupBox10_2.Name = "groupBox10_2";
            groupBox10_2.Padding = new Padding(4);
            groupBox10_2.Size = new Size(429, 88);
            groupBox10_2.TabIndex = 66;
            groupBox10_2.TabStop = false;
            // 
            // commaCheckBox2
            // 
            commaCheckBox2.AutoSize = true;
            commaCheckBox2.Location = new Point(226, 54);
            commaCheckBox2.Margin = new Padding(4);
            commaCheckBox2.Name = "commaCheckBox2";
            commaCheckBox2.Size = new Size(136, 19);
            commaCheckBox2.TabIndex = 20;
            commaCheckBox2.Text = "Output with Comma";
            commaCheckBox2.UseVisualStyleBackColor = true;
            commaCheckBox2.CheckedChanged += enterCheckBox_CheckedChanged;
            // 
            // backspaceCheckBox2
            // 
            backspaceCheckBox2.AutoSize = true;
            backspaceCheckBox2.Location = new Point(26, 54);
            backspaceCheckBox2.Margin = new Padding(4);
            backspaceCheckBox2.Name = "backspaceCheckBox2";
            backspaceCheckBox2.Size = new Size(124, 19);
            backspaceCheckBox2.TabIndex = 19;
            backspaceCheckBox2.Text = "Output with Space";
            backspaceCheckBox2.UseVisualStyleBackColor = true;
            backspaceCheckBox2.CheckedChanged += enterCheckBox_CheckedChanged;
            // 
            // tabCheckBox2
            // 
            tabCheckBox2.AutoSize = true;
            tabCheckBox2.Location = new Point(226, 24);
            tabCheckBox2.Margin = new Padding(4);
            tabCheckBox2.Name = "tabCheckBox2";
            tabCheckBox2.Size = new Size(111, 19);
            tabCheckBox2.TabIndex = 18;
            tabCheckBox2.Text = "Output with Tab";
            tabCheckBox2.UseVisualStyleBackColor = true;
            tabCheckBox2.CheckedChanged += enterCheckBox_CheckedChanged;
            // 
            // enterCheckBox2
            // 
            enterCheckBox2.AutoSize = true;
            enterCheckBox2.Location = new Point(26, 24);
            enterCheckBox2.Margin = new Padding(4);
            enterCheckBox2.Name = "enterCheckBox2";
            enterCheckBox2.Size = new Size(120, 19);
            enterCheckBox2.TabIndex = 17;
            enterCheckBox2.Text = "Output with Enter";
            enterCheckBox2.UseVisualStyleBackColor = true;
            enterCheckBox2.CheckedChanged += enterCheckBox_CheckedChanged;
            // 
            // groupBox3_2
            // 
            groupBox3_2.Controls.Add(repeatEpcRadioBtn2);
            groupBox3_2.Controls.Add(repeatTidRadioBtn2);
            groupBox3_2.Location = new Point(18, 179);
            groupBox3_2.Margin = new Padding(4);
            groupBox3_2.Name = "groupBox3_2";
            groupBox3_2.Padding = new Padding(4);
            groupBox3_2.Size = new Size(130, 41);
            groupBox3_2.TabIndex = 73;
            groupBox3_2.TabStop = false;
            // 
            // repeatEpcRadioBtn2
            // 
            repeatEpcRadioBtn2.AutoSize = true;
            repeatEpcRadioBtn2.Checked = true;
            repeatEpcRadioBtn2.Location = new Point(7, 15);
            repeatEpcRadioBtn2.Margin = new Padding(4);
            repeatEpcRadioBtn2.Name = "repeatEpcRadioBtn2";
            repeatEpcRadioBtn2.Size = new Size(46, 19);
            repeatEpcRadioBtn2.TabIndex = 71;
            repeatEpcRadioBtn2.TabStop = true;
            repeatEpcRadioBtn2.Text = "EPC";
            repeatEpcRadioBtn2.UseVisualStyleBackColor = true;
            // 
            // repeatTidRadioBtn2
            // 
            repeatTidRadioBtn2.AutoSize = true;
            repeatTidRadioBtn2.Location = new Point(71, 15);
            repeatTidRadioBtn2.Margin = new Padding(4);
            repeatTidRadioBtn2.Name = "repeatTidRadioBtn2";
            repeatTidRadioBtn2.Size = new Size(42, 19);
            repeatTidRadioBtn2.TabIndex = 72;
            repeatTidRadioBtn2.Text = "TID";
            repeatTidRadioBtn2.UseVisualStyleBackColor = true;
            // 
            // tabPageOtherSetting2
            // 
            tabPageOtherSetting2.Controls.Add(lblCurrentTime2);
            tabPageOtherSetting2.Controls.Add(groupBox25);
            tabPageOtherSetting2.Controls.Add(grpOtherSetting2);
            tabPageOtherSetting2.Controls.Add(grpAutoInventory2);
            tabPageOtherSetting2.Location = new Point(4, 24);
            tabPageOtherSetting2.Margin = new Padding(4);
            tabPageOtherSetting2.Name = "tabPageOtherSetting2";
            tabPageOtherSetting2.Padding = new Padding(4);
            tabPageOtherSetting2.Size = new Size(493, 453);
            tabPageOtherSetting2.TabIndex = 3;
            tabPageOtherSetting2.Text = "Other Setting";
            tabPageOtherSetting2.UseVisualStyleBackColor = true;
            // 
            // lblCurrentTime2
            // 
            lblCurrentTime2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblCurrentTime2.AutoSize = true;
            lblCurrentTime2.Location = new Point(364, 110);
            lblCurrentTime2.Margin = new Padding(4, 0, 4, 0);
            lblCurrentTime2.Name = "lblCurrentTime2";
            lblCurrentTime2.Size = new Size(110, 15);
            lblCurrentTime2.TabIndex = 111;
            lblCurrentTime2.Text = "2999/12/31 23:59:59";
            // 
            // groupBox25
            // 
            groupBox25.Controls.Add(chb_7_2);
            groupBox25.Controls.Add(chb_6_2);
            groupBox25.Controls.Add(tb_e2);
            groupBox25.Controls.Add(lab_Inventory2);
            groupBox25.Controls.Add(tb_s2);
            groupBox25.Controls.Add(labletest2);
            groupBox25.Controls.Add(chb_5_2);
            groupBox25.Controls.Add(chb_4_2);
            groupBox25.Controls.Add(chb_3_2);
            groupBox25.Controls.Add(chb_2_2);
            groupBox25.Controls.Add(chb_1_2);
            groupBox25.Location = new Point(11, 438);
            groupBox25.Margin = new Padding(4);
            groupBox25.Name = "groupBox25";
            groupBox25.Padding = new Padding(4);
            groupBox25.Size = new Size(475, 56);
            groupBox25.TabIndex = 108;
            groupBox25.TabStop = false;
            groupBox25.Visible = false;
            // 
            // chb_7_2
            // 
            chb_7_2.AutoSize = true;
            chb_7_2.ForeColor = Color.DarkOrange;
            chb_7_2.Location = new Point(122, 20);
            chb_7_2.Margin = new Padding(4);
            chb_7_2.Name = "chb_7_2";
            chb_7_2.Size = new Size(29, 19);
            chb_7_2.TabIndex = 104;
            chb_7_2.Text = " ";
            chb_7_2.UseVisualStyleBackColor = true;
            // 
            // chb_6_2
            // 
            chb_6_2.AutoSize = true;
            chb_6_2.ForeColor = Color.DarkOrange;
            chb_6_2.Location = new Point(106, 20);
            chb_6_2.Margin = new Padding(4);
            chb_6_2.Name = "chb_6_2";
            chb_6_2.Size = new Size(29, 19);
            chb_6_2.TabIndex = 103;
            chb_6_2.Text = " ";
            chb_6_2.UseVisualStyleBackColor = true;
            // 
            // tb_e2
            // 
            tb_e2.CustomFormat = "HH:mm";
            tb_e2.Format = DateTimePickerFormat.Custom;
            tb_e2.Location = new Point(254, 18);
            tb_e2.Margin = new Padding(4);
            tb_e2.Name = "tb_e2";
            tb_e2.ShowUpDown = true;
            tb_e2.Size = new Size(63, 23);
            tb_e2.TabIndex = 101;
            tb_e2.Value = new DateTime(2023, 1, 16, 17, 30, 0, 0);
            // 
            // lab_Inventory2
            // 
            lab_Inventory2.AutoSize = true;
            lab_Inventory2.Location = new Point(9, 22);
            lab_Inventory2.Margin = new Padding(4, 0, 4, 0);
            lab_Inventory2.Name = "lab_Inventory2";
            lab_Inventory2.Size = new Size(13, 15);
            lab_Inventory2.TabIndex = 102;
            lab_Inventory2.Text = "1";
            // 
            // tb_s2
            // 
            tb_s2.CustomFormat = "HH:mm";
            tb_s2.Format = DateTimePickerFormat.Custom;
            tb_s2.Location = new Point(170, 18);
            tb_s2.Margin = new Padding(4);
            tb_s2.Name = "tb_s2";
            tb_s2.ShowUpDown = true;
            tb_s2.Size = new Size(63, 23);
            tb_s2.TabIndex = 101;
            tb_s2.Value = new DateTime(2023, 1, 16, 16, 0, 0, 0);
            // 
            // labletest2
            // 
            labletest2.AutoSize = true;
            labletest2.Location = new Point(336, 22);
            labletest2.Margin = new Padding(4, 0, 4, 0);
            labletest2.Name = "labletest2";
            labletest2.Size = new Size(97, 15);
            labletest2.TabIndex = 101;
            labletest2.Text = "999999999999999";
            // 
            // chb_5_2
            // 
            chb_5_2.AutoSize = true;
            chb_5_2.ForeColor = Color.ForestGreen;
            chb_5_2.Location = new Point(90, 20);
            chb_5_2.Margin = new Padding(4);
            chb_5_2.Name = "chb_5_2";
            chb_5_2.Size = new Size(29, 19);
            chb_5_2.TabIndex = 107;
            chb_5_2.Text = " ";
            chb_5_2.UseVisualStyleBackColor = true;
            // 
            // chb_4_2
            // 
            chb_4_2.AutoSize = true;
            chb_4_2.ForeColor = Color.ForestGreen;
            chb_4_2.Location = new Point(74, 20);
            chb_4_2.Margin = new Padding(4);
            chb_4_2.Name = "chb_4_2";
            chb_4_2.Size = new Size(29, 19);
            chb_4_2.TabIndex = 106;
            chb_4_2.Text = " ";
            chb_4_2.UseVisualStyleBackColor = true;
            // 
            // chb_3_2
            // 
            chb_3_2.AutoSize = true;
            chb_3_2.ForeColor = Color.ForestGreen;
            chb_3_2.Location = new Point(57, 20);
            chb_3_2.Margin = new Padding(4);
            chb_3_2.Name = "chb_3_2";
            chb_3_2.Size = new Size(29, 19);
            chb_3_2.TabIndex = 105;
            chb_3_2.Text = " ";
            chb_3_2.UseVisualStyleBackColor = true;
            // 
            // chb_2_2
            // 
            chb_2_2.AutoSize = true;
            chb_2_2.ForeColor = Color.ForestGreen;
            chb_2_2.Location = new Point(41, 20);
            chb_2_2.Margin = new Padding(4);
            chb_2_2.Name = "chb_2_2";
            chb_2_2.Size = new Size(29, 19);
            chb_2_2.TabIndex = 104;
            chb_2_2.Text = " ";
            chb_2_2.UseVisualStyleBackColor = true;
            // 
            // chb_1_2
            // 
            chb_1_2.AutoSize = true;
            chb_1_2.ForeColor = Color.ForestGreen;
            chb_1_2.Location = new Point(24, 20);
            chb_1_2.Margin = new Padding(4);
            chb_1_2.Name = "chb_1_2";
            chb_1_2.Size = new Size(29, 19);
            chb_1_2.TabIndex = 103;
            chb_1_2.Text = " ";
            chb_1_2.UseVisualStyleBackColor = true;
            // 
            // grpOtherSetting2
            // 
            grpOtherSetting2.Controls.Add(TextExportPath2);
            grpOtherSetting2.Controls.Add(btn_getExportPath2);
            grpOtherSetting2.Controls.Add(button49);
            grpOtherSetting2.Controls.Add(btn_setExportPath2);
            grpOtherSetting2.Location = new Point(7, 5);
            grpOtherSetting2.Margin = new Padding(4);
            grpOtherSetting2.Name = "grpOtherSetting2";
            grpOtherSetting2.Padding = new Padding(4);
            grpOtherSetting2.Size = new Size(475, 100);
            grpOtherSetting2.TabIndex = 90;
            grpOtherSetting2.TabStop = false;
            grpOtherSetting2.Text = "Export Path";
            // 
            // TextExportPath2
            // 
            TextExportPath2.Location = new Point(140, 28);
            TextExportPath2.Margin = new Padding(4);
            TextExportPath2.Name = "TextExportPath2";
            TextExportPath2.Size = new Size(326, 23);
            TextExportPath2.TabIndex = 98;
            // 
            // btn_getExportPath2
            // 
            btn_getExportPath2.Location = new Point(406, 59);
            btn_getExportPath2.Margin = new Padding(4);
            btn_getExportPath2.Name = "btn_getExportPath2";
            btn_getExportPath2.Size = new Size(57, 29);
            btn_getExportPath2.TabIndex = 97;
            btn_getExportPath2.Text = "Get";
            btn_getExportPath2.UseVisualStyleBackColor = true;
            btn_getExportPath2.Click += btn_getExportPath_Click2;
            // 
            // button49
            // 
            button49.Location = new Point(14, 25);
            button49.Margin = new Padding(4);
            button49.Name = "button49";
            button49.Size = new Size(111, 29);
            button49.TabIndex = 51;
            button49.Text = " Choose Path";
            button49.UseVisualStyleBackColor = true;
            button49.Click += btn_Export_Click2;
            // 
            // btn_setExportPath2
            // 
            btn_setExportPath2.Location = new Point(333, 59);
            btn_setExportPath2.Margin = new Padding(4);
            btn_setExportPath2.Name = "btn_setExportPath2";
            btn_setExportPath2.Size = new Size(57, 29);
            btn_setExportPath2.TabIndex = 96;
            btn_setExportPath2.Text = "Set";
            btn_setExportPath2.UseVisualStyleBackColor = true;
            btn_setExportPath2.Click += btn_setExportPath_Click2;
            // 
            // grpAutoInventory2
            // 
            grpAutoInventory2.Controls.Add(button51);
            grpAutoInventory2.Controls.Add(button52);
            grpAutoInventory2.Controls.Add(label94);
            grpAutoInventory2.Controls.Add(label95);
            grpAutoInventory2.Controls.Add(label96);
            grpAutoInventory2.Controls.Add(panel11);
            grpAutoInventory2.Controls.Add(panel12);
            grpAutoInventory2.Controls.Add(DatePickerE2);
            grpAutoInventory2.Controls.Add(cob_Inventory2);
            grpAutoInventory2.Controls.Add(DatePickerS2);
            grpAutoInventory2.Controls.Add(cbWeekend2);
            grpAutoInventory2.Controls.Add(cbWeekday2);
            grpAutoInventory2.Controls.Add(checkBox7_2);
            grpAutoInventory2.Controls.Add(checkBox6_2);
            grpAutoInventory2.Controls.Add(checkBox5_2);
            grpAutoInventory2.Controls.Add(checkBox4_2);
            grpAutoInventory2.Controls.Add(checkBox3_2);
            grpAutoInventory2.Controls.Add(checkBox2_2);
            grpAutoInventory2.Controls.Add(checkBox1_2);
            grpAutoInventory2.Location = new Point(6, 125);
            grpAutoInventory2.Margin = new Padding(4);
            grpAutoInventory2.Name = "grpAutoInventory2";
            grpAutoInventory2.Padding = new Padding(4);
            grpAutoInventory2.Size = new Size(475, 172);
            grpAutoInventory2.TabIndex = 23;
            grpAutoInventory2.TabStop = false;
            grpAutoInventory2.Text = "Auto Inventory";
            // 
            // button51
            // 
            button51.Location = new Point(407, 17);
            button51.Margin = new Padding(4);
            button51.Name = "button51";
            button51.Size = new Size(57, 29);
            button51.TabIndex = 100;
            button51.Text = "Get";
            button51.UseVisualStyleBackColor = true;
            button51.Click += btn_GetAutoInventory_Click2;
            // 
            // button52
            // 
            button52.Location = new Point(334, 17);
            button52.Margin = new Padding(4);
            button52.Name = "button52";
            button52.Size = new Size(57, 29);
            button52.TabIndex = 99;
            button52.Text = "Set";
            button52.UseVisualStyleBackColor = true;
            button52.Click += btn_SetAutoInventory_Click2;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new Point(273, 142);
            label94.Margin = new Padding(4, 0, 4, 0);
            label94.Name = "label94";
            label94.Size = new Size(57, 15);
            label94.TabIndex = 39;
            label94.Text = "StopTime";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new Point(31, 26);
            label95.Margin = new Padding(4, 0, 4, 0);
            label95.Name = "label95";
            label95.Size = new Size(51, 15);
            label95.TabIndex = 98;
            label95.Text = "ON/OFF";
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new Point(82, 143);
            label96.Margin = new Padding(4, 0, 4, 0);
            label96.Name = "label96";
            label96.Size = new Size(57, 15);
            label96.TabIndex = 38;
            label96.Text = "StartTime";
            // 
            // panel11
            // 
            panel11.BackColor = Color.Gray;
            panel11.Location = new Point(22, 121);
            panel11.Margin = new Padding(4);
            panel11.Name = "panel11";
            panel11.Size = new Size(449, 1);
            panel11.TabIndex = 37;
            // 
            // panel12
            // 
            panel12.BackColor = Color.Gray;
            panel12.Location = new Point(326, 68);
            panel12.Margin = new Padding(4);
            panel12.Name = "panel12";
            panel12.Size = new Size(1, 36);
            panel12.TabIndex = 36;
            // 
            // DatePickerE2
            // 
            DatePickerE2.CustomFormat = "HH:mm";
            DatePickerE2.Format = DateTimePickerFormat.Custom;
            DatePickerE2.Location = new Point(340, 137);
            DatePickerE2.Margin = new Padding(4);
            DatePickerE2.Name = "DatePickerE2";
            DatePickerE2.ShowUpDown = true;
            DatePickerE2.Size = new Size(63, 23);
            DatePickerE2.TabIndex = 35;
            DatePickerE2.Value = new DateTime(2023, 1, 16, 17, 30, 0, 0);
            DatePickerE2.ValueChanged += DatePickerS_ValueChanged2;
            // 
            // cob_Inventory2
            // 
            cob_Inventory2.DropDownStyle = ComboBoxStyle.DropDownList;
            cob_Inventory2.FormattingEnabled = true;
            cob_Inventory2.Items.AddRange(new object[] { "ON", "OFF" });
            cob_Inventory2.Location = new Point(97, 23);
            cob_Inventory2.Margin = new Padding(4);
            cob_Inventory2.Name = "cob_Inventory2";
            cob_Inventory2.Size = new Size(138, 23);
            cob_Inventory2.TabIndex = 91;
            // 
            // DatePickerS2
            // 
            DatePickerS2.CustomFormat = "HH:mm";
            DatePickerS2.Format = DateTimePickerFormat.Custom;
            DatePickerS2.Location = new Point(155, 138);
            DatePickerS2.Margin = new Padding(4);
            DatePickerS2.Name = "DatePickerS2";
            DatePickerS2.ShowUpDown = true;
            DatePickerS2.Size = new Size(63, 23);
            DatePickerS2.TabIndex = 34;
            DatePickerS2.Value = new DateTime(2023, 1, 16, 16, 0, 0, 0);
            DatePickerS2.ValueChanged += DatePickerS_ValueChanged2;
            // 
            // cbWeekend2
            // 
            cbWeekend2.AutoSize = true;
            cbWeekend2.Location = new Point(340, 62);
            cbWeekend2.Margin = new Padding(4);
            cbWeekend2.Name = "cbWeekend2";
            cbWeekend2.Size = new Size(75, 19);
            cbWeekend2.TabIndex = 33;
            cbWeekend2.Text = "Weekend";
            cbWeekend2.UseVisualStyleBackColor = true;
            cbWeekend2.Click += Weekend_Click2;
            // 
            // cbWeekday2
            // 
            cbWeekday2.AutoSize = true;
            cbWeekday2.Location = new Point(50, 62);
            cbWeekday2.Margin = new Padding(4);
            cbWeekday2.Name = "cbWeekday2";
            cbWeekday2.Size = new Size(74, 19);
            cbWeekday2.TabIndex = 32;
            cbWeekday2.Text = "Weekday";
            cbWeekday2.UseVisualStyleBackColor = true;
            cbWeekday2.Click += Weekday_Click2;
            // 
            // checkBox7_2
            // 
            checkBox7_2.AutoSize = true;
            checkBox7_2.ForeColor = Color.DarkOrange;
            checkBox7_2.Location = new Point(393, 88);
            checkBox7_2.Margin = new Padding(4);
            checkBox7_2.Name = "checkBox7_2";
            checkBox7_2.Size = new Size(46, 19);
            checkBox7_2.TabIndex = 30;
            checkBox7_2.Text = "Sun";
            checkBox7_2.UseVisualStyleBackColor = true;
            checkBox7_2.CheckedChanged += Weekendones_CheckedChanged2;
            // 
            // checkBox6_2
            // 
            checkBox6_2.AutoSize = true;
            checkBox6_2.ForeColor = Color.DarkOrange;
            checkBox6_2.Location = new Point(337, 88);
            checkBox6_2.Margin = new Padding(4);
            checkBox6_2.Name = "checkBox6_2";
            checkBox6_2.Size = new Size(42, 19);
            checkBox6_2.TabIndex = 29;
            checkBox6_2.Text = "Sat";
            checkBox6_2.UseVisualStyleBackColor = true;
            checkBox6_2.CheckedChanged += Weekendones_CheckedChanged2;
            // 
            // checkBox5_2
            // 
            checkBox5_2.AutoSize = true;
            checkBox5_2.ForeColor = Color.ForestGreen;
            checkBox5_2.Location = new Point(272, 88);
            checkBox5_2.Margin = new Padding(4);
            checkBox5_2.Name = "checkBox5_2";
            checkBox5_2.Size = new Size(39, 19);
            checkBox5_2.TabIndex = 28;
            checkBox5_2.Text = "Fri";
            checkBox5_2.UseVisualStyleBackColor = true;
            checkBox5_2.CheckedChanged += Weekdayones_CheckedChanged2;
            // 
            // checkBox4_2
            // 
            checkBox4_2.AutoSize = true;
            checkBox4_2.ForeColor = Color.ForestGreen;
            checkBox4_2.Location = new Point(208, 88);
            checkBox4_2.Margin = new Padding(4);
            checkBox4_2.Name = "checkBox4_2";
            checkBox4_2.Size = new Size(55, 19);
            checkBox4_2.TabIndex = 27;
            checkBox4_2.Text = "Thurs";
            checkBox4_2.UseVisualStyleBackColor = true;
            checkBox4_2.CheckedChanged += Weekdayones_CheckedChanged2;
            // 
            // checkBox3_2
            // 
            checkBox3_2.AutoSize = true;
            checkBox3_2.ForeColor = Color.ForestGreen;
            checkBox3_2.Location = new Point(158, 88);
            checkBox3_2.Margin = new Padding(4);
            checkBox3_2.Name = "checkBox3_2";
            checkBox3_2.Size = new Size(50, 19);
            checkBox3_2.TabIndex = 26;
            checkBox3_2.Text = "Wed";
            checkBox3_2.UseVisualStyleBackColor = true;
            checkBox3_2.CheckedChanged += Weekdayones_CheckedChanged2;
            // 
            // checkBox2_2
            // 
            checkBox2_2.AutoSize = true;
            checkBox2_2.ForeColor = Color.ForestGreen;
            checkBox2_2.Location = new Point(101, 88);
            checkBox2_2.Margin = new Padding(4);
            checkBox2_2.Name = "checkBox2_2";
            checkBox2_2.Size = new Size(50, 19);
            checkBox2_2.TabIndex = 25;
            checkBox2_2.Text = "Tues";
            checkBox2_2.UseVisualStyleBackColor = true;
            checkBox2_2.CheckedChanged += Weekdayones_CheckedChanged2;
            // 
            // checkBox1_2
            // 
            checkBox1_2.AutoSize = true;
            checkBox1_2.ForeColor = Color.ForestGreen;
            checkBox1_2.Location = new Point(50, 88);
            checkBox1_2.Margin = new Padding(4);
            checkBox1_2.Name = "checkBox1_2";
            checkBox1_2.Size = new Size(51, 19);
            checkBox1_2.TabIndex = 24;
            checkBox1_2.Text = "Mon";
            checkBox1_2.UseVisualStyleBackColor = true;
            checkBox1_2.CheckedChanged += Weekdayones_CheckedChanged2;
            // 
            // panel9
            // 
            panel9.Controls.Add(Devmes2);
            panel9.Controls.Add(panel14);
            panel9.Controls.Add(panel5);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(4, 4);
            panel9.Margin = new Padding(4);
            panel9.Name = "panel9";
            panel9.Size = new Size(1249, 154);
            panel9.TabIndex = 42;
            // 
            // Devmes2
            // 
            Devmes2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Devmes2.Location = new Point(868, 0);
            Devmes2.Margin = new Padding(4);
            Devmes2.Multiline = true;
            Devmes2.Name = "Devmes2";
            Devmes2.ScrollBars = ScrollBars.Both;
            Devmes2.Size = new Size(377, 150);
            Devmes2.TabIndex = 34;
            // 
            // panel14
            // 
            panel14.Controls.Add(grpConnect2);
            panel14.Controls.Add(grpFirmwareUpdate2);
            panel14.Dock = DockStyle.Left;
            panel14.Location = new Point(0, 0);
            panel14.Name = "panel14";
            panel14.Size = new Size(860, 154);
            panel14.TabIndex = 37;
            // 
            // grpConnect2
            // 
            grpConnect2.Controls.Add(SearchPortBtn2);
            grpConnect2.Controls.Add(txtBaudRate2);
            grpConnect2.Controls.Add(label56);
            grpConnect2.Controls.Add(label57);
            grpConnect2.Controls.Add(ComPort2);
            grpConnect2.Controls.Add(btnDisconnect2);
            grpConnect2.Controls.Add(Connect2);
            grpConnect2.Location = new Point(1, 0);
            grpConnect2.Margin = new Padding(4);
            grpConnect2.Name = "grpConnect2";
            grpConnect2.Padding = new Padding(4);
            grpConnect2.Size = new Size(853, 58);
            grpConnect2.TabIndex = 7;
            grpConnect2.TabStop = false;
            grpConnect2.Text = "VCP";
            // 
            // SearchPortBtn2
            // 
            SearchPortBtn2.Location = new Point(198, 18);
            SearchPortBtn2.Margin = new Padding(4);
        }
    }
}
