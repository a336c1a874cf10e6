/*
 * Sets up the main window of a battery management system monitor that talks to BMS units over a
 * serial port. The constructor builds the controls, loads language, parameter ranges and protocol
 * settings, prepares the monitor request, tries to connect, and only then starts the clock,
 * progress bar and worker timers. Its fields hold what those parts share: the receive buffer and
 * leftover bytes, queues of received frames and rows waiting for display or saving, and one
 * CollectedInfo per address 0 to 15. Event handlers from combo boxes and check boxes store the
 * user's choices in fields such as MonitorAddrCount, ShowAddr, IsPollingShow and IsMonitorStarted.
 * A device-change message refreshes the port list.
 */
using System;
using System.Collections.Generic;
using BMS.Entity;
using BMS_CANBUS.Agreements;
using BMSEnergyStorageStation.Model;
using static BMSEnergyStorageStation.EnumObj;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace BMSEnergyStorageStation
{
    public partial class FrmIndex : Form
    {
        #region 全局变量
        private bool _isChangeCommitted;
        public bool IsUpdating = false;
        public readonly FrmBase winBase;
        /// <summary>
        /// 手动操作时，返回的错误信息
        /// </summary>
        private string _manuallyResponseErrorMsg = string.Empty;
        #endregion

        #region 时间窗体和进度条
        /// <summary>
        /// System.Threading.Timer callbacks run on thread-pool threads, not on the UI thread, so
        /// any control they touch has to be reached through Invoke or BeginInvoke.
        /// </summary>
        private System.Threading.Timer _clockTimer;
        private System.Threading.Timer _progressBarTimer;
        #endregion

        #region 监视到配置信息
        /// <summary>
        /// Both fields are static, so every FrmIndex instance shares one value of each rather than
        /// keeping its own.
        /// </summary>
        private static ushort _startAddrConfig;
        private static byte _registerCountConfig;
        #endregion

        ////用于计数轮询间隔的参数值
        private int _monitorCount;

        /// <summary>
        /// 窗体是否首次开始监视，首次开启需要时间长点
        /// </summary>
        private bool _isFirstStartMonitor = true;

        #region 定时器
        /// <summary>
        /// Keeping each timer in a field keeps it reachable; a System.Threading.Timer that nothing
        /// references can be garbage collected and then stops firing.
        /// </summary>
        private System.Threading.Timer _realToGridViewTimer, _saveToDataBaseTimer, _recTimer, _uiShowTimer,
            _monitorSendTimer;

        #endregion

        /// <summary>
        /// 是否暂停判断读取数据(手动操作)
        /// </summary>
        private bool IsMonitorPause = false;

        private const int DefaultWaitTime = 50;

        #region 监控添加参数列表
        /// <summary>
        /// 监控软件请求BMS的地址
        /// </summary>
        private byte MonitorAddr_from;
        #endregion

        private int _totalRecordRowCount = 0;

        /// <summary>
        /// 是否自动保存监控数据，每次监控后都保存一次
        /// </summary>
        private bool _isAutoSave;

        private FrmUpdate frmUpdate;
        private bool IsShowCmd;

        private static ToolTip _toolTip1;
        private static int _x;
        private bool IsStoreReading;
        private bool IsStorage_FreeCheck;
        private bool IsRealData_FreeCheck;

        #region 构造和运行时字段
        /// <summary>
        /// Delegate types for callbacks: one takes no arguments, one takes a combo box and an int,
        /// and one takes a grid together with rows given as dictionaries keyed by double.
        /// </summary>
        private delegate void SelectTabPageCallBack();
        private delegate void CmbxAddEventCallBack(ComboBox cmbx, int type);
        private delegate void DataToListViewCallBack(DataGridView gridview, List<Dictionary<double, string>> rows);

        private readonly ILog _log = new LogHelper();
        /// <summary>
        /// 串口接收缓冲、未拼完的帧，以及正在等待应答的请求
        /// </summary>
        private readonly byte[] _readData = new byte[1024];
        /// <summary>
        /// Starts as an empty array rather than null, so its Length can be read before any bytes
        /// have been kept.
        /// </summary>
        private byte[] _surplusBytes = new byte[0];
        private SenderInfo _serialPortSendInfo = new SenderInfo();
        /// <summary>
        /// Readonly, so the reference never changes after construction; the constructor calls
        /// MonitorSenderInfoInit on this instance after the protocol list is loaded.
        /// </summary>
        private readonly SenderInfo MonitorSenderInfo = new SenderInfo();
        /// <summary>
        /// Queue&lt;T&gt; is not thread-safe, so if these queues are filled and drained on
        /// different threads, every access has to be synchronised by the code using them.
        /// </summary>
        private readonly Queue<ReEntity> _recEntityQue = new Queue<ReEntity>();
        private readonly Queue<byte[]> _recFrame = new Queue<byte[]>();
        private bool IsShowFrame;
        private Thread _monoReader;

        /// <summary>
        /// 地址列表的最大地址；每个地址的监控数据都在 _collectedInfoDic 中
        /// </summary>
        private const int AddrMax_list = 15;
        private CollectedInfo ci;
        /// <summary>
        /// The constructor fills this with keys 0 to AddrMax_list inclusive, which is 16 entries.
        /// Each entry's Address equals its key. Reading with the indexer for a key above 15 throws
        /// KeyNotFoundException because no entry exists for it.
        /// </summary>
        private readonly Dictionary<byte, CollectedInfo> _collectedInfoDic = new Dictionary<byte, CollectedInfo>();
        private readonly Dictionary<byte, DateTime> SaveTimeDic = new Dictionary<byte, DateTime>();
        private int SaveInterval = 1;
        /// <summary>
        /// These two dictionaries are readonly and are assigned in the constructor after
        /// InitializeComponent, because the picture box fields they hold are null until that call.
        /// Each one maps keys 0 to 5 to six picture boxes.
        /// </summary>
        private readonly Dictionary<int, PictureBox> CurrNumWordDic;
        private readonly Dictionary<int, PictureBox> VoltNumWordDic;
        private List<ProtocolParam> list_hi = new List<ProtocolParam>();
        private List<ProtocolParam> list_lw = new List<ProtocolParam>();
        private readonly Dictionary<string, Param> ParamRangeDic = new Dictionary<string, Param>();

        /// <summary>
        /// Both keys are added when the field is initialised, so looking up RealTime or Store
        /// always finds its own ListViewData instance.
        /// </summary>
        private readonly Dictionary<ListViewDataType, ListViewData> _listViewData = new Dictionary<ListViewDataType, ListViewData>
        {
            { ListViewDataType.RealTime, new ListViewData() },
            { ListViewDataType.Store, new ListViewData() }
        };
        private readonly Queue<Dictionary<double, string>> _realRowsToSaveQue = new Queue<Dictionary<double, string>>();
        private readonly Queue<CollectedInfo> _realTimeCollectedInfoQue = new Queue<CollectedInfo>();
        private bool _isDisplayRealData;
        private string _autoSaveTableName = "";
        private readonly DataGridViewCellStyle _realDataGvwContentCellStyle = new DataGridViewCellStyle();
        private const int ToListViewInterval = 500;
        /// <summary>
        /// Composite-format template: the {0} placeholder is meant for string.Format. BaseDirectory
        /// normally ends with a directory separator, so plain concatenation yields a path under the
        /// application's Config\RealData folder, using Windows-style backslashes.
        /// </summary>
        private readonly string _realTimeDataSavePathPrefix = AppDomain.CurrentDomain.BaseDirectory + "Config\\RealData\\{0}_";
        /// <summary>
        /// Captured once, when the form is constructed, as 14 digits with a 24-hour clock. It stays
        /// the same for the whole run, so every value built from it during that run shares the same
        /// stamp.
        /// </summary>
        private readonly string _runTime = DateTime.Now.ToString("yyyyMMddHHmmss");

        private int UiShowIntervalTimes;
        private bool IsPollingShow;
        private byte ShowAddr;
        private bool _isFirstMaxValOfCycle = true;
        private bool IsBtnOpened;
        private bool IsMonitorStarted;
        /// <summary>
        /// Created signalled, so WaitOne returns at once until Reset is called; a later Set
        /// releases every waiting thread again.
        /// </summary>
        private readonly ManualResetEvent MonitorPauseEvent = new ManualResetEvent(true);
        /// <summary>
        /// Starting values: the baud rate is 9600 and one address is monitored until the user picks
        /// a count in cmbxMonitorCount.
        /// </summary>
        private int Baudrate = 9600;
        private int MonitorAddrCount = 1;

        /// <summary>
        /// Order matters here. The controls must exist before anything fills or relabels them.
        /// Settings, protocol data and the sender are prepared before the connection attempt. The
        /// timers start last, so their first callbacks find these fields already set up.
        /// </summary>
        public FrmIndex()
        {
            // Creates every designer control; until this call returns, the control fields used
            // below are null.
            InitializeComponent();
            winBase = new FrmBase(this);
            // Type.GetType("Mono.Runtime") is non-null only under Mono. Making all window handles
            // here runs on the UI thread before any timer starts, which is the order the comment
            // on CreateHandles requires.
            if (Type.GetType("Mono.Runtime") != null) CreateHandles(this);
            // With AutoGenerateColumns off, binding a data source fills only the columns defined
            // in the designer and adds no column for each property.
            GridViewVolts.AutoGenerateColumns = false;
            GridViewTemps.AutoGenerateColumns = false;
            CurrNumWordDic = new Dictionary<int, PictureBox> { { 0, ap0 }, { 1, ap1 }, { 2, ap2 }, { 3, ap3 }, { 4, ap4 }, { 5, ap5 } };
            VoltNumWordDic = new Dictionary<int, PictureBox> { { 0, vp0 }, { 1, vp1 }, { 2, vp2 }, { 3, vp3 }, { 4, vp4 }, { 5, vp5 } };
            // The bound is inclusive: with AddrMax_list = 15 the loop runs for addr 0, 1, …, 15
            // and adds 16 entries.
            for (int addr = 0; addr <= AddrMax_list; addr++)
            {
                _collectedInfoDic.Add((byte)addr, new CollectedInfo { Address = (byte)addr });
            }

            // The language is loaded first and then applied to the whole control tree, so the
            // controls show the chosen language before the later setup steps run.
            UiLoadLanguage();
            LanguagePack.LanguageShowToUi(this, Controls);
            UiControlInit();
            LoadParamsRange();
            LoadProtocolList();
            MonitorSenderInfoInit();
            TryConnected();

            // The seven start calls run in this order after all data setup, so each timer begins
            // with the collections and sender already prepared.
            StartClock();
            StartProgressBarTimer();
            RealToGridViewTimerStart();
            SaveToDataBaseTimerStart();
            RecStart();
            UiShowTimerStart();
            MonitorSendTimerStart();
        }

        /// <summary>
        /// Mono makes a missing window handle on the thread that first invokes on the control, and
        /// then never runs what the timers' threads invoke on it: make every handle on the UI thread.
        /// A hidden control made before its parent has a handle stays on Mono's hidden parking window
        /// when it is shown later (pnlWaitMsg): each parent's handle is made first, the form's first of all.
        /// </summary>
        private static void CreateHandles(Control parent)
        {
            // Reading Handle forces the window to be created. The variable is never used; the read
            // itself is what matters. Recursing after this line makes each parent's handle before
            // its children's, depth first.
            var handle = parent.Handle;
            foreach (Control control in parent.Controls)
            {
                CreateHandles(control);
            }
        }

        private void LoadParamsSettingTextboxEvent()
        {
            // The bound is inclusive, so 67 names are tried, from txtParam1024 to txtParam1090.
            // Find with searchAllChildren true returns an empty array for a missing name, so gaps
            // in the numbering are skipped. Each call adds the handlers again, so a second call
            // would make every event fire its handler twice.
            for (int i = 1024; i <= 1090; i++)
            {
                foreach (Control box in tbpnlParamsAll.Controls.Find("txtParam" + i, true))
                {
                    box.MouseMove += RangeTextBox_MouseMove;
                    box.MouseLeave += RangeTextBox_MouseLeave;
                }
            }
        }

        private void cmbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Concatenating with an empty string turns a null SelectedItem into an empty string
            // instead of throwing.
            string language = cmbxLanguage.SelectedItem + "";
            LanguagePack.LoadLanguage(language);
            LanguagePack.LanguageShowToUi(this, Controls);
            // After the bulk relabel, the open/close button gets text index 2 while IsBtnOpened is
            // true and index 1 otherwise, so its caption keeps matching the port state. The choice
            // is then stored under "langName".
            LanguagePack.GetLanguageText(IsBtnOpened ? 2 : 1, null, btnOpenOrClose);
            CommonMethod.SaveAppSetting("langName", language);
        }

        private void chkMonitorStart_CheckedChanged(object sender, EventArgs e)
        {
            IsMonitorStarted = chkMonitorStart.Checked;
        }

        private void cmbxMonitorCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or non-numeric selection fails TryParse, and the method returns with
            // MonitorAddrCount and the address list left unchanged.
            if (!int.TryParse(cmbxMonitorCount.SelectedItem + "", out int count)) return;
            MonitorAddrCount = count;
            // Items.Clear sets SelectedIndex to -1, so setting it to 0 below counts as a change.
            // That raises cmbxAddrShow_SelectedIndexChanged, and ShowAddr follows the first
            // address in the rebuilt list.
            cmbxAddrShow.Items.Clear();
            // Adds every address from MonitorAddr_from to MonitorAddr_max inclusive, as text.
            for (int addr = MonitorAddr_from; addr <= MonitorAddr_max; addr++)
            {
                cmbxAddrShow.Items.Add(addr + "");
            }
            cmbxAddrShow.SelectedIndex = 0;
        }

        private void cmbxAddrShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only text that parses as a byte (0 to 255) changes ShowAddr; anything else leaves
            // the previous address in place.
            if (byte.TryParse(cmbxAddrShow.SelectedItem + "", out byte addr)) ShowAddr = addr;
        }

        private void chkIsPollingShow_CheckedChanged(object sender, EventArgs e)
        {
            IsPollingShow = chkIsPollingShow.Checked;
        }

        private void btnMbtn_Click(object sender, EventArgs e)
        {
            // Works out the tab from the button's name: "btnMbtn3" leaves "3", so 3 − 1 selects
            // tab index 2. int.Parse throws on a name with no numeric suffix, so this handler
            // belongs only on buttons named btnMbtn followed by a number.
            tabControl1.SelectedIndex = int.Parse(((Control)sender).Name.Substring("btnMbtn".Length)) - 1;
        }

        private void lblCloseWin_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so any exit handling attached to that event runs from here
            // too.
            Close();
        }

        private void lblMinWin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void lblMaxWin_Click(object sender, EventArgs e)
        {
            // Toggles between the two states: a maximized window returns to Normal, and a window
            // in any other state is maximized.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
        #endregion

        #region 控件
        /// <summary>
        /// Controls created in InitializeComponent. Each field is null until that call has run.
        /// </summary>
        private TableLayoutPanel pnlOut;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tbpnlTop;
        private Label label1;
        private Button btnMbtn1;
        private Button btnMbtn2;
        private Button btnMbtn3;
        private Button btnMbtn4;
        private PictureBox pictureBox4;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label2;
        private PictureBox pictureBox5;
        private TabPage tabPage1;
        private DataGridView GridViewVolts;
        private PictureBox vp0;
        private PictureBox vp1;
        private PictureBox vp2;
        private PictureBox vp3;
        private PictureBox vp4;
        private TableLayoutPanel tableLayoutPanel4;
        private PictureBox vp5;
        private Label label3;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel5;
        private PictureBox ap5;
        private PictureBox ap4;
        private PictureBox ap3;
        private PictureBox ap2;
        private PictureBox ap1;
        private Label label5;
        private Label label6;
        private DataGridView GridViewTemps;
        private TableLayoutPanel tbpnlCtrlist;
        private Label lblLimitTi;
        private Button btnLimit;
        private Button btnSleep;
        private Button btnBuzzer;
        private Label lblBuzzerTi;
        private Button btnChargeMos;
        private Label lblCharMosTi;
        private Button btnDischargeMos;
        private Label lblDisCharMosTi;
        private Button btnLamp;
        private Label lblLedTi;
        private Button btnHeater;
        private Label lblHeaterTi;
        private TableLayoutPanel tableLayoutPanel41;
        private Label lblFully;
        private Label lblACin;
        private Label lblCharge;
        private Label lblDisCharge;
        private Label lblChargeMos;
        private Label lblDisChargeMos;
        private Label lblLimit;
        private Label lblHeater;
        private Label lblACinLg;
        private Label lblFullyLg;
        private Label lblDisChargeLg;
        private Label lblChargeMosLg;
        private Label lblDisChargeMosLg;
        private Label lblLimitLg;
        private Label lblHeaterLg;
        private Label lblChargeLg;
        private TableLayoutPanel tableLayoutPanel8;
        private Label label16;
        private TextBox txtWarnig;
        private Label lblCloseWin;
        private GroupBox grpbxSerialPort;
        private TableLayoutPanel tbpnlPort;
        private Label lblComTi;
        private ComboBox cmbPort;
        private Label lblAddrFrom;
        private ComboBox cmbxAddFrom;
        private Label lblBaudRate;
        private ComboBox cmbBaudRate;
        private Label lblPolling;
        private ComboBox cmbxMonitorCount;
        private Label lblInterval;
        private ComboBox cmbxInterval;
        private Button btnOpenOrClose;
        private TabPage tab_RealTimeData;
        private TabPage tabpgParamsSetting;
        private TabPage tbpnlSysConfigAll;
        private TabPage tbPageExportHistory;
        private TabPage tbpgDebug;
        private TableLayoutPanel lbpnlRealData;
        private CheckBox chk_DisPlayRealTimeData;
        private CheckBox chk_AutoSave;
        private Button btn_ClearRealTimeData;
        private Button btn_SaveRealTimeData;
        private TextBox listMsg;
        private TabPage tabPage2;
        private Label lblVersionlbl;
        private Label lblVersion;
        private Label lblBarcodelbl;
        private Label lblBarcode;
        private Label lblMsglbl;
        private Label timeLabel;
        private ProgressBarX pgbarDoing;
        private Label lblPkSnLbl;
        private Label lblPackSn;
        private Button btnClearFrame;
        private CheckBox chkIsShowFrame;
        private ComboBox cmbxAddrShow;
        private Label label8;
        private CheckBox chkIsPollingShow;
        private TableLayoutPanel tableLayoutPanel31;
        private Label lblAllTables;
        private ListBox lstTableNames;
        private Button btnExportHistory;
        private PictureBox apFuhao;
        private Label lblMinWin;
        private PictureBox pictureBox6;
        private Button btnMbtn5;
        private TabPage tbpgUpdate_4;
        private TabPage tbpgFrame_5;
        private Label label9;
        private TableLayoutPanel tableLayoutPanel32;
        private CheckBox chkIsShowCmd;
        private DataGridView gridVwSendAndRec;
        private Button btnCmdListClear;
        private Button btnFangDao;
        private Label lblfangdao_ti;
        private Label label15;
        private Label lblFireLg;
        private Label lblFire;
        private Label lblFangDaoLg;
        private Label lblFangDao;
        private Label label19;
        private Label label18;
        private Label lblCycleTi;
        private Label lblDischargeSum;
        private Label lblChargeSum;
        private Label lblCycle;
        private TableLayoutPanel tableLayoutPanel33;
        private Button btnFire;
        private Label label20;
        private TableLayoutPanel tbpnlParamsAll;
        private Label lblParam1031;
        private Label lblParam1028;
        private Label lblParam1030;
        private Label lblParam1029;
        private TextBox txtParam1029;
        private TextBox txtParam1030;
        private TextBox txtParam1031;
        private TextBox txtParam1028;
        private TableLayoutPanel tableLayoutPanel23;
        private Label lblParam1044;
        private Label lblParam1042;
        private Label lblParam1043;
        private Label lblParam1045;
        private Label lblParam1046;
        private TextBox txtParam1042;
        private TextBox txtParam1043;
        private TextBox txtParam1044;
        private TextBox txtParam1045;
        private TextBox txtParam1046;
        private TableLayoutPanel tableLayoutPanel25;
        private Label lblParam1053;
        private Label lblParam1047;
        private Label lblParam1051;
        private Label lblParam1048;
        private Label lblParam1050;
        private Label lblParam1049;
        private TextBox txtParam1047;
        private TextBox txtParam1048;
        private TextBox txtParam1049;
        private TextBox txtParam1050;
        private TextBox txtParam1051;
        private TextBox txtParam1052;
        private TextBox txtParam1053;
        private Label lblParam1052;
        private TableLayoutPanel tbpnlParamsButtons;
        private Button btnReadParams;
        private Button btnWriteParams;
        private Button btnResetParams;
        private Button btnImport;
        private Button btnExport;
        private Label lblParam1039;
        private Label lblParam1036;
        private TextBox txtParam1036;
        private Label lblParam1038;
        private Label lblParam1037;
        private TextBox txtParam1037;
        private TextBox txtParam1038;
        private TextBox txtParam1039;
        private TableLayoutPanel tableLayoutPanel27;
        private Label lblParam1085;
        private Label lblParam1084;
        private Label lblParam1054;
        private TextBox txtParam1054;
        private Label lblParam1081;
        private Label lblParam1059;
        private Label lblParam1080;
        private Label lblParam1055;
        private Label lblParam1058;
        private Label lblParam1057;
        private Label lblParam1056;
        private TextBox txtParam1055;
        private TextBox txtParam1056;
        private TextBox txtParam1057;
        private TextBox txtParam1058;
        private TextBox txtParam1059;
        private TextBox txtParam1080;
        private TextBox txtParam1081;
        private TextBox txtParam1084;
        private TextBox txtParam1085;
        private Label lblParam1060;
        private TextBox txtParam1060;
        private Label lblParam1083;
        private Label lblParam1061;
        private Label lblParam1082;
        private Label lblParam1062;
        private Label lblParam1065;
        private Label lblParam1063;
        private Label lblParam1064;
        private Label lblParam1086;
        private TextBox txtParam1061;
        private TextBox txtParam1062;
        private TextBox txtParam1063;
        private TextBox txtParam1064;
        private TextBox txtParam1065;
        private TextBox txtParam1082;
        private TextBox txtParam1083;
        private TextBox txtParam1086;
        private Label lblParam1071;
        private TextBox txtParam1072;
        private Label lblParam1072;
        private Label lblParam1070;
        private Label lblParam1069;
        private Label lblParam1074;
        private Label lblParam1073;
        private TextBox txtParam1073;
        private TextBox txtParam1074;
        private TextBox txtParam1069;
        private TextBox txtParam1070;
        private TextBox txtParam1071;
        private TableLayoutPanel tableLayoutPanel20;
        private Label lblParam1027;
        private Label lblParam1024;
        private Label lblParam1026;
        private Label lblParam1025;
        private TextBox txtParam1024;
        private TextBox txtParam1025;
        private TextBox txtParam1026;
        private TextBox txtParam1027;
        private TextBox txtParam1032;
        private Label lblParam1035;
        private Label lblParam1032;
        private Label lblParam1034;
        private Label lblParam1033;
        private TextBox txtParam1033;
        private TextBox txtParam1034;
        private TextBox txtParam1035;
        private TabPage tabPage3;
        private TableLayoutPanel tbpnlStore;
        private TableLayoutPanel tableLayoutPanel34;
        private Button btnWriteBmsTime;
        private Label lblBmsTime;
        private Button btnReadBmsTime;
        private Button btnReadStore;
        private Button btnReadStorePause;
        private Button btnSaveStore;
        private Button btnStoreRemove;
        private TabPage tabPage4;
        private TableLayoutPanel tableLayoutPanel35;
        private TableLayoutPanel tbpnlSysConfigLeft;
        private TableLayoutPanel tableLayoutPanel36;
        private Button btnCycle;
        private Label label10;
        private Label label35;
        private TableLayoutPanel tableLayoutPanel37;
        private Button button1;
        private Label label25;
        private ComboBox comboBox1;
        private Label label34;
        private Label label26;
        private Button btnLimitCurrW;
        private ComboBox cmbxLimitCurrStart;
        private Button btnLimitCurrR;
        private TableLayoutPanel tableLayoutPanel38;
        private Label label30;
        private Label label43;
        private ComboBox cmbxChipCount;
        private Button btnCellCountSet;
        private Label label27;
        private Label label45;
        private ComboBox cmbxSlw;
        private ComboBox cmbxShi;
        private TableLayoutPanel tableLayoutPanel39;
        private Label label28;
        private Button btnDischarCurrReset;
        private TextBox txtCharCurrCali;
        private Button button2;
        private Button button3;
        private Label label29;
        private Label label31;
        private Button btnDischarCurrCali;
        private TextBox txtDischarCurrCali;
        private Label label42;
        private TextBox txtZeroCurr;
        private Button btnZeroCurrCali;
        private Button btnZeroCurrReset;
        private TableLayoutPanel tableLayoutPanel40;
        private Button btnTotalVoltCali;
        private Label label32;
        private TextBox txtBaseVoltCali;
        private Button btnBaseVoltCali;
        private TextBox txtTotalVoltCali;
        private Label label33;
        private Label label36;
        private TableLayoutPanel tbpnlSysConfigRight;
        private TableLayoutPanel tableLayoutPanel42;
        private Label label37;
        private CheckBox chkBit6;
        private CheckBox chkBit7;
        private Button btnProtectSet;
        private CheckBox chkBit8;
        private CheckBox chkBit9;
        private CheckBox chkBit10;
        private CheckBox chkBit11;
        private CheckBox chkBit12;
        private CheckBox chkBit13;
        private CheckBox chkBit14;
        private CheckBox chkBit15;
        private TableLayoutPanel tableLayoutPanel43;
        private Label label38;
        private TextBox txtDesignCapi;
        private Label label40;
        private Label label46;
        private TextBox txtRemainCapi;
        private TextBox txtFullCapi;
        private Label lblFullCapi;
        private Button button4;
        private Button btnCapiWrite;
        private TableLayoutPanel tbpnlSN;
        private Button btnIntoTestModel;
        private TableLayoutPanel tableLayoutPanel44;
        private Label label47;
        private TextBox txtSN;
        private Button btnBmsSnRead;
        private Button button7;
        private Button btnWriteSn;
        private TableLayoutPanel tableLayoutPanel45;
        private Label label48;
        private TextBox txtPkSn;
        private Button btnPkSnRead;
        private Button button13;
        private Button btnPkSnWrite;
        private Label label49;
        private TableLayoutPanel tableLayoutPanel46;
        private PictureBox pictureBox7;
        private Button btnMbtn6;
        private PictureBox pictureBox8;
        private Label label50;
        private Button btnMbtn7;
        private PictureBox pictureBox9;
        /// <summary>
        /// These members are internal rather than private, so other types in the same assembly can
        /// reach the wait panel, its icon and message label, and the tab control.
        /// </summary>
        internal TableLayoutPanel pnlWaitMsg;
        private TableLayoutPanel tableLayoutPanel29;
        internal PictureBox pcIcon;
        internal Label lblMsgContent;
        internal TabControl tabControl1;
        private Panel pnlBodyContent;
        private PictureBox ap0;
        private DataGridView gridvwRealData;
        private DataGridView gridViewStorage;
        private DataGridViewTextBoxColumn colTimeStr;
        private DataGridViewTextBoxColumn colDir;
        private DataGridViewTextBoxColumn colDataStr;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Label lblMaxWin;
        private TableLayoutPanel tableLayoutPanel1;
        private TabPage tabPage5;
        private Label label17;
        private ComboBox cmbxLanguage;
        private CheckBox chkMonitorStart;
        private Label label14;
        private TextBox txtPwd;
        private CheckBox chkRealDataFreeCheck;
        private CheckBox chkIsStorage_FreeCheck;
        private TextBox txtCycleTimes;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label7;
        private Label txtRemaining;
        private Label txtFull;
        private Label lblRemainTi;
        private Label lblFullTi;
        private ProgressBarX barSoc;
        private Label label51;
        private TableLayoutPanel tableLayoutPanel9;
        private Label txtSOC;
        private Label txtSoh;
        private TableLayoutPanel pnlSoc;
        private Button button8;
        private TableLayoutPanel pnlSoh;
        private Button button9;
        private Label label21_dsaf;
        private Label label22_djkg;
        private TableLayoutPanel tbpnlVoltCurrMiddle;
        private Label label57;
        private Label lblUpdate;
        /// <summary>
        /// Internal, so code elsewhere in the assembly can reach the serial port directly, not only
        /// this form.
        /// </summary>
        internal SerialPort bms_SerialPort;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private TableLayoutPanel tableLayoutPanel6;
        private Button btnBmsAddrWrite;
        private Label label58;
        private Label label59;
        private ComboBox cmbxBmsAddrSet;
        private Button btnBmsAddrRead;
        private CheckBox chkBit1;
        private CheckBox chkBit2;
        private CheckBox chkBit3;
        private CheckBox chkBit4;
        private CheckBox chkBit5;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel17;
        private Label label71;
        private ComboBox cmbxCanPrl;
        private Label label72;
        private ComboBox cmbxRs485Prl;
        private Button btnProtocolWrite;
        private Button btnProtocolRead;
        private Label label70;
        private TableLayoutPanel tableLayoutPanel30;
        private Label label83;
        private Button btnMbtn8;
        private PictureBox pictureBox10;
        private Button btnLoadPrl;
        private TableLayoutPanel tableLayoutPanel13;
        private Label label12;
        private Label label13;
        private TextBox txtBluetoothName;
        private Button btnBluetoothGet;
        private Button btnBluetoothSet;
        private Label label44;
        private Button btnProtectGet;
        private Label label60;
        private TextBox txtUperCurr;
        private Label label61;
        private Label label62;
        private ComboBox cmbxSaveInterval;
        private Label lblRealSaveTbName;
        private Label lblBmsSnLeng;
        private Label lblPackSnLeng;
        private GroupBox groupBox1;
        private Label lblParam1068;
        private Label lblParam1066;
        private Label lblParam1067;
        private TextBox txtParam1066;
        private TextBox txtParam1067;
        private TextBox txtParam1068;
        private Label lblParam1089;
        private Label lblParam1090;
        private TextBox txtParam1089;
        private TextBox txtParam1090;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel28;
        private Label lblParam1087;
        private TextBox txtParam1087;
        private Label lblParam1088;
        private TextBox txtParam1088;
        #endregion

        #region Windows相关

        /// <summary>
        /// Window messages arrive on the thread that owns the window, which is the UI thread, so
        /// cmbPort can be changed here without Invoke.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            // WM_DEVICECHANGE
            if (m.Msg == 0x0219)
            {
                // In a WM_DEVICECHANGE message, WParam carries the event: 0x8000 means a device
                // arrived and 0x8004 means a device was removed.
                switch (m.WParam.ToInt32())
                {
                    case 0x8004: // USB has been removed
                        // On removal, the list is cleared and rebuilt only while the port button
                        // is not in the opened state, so the selection in use stays put while a
                        // port is open.
                        if (!IsBtnOpened)
                        {
                            cmbPort.Items.Clear();
                            ShowPorts();
                        }
                        break;
                    case 0x8000: //USB added
                        // On arrival, the list is refreshed even while a port is open, and nothing
                        // is cleared first.
                        ShowPorts();
                        break;
                }
            }
            // Always called, including for the device-change message, so Windows default handling
            // still runs for every message.
            base.DefWndProc(ref m);
        }
        #endregion

        private static void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ExitThread ends the message loop on the current thread. Environment.Exit then ends
            // the whole process with the current ExitCode (0 unless it has been set), which also
            // stops background threads and timers still running.
            Application.ExitThread();
            Environment.Exit(Environment.ExitCode);
        }

    }
}
