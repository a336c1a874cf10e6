namespace BMSEnergyStorageStation
{
    partial class FrmIndex
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlOut = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tbpnlTop = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMbtn1 = new System.Windows.Forms.Button();
            this.btnMbtn2 = new System.Windows.Forms.Button();
            this.btnMbtn3 = new System.Windows.Forms.Button();
            this.btnMbtn4 = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.GridViewVolts = new System.Windows.Forms.DataGridView();
            this.vp0 = new System.Windows.Forms.PictureBox();
            this.vp1 = new System.Windows.Forms.PictureBox();
            this.vp2 = new System.Windows.Forms.PictureBox();
            this.vp3 = new System.Windows.Forms.PictureBox();
            this.vp4 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.vp5 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ap5 = new System.Windows.Forms.PictureBox();
            this.ap4 = new System.Windows.Forms.PictureBox();
            this.ap3 = new System.Windows.Forms.PictureBox();
            this.ap2 = new System.Windows.Forms.PictureBox();
            this.ap1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.GridViewTemps = new System.Windows.Forms.DataGridView();
            this.tbpnlCtrlist = new System.Windows.Forms.TableLayoutPanel();
            this.lblLimitTi = new System.Windows.Forms.Label();
            this.btnLimit = new System.Windows.Forms.Button();
            this.btnSleep = new System.Windows.Forms.Button();
            this.btnBuzzer = new System.Windows.Forms.Button();
            this.lblBuzzerTi = new System.Windows.Forms.Label();
            this.btnChargeMos = new System.Windows.Forms.Button();
            this.lblCharMosTi = new System.Windows.Forms.Label();
            this.btnDischargeMos = new System.Windows.Forms.Button();
            this.lblDisCharMosTi = new System.Windows.Forms.Label();
            this.btnLamp = new System.Windows.Forms.Button();
            this.lblLedTi = new System.Windows.Forms.Label();
            this.btnHeater = new System.Windows.Forms.Button();
            this.lblHeaterTi = new System.Windows.Forms.Label();
            this.tableLayoutPanel41 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFully = new System.Windows.Forms.Label();
            this.lblACin = new System.Windows.Forms.Label();
            this.lblCharge = new System.Windows.Forms.Label();
            this.lblDisCharge = new System.Windows.Forms.Label();
            this.lblChargeMos = new System.Windows.Forms.Label();
            this.lblDisChargeMos = new System.Windows.Forms.Label();
            this.lblLimit = new System.Windows.Forms.Label();
            this.lblHeater = new System.Windows.Forms.Label();
            this.lblACinLg = new System.Windows.Forms.Label();
            this.lblFullyLg = new System.Windows.Forms.Label();
            this.lblDisChargeLg = new System.Windows.Forms.Label();
            this.lblChargeMosLg = new System.Windows.Forms.Label();
            this.lblDisChargeMosLg = new System.Windows.Forms.Label();
            this.lblLimitLg = new System.Windows.Forms.Label();
            this.lblHeaterLg = new System.Windows.Forms.Label();
            this.lblChargeLg = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtWarnig = new System.Windows.Forms.TextBox();
            this.lblCloseWin = new System.Windows.Forms.Label();
            this.grpbxSerialPort = new System.Windows.Forms.GroupBox();
            this.tbpnlPort = new System.Windows.Forms.TableLayoutPanel();
            this.lblComTi = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.lblAddrFrom = new System.Windows.Forms.Label();
            this.cmbxAddFrom = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblPolling = new System.Windows.Forms.Label();
            this.cmbxMonitorCount = new System.Windows.Forms.ComboBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.cmbxInterval = new System.Windows.Forms.ComboBox();
            this.btnOpenOrClose = new System.Windows.Forms.Button();
            this.tab_RealTimeData = new System.Windows.Forms.TabPage();
            this.tabpgParamsSetting = new System.Windows.Forms.TabPage();
            this.tbpnlSysConfigAll = new System.Windows.Forms.TabPage();
            this.tbPageExportHistory = new System.Windows.Forms.TabPage();
            this.tbpgDebug = new System.Windows.Forms.TabPage();
            this.lbpnlRealData = new System.Windows.Forms.TableLayoutPanel();
            this.chk_DisPlayRealTimeData = new System.Windows.Forms.CheckBox();
            this.chk_AutoSave = new System.Windows.Forms.CheckBox();
            this.btn_ClearRealTimeData = new System.Windows.Forms.Button();
            this.btn_SaveRealTimeData = new System.Windows.Forms.Button();
            this.listMsg = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblVersionlbl = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblBarcodelbl = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblMsglbl = new System.Windows.Forms.Label();
            this.timeLabel = new System.Windows.Forms.Label();
            this.pgbarDoing = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblPkSnLbl = new System.Windows.Forms.Label();
            this.lblPackSn = new System.Windows.Forms.Label();
            this.btnClearFrame = new System.Windows.Forms.Button();
            this.chkIsShowFrame = new System.Windows.Forms.CheckBox();
            this.cmbxAddrShow = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkIsPollingShow = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAllTables = new System.Windows.Forms.Label();
            this.lstTableNames = new System.Windows.Forms.ListBox();
            this.btnExportHistory = new System.Windows.Forms.Button();
            this.apFuhao = new System.Windows.Forms.PictureBox();
            this.lblMinWin = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnMbtn5 = new System.Windows.Forms.Button();
            this.tbpgUpdate_4 = new System.Windows.Forms.TabPage();
            this.tbpgFrame_5 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.chkIsShowCmd = new System.Windows.Forms.CheckBox();
            this.gridVwSendAndRec = new System.Windows.Forms.DataGridView();
            this.btnCmdListClear = new System.Windows.Forms.Button();
            this.btnFangDao = new System.Windows.Forms.Button();
            this.lblfangdao_ti = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblFireLg = new System.Windows.Forms.Label();
            this.lblFire = new System.Windows.Forms.Label();
            this.lblFangDaoLg = new System.Windows.Forms.Label();
            this.lblFangDao = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblCycleTi = new System.Windows.Forms.Label();
            this.lblDischargeSum = new System.Windows.Forms.Label();
            this.lblChargeSum = new System.Windows.Forms.Label();
            this.lblCycle = new System.Windows.Forms.Label();
            this.tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFire = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.tbpnlParamsAll = new System.Windows.Forms.TableLayoutPanel();
            this.lblParam1031 = new System.Windows.Forms.Label();
            this.lblParam1028 = new System.Windows.Forms.Label();
            this.lblParam1030 = new System.Windows.Forms.Label();
            this.lblParam1029 = new System.Windows.Forms.Label();
            this.txtParam1029 = new System.Windows.Forms.TextBox();
            this.txtParam1030 = new System.Windows.Forms.TextBox();
            this.txtParam1031 = new System.Windows.Forms.TextBox();
            this.txtParam1028 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParam1044 = new System.Windows.Forms.Label();
            this.lblParam1042 = new System.Windows.Forms.Label();
            this.lblParam1043 = new System.Windows.Forms.Label();
            this.lblParam1045 = new System.Windows.Forms.Label();
            this.lblParam1046 = new System.Windows.Forms.Label();
            this.txtParam1042 = new System.Windows.Forms.TextBox();
            this.txtParam1043 = new System.Windows.Forms.TextBox();
            this.txtParam1044 = new System.Windows.Forms.TextBox();
            this.txtParam1045 = new System.Windows.Forms.TextBox();
            this.txtParam1046 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParam1053 = new System.Windows.Forms.Label();
            this.lblParam1047 = new System.Windows.Forms.Label();
            this.lblParam1051 = new System.Windows.Forms.Label();
            this.lblParam1048 = new System.Windows.Forms.Label();
            this.lblParam1050 = new System.Windows.Forms.Label();
            this.lblParam1049 = new System.Windows.Forms.Label();
            this.txtParam1047 = new System.Windows.Forms.TextBox();
            this.txtParam1048 = new System.Windows.Forms.TextBox();
            this.txtParam1049 = new System.Windows.Forms.TextBox();
            this.txtParam1050 = new System.Windows.Forms.TextBox();
            this.txtParam1051 = new System.Windows.Forms.TextBox();
            this.txtParam1052 = new System.Windows.Forms.TextBox();
            this.txtParam1053 = new System.Windows.Forms.TextBox();
            this.lblParam1052 = new System.Windows.Forms.Label();
            this.tbpnlParamsButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnReadParams = new System.Windows.Forms.Button();
            this.btnWriteParams = new System.Windows.Forms.Button();
            this.btnResetParams = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblParam1039 = new System.Windows.Forms.Label();
            this.lblParam1036 = new System.Windows.Forms.Label();
            this.txtParam1036 = new System.Windows.Forms.TextBox();
            this.lblParam1038 = new System.Windows.Forms.Label();
            this.lblParam1037 = new System.Windows.Forms.Label();
            this.txtParam1037 = new System.Windows.Forms.TextBox();
            this.txtParam1038 = new System.Windows.Forms.TextBox();
            this.txtParam1039 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParam1085 = new System.Windows.Forms.Label();
            this.lblParam1084 = new System.Windows.Forms.Label();
            this.lblParam1054 = new System.Windows.Forms.Label();
            this.txtParam1054 = new System.Windows.Forms.TextBox();
            this.lblParam1081 = new System.Windows.Forms.Label();
            this.lblParam1059 = new System.Windows.Forms.Label();
            this.lblParam1080 = new System.Windows.Forms.Label();
            this.lblParam1055 = new System.Windows.Forms.Label();
            this.lblParam1058 = new System.Windows.Forms.Label();
            this.lblParam1057 = new System.Windows.Forms.Label();
            this.lblParam1056 = new System.Windows.Forms.Label();
            this.txtParam1055 = new System.Windows.Forms.TextBox();
            this.txtParam1056 = new System.Windows.Forms.TextBox();
            this.txtParam1057 = new System.Windows.Forms.TextBox();
            this.txtParam1058 = new System.Windows.Forms.TextBox();
            this.txtParam1059 = new System.Windows.Forms.TextBox();
            this.txtParam1080 = new System.Windows.Forms.TextBox();
            this.txtParam1081 = new System.Windows.Forms.TextBox();
            this.txtParam1084 = new System.Windows.Forms.TextBox();
            this.txtParam1085 = new System.Windows.Forms.TextBox();
            this.lblParam1060 = new System.Windows.Forms.Label();
            this.txtParam1060 = new System.Windows.Forms.TextBox();
            this.lblParam1083 = new System.Windows.Forms.Label();
            this.lblParam1061 = new System.Windows.Forms.Label();
            this.lblParam1082 = new System.Windows.Forms.Label();
            this.lblParam1062 = new System.Windows.Forms.Label();
            this.lblParam1065 = new System.Windows.Forms.Label();
            this.lblParam1063 = new System.Windows.Forms.Label();
            this.lblParam1064 = new System.Windows.Forms.Label();
            this.lblParam1086 = new System.Windows.Forms.Label();
            this.txtParam1061 = new System.Windows.Forms.TextBox();
            this.txtParam1062 = new System.Windows.Forms.TextBox();
            this.txtParam1063 = new System.Windows.Forms.TextBox();
            this.txtParam1064 = new System.Windows.Forms.TextBox();
            this.txtParam1065 = new System.Windows.Forms.TextBox();
            this.txtParam1082 = new System.Windows.Forms.TextBox();
            this.txtParam1083 = new System.Windows.Forms.TextBox();
            this.txtParam1086 = new System.Windows.Forms.TextBox();
            this.lblParam1071 = new System.Windows.Forms.Label();
            this.txtParam1072 = new System.Windows.Forms.TextBox();
            this.lblParam1072 = new System.Windows.Forms.Label();
            this.lblParam1070 = new System.Windows.Forms.Label();
            this.lblParam1069 = new System.Windows.Forms.Label();
            this.lblParam1074 = new System.Windows.Forms.Label();
            this.lblParam1073 = new System.Windows.Forms.Label();
            this.txtParam1073 = new System.Windows.Forms.TextBox();
            this.txtParam1074 = new System.Windows.Forms.TextBox();
            this.txtParam1069 = new System.Windows.Forms.TextBox();
            this.txtParam1070 = new System.Windows.Forms.TextBox();
            this.txtParam1071 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParam1027 = new System.Windows.Forms.Label();
            this.lblParam1024 = new System.Windows.Forms.Label();
            this.lblParam1026 = new System.Windows.Forms.Label();
            this.lblParam1025 = new System.Windows.Forms.Label();
            this.txtParam1024 = new System.Windows.Forms.TextBox();
            this.txtParam1025 = new System.Windows.Forms.TextBox();
            this.txtParam1026 = new System.Windows.Forms.TextBox();
            this.txtParam1027 = new System.Windows.Forms.TextBox();
            this.txtParam1032 = new System.Windows.Forms.TextBox();
            this.lblParam1035 = new System.Windows.Forms.Label();
            this.lblParam1032 = new System.Windows.Forms.Label();
            this.lblParam1034 = new System.Windows.Forms.Label();
            this.lblParam1033 = new System.Windows.Forms.Label();
            this.txtParam1033 = new System.Windows.Forms.TextBox();
            this.txtParam1034 = new System.Windows.Forms.TextBox();
            this.txtParam1035 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tbpnlStore = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel34 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteBmsTime = new System.Windows.Forms.Button();
            this.lblBmsTime = new System.Windows.Forms.Label();
            this.btnReadBmsTime = new System.Windows.Forms.Button();
            this.btnReadStore = new System.Windows.Forms.Button();
            this.btnReadStorePause = new System.Windows.Forms.Button();
            this.btnSaveStore = new System.Windows.Forms.Button();
            this.btnStoreRemove = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            this.tbpnlSysConfigLeft = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCycle = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tableLayoutPanel37 = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.btnLimitCurrW = new System.Windows.Forms.Button();
            this.cmbxLimitCurrStart = new System.Windows.Forms.ComboBox();
            this.btnLimitCurrR = new System.Windows.Forms.Button();
            this.tableLayoutPanel38 = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cmbxChipCount = new System.Windows.Forms.ComboBox();
            this.btnCellCountSet = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbxSlw = new System.Windows.Forms.ComboBox();
            this.cmbxShi = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel39 = new System.Windows.Forms.TableLayoutPanel();
            this.label28 = new System.Windows.Forms.Label();
            this.btnDischarCurrReset = new System.Windows.Forms.Button();
            this.txtCharCurrCali = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.btnDischarCurrCali = new System.Windows.Forms.Button();
            this.txtDischarCurrCali = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtZeroCurr = new System.Windows.Forms.TextBox();
            this.btnZeroCurrCali = new System.Windows.Forms.Button();
            this.btnZeroCurrReset = new System.Windows.Forms.Button();
            this.tableLayoutPanel40 = new System.Windows.Forms.TableLayoutPanel();
            this.btnTotalVoltCali = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.txtBaseVoltCali = new System.Windows.Forms.TextBox();
            this.btnBaseVoltCali = new System.Windows.Forms.Button();
            this.txtTotalVoltCali = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.tbpnlSysConfigRight = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel42 = new System.Windows.Forms.TableLayoutPanel();
            this.label37 = new System.Windows.Forms.Label();
            this.chkBit6 = new System.Windows.Forms.CheckBox();
            this.chkBit7 = new System.Windows.Forms.CheckBox();
            this.btnProtectSet = new System.Windows.Forms.Button();
            this.chkBit8 = new System.Windows.Forms.CheckBox();
            this.chkBit9 = new System.Windows.Forms.CheckBox();
            this.chkBit10 = new System.Windows.Forms.CheckBox();
            this.chkBit11 = new System.Windows.Forms.CheckBox();
            this.chkBit12 = new System.Windows.Forms.CheckBox();
            this.chkBit13 = new System.Windows.Forms.CheckBox();
            this.chkBit14 = new System.Windows.Forms.CheckBox();
            this.chkBit15 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel43 = new System.Windows.Forms.TableLayoutPanel();
            this.label38 = new System.Windows.Forms.Label();
            this.txtDesignCapi = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtRemainCapi = new System.Windows.Forms.TextBox();
            this.txtFullCapi = new System.Windows.Forms.TextBox();
            this.lblFullCapi = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.btnCapiWrite = new System.Windows.Forms.Button();
            this.tbpnlSN = new System.Windows.Forms.TableLayoutPanel();
            this.btnIntoTestModel = new System.Windows.Forms.Button();
            this.tableLayoutPanel44 = new System.Windows.Forms.TableLayoutPanel();
            this.label47 = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.btnBmsSnRead = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btnWriteSn = new System.Windows.Forms.Button();
            this.tableLayoutPanel45 = new System.Windows.Forms.TableLayoutPanel();
            this.label48 = new System.Windows.Forms.Label();
            this.txtPkSn = new System.Windows.Forms.TextBox();
            this.btnPkSnRead = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.btnPkSnWrite = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.tableLayoutPanel46 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnMbtn6 = new System.Windows.Forms.Button();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.btnMbtn7 = new System.Windows.Forms.Button();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pnlWaitMsg = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.pcIcon = new System.Windows.Forms.PictureBox();
            this.lblMsgContent = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pnlBodyContent = new System.Windows.Forms.Panel();
            this.ap0 = new System.Windows.Forms.PictureBox();
            this.gridvwRealData = new System.Windows.Forms.DataGridView();
            this.gridViewStorage = new System.Windows.Forms.DataGridView();
            this.colTimeStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMaxWin = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbxLanguage = new System.Windows.Forms.ComboBox();
            this.chkMonitorStart = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.chkRealDataFreeCheck = new System.Windows.Forms.CheckBox();
            this.chkIsStorage_FreeCheck = new System.Windows.Forms.CheckBox();
            this.txtCycleTimes = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRemaining = new System.Windows.Forms.Label();
            this.txtFull = new System.Windows.Forms.Label();
            this.lblRemainTi = new System.Windows.Forms.Label();
            this.lblFullTi = new System.Windows.Forms.Label();
            this.barSoc = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.label51 = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSOC = new System.Windows.Forms.Label();
            this.txtSoh = new System.Windows.Forms.Label();
            this.pnlSoc = new System.Windows.Forms.TableLayoutPanel();
            this.button8 = new System.Windows.Forms.Button();
            this.pnlSoh = new System.Windows.Forms.TableLayoutPanel();
            this.button9 = new System.Windows.Forms.Button();
            this.label21_dsaf = new System.Windows.Forms.Label();
            this.label22_djkg = new System.Windows.Forms.Label();
            this.tbpnlVoltCurrMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.label57 = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.bms_SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnBmsAddrWrite = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.cmbxBmsAddrSet = new System.Windows.Forms.ComboBox();
            this.btnBmsAddrRead = new System.Windows.Forms.Button();
            this.chkBit1 = new System.Windows.Forms.CheckBox();
            this.chkBit2 = new System.Windows.Forms.CheckBox();
            this.chkBit3 = new System.Windows.Forms.CheckBox();
            this.chkBit4 = new System.Windows.Forms.CheckBox();
            this.chkBit5 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.label71 = new System.Windows.Forms.Label();
            this.cmbxCanPrl = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.cmbxRs485Prl = new System.Windows.Forms.ComboBox();
            this.btnProtocolWrite = new System.Windows.Forms.Button();
            this.btnProtocolRead = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            this.label83 = new System.Windows.Forms.Label();
            this.btnMbtn8 = new System.Windows.Forms.Button();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnLoadPrl = new System.Windows.Forms.Button();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.btnBluetoothGet = new System.Windows.Forms.Button();
            this.btnBluetoothSet = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.btnProtectGet = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.txtUperCurr = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbxSaveInterval = new System.Windows.Forms.ComboBox();
            this.lblRealSaveTbName = new System.Windows.Forms.Label();
            this.lblBmsSnLeng = new System.Windows.Forms.Label();
            this.lblPackSnLeng = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblParam1068 = new System.Windows.Forms.Label();
            this.lblParam1066 = new System.Windows.Forms.Label();
            this.lblParam1067 = new System.Windows.Forms.Label();
            this.txtParam1066 = new System.Windows.Forms.TextBox();
            this.txtParam1067 = new System.Windows.Forms.TextBox();
            this.txtParam1068 = new System.Windows.Forms.TextBox();
            this.lblParam1089 = new System.Windows.Forms.Label();
            this.lblParam1090 = new System.Windows.Forms.Label();
            this.txtParam1089 = new System.Windows.Forms.TextBox();
            this.txtParam1090 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParam1087 = new System.Windows.Forms.Label();
            this.txtParam1087 = new System.Windows.Forms.TextBox();
            this.lblParam1088 = new System.Windows.Forms.Label();
            this.txtParam1088 = new System.Windows.Forms.TextBox();
            this.pnlOut.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tbpnlTop.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tbpnlCtrlist.SuspendLayout();
            this.tableLayoutPanel41.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.grpbxSerialPort.SuspendLayout();
            this.tbpnlPort.SuspendLayout();
            this.tab_RealTimeData.SuspendLayout();
            this.tabpgParamsSetting.SuspendLayout();
            this.tbpnlSysConfigAll.SuspendLayout();
            this.tbPageExportHistory.SuspendLayout();
            this.tbpgDebug.SuspendLayout();
            this.lbpnlRealData.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            this.tbpgUpdate_4.SuspendLayout();
            this.tbpgFrame_5.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            this.tableLayoutPanel33.SuspendLayout();
            this.tbpnlParamsAll.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.tbpnlParamsButtons.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tbpnlStore.SuspendLayout();
            this.tableLayoutPanel34.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel35.SuspendLayout();
            this.tbpnlSysConfigLeft.SuspendLayout();
            this.tableLayoutPanel36.SuspendLayout();
            this.tableLayoutPanel37.SuspendLayout();
            this.tableLayoutPanel38.SuspendLayout();
            this.tableLayoutPanel39.SuspendLayout();
            this.tableLayoutPanel40.SuspendLayout();
            this.tbpnlSysConfigRight.SuspendLayout();
            this.tableLayoutPanel42.SuspendLayout();
            this.tableLayoutPanel43.SuspendLayout();
            this.tbpnlSN.SuspendLayout();
            this.tableLayoutPanel44.SuspendLayout();
            this.tableLayoutPanel45.SuspendLayout();
            this.tableLayoutPanel46.SuspendLayout();
            this.pnlWaitMsg.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlBodyContent.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.pnlSoc.SuspendLayout();
            this.pnlSoh.SuspendLayout();
            this.tbpnlVoltCurrMiddle.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewVolts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTemps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVwSendAndRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridvwRealData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStorage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOut
            // 
            this.pnlOut.ColumnCount = 1;
            this.pnlOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlOut.Controls.Add(this.tbpnlTop, 0, 0);
            this.pnlOut.Controls.Add(this.pnlBodyContent, 0, 1);
            this.pnlOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOut.Name = "pnlOut";
            this.pnlOut.RowCount = 2;
            this.pnlOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.pnlOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkIsShowFrame, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnClearFrame, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.listMsg, 0, 1);
            this.tableLayoutPanel2.SetColumnSpan(this.listMsg, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tbpnlTop
            // 
            this.tbpnlTop.ColumnCount = 13;
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlTop.Controls.Add(this.label1, 0, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn1, 1, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn2, 2, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn3, 3, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn4, 4, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn5, 5, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn6, 6, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn7, 7, 0);
            this.tbpnlTop.Controls.Add(this.btnMbtn8, 8, 0);
            this.tbpnlTop.Controls.Add(this.timeLabel, 9, 0);
            this.tbpnlTop.Controls.Add(this.lblMinWin, 10, 0);
            this.tbpnlTop.Controls.Add(this.lblMaxWin, 11, 0);
            this.tbpnlTop.Controls.Add(this.lblCloseWin, 12, 0);
            this.tbpnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlTop.Name = "tbpnlTop";
            this.tbpnlTop.RowCount = 1;
            this.tbpnlTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "储能BMS监控";
            // 
            // btnMbtn1
            // 
            this.btnMbtn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn1.Name = "btnMbtn1";
            this.btnMbtn1.Text = "监控";
            this.btnMbtn1.UseVisualStyleBackColor = true;
            this.btnMbtn1.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // btnMbtn2
            // 
            this.btnMbtn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn2.Name = "btnMbtn2";
            this.btnMbtn2.Text = "实时数据";
            this.btnMbtn2.UseVisualStyleBackColor = true;
            this.btnMbtn2.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // btnMbtn3
            // 
            this.btnMbtn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn3.Name = "btnMbtn3";
            this.btnMbtn3.Text = "参数设置";
            this.btnMbtn3.UseVisualStyleBackColor = true;
            this.btnMbtn3.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // btnMbtn4
            // 
            this.btnMbtn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn4.Name = "btnMbtn4";
            this.btnMbtn4.Text = "系统设置";
            this.btnMbtn4.UseVisualStyleBackColor = true;
            this.btnMbtn4.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label57, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblUpdate, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "BMS";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Name = "pictureBox5";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "监控";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // GridViewVolts
            // 
            this.GridViewVolts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.GridViewVolts.AllowUserToAddRows = false;
            this.GridViewVolts.ReadOnly = true;
            this.GridViewVolts.RowHeadersVisible = false;
            this.GridViewVolts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridViewVolts.Name = "GridViewVolts";
            // 
            // vp0
            // 
            this.vp0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vp0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vp0.TabStop = false;
            this.vp0.Name = "vp0";
            // 
            // vp1
            // 
            this.vp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vp1.TabStop = false;
            this.vp1.Name = "vp1";
            // 
            // vp2
            // 
            this.vp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vp2.TabStop = false;
            this.vp2.Name = "vp2";
            // 
            // vp3
            // 
            this.vp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vp3.TabStop = false;
            this.vp3.Name = "vp3";
            // 
            // vp4
            // 
            this.vp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vp4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vp4.TabStop = false;
            this.vp4.Name = "vp4";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 7;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2857F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2857F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2857F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2857F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2857F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2857F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.2857F));
            this.tableLayoutPanel4.Controls.Add(this.vp5, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.vp4, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.vp3, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.vp2, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.vp1, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.vp0, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // vp5
            // 
            this.vp5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vp5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vp5.TabStop = false;
            this.vp5.Name = "vp5";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "总压(V)";
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "V";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 8;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel5.Controls.Add(this.apFuhao, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ap5, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.ap4, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.ap3, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.ap2, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.ap1, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.ap0, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.label6, 7, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // ap5
            // 
            this.ap5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ap5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ap5.TabStop = false;
            this.ap5.Name = "ap5";
            // 
            // ap4
            // 
            this.ap4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ap4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ap4.TabStop = false;
            this.ap4.Name = "ap4";
            // 
            // ap3
            // 
            this.ap3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ap3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ap3.TabStop = false;
            this.ap3.Name = "ap3";
            // 
            // ap2
            // 
            this.ap2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ap2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ap2.TabStop = false;
            this.ap2.Name = "ap2";
            // 
            // ap1
            // 
            this.ap1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ap1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ap1.TabStop = false;
            this.ap1.Name = "ap1";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Name = "label5";
            this.label5.Text = "电流(A)";
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.Text = "A";
            // 
            // GridViewTemps
            // 
            this.GridViewTemps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.GridViewTemps.AllowUserToAddRows = false;
            this.GridViewTemps.ReadOnly = true;
            this.GridViewTemps.RowHeadersVisible = false;
            this.GridViewTemps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridViewTemps.Name = "GridViewTemps";
            // 
            // tbpnlCtrlist
            // 
            this.tbpnlCtrlist.ColumnCount = 4;
            this.tbpnlCtrlist.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlCtrlist.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlCtrlist.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlCtrlist.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlCtrlist.Controls.Add(this.label15, 0, 0);
            this.tbpnlCtrlist.Controls.Add(this.lblCharMosTi, 0, 1);
            this.tbpnlCtrlist.Controls.Add(this.btnChargeMos, 1, 1);
            this.tbpnlCtrlist.Controls.Add(this.lblDisCharMosTi, 2, 1);
            this.tbpnlCtrlist.Controls.Add(this.btnDischargeMos, 3, 1);
            this.tbpnlCtrlist.Controls.Add(this.lblLimitTi, 0, 2);
            this.tbpnlCtrlist.Controls.Add(this.btnLimit, 1, 2);
            this.tbpnlCtrlist.Controls.Add(this.lblBuzzerTi, 2, 2);
            this.tbpnlCtrlist.Controls.Add(this.btnBuzzer, 3, 2);
            this.tbpnlCtrlist.Controls.Add(this.lblLedTi, 0, 3);
            this.tbpnlCtrlist.Controls.Add(this.btnLamp, 1, 3);
            this.tbpnlCtrlist.Controls.Add(this.lblHeaterTi, 2, 3);
            this.tbpnlCtrlist.Controls.Add(this.btnHeater, 3, 3);
            this.tbpnlCtrlist.Controls.Add(this.lblfangdao_ti, 0, 4);
            this.tbpnlCtrlist.Controls.Add(this.btnFangDao, 1, 4);
            this.tbpnlCtrlist.Controls.Add(this.tableLayoutPanel33, 2, 4);
            this.tbpnlCtrlist.SetColumnSpan(this.tableLayoutPanel33, 2);
            this.tbpnlCtrlist.Controls.Add(this.btnSleep, 0, 5);
            this.tbpnlCtrlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlCtrlist.Name = "tbpnlCtrlist";
            this.tbpnlCtrlist.RowCount = 6;
            this.tbpnlCtrlist.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlCtrlist.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlCtrlist.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlCtrlist.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlCtrlist.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlCtrlist.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblLimitTi
            // 
            this.lblLimitTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLimitTi.Name = "lblLimitTi";
            this.lblLimitTi.Text = "限流";
            // 
            // btnLimit
            // 
            this.btnLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLimit.Name = "btnLimit";
            this.btnLimit.Text = "已关";
            this.btnLimit.UseVisualStyleBackColor = true;
            // 
            // btnSleep
            // 
            this.btnSleep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSleep.Name = "btnSleep";
            this.btnSleep.Text = "休眠";
            this.btnSleep.UseVisualStyleBackColor = true;
            // 
            // btnBuzzer
            // 
            this.btnBuzzer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBuzzer.Name = "btnBuzzer";
            this.btnBuzzer.Text = "已关";
            this.btnBuzzer.UseVisualStyleBackColor = true;
            // 
            // lblBuzzerTi
            // 
            this.lblBuzzerTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuzzerTi.Name = "lblBuzzerTi";
            this.lblBuzzerTi.Text = "蜂鸣器";
            // 
            // btnChargeMos
            // 
            this.btnChargeMos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChargeMos.Name = "btnChargeMos";
            this.btnChargeMos.Text = "已关";
            this.btnChargeMos.UseVisualStyleBackColor = true;
            // 
            // lblCharMosTi
            // 
            this.lblCharMosTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCharMosTi.Name = "lblCharMosTi";
            this.lblCharMosTi.Text = "充电MOS";
            // 
            // btnDischargeMos
            // 
            this.btnDischargeMos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDischargeMos.Name = "btnDischargeMos";
            this.btnDischargeMos.Text = "已关";
            this.btnDischargeMos.UseVisualStyleBackColor = true;
            // 
            // lblDisCharMosTi
            // 
            this.lblDisCharMosTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDisCharMosTi.Name = "lblDisCharMosTi";
            this.lblDisCharMosTi.Text = "放电MOS";
            // 
            // btnLamp
            // 
            this.btnLamp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLamp.Name = "btnLamp";
            this.btnLamp.Text = "已关";
            this.btnLamp.UseVisualStyleBackColor = true;
            // 
            // lblLedTi
            // 
            this.lblLedTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLedTi.Name = "lblLedTi";
            this.lblLedTi.Text = "指示灯";
            // 
            // btnHeater
            // 
            this.btnHeater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHeater.Name = "btnHeater";
            this.btnHeater.Text = "已关";
            this.btnHeater.UseVisualStyleBackColor = true;
            // 
            // lblHeaterTi
            // 
            this.lblHeaterTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaterTi.Name = "lblHeaterTi";
            this.lblHeaterTi.Text = "加热";
            // 
            // tableLayoutPanel41
            // 
            this.tableLayoutPanel41.ColumnCount = 10;
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel41.Controls.Add(this.label21_dsaf, 0, 0);
            this.tableLayoutPanel41.Controls.Add(this.label22_djkg, 1, 0);
            this.tableLayoutPanel41.Controls.Add(this.lblACinLg, 0, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblACin, 1, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblFullyLg, 2, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblFully, 3, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblChargeLg, 4, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblCharge, 5, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblDisChargeLg, 6, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblDisCharge, 7, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblChargeMosLg, 8, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblChargeMos, 9, 1);
            this.tableLayoutPanel41.Controls.Add(this.lblDisChargeMosLg, 0, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblDisChargeMos, 1, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblLimitLg, 2, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblLimit, 3, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblHeaterLg, 4, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblHeater, 5, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblFireLg, 6, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblFire, 7, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblFangDaoLg, 8, 2);
            this.tableLayoutPanel41.Controls.Add(this.lblFangDao, 9, 2);
            this.tableLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            this.tableLayoutPanel41.RowCount = 3;
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblFully
            // 
            this.lblFully.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFully.Name = "lblFully";
            this.lblFully.Text = "充满";
            // 
            // lblACin
            // 
            this.lblACin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblACin.Name = "lblACin";
            this.lblACin.Text = "AC输入";
            // 
            // lblCharge
            // 
            this.lblCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Text = "充电";
            // 
            // lblDisCharge
            // 
            this.lblDisCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDisCharge.Name = "lblDisCharge";
            this.lblDisCharge.Text = "放电";
            // 
            // lblChargeMos
            // 
            this.lblChargeMos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChargeMos.Name = "lblChargeMos";
            this.lblChargeMos.Text = "充电MOS";
            // 
            // lblDisChargeMos
            // 
            this.lblDisChargeMos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDisChargeMos.Name = "lblDisChargeMos";
            this.lblDisChargeMos.Text = "放电MOS";
            // 
            // lblLimit
            // 
            this.lblLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Text = "限流";
            // 
            // lblHeater
            // 
            this.lblHeater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeater.Name = "lblHeater";
            this.lblHeater.Text = "加热";
            // 
            // lblACinLg
            // 
            this.lblACinLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblACinLg.Name = "lblACinLg";
            this.lblACinLg.Text = "●";
            // 
            // lblFullyLg
            // 
            this.lblFullyLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFullyLg.Name = "lblFullyLg";
            this.lblFullyLg.Text = "●";
            // 
            // lblDisChargeLg
            // 
            this.lblDisChargeLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDisChargeLg.Name = "lblDisChargeLg";
            this.lblDisChargeLg.Text = "●";
            // 
            // lblChargeMosLg
            // 
            this.lblChargeMosLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChargeMosLg.Name = "lblChargeMosLg";
            this.lblChargeMosLg.Text = "●";
            // 
            // lblDisChargeMosLg
            // 
            this.lblDisChargeMosLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDisChargeMosLg.Name = "lblDisChargeMosLg";
            this.lblDisChargeMosLg.Text = "●";
            // 
            // lblLimitLg
            // 
            this.lblLimitLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLimitLg.Name = "lblLimitLg";
            this.lblLimitLg.Text = "●";
            // 
            // lblHeaterLg
            // 
            this.lblHeaterLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaterLg.Name = "lblHeaterLg";
            this.lblHeaterLg.Text = "●";
            // 
            // lblChargeLg
            // 
            this.lblChargeLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChargeLg.Name = "lblChargeLg";
            this.lblChargeLg.Text = "●";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtWarnig, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Name = "label16";
            this.label16.Text = "告警/保护/故障";
            // 
            // txtWarnig
            // 
            this.txtWarnig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWarnig.Multiline = true;
            this.txtWarnig.ReadOnly = true;
            this.txtWarnig.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtWarnig.Name = "txtWarnig";
            // 
            // lblCloseWin
            // 
            this.lblCloseWin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCloseWin.Name = "lblCloseWin";
            this.lblCloseWin.Text = "×";
            this.lblCloseWin.Click += new System.EventHandler(this.lblCloseWin_Click);
            // 
            // grpbxSerialPort
            // 
            this.grpbxSerialPort.Controls.Add(this.tbpnlPort);
            this.grpbxSerialPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxSerialPort.Name = "grpbxSerialPort";
            this.grpbxSerialPort.Text = "串口";
            // 
            // tbpnlPort
            // 
            this.tbpnlPort.ColumnCount = 2;
            this.tbpnlPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tbpnlPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tbpnlPort.Controls.Add(this.lblComTi, 0, 0);
            this.tbpnlPort.Controls.Add(this.cmbPort, 1, 0);
            this.tbpnlPort.Controls.Add(this.lblBaudRate, 0, 1);
            this.tbpnlPort.Controls.Add(this.cmbBaudRate, 1, 1);
            this.tbpnlPort.Controls.Add(this.lblAddrFrom, 0, 2);
            this.tbpnlPort.Controls.Add(this.cmbxAddFrom, 1, 2);
            this.tbpnlPort.Controls.Add(this.lblPolling, 0, 3);
            this.tbpnlPort.Controls.Add(this.cmbxMonitorCount, 1, 3);
            this.tbpnlPort.Controls.Add(this.lblInterval, 0, 4);
            this.tbpnlPort.Controls.Add(this.cmbxInterval, 1, 4);
            this.tbpnlPort.Controls.Add(this.label8, 0, 5);
            this.tbpnlPort.Controls.Add(this.cmbxAddrShow, 1, 5);
            this.tbpnlPort.Controls.Add(this.chkIsPollingShow, 0, 6);
            this.tbpnlPort.Controls.Add(this.chkMonitorStart, 1, 6);
            this.tbpnlPort.Controls.Add(this.btnOpenOrClose, 0, 7);
            this.tbpnlPort.SetColumnSpan(this.btnOpenOrClose, 2);
            this.tbpnlPort.Controls.Add(this.pgbarDoing, 0, 8);
            this.tbpnlPort.SetColumnSpan(this.pgbarDoing, 2);
            this.tbpnlPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlPort.Name = "tbpnlPort";
            this.tbpnlPort.RowCount = 9;
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblComTi
            // 
            this.lblComTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComTi.Name = "lblComTi";
            this.lblComTi.Text = "端口";
            // 
            // cmbPort
            // 
            this.cmbPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.Name = "cmbPort";
            // 
            // lblAddrFrom
            // 
            this.lblAddrFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAddrFrom.Name = "lblAddrFrom";
            this.lblAddrFrom.Text = "起始地址";
            // 
            // cmbxAddFrom
            // 
            this.cmbxAddFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxAddFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxAddFrom.Name = "cmbxAddFrom";
            this.cmbxAddFrom.SelectedIndexChanged += new System.EventHandler(this.cmbxAddFrom_SelectedIndexChanged);
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Text = "波特率";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.SelectedValueChanged += new System.EventHandler(this.cmbBaudRate_SelectedValueChanged);
            // 
            // lblPolling
            // 
            this.lblPolling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPolling.Name = "lblPolling";
            this.lblPolling.Text = "监控数量";
            // 
            // cmbxMonitorCount
            // 
            this.cmbxMonitorCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxMonitorCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMonitorCount.Name = "cmbxMonitorCount";
            this.cmbxMonitorCount.SelectedIndexChanged += new System.EventHandler(this.cmbxMonitorCount_SelectedIndexChanged);
            // 
            // lblInterval
            // 
            this.lblInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Text = "间隔";
            // 
            // cmbxInterval
            // 
            this.cmbxInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxInterval.Items.AddRange(new object[] {
            "200",
            "500",
            "1000"});
            this.cmbxInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxInterval.Name = "cmbxInterval";
            // 
            // btnOpenOrClose
            // 
            this.btnOpenOrClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpenOrClose.Name = "btnOpenOrClose";
            this.btnOpenOrClose.Text = "打开串口";
            this.btnOpenOrClose.UseVisualStyleBackColor = true;
            this.btnOpenOrClose.Click += new System.EventHandler(this.btnOpenCloseSerialPort_Click);
            // 
            // tab_RealTimeData
            // 
            this.tab_RealTimeData.Controls.Add(this.lbpnlRealData);
            this.tab_RealTimeData.Name = "tab_RealTimeData";
            this.tab_RealTimeData.Text = "实时数据";
            this.tab_RealTimeData.UseVisualStyleBackColor = true;
            // 
            // tabpgParamsSetting
            // 
            this.tabpgParamsSetting.Controls.Add(this.tbpnlParamsAll);
            this.tabpgParamsSetting.Name = "tabpgParamsSetting";
            this.tabpgParamsSetting.Text = "参数设置";
            this.tabpgParamsSetting.UseVisualStyleBackColor = true;
            // 
            // tbpnlSysConfigAll
            // 
            this.tbpnlSysConfigAll.Controls.Add(this.tableLayoutPanel35);
            this.tbpnlSysConfigAll.Name = "tbpnlSysConfigAll";
            this.tbpnlSysConfigAll.Text = "系统设置";
            this.tbpnlSysConfigAll.UseVisualStyleBackColor = true;
            // 
            // tbPageExportHistory
            // 
            this.tbPageExportHistory.Controls.Add(this.tableLayoutPanel31);
            this.tbPageExportHistory.Name = "tbPageExportHistory";
            this.tbPageExportHistory.Text = "历史导出";
            this.tbPageExportHistory.UseVisualStyleBackColor = true;
            // 
            // tbpgDebug
            // 
            this.tbpgDebug.Controls.Add(this.tableLayoutPanel32);
            this.tbpgDebug.Name = "tbpgDebug";
            this.tbpgDebug.Text = "调试";
            this.tbpgDebug.UseVisualStyleBackColor = true;
            // 
            // lbpnlRealData
            // 
            this.lbpnlRealData.ColumnCount = 9;
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.lbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lbpnlRealData.Controls.Add(this.chk_DisPlayRealTimeData, 0, 0);
            this.lbpnlRealData.Controls.Add(this.chk_AutoSave, 1, 0);
            this.lbpnlRealData.Controls.Add(this.label61, 2, 0);
            this.lbpnlRealData.Controls.Add(this.cmbxSaveInterval, 3, 0);
            this.lbpnlRealData.Controls.Add(this.label62, 4, 0);
            this.lbpnlRealData.Controls.Add(this.chkRealDataFreeCheck, 5, 0);
            this.lbpnlRealData.Controls.Add(this.btn_ClearRealTimeData, 6, 0);
            this.lbpnlRealData.Controls.Add(this.btn_SaveRealTimeData, 7, 0);
            this.lbpnlRealData.Controls.Add(this.lblRealSaveTbName, 8, 0);
            this.lbpnlRealData.Controls.Add(this.gridvwRealData, 0, 1);
            this.lbpnlRealData.SetColumnSpan(this.gridvwRealData, 9);
            this.lbpnlRealData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpnlRealData.Name = "lbpnlRealData";
            this.lbpnlRealData.RowCount = 2;
            this.lbpnlRealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.lbpnlRealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // chk_DisPlayRealTimeData
            // 
            this.chk_DisPlayRealTimeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_DisPlayRealTimeData.Name = "chk_DisPlayRealTimeData";
            this.chk_DisPlayRealTimeData.Text = "显示实时数据";
            this.chk_DisPlayRealTimeData.CheckedChanged += new System.EventHandler(this.chk_DisPlayRealTimeData_CheckedChanged);
            this.chk_DisPlayRealTimeData.CheckedChanged += new System.EventHandler(this.chk_DisPlayRealTimeData_CheckedChanged_1);
            // 
            // chk_AutoSave
            // 
            this.chk_AutoSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_AutoSave.Name = "chk_AutoSave";
            this.chk_AutoSave.Text = "自动保存";
            this.chk_AutoSave.CheckedChanged += new System.EventHandler(this.chk_AutoSave_CheckedChanged);
            // 
            // btn_ClearRealTimeData
            // 
            this.btn_ClearRealTimeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_ClearRealTimeData.Name = "btn_ClearRealTimeData";
            this.btn_ClearRealTimeData.Text = "清空";
            this.btn_ClearRealTimeData.UseVisualStyleBackColor = true;
            this.btn_ClearRealTimeData.Click += new System.EventHandler(this.btn_ClearRealTimeData_Click);
            // 
            // btn_SaveRealTimeData
            // 
            this.btn_SaveRealTimeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SaveRealTimeData.Name = "btn_SaveRealTimeData";
            this.btn_SaveRealTimeData.Text = "保存EXCEL";
            this.btn_SaveRealTimeData.UseVisualStyleBackColor = true;
            this.btn_SaveRealTimeData.Click += new System.EventHandler(this.btn_SaveRealTimeData_Click);
            // 
            // listMsg
            // 
            this.listMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listMsg.Multiline = true;
            this.listMsg.ReadOnly = true;
            this.listMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.listMsg.Name = "listMsg";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel46);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "关于";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblVersionlbl
            // 
            this.lblVersionlbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVersionlbl.Name = "lblVersionlbl";
            this.lblVersionlbl.Text = "版本";
            // 
            // lblVersion
            // 
            this.lblVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVersion.Name = "lblVersion";
            // 
            // lblBarcodelbl
            // 
            this.lblBarcodelbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBarcodelbl.Name = "lblBarcodelbl";
            this.lblBarcodelbl.Text = "序列号";
            // 
            // lblBarcode
            // 
            this.lblBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBarcode.Name = "lblBarcode";
            // 
            // lblMsglbl
            // 
            this.lblMsglbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsglbl.Name = "lblMsglbl";
            this.lblMsglbl.Text = "状态";
            // 
            // timeLabel
            // 
            this.timeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLabel.Name = "timeLabel";
            // 
            // pgbarDoing
            // 
            this.pgbarDoing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbarDoing.Name = "pgbarDoing";
            // 
            // lblPkSnLbl
            // 
            this.lblPkSnLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPkSnLbl.Name = "lblPkSnLbl";
            this.lblPkSnLbl.Text = "PACK序列号";
            // 
            // lblPackSn
            // 
            this.lblPackSn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPackSn.Name = "lblPackSn";
            // 
            // btnClearFrame
            // 
            this.btnClearFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearFrame.Name = "btnClearFrame";
            this.btnClearFrame.Text = "清空";
            this.btnClearFrame.UseVisualStyleBackColor = true;
            this.btnClearFrame.Click += new System.EventHandler(this.btnClearFrame_Click);
            // 
            // chkIsShowFrame
            // 
            this.chkIsShowFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsShowFrame.Name = "chkIsShowFrame";
            this.chkIsShowFrame.Text = "显示报文";
            this.chkIsShowFrame.CheckedChanged += new System.EventHandler(this.chkIsShowFrame_CheckedChanged);
            // 
            // cmbxAddrShow
            // 
            this.cmbxAddrShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxAddrShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxAddrShow.Name = "cmbxAddrShow";
            this.cmbxAddrShow.SelectedIndexChanged += new System.EventHandler(this.cmbxAddrShow_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Name = "label8";
            this.label8.Text = "显示地址";
            // 
            // chkIsPollingShow
            // 
            this.chkIsPollingShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsPollingShow.Name = "chkIsPollingShow";
            this.chkIsPollingShow.Text = "轮询显示";
            this.chkIsPollingShow.CheckedChanged += new System.EventHandler(this.chkIsPollingShow_CheckedChanged);
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 1;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Controls.Add(this.lblAllTables, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.lstTableNames, 0, 1);
            this.tableLayoutPanel31.Controls.Add(this.btnExportHistory, 0, 2);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 3;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            // 
            // lblAllTables
            // 
            this.lblAllTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllTables.Name = "lblAllTables";
            this.lblAllTables.Text = "已保存的数据表";
            // 
            // lstTableNames
            // 
            this.lstTableNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTableNames.Name = "lstTableNames";
            // 
            // btnExportHistory
            // 
            this.btnExportHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExportHistory.Name = "btnExportHistory";
            this.btnExportHistory.Text = "导出";
            this.btnExportHistory.UseVisualStyleBackColor = true;
            this.btnExportHistory.Click += new System.EventHandler(this.btnExportHistory_Click);
            // 
            // apFuhao
            // 
            this.apFuhao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apFuhao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.apFuhao.TabStop = false;
            this.apFuhao.Name = "apFuhao";
            // 
            // lblMinWin
            // 
            this.lblMinWin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMinWin.Name = "lblMinWin";
            this.lblMinWin.Text = "—";
            this.lblMinWin.Click += new System.EventHandler(this.lblMinWin_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Name = "pictureBox6";
            // 
            // btnMbtn5
            // 
            this.btnMbtn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn5.Name = "btnMbtn5";
            this.btnMbtn5.Text = "存储记录";
            this.btnMbtn5.UseVisualStyleBackColor = true;
            this.btnMbtn5.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // tbpgUpdate_4
            // 
            this.tbpgUpdate_4.Controls.Add(this.tableLayoutPanel3);
            this.tbpgUpdate_4.Name = "tbpgUpdate_4";
            this.tbpgUpdate_4.Text = "升级";
            this.tbpgUpdate_4.UseVisualStyleBackColor = true;
            // 
            // tbpgFrame_5
            // 
            this.tbpgFrame_5.Controls.Add(this.tableLayoutPanel2);
            this.tbpgFrame_5.Name = "tbpgFrame_5";
            this.tbpgFrame_5.Text = "报文";
            this.tbpgFrame_5.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Name = "label9";
            this.label9.Text = "接收报文";
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 3;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Controls.Add(this.chkIsShowCmd, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.btnCmdListClear, 1, 0);
            this.tableLayoutPanel32.Controls.Add(this.gridVwSendAndRec, 0, 1);
            this.tableLayoutPanel32.SetColumnSpan(this.gridVwSendAndRec, 3);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 2;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // chkIsShowCmd
            // 
            this.chkIsShowCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsShowCmd.Name = "chkIsShowCmd";
            this.chkIsShowCmd.Text = "显示收发命令";
            this.chkIsShowCmd.CheckedChanged += new System.EventHandler(this.chkIsShowCmd_CheckedChanged);
            // 
            // gridVwSendAndRec
            // 
            this.gridVwSendAndRec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTimeStr,
            this.colDir,
            this.colDataStr,
            this.dataGridViewTextBoxColumn3});
            this.gridVwSendAndRec.AllowUserToAddRows = false;
            this.gridVwSendAndRec.ReadOnly = true;
            this.gridVwSendAndRec.RowHeadersVisible = false;
            this.gridVwSendAndRec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVwSendAndRec.Name = "gridVwSendAndRec";
            // 
            // btnCmdListClear
            // 
            this.btnCmdListClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCmdListClear.Name = "btnCmdListClear";
            this.btnCmdListClear.Text = "清空";
            this.btnCmdListClear.UseVisualStyleBackColor = true;
            this.btnCmdListClear.Click += new System.EventHandler(this.btnCmdListClear_Click);
            // 
            // btnFangDao
            // 
            this.btnFangDao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFangDao.Name = "btnFangDao";
            this.btnFangDao.Text = "已关";
            this.btnFangDao.UseVisualStyleBackColor = true;
            this.btnFangDao.Click += new System.EventHandler(this.btnFangDao_Click);
            // 
            // lblfangdao_ti
            // 
            this.lblfangdao_ti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblfangdao_ti.Name = "lblfangdao_ti";
            this.lblfangdao_ti.Text = "防盗";
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Name = "label15";
            this.label15.Text = "控制";
            // 
            // lblFireLg
            // 
            this.lblFireLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFireLg.Name = "lblFireLg";
            this.lblFireLg.Text = "●";
            // 
            // lblFire
            // 
            this.lblFire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFire.Name = "lblFire";
            this.lblFire.Text = "消防";
            // 
            // lblFangDaoLg
            // 
            this.lblFangDaoLg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFangDaoLg.Name = "lblFangDaoLg";
            this.lblFangDaoLg.Text = "●";
            // 
            // lblFangDao
            // 
            this.lblFangDao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFangDao.Name = "lblFangDao";
            this.lblFangDao.Text = "防盗";
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Name = "label19";
            this.label19.Text = "累计放电";
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Name = "label18";
            this.label18.Text = "累计充电";
            // 
            // lblCycleTi
            // 
            this.lblCycleTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCycleTi.Name = "lblCycleTi";
            this.lblCycleTi.Text = "循环次数";
            // 
            // lblDischargeSum
            // 
            this.lblDischargeSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDischargeSum.Name = "lblDischargeSum";
            // 
            // lblChargeSum
            // 
            this.lblChargeSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChargeSum.Name = "lblChargeSum";
            // 
            // lblCycle
            // 
            this.lblCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCycle.Name = "lblCycle";
            // 
            // tableLayoutPanel33
            // 
            this.tableLayoutPanel33.ColumnCount = 2;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel33.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel33.Controls.Add(this.btnFire, 1, 0);
            this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            this.tableLayoutPanel33.RowCount = 1;
            this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnFire
            // 
            this.btnFire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFire.Name = "btnFire";
            this.btnFire.Text = "已关";
            this.btnFire.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Name = "label20";
            this.label20.Text = "消防";
            // 
            // tbpnlParamsAll
            // 
            this.tbpnlParamsAll.ColumnCount = 1;
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlParamsAll.Controls.Add(this.groupBox1, 0, 0);
            this.tbpnlParamsAll.Controls.Add(this.groupBox2, 0, 1);
            this.tbpnlParamsAll.Controls.Add(this.groupBox3, 0, 2);
            this.tbpnlParamsAll.Controls.Add(this.groupBox4, 0, 3);
            this.tbpnlParamsAll.Controls.Add(this.groupBox5, 0, 4);
            this.tbpnlParamsAll.Controls.Add(this.tbpnlParamsButtons, 0, 5);
            this.tbpnlParamsAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlParamsAll.Name = "tbpnlParamsAll";
            this.tbpnlParamsAll.RowCount = 6;
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tbpnlParamsAll.AutoScroll = true;
            // 
            // lblParam1031
            // 
            this.lblParam1031.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1031.Name = "lblParam1031";
            this.lblParam1031.Text = "单体欠压延时(ms)";
            // 
            // lblParam1028
            // 
            this.lblParam1028.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1028.Name = "lblParam1028";
            this.lblParam1028.Text = "单体欠压告警(V)";
            // 
            // lblParam1030
            // 
            this.lblParam1030.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1030.Name = "lblParam1030";
            this.lblParam1030.Text = "单体欠压恢复(V)";
            // 
            // lblParam1029
            // 
            this.lblParam1029.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1029.Name = "lblParam1029";
            this.lblParam1029.Text = "单体欠压保护(V)";
            // 
            // txtParam1029
            // 
            this.txtParam1029.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1029.Name = "txtParam1029";
            // 
            // txtParam1030
            // 
            this.txtParam1030.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1030.Name = "txtParam1030";
            // 
            // txtParam1031
            // 
            this.txtParam1031.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1031.Name = "txtParam1031";
            // 
            // txtParam1028
            // 
            this.txtParam1028.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1028.Name = "txtParam1028";
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 8;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel23.Controls.Add(this.lblParam1042, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1042, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1043, 2, 0);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1043, 3, 0);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1044, 4, 0);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1044, 5, 0);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1045, 6, 0);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1045, 7, 0);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1046, 0, 1);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1046, 1, 1);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1047, 2, 1);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1047, 3, 1);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1048, 4, 1);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1048, 5, 1);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1049, 6, 1);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1049, 7, 1);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1050, 0, 2);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1050, 1, 2);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1051, 2, 2);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1051, 3, 2);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1052, 4, 2);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1052, 5, 2);
            this.tableLayoutPanel23.Controls.Add(this.lblParam1053, 6, 2);
            this.tableLayoutPanel23.Controls.Add(this.txtParam1053, 7, 2);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 3;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblParam1044
            // 
            this.lblParam1044.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1044.Name = "lblParam1044";
            this.lblParam1044.Text = "充电过流延时(ms)";
            // 
            // lblParam1042
            // 
            this.lblParam1042.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1042.Name = "lblParam1042";
            this.lblParam1042.Text = "充电过流告警(A)";
            // 
            // lblParam1043
            // 
            this.lblParam1043.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1043.Name = "lblParam1043";
            this.lblParam1043.Text = "充电过流保护(A)";
            // 
            // lblParam1045
            // 
            this.lblParam1045.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1045.Name = "lblParam1045";
            this.lblParam1045.Text = "放电过流告警(A)";
            // 
            // lblParam1046
            // 
            this.lblParam1046.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1046.Name = "lblParam1046";
            this.lblParam1046.Text = "放电过流保护(A)";
            // 
            // txtParam1042
            // 
            this.txtParam1042.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1042.Name = "txtParam1042";
            // 
            // txtParam1043
            // 
            this.txtParam1043.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1043.Name = "txtParam1043";
            // 
            // txtParam1044
            // 
            this.txtParam1044.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1044.Name = "txtParam1044";
            // 
            // txtParam1045
            // 
            this.txtParam1045.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1045.Name = "txtParam1045";
            // 
            // txtParam1046
            // 
            this.txtParam1046.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1046.Name = "txtParam1046";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 8;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel25.Controls.Add(this.lblParam1054, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1054, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1055, 2, 0);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1055, 3, 0);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1056, 4, 0);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1056, 5, 0);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1057, 6, 0);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1057, 7, 0);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1058, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1058, 1, 1);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1059, 2, 1);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1059, 3, 1);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1060, 4, 1);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1060, 5, 1);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1061, 6, 1);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1061, 7, 1);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1062, 0, 2);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1062, 1, 2);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1063, 2, 2);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1063, 3, 2);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1064, 4, 2);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1064, 5, 2);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1065, 6, 2);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1065, 7, 2);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1066, 0, 3);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1066, 1, 3);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1067, 2, 3);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1067, 3, 3);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1068, 4, 3);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1068, 5, 3);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1069, 6, 3);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1069, 7, 3);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1070, 0, 4);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1070, 1, 4);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1071, 2, 4);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1071, 3, 4);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1072, 4, 4);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1072, 5, 4);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1073, 6, 4);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1073, 7, 4);
            this.tableLayoutPanel25.Controls.Add(this.lblParam1074, 0, 5);
            this.tableLayoutPanel25.Controls.Add(this.txtParam1074, 1, 5);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 6;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblParam1053
            // 
            this.lblParam1053.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1053.Name = "lblParam1053";
            this.lblParam1053.Text = "限流恢复时间(s)";
            // 
            // lblParam1047
            // 
            this.lblParam1047.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1047.Name = "lblParam1047";
            this.lblParam1047.Text = "放电过流延时(s)";
            // 
            // lblParam1051
            // 
            this.lblParam1051.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1051.Name = "lblParam1051";
            this.lblParam1051.Text = "短路保护延时(us)";
            // 
            // lblParam1048
            // 
            this.lblParam1048.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1048.Name = "lblParam1048";
            this.lblParam1048.Text = "二级放电过流(A)";
            // 
            // lblParam1050
            // 
            this.lblParam1050.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1050.Name = "lblParam1050";
            this.lblParam1050.Text = "短路保护电流(A)";
            // 
            // lblParam1049
            // 
            this.lblParam1049.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1049.Name = "lblParam1049";
            this.lblParam1049.Text = "二级放电过流延时(ms)";
            // 
            // txtParam1047
            // 
            this.txtParam1047.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1047.Name = "txtParam1047";
            // 
            // txtParam1048
            // 
            this.txtParam1048.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1048.Name = "txtParam1048";
            // 
            // txtParam1049
            // 
            this.txtParam1049.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1049.Name = "txtParam1049";
            // 
            // txtParam1050
            // 
            this.txtParam1050.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1050.Name = "txtParam1050";
            // 
            // txtParam1051
            // 
            this.txtParam1051.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1051.Name = "txtParam1051";
            // 
            // txtParam1052
            // 
            this.txtParam1052.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1052.Name = "txtParam1052";
            // 
            // txtParam1053
            // 
            this.txtParam1053.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1053.Name = "txtParam1053";
            // 
            // lblParam1052
            // 
            this.lblParam1052.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1052.Name = "lblParam1052";
            this.lblParam1052.Text = "过流恢复时间(s)";
            // 
            // tbpnlParamsButtons
            // 
            this.tbpnlParamsButtons.ColumnCount = 6;
            this.tbpnlParamsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbpnlParamsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbpnlParamsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbpnlParamsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbpnlParamsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tbpnlParamsButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlParamsButtons.Controls.Add(this.btnReadParams, 0, 0);
            this.tbpnlParamsButtons.Controls.Add(this.btnWriteParams, 1, 0);
            this.tbpnlParamsButtons.Controls.Add(this.btnResetParams, 2, 0);
            this.tbpnlParamsButtons.Controls.Add(this.btnImport, 3, 0);
            this.tbpnlParamsButtons.Controls.Add(this.btnExport, 4, 0);
            this.tbpnlParamsButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlParamsButtons.Name = "tbpnlParamsButtons";
            this.tbpnlParamsButtons.RowCount = 1;
            this.tbpnlParamsButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnReadParams
            // 
            this.btnReadParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReadParams.Name = "btnReadParams";
            this.btnReadParams.Text = "读取参数";
            this.btnReadParams.UseVisualStyleBackColor = true;
            this.btnReadParams.Click += new System.EventHandler(this.btnReadParams_Click);
            // 
            // btnWriteParams
            // 
            this.btnWriteParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWriteParams.Name = "btnWriteParams";
            this.btnWriteParams.Text = "写入参数";
            this.btnWriteParams.UseVisualStyleBackColor = true;
            this.btnWriteParams.Click += new System.EventHandler(this.btnWriteParams_Click);
            // 
            // btnResetParams
            // 
            this.btnResetParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResetParams.Name = "btnResetParams";
            this.btnResetParams.Text = "恢复出厂";
            this.btnResetParams.UseVisualStyleBackColor = true;
            this.btnResetParams.Click += new System.EventHandler(this.btnResetParams_Click);
            // 
            // btnImport
            // 
            this.btnImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // lblParam1039
            // 
            this.lblParam1039.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1039.Name = "lblParam1039";
            this.lblParam1039.Text = "总压欠压延时(ms)";
            // 
            // lblParam1036
            // 
            this.lblParam1036.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1036.Name = "lblParam1036";
            this.lblParam1036.Text = "总压欠压告警(V)";
            // 
            // txtParam1036
            // 
            this.txtParam1036.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1036.Name = "txtParam1036";
            // 
            // lblParam1038
            // 
            this.lblParam1038.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1038.Name = "lblParam1038";
            this.lblParam1038.Text = "总压欠压恢复(V)";
            // 
            // lblParam1037
            // 
            this.lblParam1037.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1037.Name = "lblParam1037";
            this.lblParam1037.Text = "总压欠压保护(V)";
            // 
            // txtParam1037
            // 
            this.txtParam1037.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1037.Name = "txtParam1037";
            // 
            // txtParam1038
            // 
            this.txtParam1038.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1038.Name = "txtParam1038";
            // 
            // txtParam1039
            // 
            this.txtParam1039.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1039.Name = "txtParam1039";
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 8;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel27.Controls.Add(this.lblParam1080, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.txtParam1080, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.lblParam1081, 2, 0);
            this.tableLayoutPanel27.Controls.Add(this.txtParam1081, 3, 0);
            this.tableLayoutPanel27.Controls.Add(this.lblParam1082, 4, 0);
            this.tableLayoutPanel27.Controls.Add(this.txtParam1082, 5, 0);
            this.tableLayoutPanel27.Controls.Add(this.lblParam1083, 6, 0);
            this.tableLayoutPanel27.Controls.Add(this.txtParam1083, 7, 0);
            this.tableLayoutPanel27.Controls.Add(this.lblParam1084, 0, 1);
            this.tableLayoutPanel27.Controls.Add(this.txtParam1084, 1, 1);
            this.tableLayoutPanel27.Controls.Add(this.lblParam1085, 2, 1);
            this.tableLayoutPanel27.Controls.Add(this.txtParam1085, 3, 1);
            this.tableLayoutPanel27.Controls.Add(this.lblParam1086, 4, 1);
            this.tableLayoutPanel27.Controls.Add(this.txtParam1086, 5, 1);
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 2;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblParam1085
            // 
            this.lblParam1085.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1085.Name = "lblParam1085";
            this.lblParam1085.Text = "休眠延时(min)";
            // 
            // lblParam1084
            // 
            this.lblParam1084.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1084.Name = "lblParam1084";
            this.lblParam1084.Text = "休眠电压(mV)";
            // 
            // lblParam1054
            // 
            this.lblParam1054.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1054.Name = "lblParam1054";
            this.lblParam1054.Text = "充电高温告警(℃)";
            // 
            // txtParam1054
            // 
            this.txtParam1054.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1054.Name = "txtParam1054";
            // 
            // lblParam1081
            // 
            this.lblParam1081.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1081.Name = "lblParam1081";
            this.lblParam1081.Text = "均衡压差(mV)";
            // 
            // lblParam1059
            // 
            this.lblParam1059.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1059.Name = "lblParam1059";
            this.lblParam1059.Text = "充电低温恢复(℃)";
            // 
            // lblParam1080
            // 
            this.lblParam1080.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1080.Name = "lblParam1080";
            this.lblParam1080.Text = "均衡开启电压(mV)";
            // 
            // lblParam1055
            // 
            this.lblParam1055.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1055.Name = "lblParam1055";
            this.lblParam1055.Text = "充电高温保护(℃)";
            // 
            // lblParam1058
            // 
            this.lblParam1058.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1058.Name = "lblParam1058";
            this.lblParam1058.Text = "充电低温保护(℃)";
            // 
            // lblParam1057
            // 
            this.lblParam1057.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1057.Name = "lblParam1057";
            this.lblParam1057.Text = "充电低温告警(℃)";
            // 
            // lblParam1056
            // 
            this.lblParam1056.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1056.Name = "lblParam1056";
            this.lblParam1056.Text = "充电高温恢复(℃)";
            // 
            // txtParam1055
            // 
            this.txtParam1055.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1055.Name = "txtParam1055";
            // 
            // txtParam1056
            // 
            this.txtParam1056.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1056.Name = "txtParam1056";
            // 
            // txtParam1057
            // 
            this.txtParam1057.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1057.Name = "txtParam1057";
            // 
            // txtParam1058
            // 
            this.txtParam1058.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1058.Name = "txtParam1058";
            // 
            // txtParam1059
            // 
            this.txtParam1059.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1059.Name = "txtParam1059";
            // 
            // txtParam1080
            // 
            this.txtParam1080.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1080.Name = "txtParam1080";
            // 
            // txtParam1081
            // 
            this.txtParam1081.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1081.Name = "txtParam1081";
            // 
            // txtParam1084
            // 
            this.txtParam1084.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1084.Name = "txtParam1084";
            // 
            // txtParam1085
            // 
            this.txtParam1085.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1085.Name = "txtParam1085";
            // 
            // lblParam1060
            // 
            this.lblParam1060.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1060.Name = "lblParam1060";
            this.lblParam1060.Text = "放电高温告警(℃)";
            // 
            // txtParam1060
            // 
            this.txtParam1060.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1060.Name = "txtParam1060";
            // 
            // lblParam1083
            // 
            this.lblParam1083.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1083.Name = "lblParam1083";
            this.lblParam1083.Text = "满充电流(mA)";
            // 
            // lblParam1061
            // 
            this.lblParam1061.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1061.Name = "lblParam1061";
            this.lblParam1061.Text = "放电高温保护(℃)";
            // 
            // lblParam1082
            // 
            this.lblParam1082.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1082.Name = "lblParam1082";
            this.lblParam1082.Text = "满充电压(V)";
            // 
            // lblParam1062
            // 
            this.lblParam1062.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1062.Name = "lblParam1062";
            this.lblParam1062.Text = "放电高温恢复(℃)";
            // 
            // lblParam1065
            // 
            this.lblParam1065.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1065.Name = "lblParam1065";
            this.lblParam1065.Text = "放电低温恢复(℃)";
            // 
            // lblParam1063
            // 
            this.lblParam1063.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1063.Name = "lblParam1063";
            this.lblParam1063.Text = "放电低温告警(℃)";
            // 
            // lblParam1064
            // 
            this.lblParam1064.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1064.Name = "lblParam1064";
            this.lblParam1064.Text = "放电低温保护(℃)";
            // 
            // lblParam1086
            // 
            this.lblParam1086.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1086.Name = "lblParam1086";
            this.lblParam1086.Text = "设计容量(Ah)";
            // 
            // txtParam1061
            // 
            this.txtParam1061.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1061.Name = "txtParam1061";
            // 
            // txtParam1062
            // 
            this.txtParam1062.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1062.Name = "txtParam1062";
            // 
            // txtParam1063
            // 
            this.txtParam1063.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1063.Name = "txtParam1063";
            // 
            // txtParam1064
            // 
            this.txtParam1064.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1064.Name = "txtParam1064";
            // 
            // txtParam1065
            // 
            this.txtParam1065.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1065.Name = "txtParam1065";
            // 
            // txtParam1082
            // 
            this.txtParam1082.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1082.Name = "txtParam1082";
            // 
            // txtParam1083
            // 
            this.txtParam1083.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1083.Name = "txtParam1083";
            // 
            // txtParam1086
            // 
            this.txtParam1086.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1086.Name = "txtParam1086";
            // 
            // lblParam1071
            // 
            this.lblParam1071.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1071.Name = "lblParam1071";
            this.lblParam1071.Text = "环境低温恢复(℃)";
            // 
            // txtParam1072
            // 
            this.txtParam1072.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1072.Name = "txtParam1072";
            // 
            // lblParam1072
            // 
            this.lblParam1072.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1072.Name = "lblParam1072";
            this.lblParam1072.Text = "MOS高温告警(℃)";
            // 
            // lblParam1070
            // 
            this.lblParam1070.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1070.Name = "lblParam1070";
            this.lblParam1070.Text = "环境低温保护(℃)";
            // 
            // lblParam1069
            // 
            this.lblParam1069.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1069.Name = "lblParam1069";
            this.lblParam1069.Text = "环境低温告警(℃)";
            // 
            // lblParam1074
            // 
            this.lblParam1074.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1074.Name = "lblParam1074";
            this.lblParam1074.Text = "MOS高温恢复(℃)";
            // 
            // lblParam1073
            // 
            this.lblParam1073.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1073.Name = "lblParam1073";
            this.lblParam1073.Text = "MOS高温保护(℃)";
            // 
            // txtParam1073
            // 
            this.txtParam1073.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1073.Name = "txtParam1073";
            // 
            // txtParam1074
            // 
            this.txtParam1074.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1074.Name = "txtParam1074";
            // 
            // txtParam1069
            // 
            this.txtParam1069.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1069.Name = "txtParam1069";
            // 
            // txtParam1070
            // 
            this.txtParam1070.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1070.Name = "txtParam1070";
            // 
            // txtParam1071
            // 
            this.txtParam1071.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1071.Name = "txtParam1071";
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 8;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel20.Controls.Add(this.lblParam1024, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1024, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1025, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1025, 3, 0);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1026, 4, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1026, 5, 0);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1027, 6, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1027, 7, 0);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1028, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1028, 1, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1029, 2, 1);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1029, 3, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1030, 4, 1);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1030, 5, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1031, 6, 1);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1031, 7, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1032, 0, 2);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1032, 1, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1033, 2, 2);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1033, 3, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1034, 4, 2);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1034, 5, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1035, 6, 2);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1035, 7, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1036, 0, 3);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1036, 1, 3);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1037, 2, 3);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1037, 3, 3);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1038, 4, 3);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1038, 5, 3);
            this.tableLayoutPanel20.Controls.Add(this.lblParam1039, 6, 3);
            this.tableLayoutPanel20.Controls.Add(this.txtParam1039, 7, 3);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 4;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblParam1027
            // 
            this.lblParam1027.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1027.Name = "lblParam1027";
            this.lblParam1027.Text = "单体过压延时(ms)";
            // 
            // lblParam1024
            // 
            this.lblParam1024.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1024.Name = "lblParam1024";
            this.lblParam1024.Text = "单体过压告警(V)";
            // 
            // lblParam1026
            // 
            this.lblParam1026.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1026.Name = "lblParam1026";
            this.lblParam1026.Text = "单体过压恢复(V)";
            // 
            // lblParam1025
            // 
            this.lblParam1025.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1025.Name = "lblParam1025";
            this.lblParam1025.Text = "单体过压保护(V)";
            // 
            // txtParam1024
            // 
            this.txtParam1024.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1024.Name = "txtParam1024";
            // 
            // txtParam1025
            // 
            this.txtParam1025.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1025.Name = "txtParam1025";
            // 
            // txtParam1026
            // 
            this.txtParam1026.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1026.Name = "txtParam1026";
            // 
            // txtParam1027
            // 
            this.txtParam1027.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1027.Name = "txtParam1027";
            // 
            // txtParam1032
            // 
            this.txtParam1032.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1032.Name = "txtParam1032";
            // 
            // lblParam1035
            // 
            this.lblParam1035.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1035.Name = "lblParam1035";
            this.lblParam1035.Text = "总压过压延时(ms)";
            // 
            // lblParam1032
            // 
            this.lblParam1032.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1032.Name = "lblParam1032";
            this.lblParam1032.Text = "总压过压告警(V)";
            // 
            // lblParam1034
            // 
            this.lblParam1034.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1034.Name = "lblParam1034";
            this.lblParam1034.Text = "总压过压恢复(V)";
            // 
            // lblParam1033
            // 
            this.lblParam1033.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1033.Name = "lblParam1033";
            this.lblParam1033.Text = "总压过压保护(V)";
            // 
            // txtParam1033
            // 
            this.txtParam1033.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1033.Name = "txtParam1033";
            // 
            // txtParam1034
            // 
            this.txtParam1034.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1034.Name = "txtParam1034";
            // 
            // txtParam1035
            // 
            this.txtParam1035.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1035.Name = "txtParam1035";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbpnlStore);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "存储记录";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tbpnlStore
            // 
            this.tbpnlStore.ColumnCount = 1;
            this.tbpnlStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlStore.Controls.Add(this.tableLayoutPanel34, 0, 0);
            this.tbpnlStore.Controls.Add(this.gridViewStorage, 0, 1);
            this.tbpnlStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlStore.Name = "tbpnlStore";
            this.tbpnlStore.RowCount = 2;
            this.tbpnlStore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tbpnlStore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel34
            // 
            this.tableLayoutPanel34.ColumnCount = 9;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.Controls.Add(this.btnReadBmsTime, 0, 0);
            this.tableLayoutPanel34.Controls.Add(this.lblBmsTime, 1, 0);
            this.tableLayoutPanel34.Controls.Add(this.btnWriteBmsTime, 2, 0);
            this.tableLayoutPanel34.Controls.Add(this.btnReadStore, 3, 0);
            this.tableLayoutPanel34.Controls.Add(this.btnReadStorePause, 4, 0);
            this.tableLayoutPanel34.Controls.Add(this.btnSaveStore, 5, 0);
            this.tableLayoutPanel34.Controls.Add(this.btnStoreRemove, 6, 0);
            this.tableLayoutPanel34.Controls.Add(this.chkIsStorage_FreeCheck, 7, 0);
            this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 1;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnWriteBmsTime
            // 
            this.btnWriteBmsTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWriteBmsTime.Name = "btnWriteBmsTime";
            this.btnWriteBmsTime.Text = "同步时间";
            this.btnWriteBmsTime.UseVisualStyleBackColor = true;
            // 
            // lblBmsTime
            // 
            this.lblBmsTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBmsTime.Name = "lblBmsTime";
            // 
            // btnReadBmsTime
            // 
            this.btnReadBmsTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReadBmsTime.Name = "btnReadBmsTime";
            this.btnReadBmsTime.Text = "读取时间";
            this.btnReadBmsTime.UseVisualStyleBackColor = true;
            this.btnReadBmsTime.Click += new System.EventHandler(this.btnReadBmsTime_Click);
            // 
            // btnReadStore
            // 
            this.btnReadStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReadStore.Name = "btnReadStore";
            this.btnReadStore.Text = "读取记录";
            this.btnReadStore.UseVisualStyleBackColor = true;
            this.btnReadStore.Click += new System.EventHandler(this.btnReadStore_Click);
            // 
            // btnReadStorePause
            // 
            this.btnReadStorePause.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReadStorePause.Name = "btnReadStorePause";
            this.btnReadStorePause.Text = "暂停";
            this.btnReadStorePause.UseVisualStyleBackColor = true;
            this.btnReadStorePause.Click += new System.EventHandler(this.btnReadStorePause_Click);
            // 
            // btnSaveStore
            // 
            this.btnSaveStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveStore.Name = "btnSaveStore";
            this.btnSaveStore.Text = "保存EXCEL";
            this.btnSaveStore.UseVisualStyleBackColor = true;
            this.btnSaveStore.Click += new System.EventHandler(this.btnSaveStore_Click);
            // 
            // btnStoreRemove
            // 
            this.btnStoreRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStoreRemove.Name = "btnStoreRemove";
            this.btnStoreRemove.Text = "清空";
            this.btnStoreRemove.UseVisualStyleBackColor = true;
            this.btnStoreRemove.Click += new System.EventHandler(this.btnStoreRemove_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel12);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "通讯设置";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel35
            // 
            this.tableLayoutPanel35.ColumnCount = 2;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel35.Controls.Add(this.tbpnlSysConfigLeft, 0, 0);
            this.tableLayoutPanel35.Controls.Add(this.tbpnlSysConfigRight, 1, 0);
            this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel35.AutoScroll = true;
            // 
            // tbpnlSysConfigLeft
            // 
            this.tbpnlSysConfigLeft.ColumnCount = 1;
            this.tbpnlSysConfigLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlSysConfigLeft.Controls.Add(this.tableLayoutPanel40, 0, 0);
            this.tbpnlSysConfigLeft.Controls.Add(this.tableLayoutPanel39, 0, 1);
            this.tbpnlSysConfigLeft.Controls.Add(this.tableLayoutPanel36, 0, 2);
            this.tbpnlSysConfigLeft.Controls.Add(this.tableLayoutPanel38, 0, 3);
            this.tbpnlSysConfigLeft.Controls.Add(this.tableLayoutPanel37, 0, 4);
            this.tbpnlSysConfigLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlSysConfigLeft.Name = "tbpnlSysConfigLeft";
            this.tbpnlSysConfigLeft.RowCount = 5;
            this.tbpnlSysConfigLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tbpnlSysConfigLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tbpnlSysConfigLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tbpnlSysConfigLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tbpnlSysConfigLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            // 
            // tableLayoutPanel36
            // 
            this.tableLayoutPanel36.ColumnCount = 4;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel36.Controls.Add(this.label35, 0, 0);
            this.tableLayoutPanel36.SetColumnSpan(this.label35, 4);
            this.tableLayoutPanel36.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel36.Controls.Add(this.txtCycleTimes, 1, 1);
            this.tableLayoutPanel36.Controls.Add(this.btnCycle, 2, 1);
            this.tableLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 2;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // btnCycle
            // 
            this.btnCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCycle.Name = "btnCycle";
            this.btnCycle.Text = "设置";
            this.btnCycle.UseVisualStyleBackColor = true;
            this.btnCycle.Click += new System.EventHandler(this.btnCycle_Click);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Name = "label10";
            this.label10.Text = "循环次数";
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Name = "label35";
            this.label35.Text = "循环次数";
            // 
            // tableLayoutPanel37
            // 
            this.tableLayoutPanel37.ColumnCount = 4;
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel37.Controls.Add(this.label34, 0, 0);
            this.tableLayoutPanel37.SetColumnSpan(this.label34, 4);
            this.tableLayoutPanel37.Controls.Add(this.label25, 0, 1);
            this.tableLayoutPanel37.Controls.Add(this.comboBox1, 1, 1);
            this.tableLayoutPanel37.Controls.Add(this.button1, 2, 1);
            this.tableLayoutPanel37.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel37.Controls.Add(this.cmbxLimitCurrStart, 1, 2);
            this.tableLayoutPanel37.Controls.Add(this.btnLimitCurrR, 2, 2);
            this.tableLayoutPanel37.Controls.Add(this.btnLimitCurrW, 3, 2);
            this.tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 3;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Name = "button1";
            this.button1.Text = "设置";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Name = "label25";
            this.label25.Text = "限流模式";
            // 
            // comboBox1
            // 
            this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Name = "comboBox1";
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Name = "label34";
            this.label34.Text = "限流设置";
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Name = "label26";
            this.label26.Text = "启动电流(A)";
            // 
            // btnLimitCurrW
            // 
            this.btnLimitCurrW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLimitCurrW.Name = "btnLimitCurrW";
            this.btnLimitCurrW.Text = "写入";
            this.btnLimitCurrW.UseVisualStyleBackColor = true;
            // 
            // cmbxLimitCurrStart
            // 
            this.cmbxLimitCurrStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxLimitCurrStart.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbxLimitCurrStart.Name = "cmbxLimitCurrStart";
            this.cmbxLimitCurrStart.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            this.cmbxLimitCurrStart.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            // 
            // btnLimitCurrR
            // 
            this.btnLimitCurrR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLimitCurrR.Name = "btnLimitCurrR";
            this.btnLimitCurrR.Text = "读取";
            this.btnLimitCurrR.UseVisualStyleBackColor = true;
            this.btnLimitCurrR.Click += new System.EventHandler(this.btnLimitCurrR_Click);
            // 
            // tableLayoutPanel38
            // 
            this.tableLayoutPanel38.ColumnCount = 4;
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel38.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel38.SetColumnSpan(this.label30, 4);
            this.tableLayoutPanel38.Controls.Add(this.label43, 0, 1);
            this.tableLayoutPanel38.Controls.Add(this.cmbxChipCount, 1, 1);
            this.tableLayoutPanel38.Controls.Add(this.label27, 2, 1);
            this.tableLayoutPanel38.Controls.Add(this.cmbxSlw, 3, 1);
            this.tableLayoutPanel38.Controls.Add(this.label45, 0, 2);
            this.tableLayoutPanel38.Controls.Add(this.cmbxShi, 1, 2);
            this.tableLayoutPanel38.Controls.Add(this.btnCellCountSet, 2, 2);
            this.tableLayoutPanel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 3;
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Name = "label30";
            this.label30.Text = "串数设置";
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Name = "label43";
            this.label43.Text = "芯片数";
            // 
            // cmbxChipCount
            // 
            this.cmbxChipCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxChipCount.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbxChipCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxChipCount.Name = "cmbxChipCount";
            this.cmbxChipCount.SelectedIndexChanged += new System.EventHandler(this.cmbxChipCount_SelectedIndexChanged);
            // 
            // btnCellCountSet
            // 
            this.btnCellCountSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCellCountSet.Name = "btnCellCountSet";
            this.btnCellCountSet.Text = "设置";
            this.btnCellCountSet.UseVisualStyleBackColor = true;
            this.btnCellCountSet.Click += new System.EventHandler(this.btnCellCountSet_Click);
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Name = "label27";
            this.label27.Text = "低串数";
            // 
            // label45
            // 
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Name = "label45";
            this.label45.Text = "高串数";
            // 
            // cmbxSlw
            // 
            this.cmbxSlw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxSlw.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cmbxSlw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSlw.Name = "cmbxSlw";
            // 
            // cmbxShi
            // 
            this.cmbxShi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxShi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxShi.Name = "cmbxShi";
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.ColumnCount = 4;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel39.Controls.Add(this.label28, 0, 0);
            this.tableLayoutPanel39.SetColumnSpan(this.label28, 4);
            this.tableLayoutPanel39.Controls.Add(this.label29, 0, 1);
            this.tableLayoutPanel39.Controls.Add(this.txtCharCurrCali, 1, 1);
            this.tableLayoutPanel39.Controls.Add(this.button2, 2, 1);
            this.tableLayoutPanel39.Controls.Add(this.button3, 3, 1);
            this.tableLayoutPanel39.Controls.Add(this.label31, 0, 2);
            this.tableLayoutPanel39.Controls.Add(this.txtDischarCurrCali, 1, 2);
            this.tableLayoutPanel39.Controls.Add(this.btnDischarCurrCali, 2, 2);
            this.tableLayoutPanel39.Controls.Add(this.btnDischarCurrReset, 3, 2);
            this.tableLayoutPanel39.Controls.Add(this.label42, 0, 3);
            this.tableLayoutPanel39.Controls.Add(this.txtZeroCurr, 1, 3);
            this.tableLayoutPanel39.Controls.Add(this.btnZeroCurrCali, 2, 3);
            this.tableLayoutPanel39.Controls.Add(this.btnZeroCurrReset, 3, 3);
            this.tableLayoutPanel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 4;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Name = "label28";
            this.label28.Text = "电流校准";
            // 
            // btnDischarCurrReset
            // 
            this.btnDischarCurrReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDischarCurrReset.Name = "btnDischarCurrReset";
            this.btnDischarCurrReset.Text = "复位";
            this.btnDischarCurrReset.UseVisualStyleBackColor = true;
            this.btnDischarCurrReset.Click += new System.EventHandler(this.btnDischarCurrReset_Click);
            // 
            // txtCharCurrCali
            // 
            this.txtCharCurrCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCharCurrCali.Name = "txtCharCurrCali";
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2.Name = "button2";
            this.button2.Text = "校准";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3.Name = "button3";
            this.button3.Text = "复位";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Name = "label29";
            this.label29.Text = "充电电流(mA)";
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Name = "label31";
            this.label31.Text = "放电电流(mA)";
            // 
            // btnDischarCurrCali
            // 
            this.btnDischarCurrCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDischarCurrCali.Name = "btnDischarCurrCali";
            this.btnDischarCurrCali.Text = "校准";
            this.btnDischarCurrCali.UseVisualStyleBackColor = true;
            this.btnDischarCurrCali.Click += new System.EventHandler(this.btnDischarCurrCali_Click);
            // 
            // txtDischarCurrCali
            // 
            this.txtDischarCurrCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDischarCurrCali.Name = "txtDischarCurrCali";
            // 
            // label42
            // 
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.Name = "label42";
            this.label42.Text = "零点电流";
            // 
            // txtZeroCurr
            // 
            this.txtZeroCurr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZeroCurr.Name = "txtZeroCurr";
            // 
            // btnZeroCurrCali
            // 
            this.btnZeroCurrCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnZeroCurrCali.Name = "btnZeroCurrCali";
            this.btnZeroCurrCali.Text = "校准";
            this.btnZeroCurrCali.UseVisualStyleBackColor = true;
            this.btnZeroCurrCali.Click += new System.EventHandler(this.btnZeroCurrCali_Click);
            // 
            // btnZeroCurrReset
            // 
            this.btnZeroCurrReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnZeroCurrReset.Name = "btnZeroCurrReset";
            this.btnZeroCurrReset.Text = "复位";
            this.btnZeroCurrReset.UseVisualStyleBackColor = true;
            this.btnZeroCurrReset.Click += new System.EventHandler(this.btnZeroCurrReset_Click);
            // 
            // tableLayoutPanel40
            // 
            this.tableLayoutPanel40.ColumnCount = 4;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel40.Controls.Add(this.label36, 0, 0);
            this.tableLayoutPanel40.SetColumnSpan(this.label36, 4);
            this.tableLayoutPanel40.Controls.Add(this.label32, 0, 1);
            this.tableLayoutPanel40.Controls.Add(this.txtBaseVoltCali, 1, 1);
            this.tableLayoutPanel40.Controls.Add(this.btnBaseVoltCali, 2, 1);
            this.tableLayoutPanel40.Controls.Add(this.label33, 0, 2);
            this.tableLayoutPanel40.Controls.Add(this.txtTotalVoltCali, 1, 2);
            this.tableLayoutPanel40.Controls.Add(this.btnTotalVoltCali, 2, 2);
            this.tableLayoutPanel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 3;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // btnTotalVoltCali
            // 
            this.btnTotalVoltCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTotalVoltCali.Name = "btnTotalVoltCali";
            this.btnTotalVoltCali.Text = "校准";
            this.btnTotalVoltCali.UseVisualStyleBackColor = true;
            this.btnTotalVoltCali.Click += new System.EventHandler(this.btnTotalVoltCali_Click);
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Name = "label32";
            this.label32.Text = "基准电压(mV)";
            // 
            // txtBaseVoltCali
            // 
            this.txtBaseVoltCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBaseVoltCali.Name = "txtBaseVoltCali";
            // 
            // btnBaseVoltCali
            // 
            this.btnBaseVoltCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBaseVoltCali.Name = "btnBaseVoltCali";
            this.btnBaseVoltCali.Text = "校准";
            this.btnBaseVoltCali.UseVisualStyleBackColor = true;
            this.btnBaseVoltCali.Click += new System.EventHandler(this.btnBaseVoltCali_Click);
            // 
            // txtTotalVoltCali
            // 
            this.txtTotalVoltCali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalVoltCali.Name = "txtTotalVoltCali";
            // 
            // label33
            // 
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Name = "label33";
            this.label33.Text = "总压(mV)";
            // 
            // label36
            // 
            this.label36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label36.Name = "label36";
            this.label36.Text = "电压校准";
            // 
            // tbpnlSysConfigRight
            // 
            this.tbpnlSysConfigRight.ColumnCount = 1;
            this.tbpnlSysConfigRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlSysConfigRight.Controls.Add(this.tableLayoutPanel43, 0, 0);
            this.tbpnlSysConfigRight.Controls.Add(this.tbpnlSN, 0, 1);
            this.tbpnlSysConfigRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlSysConfigRight.Name = "tbpnlSysConfigRight";
            this.tbpnlSysConfigRight.RowCount = 2;
            this.tbpnlSysConfigRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tbpnlSysConfigRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            // 
            // tableLayoutPanel42
            // 
            this.tableLayoutPanel42.ColumnCount = 4;
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel42.Controls.Add(this.label44, 0, 0);
            this.tableLayoutPanel42.SetColumnSpan(this.label44, 4);
            this.tableLayoutPanel42.Controls.Add(this.label37, 0, 1);
            this.tableLayoutPanel42.SetColumnSpan(this.label37, 4);
            this.tableLayoutPanel42.Controls.Add(this.chkBit1, 0, 2);
            this.tableLayoutPanel42.Controls.Add(this.chkBit2, 1, 2);
            this.tableLayoutPanel42.Controls.Add(this.chkBit3, 2, 2);
            this.tableLayoutPanel42.Controls.Add(this.chkBit4, 3, 2);
            this.tableLayoutPanel42.Controls.Add(this.chkBit5, 0, 3);
            this.tableLayoutPanel42.Controls.Add(this.chkBit6, 1, 3);
            this.tableLayoutPanel42.Controls.Add(this.chkBit7, 2, 3);
            this.tableLayoutPanel42.Controls.Add(this.chkBit8, 3, 3);
            this.tableLayoutPanel42.Controls.Add(this.chkBit9, 0, 4);
            this.tableLayoutPanel42.Controls.Add(this.chkBit10, 1, 4);
            this.tableLayoutPanel42.Controls.Add(this.chkBit11, 2, 4);
            this.tableLayoutPanel42.Controls.Add(this.chkBit12, 3, 4);
            this.tableLayoutPanel42.Controls.Add(this.chkBit13, 0, 5);
            this.tableLayoutPanel42.Controls.Add(this.chkBit14, 1, 5);
            this.tableLayoutPanel42.Controls.Add(this.chkBit15, 2, 5);
            this.tableLayoutPanel42.Controls.Add(this.btnProtectGet, 0, 6);
            this.tableLayoutPanel42.Controls.Add(this.btnProtectSet, 1, 6);
            this.tableLayoutPanel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            this.tableLayoutPanel42.RowCount = 7;
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label37
            // 
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.Name = "label37";
            this.label37.Text = "保护位";
            // 
            // chkBit6
            // 
            this.chkBit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit6.Name = "chkBit6";
            this.chkBit6.Text = "位6";
            // 
            // chkBit7
            // 
            this.chkBit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit7.Name = "chkBit7";
            this.chkBit7.Text = "位7";
            // 
            // btnProtectSet
            // 
            this.btnProtectSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProtectSet.Name = "btnProtectSet";
            this.btnProtectSet.Text = "写入";
            this.btnProtectSet.UseVisualStyleBackColor = true;
            // 
            // chkBit8
            // 
            this.chkBit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit8.Name = "chkBit8";
            this.chkBit8.Text = "位8";
            // 
            // chkBit9
            // 
            this.chkBit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit9.Name = "chkBit9";
            this.chkBit9.Text = "位9";
            // 
            // chkBit10
            // 
            this.chkBit10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit10.Name = "chkBit10";
            this.chkBit10.Text = "位10";
            // 
            // chkBit11
            // 
            this.chkBit11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit11.Name = "chkBit11";
            this.chkBit11.Text = "位11";
            // 
            // chkBit12
            // 
            this.chkBit12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit12.Name = "chkBit12";
            this.chkBit12.Text = "位12";
            // 
            // chkBit13
            // 
            this.chkBit13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit13.Name = "chkBit13";
            this.chkBit13.Text = "位13";
            // 
            // chkBit14
            // 
            this.chkBit14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit14.Name = "chkBit14";
            this.chkBit14.Text = "位14";
            // 
            // chkBit15
            // 
            this.chkBit15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit15.Name = "chkBit15";
            this.chkBit15.Text = "位15";
            // 
            // tableLayoutPanel43
            // 
            this.tableLayoutPanel43.ColumnCount = 4;
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.Controls.Add(this.label46, 0, 0);
            this.tableLayoutPanel43.SetColumnSpan(this.label46, 4);
            this.tableLayoutPanel43.Controls.Add(this.label38, 0, 1);
            this.tableLayoutPanel43.Controls.Add(this.txtDesignCapi, 1, 1);
            this.tableLayoutPanel43.Controls.Add(this.label40, 2, 1);
            this.tableLayoutPanel43.Controls.Add(this.txtRemainCapi, 3, 1);
            this.tableLayoutPanel43.Controls.Add(this.lblFullCapi, 0, 2);
            this.tableLayoutPanel43.Controls.Add(this.txtFullCapi, 1, 2);
            this.tableLayoutPanel43.Controls.Add(this.button4, 0, 3);
            this.tableLayoutPanel43.Controls.Add(this.btnCapiWrite, 1, 3);
            this.tableLayoutPanel43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            this.tableLayoutPanel43.RowCount = 4;
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label38
            // 
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Name = "label38";
            this.label38.Text = "设计容量(mAH)";
            // 
            // txtDesignCapi
            // 
            this.txtDesignCapi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesignCapi.Name = "txtDesignCapi";
            // 
            // label40
            // 
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.Name = "label40";
            this.label40.Text = "剩余容量(mAH)";
            // 
            // label46
            // 
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Name = "label46";
            this.label46.Text = "容量设置";
            // 
            // txtRemainCapi
            // 
            this.txtRemainCapi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemainCapi.Name = "txtRemainCapi";
            // 
            // txtFullCapi
            // 
            this.txtFullCapi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFullCapi.Name = "txtFullCapi";
            // 
            // lblFullCapi
            // 
            this.lblFullCapi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFullCapi.Name = "lblFullCapi";
            this.lblFullCapi.Text = "满充容量(mAH)";
            // 
            // button4
            // 
            this.button4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button4.Name = "button4";
            this.button4.Text = "读取";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnCapiWrite
            // 
            this.btnCapiWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCapiWrite.Name = "btnCapiWrite";
            this.btnCapiWrite.Text = "写入";
            this.btnCapiWrite.UseVisualStyleBackColor = true;
            this.btnCapiWrite.Click += new System.EventHandler(this.btnCapiWrite_Click);
            // 
            // tbpnlSN
            // 
            this.tbpnlSN.ColumnCount = 1;
            this.tbpnlSN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlSN.Controls.Add(this.label49, 0, 0);
            this.tbpnlSN.Controls.Add(this.tableLayoutPanel44, 0, 1);
            this.tbpnlSN.Controls.Add(this.tableLayoutPanel45, 0, 2);
            this.tbpnlSN.Controls.Add(this.btnIntoTestModel, 0, 3);
            this.tbpnlSN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlSN.Name = "tbpnlSN";
            this.tbpnlSN.RowCount = 4;
            this.tbpnlSN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlSN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tbpnlSN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tbpnlSN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // btnIntoTestModel
            // 
            this.btnIntoTestModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIntoTestModel.Name = "btnIntoTestModel";
            this.btnIntoTestModel.Text = "进入测试模式";
            this.btnIntoTestModel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel44
            // 
            this.tableLayoutPanel44.ColumnCount = 6;
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel44.Controls.Add(this.label47, 0, 0);
            this.tableLayoutPanel44.Controls.Add(this.txtSN, 1, 0);
            this.tableLayoutPanel44.Controls.Add(this.lblBmsSnLeng, 2, 0);
            this.tableLayoutPanel44.Controls.Add(this.btnBmsSnRead, 3, 0);
            this.tableLayoutPanel44.Controls.Add(this.button7, 4, 0);
            this.tableLayoutPanel44.Controls.Add(this.btnWriteSn, 5, 0);
            this.tableLayoutPanel44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel44.Name = "tableLayoutPanel44";
            this.tableLayoutPanel44.RowCount = 1;
            this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label47
            // 
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Name = "label47";
            this.label47.Text = "BMS序列号";
            // 
            // txtSN
            // 
            this.txtSN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSN.Name = "txtSN";
            // 
            // btnBmsSnRead
            // 
            this.btnBmsSnRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBmsSnRead.Name = "btnBmsSnRead";
            this.btnBmsSnRead.Text = "读取";
            this.btnBmsSnRead.UseVisualStyleBackColor = true;
            this.btnBmsSnRead.Click += new System.EventHandler(this.btnBmsSnRead_Click);
            // 
            // button7
            // 
            this.button7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button7.Name = "button7";
            this.button7.Text = "生成";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // btnWriteSn
            // 
            this.btnWriteSn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWriteSn.Name = "btnWriteSn";
            this.btnWriteSn.Text = "写入";
            this.btnWriteSn.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel45
            // 
            this.tableLayoutPanel45.ColumnCount = 6;
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel45.Controls.Add(this.label48, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.txtPkSn, 1, 0);
            this.tableLayoutPanel45.Controls.Add(this.lblPackSnLeng, 2, 0);
            this.tableLayoutPanel45.Controls.Add(this.btnPkSnRead, 3, 0);
            this.tableLayoutPanel45.Controls.Add(this.button13, 4, 0);
            this.tableLayoutPanel45.Controls.Add(this.btnPkSnWrite, 5, 0);
            this.tableLayoutPanel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            this.tableLayoutPanel45.RowCount = 1;
            this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label48
            // 
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Name = "label48";
            this.label48.Text = "PACK序列号";
            // 
            // txtPkSn
            // 
            this.txtPkSn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPkSn.Name = "txtPkSn";
            // 
            // btnPkSnRead
            // 
            this.btnPkSnRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSnRead.Name = "btnPkSnRead";
            this.btnPkSnRead.Text = "读取";
            this.btnPkSnRead.UseVisualStyleBackColor = true;
            this.btnPkSnRead.Click += new System.EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button13.Name = "button13";
            this.button13.Text = "生成";
            this.button13.UseVisualStyleBackColor = true;
            // 
            // btnPkSnWrite
            // 
            this.btnPkSnWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPkSnWrite.Name = "btnPkSnWrite";
            this.btnPkSnWrite.Text = "写入";
            this.btnPkSnWrite.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label49.Name = "label49";
            this.label49.Text = "序列号";
            // 
            // tableLayoutPanel46
            // 
            this.tableLayoutPanel46.ColumnCount = 6;
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.6667F));
            this.tableLayoutPanel46.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel46.Controls.Add(this.label50, 1, 0);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox1, 2, 0);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox2, 3, 0);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox3, 4, 0);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox4, 5, 0);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox5, 0, 1);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox6, 1, 1);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox7, 2, 1);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox8, 3, 1);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox9, 4, 1);
            this.tableLayoutPanel46.Controls.Add(this.pictureBox10, 5, 1);
            this.tableLayoutPanel46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            this.tableLayoutPanel46.RowCount = 2;
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // pictureBox7
            // 
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Name = "pictureBox7";
            // 
            // btnMbtn6
            // 
            this.btnMbtn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn6.Name = "btnMbtn6";
            this.btnMbtn6.Text = "历史导出";
            this.btnMbtn6.UseVisualStyleBackColor = true;
            this.btnMbtn6.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Name = "pictureBox8";
            // 
            // label50
            // 
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.Name = "label50";
            this.label50.Text = "BMS";
            // 
            // btnMbtn7
            // 
            this.btnMbtn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn7.Name = "btnMbtn7";
            this.btnMbtn7.Text = "报文";
            this.btnMbtn7.UseVisualStyleBackColor = true;
            this.btnMbtn7.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Name = "pictureBox9";
            // 
            // pnlWaitMsg
            // 
            this.pnlWaitMsg.ColumnCount = 1;
            this.pnlWaitMsg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlWaitMsg.Controls.Add(this.tableLayoutPanel29, 0, 0);
            this.pnlWaitMsg.Name = "pnlWaitMsg";
            this.pnlWaitMsg.RowCount = 1;
            this.pnlWaitMsg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlWaitMsg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlWaitMsg.BackColor = System.Drawing.SystemColors.Info;
            this.pnlWaitMsg.Location = new System.Drawing.Point(430, 340);
            this.pnlWaitMsg.Size = new System.Drawing.Size(420, 100);
            this.pnlWaitMsg.Visible = false;
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 2;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Controls.Add(this.pcIcon, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.lblMsgContent, 1, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // pcIcon
            // 
            this.pcIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcIcon.TabStop = false;
            this.pcIcon.Name = "pcIcon";
            // 
            // lblMsgContent
            // 
            this.lblMsgContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsgContent.Name = "lblMsgContent";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tab_RealTimeData);
            this.tabControl1.Controls.Add(this.tabpgParamsSetting);
            this.tabControl1.Controls.Add(this.tbpnlSysConfigAll);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tbPageExportHistory);
            this.tabControl1.Controls.Add(this.tbpgFrame_5);
            this.tabControl1.Controls.Add(this.tbpgDebug);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tbpgUpdate_4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pnlBodyContent
            // 
            this.pnlBodyContent.Controls.Add(this.tabControl1);
            this.pnlBodyContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBodyContent.Name = "pnlBodyContent";
            // 
            // ap0
            // 
            this.ap0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ap0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ap0.TabStop = false;
            this.ap0.Name = "ap0";
            // 
            // gridvwRealData
            // 
            this.gridvwRealData.AllowUserToAddRows = false;
            this.gridvwRealData.ReadOnly = true;
            this.gridvwRealData.RowHeadersVisible = false;
            this.gridvwRealData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridvwRealData.Name = "gridvwRealData";
            // 
            // gridViewStorage
            // 
            this.gridViewStorage.AllowUserToAddRows = false;
            this.gridViewStorage.ReadOnly = true;
            this.gridViewStorage.RowHeadersVisible = false;
            this.gridViewStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewStorage.Name = "gridViewStorage";
            // 
            // colTimeStr
            // 
            this.colTimeStr.HeaderText = "时间";
            this.colTimeStr.Name = "colTimeStr";
            this.colTimeStr.ReadOnly = true;
            this.colTimeStr.Tag = "121";
            // 
            // colDir
            // 
            this.colDir.HeaderText = "方向";
            this.colDir.Name = "colDir";
            this.colDir.ReadOnly = true;
            this.colDir.Tag = "683";
            // 
            // colDataStr
            // 
            this.colDataStr.HeaderText = "数据";
            this.colDataStr.Name = "colDataStr";
            this.colDataStr.ReadOnly = true;
            this.colDataStr.Tag = "684";
            this.colDataStr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "备注";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Tag = "685";
            // 
            // lblMaxWin
            // 
            this.lblMaxWin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxWin.Name = "lblMaxWin";
            this.lblMaxWin.Text = "□";
            this.lblMaxWin.Click += new System.EventHandler(this.lblMaxWin_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.Controls.Add(this.grpbxSerialPort, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbpnlVoltCurrMiddle, 1, 0);
            this.tableLayoutPanel1.SetRowSpan(this.tbpnlVoltCurrMiddle, 2);
            this.tableLayoutPanel1.Controls.Add(this.GridViewVolts, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbpnlCtrlist, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GridViewTemps, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tableLayoutPanel30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "软件设置";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Name = "label17";
            this.label17.Text = "语言";
            // 
            // cmbxLanguage
            // 
            this.cmbxLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxLanguage.Name = "cmbxLanguage";
            // 
            // chkMonitorStart
            // 
            this.chkMonitorStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitorStart.Name = "chkMonitorStart";
            this.chkMonitorStart.Text = "开始监控";
            this.chkMonitorStart.CheckedChanged += new System.EventHandler(this.chkMonitorStart_CheckedChanged);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Name = "label14";
            this.label14.Text = "密码";
            // 
            // txtPwd
            // 
            this.txtPwd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Name = "txtPwd";
            // 
            // chkRealDataFreeCheck
            // 
            this.chkRealDataFreeCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRealDataFreeCheck.Name = "chkRealDataFreeCheck";
            this.chkRealDataFreeCheck.Text = "自由查看";
            this.chkRealDataFreeCheck.CheckedChanged += new System.EventHandler(this.chkRealDataFreeCheck_CheckedChanged);
            // 
            // chkIsStorage_FreeCheck
            // 
            this.chkIsStorage_FreeCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsStorage_FreeCheck.Name = "chkIsStorage_FreeCheck";
            this.chkIsStorage_FreeCheck.Text = "自由查看";
            this.chkIsStorage_FreeCheck.CheckedChanged += new System.EventHandler(this.chkIsStorage_FreeCheck_CheckedChanged);
            // 
            // txtCycleTimes
            // 
            this.txtCycleTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCycleTimes.Name = "txtCycleTimes";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.label51, 0, 0);
            this.tableLayoutPanel7.SetColumnSpan(this.label51, 2);
            this.tableLayoutPanel7.Controls.Add(this.pnlSoc, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.pnlSoh, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel9, 0, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel10.SetColumnSpan(this.label7, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblRemainTi, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.txtRemaining, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.lblFullTi, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.txtFull, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblCycleTi, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblCycle, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.label18, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.lblChargeSum, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.label19, 0, 5);
            this.tableLayoutPanel10.Controls.Add(this.lblDischargeSum, 1, 5);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 6;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Name = "label7";
            this.label7.Text = "容量";
            // 
            // txtRemaining
            // 
            this.txtRemaining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemaining.Name = "txtRemaining";
            // 
            // txtFull
            // 
            this.txtFull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFull.Name = "txtFull";
            // 
            // lblRemainTi
            // 
            this.lblRemainTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainTi.Name = "lblRemainTi";
            this.lblRemainTi.Text = "剩余容量";
            // 
            // lblFullTi
            // 
            this.lblFullTi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFullTi.Name = "lblFullTi";
            this.lblFullTi.Text = "满充容量";
            // 
            // barSoc
            // 
            this.barSoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barSoc.Name = "barSoc";
            // 
            // label51
            // 
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Name = "label51";
            this.label51.Text = "SOC/SOH";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.txtSOC, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtSoh, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // txtSOC
            // 
            this.txtSOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSOC.Name = "txtSOC";
            // 
            // txtSoh
            // 
            this.txtSoh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSoh.Name = "txtSoh";
            // 
            // pnlSoc
            // 
            this.pnlSoc.ColumnCount = 1;
            this.pnlSoc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSoc.Controls.Add(this.button8, 0, 0);
            this.pnlSoc.Controls.Add(this.barSoc, 0, 1);
            this.pnlSoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSoc.Name = "pnlSoc";
            this.pnlSoc.RowCount = 2;
            this.pnlSoc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.pnlSoc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            // 
            // button8
            // 
            this.button8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // pnlSoh
            // 
            this.pnlSoh.ColumnCount = 1;
            this.pnlSoh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSoh.Controls.Add(this.button9, 0, 1);
            this.pnlSoh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSoh.Name = "pnlSoh";
            this.pnlSoh.RowCount = 2;
            this.pnlSoh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.pnlSoh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            // 
            // button9
            // 
            this.button9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // label21_dsaf
            // 
            this.label21_dsaf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21_dsaf.Name = "label21_dsaf";
            this.label21_dsaf.Text = "状态";
            // 
            // label22_djkg
            // 
            this.label22_djkg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22_djkg.Name = "label22_djkg";
            // 
            // tbpnlVoltCurrMiddle
            // 
            this.tbpnlVoltCurrMiddle.ColumnCount = 2;
            this.tbpnlVoltCurrMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpnlVoltCurrMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpnlVoltCurrMiddle.Controls.Add(this.label3, 0, 0);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.label5, 1, 0);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.label60, 0, 2);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.txtUperCurr, 1, 2);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.tableLayoutPanel7, 0, 3);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.tableLayoutPanel10, 1, 3);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.tableLayoutPanel41, 0, 4);
            this.tbpnlVoltCurrMiddle.SetColumnSpan(this.tableLayoutPanel41, 2);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.tableLayoutPanel8, 0, 5);
            this.tbpnlVoltCurrMiddle.SetColumnSpan(this.tableLayoutPanel8, 2);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.lblVersionlbl, 0, 6);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.lblVersion, 1, 6);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.lblBarcodelbl, 0, 7);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.lblBarcode, 1, 7);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.lblPkSnLbl, 0, 8);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.lblPackSn, 1, 8);
            this.tbpnlVoltCurrMiddle.Controls.Add(this.lblMsglbl, 0, 9);
            this.tbpnlVoltCurrMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlVoltCurrMiddle.Name = "tbpnlVoltCurrMiddle";
            this.tbpnlVoltCurrMiddle.RowCount = 10;
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tbpnlVoltCurrMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label57
            // 
            this.label57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label57.Name = "label57";
            this.label57.Text = "升级";
            // 
            // lblUpdate
            // 
            this.lblUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUpdate.Name = "lblUpdate";
            // 
            // bms_SerialPort
            // 
            this.bms_SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.bms_SerialPort_DataReceived);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Index_str";
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Tag = "120";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Volt_str";
            this.Column2.HeaderText = "电压(mV)";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Tag = "680";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Balance_str";
            this.Column3.HeaderText = "均衡";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Tag = "599";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Index_str";
            this.dataGridViewTextBoxColumn1.HeaderText = "温度";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Tag = "681";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Volt_str";
            this.dataGridViewTextBoxColumn2.HeaderText = "值(℃)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Tag = "682";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.Controls.Add(this.label59, 0, 0);
            this.tableLayoutPanel6.SetColumnSpan(this.label59, 4);
            this.tableLayoutPanel6.Controls.Add(this.label58, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.cmbxBmsAddrSet, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnBmsAddrRead, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnBmsAddrWrite, 3, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // btnBmsAddrWrite
            // 
            this.btnBmsAddrWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBmsAddrWrite.Name = "btnBmsAddrWrite";
            this.btnBmsAddrWrite.Text = "写入";
            this.btnBmsAddrWrite.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label58.Name = "label58";
            this.label58.Text = "地址";
            // 
            // label59
            // 
            this.label59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label59.Name = "label59";
            this.label59.Text = "BMS地址";
            // 
            // cmbxBmsAddrSet
            // 
            this.cmbxBmsAddrSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxBmsAddrSet.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cmbxBmsAddrSet.Name = "cmbxBmsAddrSet";
            this.cmbxBmsAddrSet.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            this.cmbxBmsAddrSet.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            // 
            // btnBmsAddrRead
            // 
            this.btnBmsAddrRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBmsAddrRead.Name = "btnBmsAddrRead";
            this.btnBmsAddrRead.Text = "读取";
            this.btnBmsAddrRead.UseVisualStyleBackColor = true;
            this.btnBmsAddrRead.Click += new System.EventHandler(this.btnBmsAddrRead_Click);
            // 
            // chkBit1
            // 
            this.chkBit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit1.Name = "chkBit1";
            this.chkBit1.Text = "位1";
            // 
            // chkBit2
            // 
            this.chkBit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit2.Name = "chkBit2";
            this.chkBit2.Text = "位2";
            // 
            // chkBit3
            // 
            this.chkBit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit3.Name = "chkBit3";
            this.chkBit3.Text = "位3";
            // 
            // chkBit4
            // 
            this.chkBit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit4.Name = "chkBit4";
            this.chkBit4.Text = "位4";
            // 
            // chkBit5
            // 
            this.chkBit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBit5.Name = "chkBit5";
            this.chkBit5.Text = "位5";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.label70, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel17, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel11, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel42, 1, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 3;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3333F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3333F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3333F));
            this.tableLayoutPanel17.Controls.Add(this.label71, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.cmbxCanPrl, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.btnProtocolRead, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.label72, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.cmbxRs485Prl, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.btnProtocolWrite, 2, 1);
            this.tableLayoutPanel17.Controls.Add(this.btnLoadPrl, 2, 2);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 3;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label71
            // 
            this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label71.Name = "label71";
            this.label71.Text = "CAN协议";
            // 
            // cmbxCanPrl
            // 
            this.cmbxCanPrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxCanPrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxCanPrl.Name = "cmbxCanPrl";
            // 
            // label72
            // 
            this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label72.Name = "label72";
            this.label72.Text = "RS485协议";
            // 
            // cmbxRs485Prl
            // 
            this.cmbxRs485Prl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxRs485Prl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxRs485Prl.Name = "cmbxRs485Prl";
            // 
            // btnProtocolWrite
            // 
            this.btnProtocolWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProtocolWrite.Name = "btnProtocolWrite";
            this.btnProtocolWrite.Text = "写入";
            this.btnProtocolWrite.UseVisualStyleBackColor = true;
            // 
            // btnProtocolRead
            // 
            this.btnProtocolRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProtocolRead.Name = "btnProtocolRead";
            this.btnProtocolRead.Text = "读取";
            this.btnProtocolRead.UseVisualStyleBackColor = true;
            this.btnProtocolRead.Click += new System.EventHandler(this.btnProtocolRead_Click);
            // 
            // label70
            // 
            this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label70.Name = "label70";
            this.label70.Text = "协议";
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 3;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.cmbxLanguage, 1, 0);
            this.tableLayoutPanel30.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel30.Controls.Add(this.txtPwd, 1, 1);
            this.tableLayoutPanel30.Controls.Add(this.label83, 0, 2);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 3;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label83
            // 
            this.label83.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label83.Name = "label83";
            // 
            // btnMbtn8
            // 
            this.btnMbtn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMbtn8.Name = "btnMbtn8";
            this.btnMbtn8.Text = "调试";
            this.btnMbtn8.UseVisualStyleBackColor = true;
            this.btnMbtn8.Click += new System.EventHandler(this.btnMbtn_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Name = "pictureBox10";
            // 
            // btnLoadPrl
            // 
            this.btnLoadPrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoadPrl.Name = "btnLoadPrl";
            this.btnLoadPrl.Text = "加载协议";
            this.btnLoadPrl.UseVisualStyleBackColor = true;
            this.btnLoadPrl.Click += new System.EventHandler(this.btnLoadPrl_Click);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 4;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel13.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel13.SetColumnSpan(this.label13, 4);
            this.tableLayoutPanel13.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.txtBluetoothName, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.btnBluetoothGet, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.btnBluetoothSet, 3, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Name = "label12";
            this.label12.Text = "蓝牙名称";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Name = "label13";
            this.label13.Text = "蓝牙";
            // 
            // txtBluetoothName
            // 
            this.txtBluetoothName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // btnBluetoothGet
            // 
            this.btnBluetoothGet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBluetoothGet.Name = "btnBluetoothGet";
            this.btnBluetoothGet.Text = "读取";
            this.btnBluetoothGet.UseVisualStyleBackColor = true;
            this.btnBluetoothGet.Click += new System.EventHandler(this.btnBluetoothGet_Click);
            // 
            // btnBluetoothSet
            // 
            this.btnBluetoothSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBluetoothSet.Name = "btnBluetoothSet";
            this.btnBluetoothSet.Text = "写入";
            this.btnBluetoothSet.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Name = "label44";
            this.label44.Text = "保护开关";
            // 
            // btnProtectGet
            // 
            this.btnProtectGet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProtectGet.Name = "btnProtectGet";
            this.btnProtectGet.Text = "读取";
            this.btnProtectGet.UseVisualStyleBackColor = true;
            this.btnProtectGet.Click += new System.EventHandler(this.btnProtectGet_Click);
            // 
            // label60
            // 
            this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label60.Name = "label60";
            this.label60.Text = "电流(A)";
            // 
            // txtUperCurr
            // 
            this.txtUperCurr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUperCurr.Name = "txtUperCurr";
            // 
            // label61
            // 
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.Name = "label61";
            this.label61.Text = "保存间隔";
            // 
            // label62
            // 
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Name = "label62";
            this.label62.Text = "秒";
            // 
            // cmbxSaveInterval
            // 
            this.cmbxSaveInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbxSaveInterval.Items.AddRange(new object[] {
            "1",
            "2",
            "5",
            "10",
            "30"});
            this.cmbxSaveInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSaveInterval.Name = "cmbxSaveInterval";
            this.cmbxSaveInterval.SelectedIndexChanged += new System.EventHandler(this.cmbxSaveInterval_SelectedIndexChanged);
            // 
            // lblRealSaveTbName
            // 
            this.lblRealSaveTbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRealSaveTbName.Name = "lblRealSaveTbName";
            // 
            // lblBmsSnLeng
            // 
            this.lblBmsSnLeng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBmsSnLeng.Name = "lblBmsSnLeng";
            this.lblBmsSnLeng.Text = "20";
            // 
            // lblPackSnLeng
            // 
            this.lblPackSnLeng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPackSnLeng.Name = "lblPackSnLeng";
            this.lblPackSnLeng.Text = "30";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel20);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "电压保护";
            // 
            // lblParam1068
            // 
            this.lblParam1068.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1068.Name = "lblParam1068";
            this.lblParam1068.Text = "环境高温恢复(℃)";
            // 
            // lblParam1066
            // 
            this.lblParam1066.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1066.Name = "lblParam1066";
            this.lblParam1066.Text = "环境高温告警(℃)";
            // 
            // lblParam1067
            // 
            this.lblParam1067.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1067.Name = "lblParam1067";
            this.lblParam1067.Text = "环境高温保护(℃)";
            // 
            // txtParam1066
            // 
            this.txtParam1066.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1066.Name = "txtParam1066";
            // 
            // txtParam1067
            // 
            this.txtParam1067.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1067.Name = "txtParam1067";
            // 
            // txtParam1068
            // 
            this.txtParam1068.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1068.Name = "txtParam1068";
            // 
            // lblParam1089
            // 
            this.lblParam1089.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1089.Name = "lblParam1089";
            this.lblParam1089.Text = "加热开启温度(℃)";
            // 
            // lblParam1090
            // 
            this.lblParam1090.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1090.Name = "lblParam1090";
            this.lblParam1090.Text = "加热关闭温度(℃)";
            // 
            // txtParam1089
            // 
            this.txtParam1089.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1089.Name = "txtParam1089";
            // 
            // txtParam1090
            // 
            this.txtParam1090.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1090.Name = "txtParam1090";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel23);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "电流保护";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel25);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "温度保护";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel27);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "均衡与容量";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel28);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "其他";
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 8;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel28.Controls.Add(this.lblParam1087, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtParam1087, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.lblParam1088, 2, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtParam1088, 3, 0);
            this.tableLayoutPanel28.Controls.Add(this.lblParam1089, 4, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtParam1089, 5, 0);
            this.tableLayoutPanel28.Controls.Add(this.lblParam1090, 6, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtParam1090, 7, 0);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // lblParam1087
            // 
            this.lblParam1087.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1087.Name = "lblParam1087";
            this.lblParam1087.Text = "满充延时(s)";
            // 
            // txtParam1087
            // 
            this.txtParam1087.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1087.Name = "txtParam1087";
            // 
            // lblParam1088
            // 
            this.lblParam1088.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParam1088.Name = "lblParam1088";
            this.lblParam1088.Text = "SOC低告警(%)";
            // 
            // txtParam1088
            // 
            this.txtParam1088.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParam1088.Name = "txtParam1088";
            // 
            // FrmIndex
            // 
            this.ClientSize = new System.Drawing.Size(1260, 740);
            this.Controls.Add(this.pnlWaitMsg);
            this.Controls.Add(this.pnlOut);
            this.Name = "FrmIndex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "储能BMS监控";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIndex_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewVolts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewTemps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVwSendAndRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridvwRealData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStorage)).EndInit();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tbpnlVoltCurrMiddle.ResumeLayout(false);
            this.pnlSoh.ResumeLayout(false);
            this.pnlSoc.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlBodyContent.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tableLayoutPanel29.ResumeLayout(false);
            this.pnlWaitMsg.ResumeLayout(false);
            this.tableLayoutPanel46.ResumeLayout(false);
            this.tableLayoutPanel45.ResumeLayout(false);
            this.tableLayoutPanel44.ResumeLayout(false);
            this.tbpnlSN.ResumeLayout(false);
            this.tableLayoutPanel43.ResumeLayout(false);
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tbpnlSysConfigRight.ResumeLayout(false);
            this.tableLayoutPanel40.ResumeLayout(false);
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel38.ResumeLayout(false);
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel36.ResumeLayout(false);
            this.tbpnlSysConfigLeft.ResumeLayout(false);
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tbpnlStore.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tbpnlParamsButtons.ResumeLayout(false);
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tbpnlParamsAll.ResumeLayout(false);
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tbpgFrame_5.ResumeLayout(false);
            this.tbpgUpdate_4.ResumeLayout(false);
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.lbpnlRealData.ResumeLayout(false);
            this.tbpgDebug.ResumeLayout(false);
            this.tbPageExportHistory.ResumeLayout(false);
            this.tbpnlSysConfigAll.ResumeLayout(false);
            this.tabpgParamsSetting.ResumeLayout(false);
            this.tab_RealTimeData.ResumeLayout(false);
            this.tbpnlPort.ResumeLayout(false);
            this.grpbxSerialPort.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel41.ResumeLayout(false);
            this.tbpnlCtrlist.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tbpnlTop.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlOut.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
