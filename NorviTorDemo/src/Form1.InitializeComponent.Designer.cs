using System;
using System.IO.Ports;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DemoForUHFReaders;


namespace NorviTor_Demo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates every control for both device tabs and lays out reader 1's Inventory Data tab,
        /// then calls the layout of the other sections in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Device1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.updateWord = new System.Windows.Forms.Label();
            this.tcRight = new System.Windows.Forms.TabControl();
            this.tabPageInventory = new System.Windows.Forms.TabPage();
            this.panel19 = new System.Windows.Forms.Panel();
            this.DatalistView = new DemoForUHFReaders.DoubleBufferListView();
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel18 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblTotalSingulation = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lblTotalDuration = new System.Windows.Forms.Label();
            this.lblTotalUniqueTitle = new System.Windows.Forms.Label();
            this.lblSingulationRate = new System.Windows.Forms.Label();
            this.lblTotalUnique = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.StartInventory = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblAllTagCnt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.gbAnt = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbRssiOff = new System.Windows.Forms.RadioButton();
            this.rbRssiOn = new System.Windows.Forms.RadioButton();
            this.label47 = new System.Windows.Forms.Label();
            this.txtInventoryRound = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtElapsedTime = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtTagCount = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbAnt1 = new System.Windows.Forms.CheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.tcLeft = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.panel23 = new System.Windows.Forms.Panel();
            this.InventorySet = new System.Windows.Forms.GroupBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.txtPower1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnGetChannel = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.btnSetRSSIThreshold = new System.Windows.Forms.Button();
            this.btnSetChannel = new System.Windows.Forms.Button();
            this.txtRssiMaxVal = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.btnGetRSSIThreshold = new System.Windows.Forms.Button();
            this.cmbSession = new System.Windows.Forms.ComboBox();
            this.SetFHbtn = new System.Windows.Forms.Button();
            this.btnGetCollision = new System.Windows.Forms.Button();
            this.GetFHbtn = new System.Windows.Forms.Button();
            this.GetSession = new System.Windows.Forms.Button();
            this.FHcheckBox = new System.Windows.Forms.CheckBox();
            this.cmbCollision = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SetSession = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSetRegion = new System.Windows.Forms.Button();
            this.cmbMaxQType = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnSetReadTime = new System.Windows.Forms.Button();
            this.buzzerSetBtn = new System.Windows.Forms.Button();
            this.cmbMinQType = new System.Windows.Forms.ComboBox();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnGetReadTime = new System.Windows.Forms.Button();
            this.txtIdelTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.buzzerGetBtn = new System.Windows.Forms.Button();
            this.cmbStartQType = new System.Windows.Forms.ComboBox();
            this.GetPower = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.SetPower = new System.Windows.Forms.Button();
            this.cmbBuzzer = new System.Windows.Forms.ComboBox();
            this.cmbBasicTarget = new System.Windows.Forms.ComboBox();
            this.txtReadTime1 = new System.Windows.Forms.TextBox();
            this.btnSetTarget = new System.Windows.Forms.Button();
            this.btnGetTarget = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.grpDefaultSetting = new System.Windows.Forms.GroupBox();
            this.btnDefaultSetting = new System.Windows.Forms.Button();
            this.BasicInfo = new System.Windows.Forms.GroupBox();
            this.tx_productSN = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tx_sdkversion = new System.Windows.Forms.TextBox();
            this.tabPageOpTag = new System.Windows.Forms.TabPage();
            this.panel32 = new System.Windows.Forms.Panel();
            this.gbTypes = new System.Windows.Forms.GroupBox();
            this.SELSERVED = new System.Windows.Forms.RadioButton();
            this.SELEPC = new System.Windows.Forms.RadioButton();
            this.SELTID = new System.Windows.Forms.RadioButton();
            this.SELUSER = new System.Windows.Forms.RadioButton();
            this.LockTag = new System.Windows.Forms.GroupBox();
            this.cbMaskEPC2 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbMaskEPC1 = new System.Windows.Forms.CheckBox();
            this.buttonLock = new System.Windows.Forms.Button();
            this.cbMaskAccess1 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbMaskTID2 = new System.Windows.Forms.CheckBox();
            this.cbMaskAccess2 = new System.Windows.Forms.CheckBox();
            this.cbMaskTID1 = new System.Windows.Forms.CheckBox();
            this.cbActionKill1 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbMaskUser2 = new System.Windows.Forms.CheckBox();
            this.cbActionAccess2 = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbMaskUser1 = new System.Windows.Forms.CheckBox();
            this.cbActionUser1 = new System.Windows.Forms.CheckBox();
            this.cbActionAccess1 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbActionKill2 = new System.Windows.Forms.CheckBox();
            this.cbActionUser2 = new System.Windows.Forms.CheckBox();
            this.cbActionEPC2 = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbMaskKill1 = new System.Windows.Forms.CheckBox();
            this.cbActionTID1 = new System.Windows.Forms.CheckBox();
            this.cbActionEPC1 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbMaskKill2 = new System.Windows.Forms.CheckBox();
            this.cbActionTID2 = new System.Windows.Forms.CheckBox();
            this.grpWriteReadKill = new System.Windows.Forms.GroupBox();
            this.btnGetTagStatus = new System.Windows.Forms.Button();
            this.ReadPassward = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.text_off = new System.Windows.Forms.TextBox();
            this.ReadLenth = new System.Windows.Forms.TextBox();
            this.write3 = new System.Windows.Forms.Label();
            this.butKill = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.Write_Epc = new System.Windows.Forms.Button();
            this.ReadTag = new System.Windows.Forms.Button();
            this.txtEpc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.SelectTag = new System.Windows.Forms.GroupBox();
            this.btnGetMaskEnable = new System.Windows.Forms.Button();
            this.btnSetMaskEnable = new System.Windows.Forms.Button();
            this.btnGetMask = new System.Windows.Forms.Button();
            this.cmbSelectionEnable = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectMask = new System.Windows.Forms.Button();
            this.cmbAction = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbTarget = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSelectedTag = new System.Windows.Forms.TextBox();
            this.maskStartAddress = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPageHIDSetting = new System.Windows.Forms.TabPage();
            this.panel31 = new System.Windows.Forms.Panel();
            this.HIDWorkCon = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbHIDInventrorymode = new System.Windows.Forms.ComboBox();
            this.btnSetHIDInventorymode = new System.Windows.Forms.Button();
            this.btnGetHIDInventorymode = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.repeatEpcRadioBtn = new System.Windows.Forms.RadioButton();
            this.repeatTidRadioBtn = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.epcCheckBox = new System.Windows.Forms.CheckBox();
            this.tidCheckBox = new System.Windows.Forms.CheckBox();
            this.HIDinventoryInterval = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.commaCheckBox = new System.Windows.Forms.CheckBox();
            this.backspaceCheckBox = new System.Windows.Forms.CheckBox();
            this.tabCheckBox = new System.Windows.Forms.CheckBox();
            this.enterCheckBox = new System.Windows.Forms.CheckBox();
            this.HIDfilterTime = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.HIDreadLength = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.HIDstartAddress = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.userRadioBtn = new System.Windows.Forms.RadioButton();
            this.tidRadioBtn = new System.Windows.Forms.RadioButton();
            this.epcRadioBtn = new System.Windows.Forms.RadioButton();
            this.HIDgetBtn = new System.Windows.Forms.Button();
            this.HIDsetBtn = new System.Windows.Forms.Button();
            this.tabPageOtherSetting = new System.Windows.Forms.TabPage();
            this.lblCurrentTime = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chb_7 = new System.Windows.Forms.CheckBox();
            this.chb_6 = new System.Windows.Forms.CheckBox();
            this.tb_e = new System.Windows.Forms.DateTimePicker();
            this.lab_Inventory = new System.Windows.Forms.Label();
            this.tb_s = new System.Windows.Forms.DateTimePicker();
            this.labletest = new System.Windows.Forms.Label();
            this.chb_5 = new System.Windows.Forms.CheckBox();
            this.chb_4 = new System.Windows.Forms.CheckBox();
            this.chb_3 = new System.Windows.Forms.CheckBox();
            this.chb_2 = new System.Windows.Forms.CheckBox();
            this.chb_1 = new System.Windows.Forms.CheckBox();
            this.grpOtherSetting = new System.Windows.Forms.GroupBox();
            this.TextExportPath = new System.Windows.Forms.TextBox();
            this.btn_getExportPath = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btn_setExportPath = new System.Windows.Forms.Button();
            this.grpAutoInventory = new System.Windows.Forms.GroupBox();
            this.btn_GetAutoInventory = new System.Windows.Forms.Button();
            this.btn_SetAutoInventory = new System.Windows.Forms.Button();
            this.label222 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.DatePickerE = new System.Windows.Forms.DateTimePicker();
            this.cob_Inventory = new System.Windows.Forms.ComboBox();
            this.DatePickerS = new System.Windows.Forms.DateTimePicker();
            this.cbWeekend = new System.Windows.Forms.CheckBox();
            this.cbWeekday = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Devmes = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.grpConnect = new System.Windows.Forms.GroupBox();
            this.SearchPortBtn = new System.Windows.Forms.Button();
            this.txtBaudRate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ComPort = new System.Windows.Forms.ComboBox();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.Connect = new System.Windows.Forms.Button();
            this.grpFirmwareUpdate = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.btnGetRFIDBins = new System.Windows.Forms.Button();
            this.GetRFIDFWVerBtn = new System.Windows.Forms.Button();
            this.btnRFIDFWUpdate = new System.Windows.Forms.Button();
            this.txtRFIDFWVer = new System.Windows.Forms.TextBox();
            this.cmbRFIDBinFiles = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.GetHWVersionBtn = new System.Windows.Forms.Button();
            this.txtHardwareVer = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.btnGetBins = new System.Windows.Forms.Button();
            this.GetFWVersionBtn = new System.Windows.Forms.Button();
            this.btnFirmwareUpdate = new System.Windows.Forms.Button();
            this.txtFirmwareVer = new System.Windows.Forms.TextBox();
            this.cmbBinFiles = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.updateWord2 = new System.Windows.Forms.Label();
            this.progressBar1_2 = new System.Windows.Forms.ProgressBar();
            this.progressBar2_2 = new System.Windows.Forms.ProgressBar();
            this.tcRight2 = new System.Windows.Forms.TabControl();
            this.tabPageInventory2 = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.DatalistView2 = new DemoForUHFReaders.DoubleBufferListView();
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel17 = new System.Windows.Forms.Panel();
            this.label98 = new System.Windows.Forms.Label();
            this.lblTotalUnique2 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.lblSingulationRate2 = new System.Windows.Forms.Label();
            this.lblTotalSingulation2 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.lblTotalDuration2 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.StartInventory2 = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.lblAllTagCnt2 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.btnClear2 = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.rbRssiOff2 = new System.Windows.Forms.RadioButton();
            this.rbRssiOn2 = new System.Windows.Forms.RadioButton();
            this.label106 = new System.Windows.Forms.Label();
            this.txtInventoryRound2 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.txtElapsedTime2 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.txtTagCount2 = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.cbAnt1_2 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tcLeft2 = new System.Windows.Forms.TabControl();
            this.tabPageBasic2 = new System.Windows.Forms.TabPage();
            this.panel28 = new System.Windows.Forms.Panel();
            this.InventorySet2 = new System.Windows.Forms.GroupBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.txtPower2 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.btnGetChannel2 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.cmbChannel2 = new System.Windows.Forms.ComboBox();
            this.txtRssiMaxVal2 = new System.Windows.Forms.TextBox();
            this.button36 = new System.Windows.Forms.Button();
            this.btnGetRSSIThreshold2 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.cmbSession2 = new System.Windows.Forms.ComboBox();
            this.GetFHbtn2 = new System.Windows.Forms.Button();
            this.btnGetCollision2 = new System.Windows.Forms.Button();
            this.FHcheckBox2 = new System.Windows.Forms.CheckBox();
            this.GetSession2 = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbCollision2 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.button32 = new System.Windows.Forms.Button();
            this.cmbMaxQType2 = new System.Windows.Forms.ComboBox();
            this.button31 = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.btnGetRegion2 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.cmbMinQType2 = new System.Windows.Forms.ComboBox();
            this.button28 = new System.Windows.Forms.Button();
            this.btnGetReadTime2 = new System.Windows.Forms.Button();
            this.cmbRegion2 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtIdelTime2 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.button27 = new System.Windows.Forms.Button();
            this.cmbStartQType2 = new System.Windows.Forms.ComboBox();
            this.buzzerGetBtn2 = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.GetPower2 = new System.Windows.Forms.Button();
            this.cmbBuzzer2 = new System.Windows.Forms.ComboBox();
            this.SetPower2 = new System.Windows.Forms.Button();
            this.txtReadTime2 = new System.Windows.Forms.TextBox();
            this.cmbBasicTarget2 = new System.Windows.Forms.ComboBox();
            this.btnGetTarget2 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.grpDefaultSetting2 = new System.Windows.Forms.GroupBox();
            this.btnDefaultSetting2 = new System.Windows.Forms.Button();
            this.BasicInfo2 = new System.Windows.Forms.GroupBox();
            this.tx_productSN2 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.tx_sdkversion2 = new System.Windows.Forms.TextBox();
            this.tabPageOpTag2 = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.gbTypes2 = new System.Windows.Forms.GroupBox();
            this.SELSERVED2 = new System.Windows.Forms.RadioButton();
            this.SELEPC2 = new System.Windows.Forms.RadioButton();
            this.SELTID2 = new System.Windows.Forms.RadioButton();
            this.SELUSER2 = new System.Windows.Forms.RadioButton();
            this.LockTag2 = new System.Windows.Forms.GroupBox();
            this.cbMaskEPC2_2 = new System.Windows.Forms.CheckBox();
            this.label20_2 = new System.Windows.Forms.Label();
            this.cbMaskEPC1_2 = new System.Windows.Forms.CheckBox();
            this.buttonLock2 = new System.Windows.Forms.Button();
            this.cbMaskAccess1_2 = new System.Windows.Forms.CheckBox();
            this.label19_2 = new System.Windows.Forms.Label();
            this.cbMaskTID2_2 = new System.Windows.Forms.CheckBox();
            this.cbMaskAccess2_2 = new System.Windows.Forms.CheckBox();
            this.cbMaskTID1_2 = new System.Windows.Forms.CheckBox();
            this.cbActionKill1_2 = new System.Windows.Forms.CheckBox();
            this.label21_2 = new System.Windows.Forms.Label();
            this.cbMaskUser2_2 = new System.Windows.Forms.CheckBox();
            this.cbActionAccess2_2 = new System.Windows.Forms.CheckBox();
            this.label23_2 = new System.Windows.Forms.Label();
            this.cbMaskUser1_2 = new System.Windows.Forms.CheckBox();
            this.cbActionUser1_2 = new System.Windows.Forms.CheckBox();
            this.cbActionAccess1_2 = new System.Windows.Forms.CheckBox();
            this.label24_2 = new System.Windows.Forms.Label();
            this.cbActionKill2_2 = new System.Windows.Forms.CheckBox();
            this.cbActionUser2_2 = new System.Windows.Forms.CheckBox();
            this.cbActionEPC2_2 = new System.Windows.Forms.CheckBox();
            this.label25_2 = new System.Windows.Forms.Label();
            this.cbMaskKill1_2 = new System.Windows.Forms.CheckBox();
            this.cbActionTID1_2 = new System.Windows.Forms.CheckBox();
            this.cbActionEPC1_2 = new System.Windows.Forms.CheckBox();
            this.label26_2 = new System.Windows.Forms.Label();
            this.cbMaskKill2_2 = new System.Windows.Forms.CheckBox();
            this.cbActionTID2_2 = new System.Windows.Forms.CheckBox();
            this.groupBox4_2 = new System.Windows.Forms.GroupBox();
            this.ReadPassward2 = new System.Windows.Forms.TextBox();
            this.label16_2 = new System.Windows.Forms.Label();
            this.text_off2 = new System.Windows.Forms.TextBox();
            this.ReadLenth2 = new System.Windows.Forms.TextBox();
            this.write3_2 = new System.Windows.Forms.Label();
            this.butKill2 = new System.Windows.Forms.Button();
            this.label12_2 = new System.Windows.Forms.Label();
            this.Write_Epc2 = new System.Windows.Forms.Button();
            this.ReadTag2 = new System.Windows.Forms.Button();
            this.txtEpc2 = new System.Windows.Forms.TextBox();
            this.label11_2 = new System.Windows.Forms.Label();
            this.SelectTag2 = new System.Windows.Forms.GroupBox();
            this.btnGetMaskEnable2 = new System.Windows.Forms.Button();
            this.btnSetMaskEnable2 = new System.Windows.Forms.Button();
            this.btnGetMask2 = new System.Windows.Forms.Button();
            this.cmbSelectionEnable2 = new System.Windows.Forms.ComboBox();
            this.label1_2 = new System.Windows.Forms.Label();
            this.btnSelectMask2 = new System.Windows.Forms.Button();
            this.cmbAction2 = new System.Windows.Forms.ComboBox();
            this.label14_2 = new System.Windows.Forms.Label();
            this.cmbTarget2 = new System.Windows.Forms.ComboBox();
            this.label5_2 = new System.Windows.Forms.Label();
            this.label17_2 = new System.Windows.Forms.Label();
            this.txtSelectedTag2 = new System.Windows.Forms.TextBox();
            this.maskStartAddress2 = new System.Windows.Forms.TextBox();
            this.label15_2 = new System.Windows.Forms.Label();
            this.tabPageHIDSetting2 = new System.Windows.Forms.TabPage();
            this.panel30 = new System.Windows.Forms.Panel();
            this.HIDWorkCon2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbHIDInventrorymode2 = new System.Windows.Forms.ComboBox();
            this.btnSetHIDInventorymode2 = new System.Windows.Forms.Button();
            this.btnGetHIDInventorymode2 = new System.Windows.Forms.Button();
            this.groupBox2_2 = new System.Windows.Forms.GroupBox();
            this.epcCheckBox2 = new System.Windows.Forms.CheckBox();
            this.tidCheckBox2 = new System.Windows.Forms.CheckBox();
            this.HIDinventoryInterval2 = new System.Windows.Forms.ComboBox();
            this.label53_2 = new System.Windows.Forms.Label();
            this.HIDfilterTime2 = new System.Windows.Forms.ComboBox();
            this.label50_2 = new System.Windows.Forms.Label();
            this.HIDreadLength2 = new System.Windows.Forms.TextBox();
            this.label51_2 = new System.Windows.Forms.Label();
            this.HIDstartAddress2 = new System.Windows.Forms.TextBox();
            this.label52_2 = new System.Windows.Forms.Label();
            this.groupBox9_2 = new System.Windows.Forms.GroupBox();
            this.userRadioBtn2 = new System.Windows.Forms.RadioButton();
            this.tidRadioBtn2 = new System.Windows.Forms.RadioButton();
            this.epcRadioBtn2 = new System.Windows.Forms.RadioButton();
            this.HIDgetBtn2 = new System.Windows.Forms.Button();
            this.HIDsetBtn2 = new System.Windows.Forms.Button();
            this.groupBox10_2 = new System.Windows.Forms.GroupBox();
            this.commaCheckBox2 = new System.Windows.Forms.CheckBox();
            this.backspaceCheckBox2 = new System.Windows.Forms.CheckBox();
            this.tabCheckBox2 = new System.Windows.Forms.CheckBox();
            this.enterCheckBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox3_2 = new System.Windows.Forms.GroupBox();
            this.repeatEpcRadioBtn2 = new System.Windows.Forms.RadioButton();
            this.repeatTidRadioBtn2 = new System.Windows.Forms.RadioButton();
            this.tabPageOtherSetting2 = new System.Windows.Forms.TabPage();
            this.lblCurrentTime2 = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.chb_7_2 = new System.Windows.Forms.CheckBox();
            this.chb_6_2 = new System.Windows.Forms.CheckBox();
            this.tb_e2 = new System.Windows.Forms.DateTimePicker();
            this.lab_Inventory2 = new System.Windows.Forms.Label();
            this.tb_s2 = new System.Windows.Forms.DateTimePicker();
            this.labletest2 = new System.Windows.Forms.Label();
            this.chb_5_2 = new System.Windows.Forms.CheckBox();
            this.chb_4_2 = new System.Windows.Forms.CheckBox();
            this.chb_3_2 = new System.Windows.Forms.CheckBox();
            this.chb_2_2 = new System.Windows.Forms.CheckBox();
            this.chb_1_2 = new System.Windows.Forms.CheckBox();
            this.grpOtherSetting2 = new System.Windows.Forms.GroupBox();
            this.TextExportPath2 = new System.Windows.Forms.TextBox();
            this.btn_getExportPath2 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.btn_setExportPath2 = new System.Windows.Forms.Button();
            this.grpAutoInventory2 = new System.Windows.Forms.GroupBox();
            this.button51 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.DatePickerE2 = new System.Windows.Forms.DateTimePicker();
            this.cob_Inventory2 = new System.Windows.Forms.ComboBox();
            this.DatePickerS2 = new System.Windows.Forms.DateTimePicker();
            this.cbWeekend2 = new System.Windows.Forms.CheckBox();
            this.cbWeekday2 = new System.Windows.Forms.CheckBox();
            this.checkBox7_2 = new System.Windows.Forms.CheckBox();
            this.checkBox6_2 = new System.Windows.Forms.CheckBox();
            this.checkBox5_2 = new System.Windows.Forms.CheckBox();
            this.checkBox4_2 = new System.Windows.Forms.CheckBox();
            this.checkBox3_2 = new System.Windows.Forms.CheckBox();
            this.checkBox2_2 = new System.Windows.Forms.CheckBox();
            this.checkBox1_2 = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Devmes2 = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.grpConnect2 = new System.Windows.Forms.GroupBox();
            this.SearchPortBtn2 = new System.Windows.Forms.Button();
            this.txtBaudRate2 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.ComPort2 = new System.Windows.Forms.ComboBox();
            this.btnDisconnect2 = new System.Windows.Forms.Button();
            this.Connect2 = new System.Windows.Forms.Button();
            this.grpFirmwareUpdate2 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.btnGetRFIDBins2 = new System.Windows.Forms.Button();
            this.GetRFIDFWVerBtn2 = new System.Windows.Forms.Button();
            this.btnRFIDFWUpdate2 = new System.Windows.Forms.Button();
            this.txtRFIDFWVer2 = new System.Windows.Forms.TextBox();
            this.cmbRFIDBinFiles2 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.GetHWVersionBtn2 = new System.Windows.Forms.Button();
            this.txtHardwareVer2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.btnGetBins2 = new System.Windows.Forms.Button();
            this.GetFWVersionBtn2 = new System.Windows.Forms.Button();
            this.btnFirmwareUpdate2 = new System.Windows.Forms.Button();
            this.txtFirmwareVer2 = new System.Windows.Forms.TextBox();
            this.cmbBinFiles2 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.TimerAuto = new System.Windows.Forms.Timer(this.components);
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.readTimer2 = new System.Windows.Forms.Timer(this.components);
            this.TimerAuto2 = new System.Windows.Forms.Timer(this.components);
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Device1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel24.SuspendLayout();
            this.tcRight.SuspendLayout();
            this.tabPageInventory.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbAnt.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel22.SuspendLayout();
            this.tcLeft.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.panel23.SuspendLayout();
            this.InventorySet.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel21.SuspendLayout();
            this.grpDefaultSetting.SuspendLayout();
            this.BasicInfo.SuspendLayout();
            this.tabPageOpTag.SuspendLayout();
            this.panel32.SuspendLayout();
            this.gbTypes.SuspendLayout();
            this.LockTag.SuspendLayout();
            this.grpWriteReadKill.SuspendLayout();
            this.SelectTag.SuspendLayout();
            this.tabPageHIDSetting.SuspendLayout();
            this.panel31.SuspendLayout();
            this.HIDWorkCon.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPageOtherSetting.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grpOtherSetting.SuspendLayout();
            this.grpAutoInventory.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.grpConnect.SuspendLayout();
            this.grpFirmwareUpdate.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel29.SuspendLayout();
            this.tcRight2.SuspendLayout();
            this.tabPageInventory2.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tcLeft2.SuspendLayout();
            this.tabPageBasic2.SuspendLayout();
            this.panel28.SuspendLayout();
            this.InventorySet2.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel26.SuspendLayout();
            this.grpDefaultSetting2.SuspendLayout();
            this.BasicInfo2.SuspendLayout();
            this.tabPageOpTag2.SuspendLayout();
            this.panel13.SuspendLayout();
            this.gbTypes2.SuspendLayout();
            this.LockTag2.SuspendLayout();
            this.groupBox4_2.SuspendLayout();
            this.SelectTag2.SuspendLayout();
            this.tabPageHIDSetting2.SuspendLayout();
            this.panel30.SuspendLayout();
            this.HIDWorkCon2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2_2.SuspendLayout();
            this.groupBox9_2.SuspendLayout();
            this.groupBox10_2.SuspendLayout();
            this.groupBox3_2.SuspendLayout();
            this.tabPageOtherSetting2.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.grpOtherSetting2.SuspendLayout();
            this.grpAutoInventory2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel14.SuspendLayout();
            this.grpConnect2.SuspendLayout();
            this.grpFirmwareUpdate2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Device1
            // 
            this.Device1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Device1.Controls.Add(this.tabPage1);
            this.Device1.Controls.Add(this.tabPage2);
            this.Device1.Location = new System.Drawing.Point(0, 0);
            this.Device1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Device1.Name = "Device1";
            this.Device1.SelectedIndex = 0;
            this.Device1.Size = new System.Drawing.Size(1265, 671);
            this.Device1.TabIndex = 0;
            this.Device1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HIDStartAddress_KeyUp2);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage1.Size = new System.Drawing.Size(1257, 643);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Device1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.panel24);
            this.panel3.Controls.Add(this.panel22);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(4, 158);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1249, 481);
            this.panel3.TabIndex = 43;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.progressBar1);
            this.panel24.Controls.Add(this.progressBar2);
            this.panel24.Controls.Add(this.updateWord);
            this.panel24.Controls.Add(this.tcRight);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(501, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(748, 481);
            this.panel24.TabIndex = 39;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(187, 17);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(401, 19);
            this.progressBar1.TabIndex = 35;
            this.progressBar1.Value = 1;
            this.progressBar1.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar2.Location = new System.Drawing.Point(187, 17);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(401, 19);
            this.progressBar2.TabIndex = 37;
            this.progressBar2.Value = 1;
            this.progressBar2.Visible = false;
            // 
            // updateWord
            // 
            this.updateWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.updateWord.AutoSize = true;
            this.updateWord.BackColor = System.Drawing.Color.Transparent;
            this.updateWord.Location = new System.Drawing.Point(187, 2);
            this.updateWord.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.updateWord.Name = "updateWord";
            this.updateWord.Size = new System.Drawing.Size(120, 15);
            this.updateWord.TabIndex = 36;
            this.updateWord.Text = " Firmware Updating...";
            this.updateWord.Visible = false;
            // 
            // tcRight
            // 
            this.tcRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcRight.Controls.Add(this.tabPageInventory);
            this.tcRight.Location = new System.Drawing.Point(0, 0);
            this.tcRight.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tcRight.Name = "tcRight";
            this.tcRight.SelectedIndex = 0;
            this.tcRight.Size = new System.Drawing.Size(750, 481);
            this.tcRight.TabIndex = 11;
            // 
            // tabPageInventory
            // 
            this.tabPageInventory.Controls.Add(this.panel19);
            this.tabPageInventory.Controls.Add(this.panel18);
            this.tabPageInventory.Controls.Add(this.panel4);
            this.tabPageInventory.Location = new System.Drawing.Point(4, 24);
            this.tabPageInventory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPageInventory.Name = "tabPageInventory";
            this.tabPageInventory.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPageInventory.Size = new System.Drawing.Size(742, 453);
            this.tabPageInventory.TabIndex = 0;
            this.tabPageInventory.Text = "Inventory Data";
            this.tabPageInventory.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.DatalistView);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(4, 103);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(569, 346);
            this.panel19.TabIndex = 54;
            // 
            // DatalistView
            // 
            this.DatalistView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DatalistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.DatalistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatalistView.FullRowSelect = true;
            this.DatalistView.GridLines = true;
            this.DatalistView.Location = new System.Drawing.Point(0, 0);
            this.DatalistView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DatalistView.Name = "DatalistView";
            this.DatalistView.ShowItemToolTips = true;
            this.DatalistView.Size = new System.Drawing.Size(569, 346);
            this.DatalistView.TabIndex = 0;
            this.DatalistView.UseCompatibleStateImageBehavior = false;
            this.DatalistView.View = System.Windows.Forms.View.Details;
            this.DatalistView.SelectedIndexChanged += new System.EventHandler(this.DatalistView_SelectedIndexChanged);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Index";
            this.columnHeader8.Width = 43;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "PC";
            this.columnHeader9.Width = 50;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "EPC";
            this.columnHeader10.Width = 200;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "RSSI";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Data";
            this.columnHeader12.Width = 115;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Time";
            this.columnHeader13.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Count";
            this.columnHeader14.Width = 70;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label45);
            this.panel18.Controls.Add(this.label49);
            this.panel18.Controls.Add(this.lblTotalSingulation);
            this.panel18.Controls.Add(this.label48);
            this.panel18.Controls.Add(this.lblTotalDuration);
            this.panel18.Controls.Add(this.lblTotalUniqueTitle);
            this.panel18.Controls.Add(this.lblSingulationRate);
            this.panel18.Controls.Add(this.lblTotalUnique);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel18.Location = new System.Drawing.Point(573, 103);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(165, 346);
            this.panel18.TabIndex = 53;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 38);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 15);
            this.label45.TabIndex = 42;
            this.label45.Text = "Total Singulation";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 248);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(148, 15);
            this.label49.TabIndex = 48;
            this.label49.Text = "Singulation Rate (tags/sec)";
            // 
            // lblTotalSingulation
            // 
            this.lblTotalSingulation.AutoSize = true;
            this.lblTotalSingulation.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalSingulation.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalSingulation.Location = new System.Drawing.Point(25, 63);
            this.lblTotalSingulation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalSingulation.Name = "lblTotalSingulation";
            this.lblTotalSingulation.Size = new System.Drawing.Size(16, 16);
            this.lblTotalSingulation.TabIndex = 43;
            this.lblTotalSingulation.Text = "0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 178);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(108, 15);
            this.label48.TabIndex = 46;
            this.label48.Text = "Total Duration (ms)";
            // 
            // lblTotalDuration
            // 
            this.lblTotalDuration.AutoSize = true;
            this.lblTotalDuration.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalDuration.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalDuration.Location = new System.Drawing.Point(25, 203);
            this.lblTotalDuration.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalDuration.Name = "lblTotalDuration";
            this.lblTotalDuration.Size = new System.Drawing.Size(16, 16);
            this.lblTotalDuration.TabIndex = 47;
            this.lblTotalDuration.Text = "0";
            // 
            // lblTotalUniqueTitle
            // 
            this.lblTotalUniqueTitle.AutoSize = true;
            this.lblTotalUniqueTitle.Location = new System.Drawing.Point(10, 108);
            this.lblTotalUniqueTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalUniqueTitle.Name = "lblTotalUniqueTitle";
            this.lblTotalUniqueTitle.Size = new System.Drawing.Size(73, 15);
            this.lblTotalUniqueTitle.TabIndex = 44;
            this.lblTotalUniqueTitle.Text = "Total Unique";
            // 
            // lblSingulationRate
            // 
            this.lblSingulationRate.AutoSize = true;
            this.lblSingulationRate.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSingulationRate.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblSingulationRate.Location = new System.Drawing.Point(25, 273);
            this.lblSingulationRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSingulationRate.Name = "lblSingulationRate";
            this.lblSingulationRate.Size = new System.Drawing.Size(16, 16);
            this.lblSingulationRate.TabIndex = 49;
            this.lblSingulationRate.Text = "0";
            // 
            // lblTotalUnique
            // 
            this.lblTotalUnique.AutoSize = true;
            this.lblTotalUnique.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalUnique.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.lblTotalUnique.Location = new System.Drawing.Point(25, 133);
            this.lblTotalUnique.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalUnique.Name = "lblTotalUnique";
            this.lblTotalUnique.Size = new System.Drawing.Size(16, 16);
            this.lblTotalUnique.TabIndex = 45;
            this.lblTotalUnique.Text = "0";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.StartInventory);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.lblAllTagCnt);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.btnClear);
            this.panel4.Controls.Add(this.gbAnt);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(4, 4);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(734, 99);
            this.panel4.TabIndex = 52;
            // 
            // StartInventory
            // 
            this.StartInventory.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StartInventory.Location = new System.Drawing.Point(2, 17);
            this.StartInventory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.StartInventory.Name = "StartInventory";
            this.StartInventory.Size = new System.Drawing.Size(62, 36);
            this.StartInventory.TabIndex = 1;
            this.StartInventory.Text = "Start";
            this.StartInventory.UseVisualStyleBackColor = true;
            this.StartInventory.Click += new System.EventHandler(this.startInventory_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 72);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "Tag List";
            // 
            // lblAllTagCnt
            // 
            this.lblAllTagCnt.AutoSize = true;
            this.lblAllTagCnt.Location = new System.Drawing.Point(491, 71);
            this.lblAllTagCnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAllTagCnt.Name = "lblAllTagCnt";
            this.lblAllTagCnt.Size = new System.Drawing.Size(13, 15);
            this.lblAllTagCnt.TabIndex = 50;
            this.lblAllTagCnt.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, 72);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "All Tag Count:";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(639, 65);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(88, 29);
            this.btnClear.TabIndex = 18;
            this.btnClear.Text = "Flush";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // gbAnt
            // 
            this.gbAnt.Controls.Add(this.groupBox7);
            this.gbAnt.Controls.Add(this.label47);
            this.gbAnt.Controls.Add(this.txtInventoryRound);
            this.gbAnt.Controls.Add(this.label30);
            this.gbAnt.Controls.Add(this.txtElapsedTime);
            this.InitializeReader1Basic();
            this.InitializeReader1OperationTagAndHid();
            this.InitializeReader1OtherSettingAndConnect();
            this.InitializeReader2InventoryAndBasic();
            this.InitializeReader2OperationTag();
            this.InitializeReader2HidAndOtherSetting();
            this.InitializeReader2ConnectAndResumeLayout();
        }
    }
}
