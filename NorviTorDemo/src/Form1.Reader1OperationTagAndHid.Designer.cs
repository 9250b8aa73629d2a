using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

namespace NorviTor_Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lays out the lock, read/write/kill, tag selection and HID setting controls.
        /// </summary>
        private void InitializeReader1OperationTagAndHid()
        {
            this.LockTag.Controls.Add(this.cbActionAccess2);
            this.LockTag.Controls.Add(this.label23);
            this.LockTag.Controls.Add(this.cbMaskUser1);
            this.LockTag.Controls.Add(this.cbActionUser1);
            this.LockTag.Controls.Add(this.cbActionAccess1);
            this.LockTag.Controls.Add(this.label24);
            this.LockTag.Controls.Add(this.cbActionKill2);
            this.LockTag.Controls.Add(this.cbActionUser2);
            this.LockTag.Controls.Add(this.cbActionEPC2);
            this.LockTag.Controls.Add(this.label25);
            this.LockTag.Controls.Add(this.cbMaskKill1);
            this.LockTag.Controls.Add(this.cbActionTID1);
            this.LockTag.Controls.Add(this.cbActionEPC1);
            this.LockTag.Controls.Add(this.label26);
            this.LockTag.Controls.Add(this.cbMaskKill2);
            this.LockTag.Controls.Add(this.cbActionTID2);
            this.LockTag.Location = new System.Drawing.Point(3, 359);
            this.LockTag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LockTag.Name = "LockTag";
            this.LockTag.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LockTag.Size = new System.Drawing.Size(475, 88);
            this.LockTag.TabIndex = 33;
            this.LockTag.TabStop = false;
            this.LockTag.Text = "Lock Tag";
            // 
            // cbMaskEPC2
            // 
            this.cbMaskEPC2.AutoSize = true;
            this.cbMaskEPC2.Location = new System.Drawing.Point(235, 42);
            this.cbMaskEPC2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskEPC2.Name = "cbMaskEPC2";
            this.cbMaskEPC2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskEPC2.TabIndex = 100;
            this.cbMaskEPC2.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(8, 60);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(123, 19);
            this.label20.TabIndex = 115;
            this.label20.Text = "Action(pwd/perma)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbMaskEPC1
            // 
            this.cbMaskEPC1.AutoSize = true;
            this.cbMaskEPC1.Location = new System.Drawing.Point(260, 42);
            this.cbMaskEPC1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskEPC1.Name = "cbMaskEPC1";
            this.cbMaskEPC1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskEPC1.TabIndex = 101;
            this.cbMaskEPC1.UseVisualStyleBackColor = true;
            // 
            // buttonLock
            // 
            this.buttonLock.Location = new System.Drawing.Point(385, 48);
            this.buttonLock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonLock.Name = "buttonLock";
            this.buttonLock.Size = new System.Drawing.Size(80, 29);
            this.buttonLock.TabIndex = 86;
            this.buttonLock.Text = "Lock";
            this.buttonLock.UseVisualStyleBackColor = true;
            this.buttonLock.Click += new System.EventHandler(this.buttonLock_Click);
            // 
            // cbMaskAccess1
            // 
            this.cbMaskAccess1.AutoSize = true;
            this.cbMaskAccess1.Location = new System.Drawing.Point(211, 42);
            this.cbMaskAccess1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskAccess1.Name = "cbMaskAccess1";
            this.cbMaskAccess1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskAccess1.TabIndex = 99;
            this.cbMaskAccess1.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(25, 39);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 19);
            this.label19.TabIndex = 114;
            this.label19.Text = "Mask";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbMaskTID2
            // 
            this.cbMaskTID2.AutoSize = true;
            this.cbMaskTID2.Location = new System.Drawing.Point(284, 42);
            this.cbMaskTID2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskTID2.Name = "cbMaskTID2";
            this.cbMaskTID2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskTID2.TabIndex = 102;
            this.cbMaskTID2.UseVisualStyleBackColor = true;
            // 
            // cbMaskAccess2
            // 
            this.cbMaskAccess2.AutoSize = true;
            this.cbMaskAccess2.Location = new System.Drawing.Point(186, 42);
            this.cbMaskAccess2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskAccess2.Name = "cbMaskAccess2";
            this.cbMaskAccess2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskAccess2.TabIndex = 98;
            this.cbMaskAccess2.UseVisualStyleBackColor = true;
            // 
            // cbMaskTID1
            // 
            this.cbMaskTID1.AutoSize = true;
            this.cbMaskTID1.Location = new System.Drawing.Point(309, 42);
            this.cbMaskTID1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskTID1.Name = "cbMaskTID1";
            this.cbMaskTID1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskTID1.TabIndex = 103;
            this.cbMaskTID1.UseVisualStyleBackColor = true;
            // 
            // cbActionKill1
            // 
            this.cbActionKill1.AutoSize = true;
            this.cbActionKill1.Location = new System.Drawing.Point(162, 63);
            this.cbActionKill1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionKill1.Name = "cbActionKill1";
            this.cbActionKill1.Size = new System.Drawing.Size(15, 14);
            this.cbActionKill1.TabIndex = 97;
            this.cbActionKill1.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(331, 20);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 15);
            this.label21.TabIndex = 113;
            this.label21.Text = "User";
            // 
            // cbMaskUser2
            // 
            this.cbMaskUser2.AutoSize = true;
            this.cbMaskUser2.Location = new System.Drawing.Point(333, 42);
            this.cbMaskUser2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskUser2.Name = "cbMaskUser2";
            this.cbMaskUser2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskUser2.TabIndex = 104;
            this.cbMaskUser2.UseVisualStyleBackColor = true;
            // 
            // cbActionAccess2
            // 
            this.cbActionAccess2.AutoSize = true;
            this.cbActionAccess2.Location = new System.Drawing.Point(186, 63);
            this.cbActionAccess2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionAccess2.Name = "cbActionAccess2";
            this.cbActionAccess2.Size = new System.Drawing.Size(15, 14);
            this.cbActionAccess2.TabIndex = 96;
            this.cbActionAccess2.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(289, 20);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 15);
            this.label23.TabIndex = 112;
            this.label23.Text = "TID";
            // 
            // cbMaskUser1
            // 
            this.cbMaskUser1.AutoSize = true;
            this.cbMaskUser1.Location = new System.Drawing.Point(358, 42);
            this.cbMaskUser1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskUser1.Name = "cbMaskUser1";
            this.cbMaskUser1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskUser1.TabIndex = 105;
            this.cbMaskUser1.UseVisualStyleBackColor = true;
            // 
            // cbActionUser1
            // 
            this.cbActionUser1.AutoSize = true;
            this.cbActionUser1.Location = new System.Drawing.Point(358, 63);
            this.cbActionUser1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionUser1.Name = "cbActionUser1";
            this.cbActionUser1.Size = new System.Drawing.Size(15, 14);
            this.cbActionUser1.TabIndex = 89;
            this.cbActionUser1.UseVisualStyleBackColor = true;
            // 
            // cbActionAccess1
            // 
            this.cbActionAccess1.AutoSize = true;
            this.cbActionAccess1.Location = new System.Drawing.Point(211, 63);
            this.cbActionAccess1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionAccess1.Name = "cbActionAccess1";
            this.cbActionAccess1.Size = new System.Drawing.Size(15, 14);
            this.cbActionAccess1.TabIndex = 95;
            this.cbActionAccess1.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(240, 20);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 15);
            this.label24.TabIndex = 111;
            this.label24.Text = "EPC";
            // 
            // cbActionKill2
            // 
            this.cbActionKill2.AutoSize = true;
            this.cbActionKill2.Location = new System.Drawing.Point(137, 63);
            this.cbActionKill2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionKill2.Name = "cbActionKill2";
            this.cbActionKill2.Size = new System.Drawing.Size(15, 14);
            this.cbActionKill2.TabIndex = 106;
            this.cbActionKill2.UseVisualStyleBackColor = true;
            // 
            // cbActionUser2
            // 
            this.cbActionUser2.AutoSize = true;
            this.cbActionUser2.Location = new System.Drawing.Point(333, 63);
            this.cbActionUser2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionUser2.Name = "cbActionUser2";
            this.cbActionUser2.Size = new System.Drawing.Size(15, 14);
            this.cbActionUser2.TabIndex = 90;
            this.cbActionUser2.UseVisualStyleBackColor = true;
            // 
            // cbActionEPC2
            // 
            this.cbActionEPC2.AutoSize = true;
            this.cbActionEPC2.Location = new System.Drawing.Point(235, 63);
            this.cbActionEPC2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionEPC2.Name = "cbActionEPC2";
            this.cbActionEPC2.Size = new System.Drawing.Size(15, 14);
            this.cbActionEPC2.TabIndex = 94;
            this.cbActionEPC2.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(182, 20);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 15);
            this.label25.TabIndex = 110;
            this.label25.Text = "Access";
            // 
            // cbMaskKill1
            // 
            this.cbMaskKill1.AutoSize = true;
            this.cbMaskKill1.Location = new System.Drawing.Point(162, 42);
            this.cbMaskKill1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskKill1.Name = "cbMaskKill1";
            this.cbMaskKill1.Size = new System.Drawing.Size(15, 14);
            this.cbMaskKill1.TabIndex = 107;
            this.cbMaskKill1.UseVisualStyleBackColor = true;
            // 
            // cbActionTID1
            // 
            this.cbActionTID1.AutoSize = true;
            this.cbActionTID1.Location = new System.Drawing.Point(309, 63);
            this.cbActionTID1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionTID1.Name = "cbActionTID1";
            this.cbActionTID1.Size = new System.Drawing.Size(15, 14);
            this.cbActionTID1.TabIndex = 91;
            this.cbActionTID1.UseVisualStyleBackColor = true;
            // 
            // cbActionEPC1
            // 
            this.cbActionEPC1.AutoSize = true;
            this.cbActionEPC1.Location = new System.Drawing.Point(260, 63);
            this.cbActionEPC1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionEPC1.Name = "cbActionEPC1";
            this.cbActionEPC1.Size = new System.Drawing.Size(15, 14);
            this.cbActionEPC1.TabIndex = 93;
            this.cbActionEPC1.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(144, 20);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 15);
            this.label26.TabIndex = 109;
            this.label26.Text = "Kill";
            // 
            // cbMaskKill2
            // 
            this.cbMaskKill2.AutoSize = true;
            this.cbMaskKill2.Location = new System.Drawing.Point(137, 42);
            this.cbMaskKill2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbMaskKill2.Name = "cbMaskKill2";
            this.cbMaskKill2.Size = new System.Drawing.Size(15, 14);
            this.cbMaskKill2.TabIndex = 108;
            this.cbMaskKill2.UseVisualStyleBackColor = true;
            // 
            // cbActionTID2
            // 
            this.cbActionTID2.AutoSize = true;
            this.cbActionTID2.Location = new System.Drawing.Point(284, 63);
            this.cbActionTID2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbActionTID2.Name = "cbActionTID2";
            this.cbActionTID2.Size = new System.Drawing.Size(15, 14);
            this.cbActionTID2.TabIndex = 92;
            this.cbActionTID2.UseVisualStyleBackColor = true;
            // 
            // grpWriteReadKill
            // 
            this.grpWriteReadKill.Controls.Add(this.btnGetTagStatus);
            this.grpWriteReadKill.Controls.Add(this.ReadPassward);
            this.grpWriteReadKill.Controls.Add(this.label16);
            this.grpWriteReadKill.Controls.Add(this.text_off);
            this.grpWriteReadKill.Controls.Add(this.ReadLenth);
            this.grpWriteReadKill.Controls.Add(this.write3);
            this.grpWriteReadKill.Controls.Add(this.butKill);
            this.grpWriteReadKill.Controls.Add(this.label12);
            this.grpWriteReadKill.Controls.Add(this.Write_Epc);
            this.grpWriteReadKill.Controls.Add(this.ReadTag);
            this.grpWriteReadKill.Controls.Add(this.txtEpc);
            this.grpWriteReadKill.Controls.Add(this.label11);
            this.grpWriteReadKill.Location = new System.Drawing.Point(3, 206);
            this.grpWriteReadKill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpWriteReadKill.Name = "grpWriteReadKill";
            this.grpWriteReadKill.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpWriteReadKill.Size = new System.Drawing.Size(475, 150);
            this.grpWriteReadKill.TabIndex = 30;
            this.grpWriteReadKill.TabStop = false;
            this.grpWriteReadKill.Text = "Write/Read/Kill Tag";
            // 
            // btnGetTagStatus
            // 
            this.btnGetTagStatus.Enabled = false;
            this.btnGetTagStatus.Location = new System.Drawing.Point(381, 117);
            this.btnGetTagStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnGetTagStatus.Name = "btnGetTagStatus";
            this.btnGetTagStatus.Size = new System.Drawing.Size(80, 29);
            this.btnGetTagStatus.TabIndex = 41;
            this.btnGetTagStatus.Text = "Status";
            this.btnGetTagStatus.UseVisualStyleBackColor = true;
            this.btnGetTagStatus.Click += new System.EventHandler(this.btnGetTagStatus_Click);
            // 
            // ReadPassward
            // 
            this.ReadPassward.Location = new System.Drawing.Point(140, 119);
            this.ReadPassward.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ReadPassward.MaxLength = 8;
            this.ReadPassward.Name = "ReadPassward";
            this.ReadPassward.Size = new System.Drawing.Size(220, 23);
            this.ReadPassward.TabIndex = 1;
            this.ReadPassward.Text = "00000000";
            this.ReadPassward.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AntPowerOrReadTimeKeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 24);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(112, 15);
            this.label16.TabIndex = 40;
            this.label16.Text = "Write Memory(Hex)";
            // 
            // text_off
            // 
            this.text_off.Location = new System.Drawing.Point(140, 51);
            this.text_off.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.text_off.MaxLength = 8;
            this.text_off.Name = "text_off";
            this.text_off.Size = new System.Drawing.Size(220, 23);
            this.text_off.TabIndex = 1;
            this.text_off.Text = "0";
            this.text_off.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_off_KeyPress);
            // 
            // ReadLenth
            // 
            this.ReadLenth.Location = new System.Drawing.Point(140, 84);
            this.ReadLenth.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ReadLenth.MaxLength = 4;
            this.ReadLenth.Name = "ReadLenth";
            this.ReadLenth.Size = new System.Drawing.Size(220, 23);
            this.ReadLenth.TabIndex = 2;
            this.ReadLenth.Text = "0";
            this.ReadLenth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadLenth_KeyPress);
            // 
            // write3
            // 
            this.write3.AutoSize = true;
            this.write3.Location = new System.Drawing.Point(12, 58);
            this.write3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.write3.Name = "write3";
            this.write3.Size = new System.Drawing.Size(76, 15);
            this.write3.TabIndex = 37;
            this.write3.Text = "Start Address";
            // 
            // butKill
            // 
            this.butKill.Location = new System.Drawing.Point(381, 84);
            this.butKill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butKill.Name = "butKill";
            this.butKill.Size = new System.Drawing.Size(80, 29);
            this.butKill.TabIndex = 6;
            this.butKill.Text = "Kill";
            this.butKill.UseVisualStyleBackColor = true;
            this.butKill.Click += new System.EventHandler(this.button7_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 124);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 15);
            this.label12.TabIndex = 35;
            this.label12.Text = "Password(Hex)";
            // 
            // Write_Epc
            // 
            this.Write_Epc.Location = new System.Drawing.Point(381, 17);
            this.Write_Epc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Write_Epc.Name = "Write_Epc";
            this.Write_Epc.Size = new System.Drawing.Size(80, 29);
            this.Write_Epc.TabIndex = 6;
            this.Write_Epc.Text = "Write";
            this.Write_Epc.UseVisualStyleBackColor = true;
            this.Write_Epc.Click += new System.EventHandler(this.Write_Epc_Click);
            // 
            // ReadTag
            // 
            this.ReadTag.Location = new System.Drawing.Point(381, 51);
            this.ReadTag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ReadTag.Name = "ReadTag";
            this.ReadTag.Size = new System.Drawing.Size(80, 29);
            this.ReadTag.TabIndex = 3;
            this.ReadTag.Text = "Read";
            this.ReadTag.UseVisualStyleBackColor = true;
            this.ReadTag.Click += new System.EventHandler(this.ReadTag_Click);
            // 
            // txtEpc
            // 
            this.txtEpc.Location = new System.Drawing.Point(140, 18);
            this.txtEpc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEpc.Name = "txtEpc";
            this.txtEpc.Size = new System.Drawing.Size(220, 23);
            this.txtEpc.TabIndex = 0;
            this.txtEpc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEpc_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 91);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 15);
            this.label11.TabIndex = 34;
            this.label11.Text = "Length";
            // 
            // SelectTag
            // 
            this.SelectTag.Controls.Add(this.btnGetMaskEnable);
            this.SelectTag.Controls.Add(this.btnSetMaskEnable);
            this.SelectTag.Controls.Add(this.btnGetMask);
            this.SelectTag.Controls.Add(this.cmbSelectionEnable);
            this.SelectTag.Controls.Add(this.label1);
            this.SelectTag.Controls.Add(this.btnSelectMask);
            this.SelectTag.Controls.Add(this.cmbAction);
            this.SelectTag.Controls.Add(this.label14);
            this.SelectTag.Controls.Add(this.cmbTarget);
            this.SelectTag.Controls.Add(this.label5);
            this.SelectTag.Controls.Add(this.label17);
            this.SelectTag.Controls.Add(this.txtSelectedTag);
            this.SelectTag.Controls.Add(this.maskStartAddress);
            this.SelectTag.Controls.Add(this.label15);
            this.SelectTag.Location = new System.Drawing.Point(3, 47);
            this.SelectTag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SelectTag.Name = "SelectTag";
            this.SelectTag.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SelectTag.Size = new System.Drawing.Size(475, 155);
            this.SelectTag.TabIndex = 32;
            this.SelectTag.TabStop = false;
            this.SelectTag.Text = "Selected Tag";
            // 
            // btnGetMaskEnable
            // 
            this.btnGetMaskEnable.Location = new System.Drawing.Point(421, 118);
            this.btnGetMaskEnable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnGetMaskEnable.Name = "btnGetMaskEnable";
            this.btnGetMaskEnable.Size = new System.Drawing.Size(52, 29);
            this.btnGetMaskEnable.TabIndex = 51;
            this.btnGetMaskEnable.Text = "Get";
            this.btnGetMaskEnable.UseVisualStyleBackColor = true;
            this.btnGetMaskEnable.Click += new System.EventHandler(this.btnGetMaskEnable_Click);
            // 
            // btnSetMaskEnable
            // 
            this.btnSetMaskEnable.Location = new System.Drawing.Point(368, 118);
            this.btnSetMaskEnable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSetMaskEnable.Name = "btnSetMaskEnable";
            this.btnSetMaskEnable.Size = new System.Drawing.Size(52, 29);
            this.btnSetMaskEnable.TabIndex = 50;
            this.btnSetMaskEnable.Text = "Set";
            this.btnSetMaskEnable.UseVisualStyleBackColor = true;
            this.btnSetMaskEnable.Click += new System.EventHandler(this.btnSetMaskEnable_Click);
            // 
            // btnGetMask
            // 
            this.btnGetMask.Location = new System.Drawing.Point(370, 73);
            this.btnGetMask.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnGetMask.Name = "btnGetMask";
            this.btnGetMask.Size = new System.Drawing.Size(100, 29);
            this.btnGetMask.TabIndex = 49;
            this.btnGetMask.Text = "Get Selection";
            this.btnGetMask.UseVisualStyleBackColor = true;
            this.btnGetMask.Click += new System.EventHandler(this.btnGetMask_Click);
            // 
            // cmbSelectionEnable
            // 
            this.cmbSelectionEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectionEnable.FormattingEnabled = true;
            this.cmbSelectionEnable.Location = new System.Drawing.Point(141, 124);
            this.cmbSelectionEnable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbSelectionEnable.Name = "cmbSelectionEnable";
            this.cmbSelectionEnable.Size = new System.Drawing.Size(220, 23);
            this.cmbSelectionEnable.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 128);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 15);
            this.label1.TabIndex = 47;
            this.label1.Text = "Selection Enable";
            // 
            // btnSelectMask
            // 
            this.btnSelectMask.Location = new System.Drawing.Point(370, 40);
            this.btnSelectMask.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSelectMask.Name = "btnSelectMask";
            this.btnSelectMask.Size = new System.Drawing.Size(100, 29);
            this.btnSelectMask.TabIndex = 46;
            this.btnSelectMask.Text = "Set Selection";
            this.btnSelectMask.UseVisualStyleBackColor = true;
            this.btnSelectMask.Click += new System.EventHandler(this.btnSelectMask_Click);
            // 
            // cmbAction
            // 
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Location = new System.Drawing.Point(141, 97);
            this.cmbAction.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(220, 23);
            this.cmbAction.TabIndex = 45;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 103);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 15);
            this.label14.TabIndex = 44;
            this.label14.Text = "Action";
            // 
            // cmbTarget
            // 
            this.cmbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarget.FormattingEnabled = true;
            this.cmbTarget.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cmbTarget.Location = new System.Drawing.Point(141, 70);
            this.cmbTarget.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new System.Drawing.Size(220, 23);
            this.cmbTarget.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 77);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 15);
            this.label5.TabIndex = 42;
            this.label5.Text = "Target";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 22);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 15);
            this.label17.TabIndex = 41;
            this.label17.Text = "Mask";
            // 
            // txtSelectedTag
            // 
            this.txtSelectedTag.Location = new System.Drawing.Point(141, 16);
            this.txtSelectedTag.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSelectedTag.Name = "txtSelectedTag";
            this.txtSelectedTag.Size = new System.Drawing.Size(220, 23);
            this.txtSelectedTag.TabIndex = 0;
            // 
            // maskStartAddress
            // 
            this.maskStartAddress.Location = new System.Drawing.Point(141, 43);
            this.maskStartAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.maskStartAddress.MaxLength = 8;
            this.maskStartAddress.Name = "maskStartAddress";
            this.maskStartAddress.Size = new System.Drawing.Size(220, 23);
            this.maskStartAddress.TabIndex = 1;
            this.maskStartAddress.Text = "0";
            this.maskStartAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MaskStartAddressWord_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 50);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 15);
            this.label15.TabIndex = 33;
            this.label15.Text = "Start Address(Word)";
            // 
            // tabPageHIDSetting
            // 
            this.tabPageHIDSetting.Controls.Add(this.panel31);
            this.tabPageHIDSetting.Location = new System.Drawing.Point(4, 24);
            this.tabPageHIDSetting.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPageHIDSetting.Name = "tabPageHIDSetting";
            this.tabPageHIDSetting.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPageHIDSetting.Size = new System.Drawing.Size(493, 453);
            this.tabPageHIDSetting.TabIndex = 2;
            this.tabPageHIDSetting.Text = "HID Setting";
            this.tabPageHIDSetting.UseVisualStyleBackColor = true;
            // 
            // panel31
            // 
            this.panel31.AutoScroll = true;
            this.panel31.AutoSize = true;
            this.panel31.Controls.Add(this.HIDWorkCon);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Location = new System.Drawing.Point(4, 4);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(485, 445);
            this.panel31.TabIndex = 78;
            // 
            // HIDWorkCon
            // 
            this.HIDWorkCon.Controls.Add(this.groupBox4);
            this.HIDWorkCon.Controls.Add(this.groupBox3);
            this.HIDWorkCon.Controls.Add(this.groupBox2);
            this.HIDWorkCon.Controls.Add(this.HIDinventoryInterval);
            this.HIDWorkCon.Controls.Add(this.label53);
            this.HIDWorkCon.Controls.Add(this.groupBox10);
            this.HIDWorkCon.Controls.Add(this.HIDfilterTime);
            this.HIDWorkCon.Controls.Add(this.label50);
            this.HIDWorkCon.Controls.Add(this.HIDreadLength);
            this.HIDWorkCon.Controls.Add(this.label51);
            this.HIDWorkCon.Controls.Add(this.HIDstartAddress);
            this.HIDWorkCon.Controls.Add(this.label52);
            this.HIDWorkCon.Controls.Add(this.groupBox9);
            this.HIDWorkCon.Controls.Add(this.HIDgetBtn);
            this.HIDWorkCon.Controls.Add(this.HIDsetBtn);
            this.HIDWorkCon.Location = new System.Drawing.Point(0, 0);
            this.HIDWorkCon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HIDWorkCon.Name = "HIDWorkCon";
            this.HIDWorkCon.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HIDWorkCon.Size = new System.Drawing.Size(485, 470);
            this.HIDWorkCon.TabIndex = 77;
            this.HIDWorkCon.TabStop = false;
            this.HIDWorkCon.Text = "HID work parameter";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbHIDInventrorymode);
            this.groupBox4.Controls.Add(this.btnSetHIDInventorymode);
            this.groupBox4.Controls.Add(this.btnGetHIDInventorymode);
            this.groupBox4.Location = new System.Drawing.Point(7, 380);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Size = new System.Drawing.Size(441, 82);
            this.groupBox4.TabIndex = 78;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "HID Inventory Mode";
            // 
            // cmbHIDInventrorymode
            // 
            this.cmbHIDInventrorymode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHIDInventrorymode.FormattingEnabled = true;
            this.cmbHIDInventrorymode.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cmbHIDInventrorymode.Location = new System.Drawing.Point(14, 32);
            this.cmbHIDInventrorymode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbHIDInventrorymode.Name = "cmbHIDInventrorymode";
            this.cmbHIDInventrorymode.Size = new System.Drawing.Size(190, 23);
            this.cmbHIDInventrorymode.TabIndex = 76;
            // 
            // btnSetHIDInventorymode
            // 
            this.btnSetHIDInventorymode.Location = new System.Drawing.Point(214, 31);
            this.btnSetHIDInventorymode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSetHIDInventorymode.Name = "btnSetHIDInventorymode";
            this.btnSetHIDInventorymode.Size = new System.Drawing.Size(100, 29);
            this.btnSetHIDInventorymode.TabIndex = 74;
            this.btnSetHIDInventorymode.Text = "Set Mode";
            this.btnSetHIDInventorymode.UseVisualStyleBackColor = true;
            this.btnSetHIDInventorymode.Click += new System.EventHandler(this.btnSetHIDInventorymode_Click);
            // 
            // btnGetHIDInventorymode
            // 
            this.btnGetHIDInventorymode.Location = new System.Drawing.Point(328, 31);
            this.btnGetHIDInventorymode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnGetHIDInventorymode.Name = "btnGetHIDInventorymode";
            this.btnGetHIDInventorymode.Size = new System.Drawing.Size(100, 29);
            this.btnGetHIDInventorymode.TabIndex = 75;
            this.btnGetHIDInventorymode.Text = "Get Mode";
            this.btnGetHIDInventorymode.UseVisualStyleBackColor = true;
            this.btnGetHIDInventorymode.Click += new System.EventHandler(this.btnGetHIDInventorymode_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.repeatEpcRadioBtn);
            this.groupBox3.Controls.Add(this.repeatTidRadioBtn);
            this.groupBox3.Location = new System.Drawing.Point(18, 179);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(130, 41);
            this.groupBox3.TabIndex = 73;
            this.groupBox3.TabStop = false;
            // 
            // repeatEpcRadioBtn
            // 
            this.repeatEpcRadioBtn.AutoSize = true;
            this.repeatEpcRadioBtn.Checked = true;
            this.repeatEpcRadioBtn.Location = new System.Drawing.Point(7, 15);
            this.repeatEpcRadioBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.repeatEpcRadioBtn.Name = "repeatEpcRadioBtn";
            this.repeatEpcRadioBtn.Size = new System.Drawing.Size(46, 19);
            this.repeatEpcRadioBtn.TabIndex = 71;
            this.repeatEpcRadioBtn.TabStop = true;
            this.repeatEpcRadioBtn.Text = "EPC";
            this.repeatEpcRadioBtn.UseVisualStyleBackColor = true;
            // 
            // repeatTidRadioBtn
            // 
            this.repeatTidRadioBtn.AutoSize = true;
            this.repeatTidRadioBtn.Location = new System.Drawing.Point(71, 15);
            this.repeatTidRadioBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.repeatTidRadioBtn.Name = "repeatTidRadioBtn";
            this.repeatTidRadioBtn.Size = new System.Drawing.Size(42, 19);
            this.repeatTidRadioBtn.TabIndex = 72;
            this.repeatTidRadioBtn.Text = "TID";
            this.repeatTidRadioBtn.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.epcCheckBox);
            this.groupBox2.Controls.Add(this.tidCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(221, 9);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(223, 85);
            this.groupBox2.TabIndex = 70;
            this.groupBox2.TabStop = false;
            // 
            // epcCheckBox
            // 
            this.epcCheckBox.AutoSize = true;
            this.epcCheckBox.Location = new System.Drawing.Point(7, 18);
            this.epcCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.epcCheckBox.Name = "epcCheckBox";
            this.epcCheckBox.Size = new System.Drawing.Size(168, 19);
            this.epcCheckBox.TabIndex = 17;
            this.epcCheckBox.Text = "Output without repeat EPC";
            this.epcCheckBox.UseVisualStyleBackColor = true;
            this.epcCheckBox.CheckedChanged += new System.EventHandler(this.epcCheckBox_CheckedChanged);
            // 
            // tidCheckBox
            // 
            this.tidCheckBox.AutoSize = true;
            this.tidCheckBox.Location = new System.Drawing.Point(7, 52);
            this.tidCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tidCheckBox.Name = "tidCheckBox";
            this.tidCheckBox.Size = new System.Drawing.Size(164, 19);
            this.tidCheckBox.TabIndex = 69;
            this.tidCheckBox.Text = "Output without repeat TID";
            this.tidCheckBox.UseVisualStyleBackColor = true;
            this.tidCheckBox.CheckedChanged += new System.EventHandler(this.epcCheckBox_CheckedChanged);
            // 
            // HIDinventoryInterval
            // 
            this.HIDinventoryInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HIDinventoryInterval.FormattingEnabled = true;
            this.HIDinventoryInterval.Location = new System.Drawing.Point(220, 220);
            this.HIDinventoryInterval.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HIDinventoryInterval.Name = "HIDinventoryInterval";
            this.HIDinventoryInterval.Size = new System.Drawing.Size(227, 23);
            this.HIDinventoryInterval.TabIndex = 68;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(15, 227);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(99, 15);
            this.label53.TabIndex = 67;
            this.label53.Text = "Inventory interval";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.commaCheckBox);
            this.groupBox10.Controls.Add(this.backspaceCheckBox);
            this.groupBox10.Controls.Add(this.tabCheckBox);
            this.groupBox10.Controls.Add(this.enterCheckBox);
            this.groupBox10.Location = new System.Drawing.Point(18, 245);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox10.Size = new System.Drawing.Size(429, 88);
            this.groupBox10.TabIndex = 66;
            this.groupBox10.TabStop = false;
            // 
            // commaCheckBox
            // 
            this.commaCheckBox.AutoSize = true;
            this.commaCheckBox.Location = new System.Drawing.Point(226, 54);
            this.commaCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.commaCheckBox.Name = "commaCheckBox";
            this.commaCheckBox.Size = new System.Drawing.Size(136, 19);
            this.commaCheckBox.TabIndex = 20;
            this.commaCheckBox.Text = "Output with Comma";
            this.commaCheckBox.UseVisualStyleBackColor = true;
            this.commaCheckBox.CheckedChanged += new System.EventHandler(this.enterCheckBox_CheckedChanged);
            // 
            // backspaceCheckBox
            // 
            this.backspaceCheckBox.AutoSize = true;
            this.backspaceCheckBox.Location = new System.Drawing.Point(26, 54);
            this.backspaceCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.backspaceCheckBox.Name = "backspaceCheckBox";
            this.backspaceCheckBox.Size = new System.Drawing.Size(124, 19);
            this.backspaceCheckBox.TabIndex = 19;
            this.backspaceCheckBox.Text = "Output with Space";
            this.backspaceCheckBox.UseVisualStyleBackColor = true;
            this.backspaceCheckBox.CheckedChanged += new System.EventHandler(this.enterCheckBox_CheckedChanged);
            // 
            // tabCheckBox
            // 
            this.tabCheckBox.AutoSize = true;
            this.tabCheckBox.Location = new System.Drawing.Point(226, 24);
            this.tabCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabCheckBox.Name = "tabCheckBox";
            this.tabCheckBox.Size = new System.Drawing.Size(111, 19);
            this.tabCheckBox.TabIndex = 18;
            this.tabCheckBox.Text = "Output with Tab";
            this.tabCheckBox.UseVisualStyleBackColor = true;
            this.tabCheckBox.CheckedChanged += new System.EventHandler(this.enterCheckBox_CheckedChanged);
            // 
            // enterCheckBox
            // 
            this.enterCheckBox.AutoSize = true;
            this.enterCheckBox.Location = new System.Drawing.Point(26, 24);
            this.enterCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.enterCheckBox.Name = "enterCheckBox";
            this.enterCheckBox.Size = new System.Drawing.Size(120, 19);
            this.enterCheckBox.TabIndex = 17;
            this.enterCheckBox.Text = "Output with Enter";
            this.enterCheckBox.UseVisualStyleBackColor = true;
            this.enterCheckBox.CheckedChanged += new System.EventHandler(this.enterCheckBox_CheckedChanged);
            // 
            // HIDfilterTime
            // 
            this.HIDfilterTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HIDfilterTime.FormattingEnabled = true;
            this.HIDfilterTime.Location = new System.Drawing.Point(220, 180);
            this.HIDfilterTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HIDfilterTime.Name = "HIDfilterTime";
            this.HIDfilterTime.Size = new System.Drawing.Size(227, 23);
            this.HIDfilterTime.TabIndex = 19;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 160);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(123, 15);
            this.label50.TabIndex = 18;
            this.label50.Text = "Repeat data filter time";
            // 
            // HIDreadLength
            // 
            this.HIDreadLength.Location = new System.Drawing.Point(220, 130);
            this.HIDreadLength.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HIDreadLength.Name = "HIDreadLength";
            this.HIDreadLength.Size = new System.Drawing.Size(227, 23);
            this.HIDreadLength.TabIndex = 15;
            this.HIDreadLength.Text = "6";
            this.HIDreadLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HIDStartAddress_KeyUp);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(15, 135);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(110, 15);
            this.label51.TabIndex = 14;
            this.label51.Text = "Read Length(Word)";
            // 
            // HIDstartAddress
            // 
            this.HIDstartAddress.Location = new System.Drawing.Point(220, 101);
            this.HIDstartAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HIDstartAddress.Name = "HIDstartAddress";
            this.HIDstartAddress.Size = new System.Drawing.Size(227, 23);
        }
    }
}
