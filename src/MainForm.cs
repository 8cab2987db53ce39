/*
 * Holds the state shared across the main window's handlers: three string queues, a terminal text
 * buffer, buffers for log and laser-scan downloads, port and connect settings, polling counters,
 * guard flags and the values read back from the analyzer. The constructor creates the controls and
 * fills the three 300-slot queues with empty strings. It then makes the working folders under the
 * Desktop, builds the port and data-log objects and a reader thread for the log, and starts three
 * timers at 50 ms, 100 ms and 1 s. The timers start last, so their Tick handlers, which run on the
 * UI thread, find every field already set. The class also declares the Win32 SendMessageTimeout
 * call and the WM_COPYDATA block for passing data to another window. A stop-polling flag clears
 * itself six seconds after it was last set, but only when it is read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Interface_III.Properties;
using JALBEVIOEngineeringCommandCenter2;

namespace Interface_III
{
    public partial class MainForm : Form
    {
        // Windows message constants
        private const int WM_CLOSE = 0x10;
        /// <summary>
        /// WM_USER is the Windows base for messages a program defines for itself; values from 0x400
        /// upward stay clear of the system messages below it.
        /// </summary>
        private const int WM_USER = 0x400;

        /// <summary>
        /// WM_COPYDATA has Windows copy the bytes a COPYDATASTRUCT describes into the receiving
        /// window's process, so the block can cross process boundaries; the receiver may use those
        /// bytes only while it handles the message.
        /// </summary>
        private const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// Sends a message and waits for the receiving window to handle it, for at most uTimeout
        /// milliseconds under the chosen flags; the receiver's reply comes back in lpdwResult, and
        /// a zero return means the call failed or timed out. The two overloads differ only in the
        /// structure passed by reference as the message's lParam.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessageTimeout(IntPtr hWnd, uint Msg, IntPtr wParam, ref CopyData target, SendMessageTimeoutFlags fuFlags, uint uTimeout, out UIntPtr lpdwResult);

        /// <summary>
        /// Overload for the COPYDATASTRUCT block below; with ref, the runtime marshals the struct
        /// and passes its address as lParam, so the field order must match the native layout, which
        /// the sequential layout keeps.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessageTimeout(IntPtr hWnd, uint Msg, IntPtr wParam, ref COPYDATASTRUCT target, SendMessageTimeoutFlags fuFlags, uint uTimeout, out UIntPtr lpdwResult);

        /// <summary>
        /// The block WM_COPYDATA carries: a caller value, the byte count and the bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            /// <summary>
            /// A free value the receiver can use to tell kinds of data apart; Windows passes it on
            /// unchanged.
            /// </summary>
            public IntPtr dwData;
            /// <summary>
            /// Number of bytes at lpData; Windows copies exactly this many, so it must not exceed
            /// the buffer, and 0 sends no bytes at all.
            /// </summary>
            public int cbData;
            /// <summary>
            /// Address of the bytes to send; the memory must stay valid and unmoved until
            /// SendMessageTimeout returns, for example a pinned array or unmanaged memory.
            /// </summary>
            public IntPtr lpData;
        }

        /// <summary>
        /// Flags may be combined with |; for example, SMTO_BLOCK | SMTO_ABORTIFHUNG is 0x3.
        /// </summary>
        [Flags]
        private enum SendMessageTimeoutFlags : uint
        {
            /// <summary>
            /// Zero: the sending thread can still handle other incoming messages while it waits.
            /// </summary>
            SMTO_NORMAL = 0x0,
            /// <summary>
            /// The sending thread handles no other requests until the call returns.
            /// </summary>
            SMTO_BLOCK = 0x1,
            /// <summary>
            /// Returns at once, without waiting out the timeout, when the receiving thread is
            /// judged hung.
            /// </summary>
            SMTO_ABORTIFHUNG = 0x2,
            /// <summary>
            /// The timeout is not applied while the receiver keeps responding, so a slow but live
            /// receiver can hold the call longer than uTimeout.
            /// </summary>
            SMTO_NOTIMEOUTIFNOTHUNG = 0x8
        }

        /// <summary>
        /// Window handle of the controller; it holds IntPtr.Zero until it is assigned.
        /// </summary>
        private IntPtr MainForm_ControllerHandle;

        public MainForm()
        {
            // Creates the controls, so it must run before any line below that touches a label or a
            // timer.
            InitializeComponent();
            UpDowns.ShowTextOnMono(this);
            // The loop bound comes from MainForm_ReceivedCommand alone. The three queue arrays
            // must therefore keep the same length, or writes to the other two would go out of
            // range or leave slots null.
            for (int i = 0; i < MainForm_ReceivedCommand.Length; i++)
            {
                MainForm_ReceivedCommand[i] = "";
                MainForm_OutputQueue[i] = "";
                MainForm_OutputQueueUSER[i] = "";
            }
            // Relative paths joined with backslashes; each one becomes absolute only when the
            // Desktop path is put in front of it, as in the loop below.
            MainForm_configDirectory = "JALBEVIO\\Config";
            MainForm_analyzerDirectory = "JALBEVIO\\Analyzers";
            MainForm_commandDirectory = "JALBEVIO\\Commands";
            MainForm_downloadDirectory = "JALBEVIO\\Download";
            MainForm_downloadFileName = "DataLog";
            MainForm_datalogFileName = "";
            MainForm_firstTimeFile = "JALBEVIO\\FirstTime.txt";
            // Must exist before the loop, which calls getDesktopPath on it for every folder.
            MainForm_JALBEVIOFileUtil = new FileUtilities();
            // Seven folders are made. Directory.CreateDirectory also creates missing parents and
            // does nothing for a folder that already exists, so the first call makes JALBEVIO
            // itself and a second run of the program changes nothing.
            foreach (string folder in new string[] { MainForm_configDirectory, MainForm_analyzerDirectory, MainForm_commandDirectory,
                MainForm_downloadDirectory, "JALBEVIO\\Export", "JALBEVIO\\Debug", "JALBEVIO\\tmp" })
            {
                // If a folder cannot be made, CreateDirectory throws and the exception leaves the
                // constructor, so the form is never built.
                Directory.CreateDirectory(MainForm_JALBEVIOFileUtil.getDesktopPath() + "\\" + folder);
            }
            MainForm_JALBEVIOPort = new JALBEVIOCommunications();
            // Made before the reader thread below, whose start method is this instance's
            // ReadFileThread.
            MainForm_theDataLog = new JALBEVIODataLog(this);
            // The data log reader: while it is not running, CheckDataLogThread shows the download
            // controls and passes the progress on to the download window.
            MainForm_DataLogThread = new Thread(new ThreadStart(MainForm_theDataLog.ReadFileThread));
            MainForm_theVersion = new SoftwareVersion();
            // Pattern yyyy-MM-dd HH:mm gives a four-digit year, month and day, then hours on a
            // 24-hour clock and minutes, so a build at 2:05 pm ends in 14:05.
            builddateTitle_label.Text += MainForm_theVersion.BuildDate.ToString("yyyy-MM-dd HH:mm");
            // Intervals are in milliseconds: the serial timer ticks 20 times a second, the poll
            // timer 10 times and the clock once.
            serialPort_timer.Interval = 50;
            pollAnalyzer_timer.Interval = 100;
            clock_timer.Interval = 1000;
            // Ticks of these Forms timers arrive one at a time through the UI message loop, so
            // they cannot run before the constructor has finished setting fields.
            serialPort_timer.Start();
            pollAnalyzer_timer.Start();
            clock_timer.Start();
        }

        private helpBox MainForm_ahelpBoxForm;

        private helpBox MainForm_specialHelp;

        public JALBEVIOCommunications MainForm_JALBEVIOPort;

        /// <summary>
        /// Owns the reading of a saved data log; MainForm_DataLogThread runs its ReadFileThread.
        /// </summary>
        private JALBEVIODataLog MainForm_theDataLog;

        private downLoadOnForm MainForm_theDownLoadOnForm;

        /// <summary>
        /// Runs apart from the UI thread, and Forms controls may be touched only from the thread
        /// that created them. A Thread object can be started once only, so reading another log
        /// needs a new Thread.
        /// </summary>
        private Thread MainForm_DataLogThread;

        /// <summary>
        /// Time stamp behind MainForm_TemporaryStopPolling; it is set on every write of that
        /// property and again when the flag expires.
        /// </summary>
        private DateTime MainForm_TemporaryStopPollingTime;

        private ErrorWindow MainForm_VT100HexOutput;

        private comportclass.comport MainForm_comportInterface;

        private List<COMPortInfo> MainForm_ComportInfo;

        /// <summary>
        /// Null until an analyzer model is loaded; MainForm_analyzerTextFile checks for that before
        /// reading its name.
        /// </summary>
        public AnalyzerConfig MainForm_JALBEVIOAnalyzer;

        private DateTime MainForm_LastPollTime;

        private DateTime MainForm_NowPollTime;

        private FileStream MainForm_downloadFileStream;

        private FileUtilities MainForm_JALBEVIOFileUtil;

        private Password MainForm_aPasswordForm;

        private NewSensor MainForm_NewSensorForm;

        private SoftwareVersion MainForm_theVersion;

        private ushort _AnalyzerVars;

        private Thread theControllerResponder;

        private TwoFGraph TwoFDataWindow;

        public FPGAProgrammer theFPGAProgrammer;

        private ErrorWindow SpanFactorError;

        private ErrorWindow theErrorWindow;

        private ExternalDataLogClass MainForm_theExternalDL;

        private TheModBusInterface MainForm_aModBusInterface;

        private DataForm MainForm_powerHistoryForm;

        private DataForm MainForm_BrownOutHistoryForm;

        private System.ComponentModel.IContainer components = null;

        // Folders and files, relative to the Desktop; the constructor sets them.
        private string MainForm_configDirectory;
        private string MainForm_analyzerDirectory;
        private string MainForm_commandDirectory;
        private string MainForm_downloadDirectory;
        private string MainForm_downloadFileName;
        private string MainForm_datalogFileName;
        private string MainForm_firstTimeFile;

        /// <summary>
        /// The analyzer model file that is loaded; downloads are named after it.
        /// </summary>
        private string MainForm_analyzerTextFile
        {
            // Read afresh on each access. It gives "" rather than null when no model is loaded, so
            // callers can concatenate it or test its Length without a null check.
            get { return MainForm_JALBEVIOAnalyzer == null ? "" : MainForm_JALBEVIOAnalyzer.AnalyzerName; }
        }

        // Ring buffers. Each slot starts as "" because its Length is read before it is written.
        // The command queue holds a read of every command file row (outputInitialAnalyzer reads
        // up to 299) at once.
        private string[] MainForm_ReceivedCommand = new string[300];
        /// <summary>
        /// Each queue's write and read indexes start together at slot 0.
        /// </summary>
        private int MainForm_ReceivedCommandWriteIndex = 0;
        private int MainForm_ReceivedCommandReadIndex = 0;
        /// <summary>
        /// The two output queues are the same size as the command queue, which the constructor's
        /// fill loop depends on.
        /// </summary>
        private string[] MainForm_OutputQueue = new string[300];
        private int MainForm_OutputQueueWriteIndex = 0;
        private int MainForm_OutputQueueReadIndex = 0;
        private string[] MainForm_OutputQueueUSER = new string[300];
        private int MainForm_OutputQueueUSERWriteIndex = 0;
        private int MainForm_OutputQueueUSERReadIndex = 0;
        /// <summary>
        /// Terminal text, kept NUL-terminated after the last character written.
        /// </summary>
        private char[] VT100Buffer = new char[20000];
        /// <summary>
        /// Position of the terminating NUL; because one slot is kept for it, the 20,000-char buffer
        /// holds at most 19,999 characters.
        /// </summary>
        private int VT100BufferIndex = 0;
        /// <summary>
        /// 1 &lt;&lt; 20 is 1,048,576 bytes, one mebibyte, the most download data this buffer can
        /// hold at once.
        /// </summary>
        private byte[] MainForm_downloaddata = new byte[1 << 20];
        private int MainForm_downloaddataStartIndex = 0;
        private int MainForm_downloaddataEndIndex = 0;
        private int MainForm_downloaddataTotalCount = 0;
        private int MainForm_downloadWaitCount = 0;
        private bool MainForm_downloaddataOn = false;
        private bool MainForm_downloadPollingStoreOn = false;
        /// <summary>
        /// Public, so code outside this class can read the progress count.
        /// </summary>
        public int MainForm_downloadProgressCount = 0;
        private int MainForm_DataLogThreadTick = 0;
        private bool ClearDataLogSet = true;
        private int clearDataLogTimeOut = 0;
        private int MainForm_theDataLog_DCOffset = 0;

        // Laser (2F) scan download.
        private bool TwoFDownLoadOn = false;
        private bool TwoFDownLoadBinary = false;
        private byte[] TwoFDownLoadByte = new byte[200000];
        private int TwoFDownLoadByteIndex = 0;
        private string[] TwoFDownloadString = new string[5000];
        private int TwoFDownloadStringIndex = 0;
        private int TwoFDownLoadTimeOutCount = 0;
        private int ProcessTwoFDownLoadCount = 0;

        // Waits in ms; the timers' code divides them by the timer interval to count ticks.
        private int MainForm_WaitThreshold = 3000;
        private int MainForm_TwoFWaitThreshold = 500;
        private int MainForm_DataSentWaitThreshold = 2000;
        private int MainForm_WaitThresholdJ0Poll = 2000;
        private int MainForm_NumbericUpDownWaitThreshold = 3000;
        /// <summary>
        /// Idle poll ticks before the initial analyzer values are checked again.
        /// </summary>
        private int MainForm_InitialWaitThreshold = 10;
        private int MainForm_maxInterfaceRetryCount = 3;

        // Port, baud rate and connect state.
        private int MainForm_defaultBaudRate = 9600;
        private int MainForm_baudrate = 9600;
        private bool MainForm_baudratetry = true;
        private int MainForm_comPortNameIndex = 0;
        private int MainForm_comPortCount = 0;
        private string MainForm_comPortUsed = "";
        private string MainForm_autocomport = "";
        private string MainForm_autobaud = "";
        private bool MainForm_autoconnect = false;
        private bool MainForm_pollPorts = false;
        private int MainForm_pollPortsHoldCount = 0;
        private bool MainForm_NewAddPortIsAvailable = false;
        private string MainForm_NewAddedPortName = "";
        private bool MainForm_UpdateComportListInitialized = false;
        private bool UpdateComportListError = false;
        private int MainForm_InterfaceRetryCount = 0;
        private bool MainForm_initiatedVT100 = false;
        private bool MainForm_initiatedVT100FirstTry = false;
        private int MainForm_InitiatedVT100TimeOutCount = 0;
        private bool MainForm_AbandonInitiatedVT100 = false;
        private string MainForm_currentAnalyzerID = "A0";
        private string MainForm_J0Received = "";
        private bool MainForm_E6FindEnable = false;
        private bool E6NumberModelFound = false;

        // Polling state.
        private bool MainForm_inPollAnalyzerTimer = false;
        private bool MainForm_initializeAnalyzerVars = false;
        private int MainForm_initializecount = 0;
        private string MainForm_lastinitializeCountCommand = "";
        private string MainForm_lastcommandsent = "";
        private bool MainForm_dataSent = false;
        private int MainForm_dataSentCount = 0;
        private int MainForm_pollIndex = 0;
        private bool MainForm_outputInitialAnalyzerLatch = false;
        private int MainForm_outputInitialAnalyzerTimeCount = 0;
        private int MainForm_outputInitialAnalyzerTimeCountRepeats = 0;
        private string checkInitialAnalyzer_lastcommandletter = "";
        private int MainForm_ERRORcount = 0;
        private int MainForm_NOMATCHcount = 0;
        private int getAnalyzerErrors_StartIndex = 0;
        private int getAnalyzerErrors_Counter = 0;

        // Terminal and password.
        private string MainForm_password = "";
        private bool MainForm_goodpassword = false;
        private bool MainForm_showCommands = false;
        private bool MainForm_VT100HexOutputOn = false;
        private bool MainForm_saveoutflag = false;
        private string MainForm_saveoutFilename = "";

        // Controller link.
        private string MainForm_ControllerEntireMessage = "";
        private string MainForm_ControllerMessage = "";
        private string MainForm_ControllerCommand = "";
        private bool MainForm_FirstTimeController = false;
        private bool respondToControllerIsOn = false;

        // HOME tab painting.
        private int analyzer_column1size = 0;
        private int analyzer_column2size = 0;
        private int analyzer_column3size = 0;
        private Color MainForm_unSelectedBox_Color = Color.FromArgb(240, 240, 240);
        /// <summary>
        /// A factor of 1 on both axes leaves sizes unchanged until it is set.
        /// </summary>
        private SizeF scale_fix = new SizeF(1, 1);
        private int calibrationHistory_designedHeight;

        // Guards that stop a control's handler from writing back a value the analyzer sent.
        private bool PreventAdjustIChange = false;
        private bool PreventAdjustVChange = false;
        private bool PreventIorVWrite = false;
        private bool PreventLeakCheckChange = false;
        private bool PreventDateTimeChange = false;
        private bool PreventPulseTimeChange = false;
        private bool PreventCalibrationChange = false;
        private bool PreventAnalogOutputChange = false;
        private bool PreventSecuritySelectionChange = false;
        private bool PreventAlarmSettingChange = false;
        private bool PreventAlarmFailSafeChange = false;
        private bool PreventAlarmByPassChange = false;
        private bool PreventAlarm1DelayChange = false;
        private bool PreventAlarm2DelayChange = false;
        private bool preventAlarm1SetPtChange = false;
        private bool preventAlarm2SetPtChange = false;
        private bool preventOutputRangeChange = false;
        private bool PreventChannelChange = false;

        // Values behind the analyzer properties.
        private ushort _E6Number;
        private ushort _AlarmSettings;
        private double _Alarm1SetPoint;
        private double _Alarm2SetPoint;
        private bool _Alarm1On;
        private bool _Alarm2On;
        private bool _AnalogOutputZero;
        private bool _AnalogOutputMidScale;
        private bool _AnalogOutputSpan;
        private bool _PercentUnit;
        private bool _PercentUnit1000PPM;
        private bool _PercentUnit100Percent;
        private bool _CurrentOutput;
        private bool _ACUnitType;
        private bool _HeaterPresent;
        private double _PowerSupplyVoltage;
        private bool _ResetSensor;
        private int _SensorType;
        private string _analyzerID = "";
        private string _modbusID = "";
        private string _softwareVersion = "";
        private string _analyzerName = "";
        private string _trackingNumber = "";
        private string _sensorInstallDate = "";
        private string _j4Variable = "";
        private int _ambientTemp;
        private ushort _channelEnable;
        private ushort _channelSequenceTime;
        private ushort _channelOn;
        private string _sensorLastReset = "";
        private int _sensorTemperature;
        private int _cellBlockTemperature;
        private int _hoursAbove;
        private int _hoursBelow;
        private int _hoursTurnedOff;
        private int _totalHoursOperation;
        private int _PPMHours;
        private int _previousHoursAbove;
        private int _previousHoursBelow;
        private int _previousHoursTurnedOff;
        private int _previousTotalHoursOperation;
        private int _previousPPMHours;
        private int _lasthoursAbove;
        private int _lasthoursBelow;
        private int _lasthoursTurnedOff;
        private int _lasttotalHoursOperation;
        private int _lastPPMHours;

        /// <summary>
        /// Controls and components created by InitializeComponent; each one is null until that call
        /// runs.
        /// </summary>
        private mysplitcontainer main_splitContainer;
        private Label userID_label;
        private Label analyzerName_label;
        private Label analyzerInfoTitle_label;
        private DoubleBufferedTabControl main_tabControl;
        private DoubleBufferedTabpage analyzer_tabPage;
        private PictureBox Alarm1Relay_pictureBox;
        private Label analyzerSetupTitle_label;
        private SaveFileDialog datalogger_saveFileDialog;
        private Label sensorCalibrationTitle_label;
        private Label clock_label;
        private System.Windows.Forms.Timer clock_timer;
        private Label datalogTitle_label;
        public Button downloadData_button;
        private Label analyzerVersion_titlebar_label;
        private NumericUpDown fullScale_numericUpDown;
        private Label sensorSN_label;
        private Label userid_entry_label;
        private PictureBox logo_pictureBox;
        private ComboBox securitySelection_comboBox;
        private Label securitySettings_label;
        private PictureBox Alarm2Relay_pictureBox;
        private Label openCloseOnAlarm_label;
        private Label analogOutputCalibration_label;
        private Label minutesAlarm1_label;
        private ProgressBar spanFactor_ReadOnly_progressBar;
        private Label alarmDelay_label;
        private numbericUpDownMinutes alarm1Delay_numericUpDown;
        private Label alarmSetPoint_label;
        private Label alarm2_label;
        private Label alarm1_label;
        private numbericUpDownSetPoint alarm2SetPoint_numericUpDown;
        private numbericUpDownSetPoint alarm1SetPoint_numericUpDown;
        private Label alarmSetup_title_label;
        private numbericUpDownSeconds SolenoidValvePulseTime_numericUpDown;
        private Label solenoidValvePulseTime_label;
        private Label alarm0to120minutes_label;
        private numbericUpDownMinutes alarmBypass_numericUpDown;
        private Label alarmBypass_label;
        private TextBox sensorSN_textBox;
        private NumericUpDown spanFactor_numericUpDown;
        private Label spanFactor_label;
        private numbericUpDownMinutes alarm2Delay_numericUpDown;
        private DataGridView calibrationHistory_dataGridView;
        private Label calibrationHistory_label;
        private TextBox hoursTurnedOff_textBox;
        private Label hoursTurnedOff_label;
        private TextBox hoursBelowTemp_textBox;
        private Label hoursBelowTemp_label;
        private TextBox hoursAboveTemp_textBox;
        private Label hoursAboveTemp_label;
        private ProgressBar spanFactor_progressBar;
        private Label sensorType_label;
        private DateTimePicker computerTime_dateTimePicker;
        private Label computerTime_label;
        private Label analyzerTime_label;
        private DateTimePicker computerDate_dateTimePicker;
        private DateTimePicker analyzerDate_dateTimePicker;
        private DateTimePicker analyzerTime_dateTimePicker;
        private RadioButton computerTime_radioButton;
        private RadioButton analyzerTime_radioButton;
        private Button brownOut_button;
        private Button powerhistorybutton;
        private Button clearData_button;
        private Button expand_calHistory_button;
        private TextBox cellBlockTemp_textBox;
        private TextBox o2H2Sreading_ReadOnly_textBox;
        private TextBox ambientTemp_ReadOnly_textBox;
        private TextBox outputRange_ReadOnly_textBox;
        private TextBox analogOutput_ReadOnly_textBox;
        private TextBox power_ReadOnly_textBox;
        private TextBox analyzerSN_ReadOnly_textBox;
        private TextBox security_ReadOnly_textBox;
        private ComboBox alarm2OpenClose_comboBox;
        private ComboBox alarm1OpenClose_comboBox;
        private ComboBox alarm2AboveBelowSetpoint_comboBox;
        private ComboBox alarm1AboveBelowSetpoint_comboBox;
        private Label AlarmAboveBelowSetPt_label;
        private Label ComTrying_label;
        private Label controlsBothAlarms_label;
        private Label alarmLatching_label;
        private ComboBox alarmLatching_comboBox;
        private ComboBox alarmFailsafe_comboBox;
        private Label alarmFailsafe_label;
        private Label sensorInstallDate_label;
        private PictureBox spreadsheetData_pictureBox;
        private Button submitNewSensor_button;
        private PictureBox graphData_pictureBox;
        private Label setup_col2_label;
        private Label minuteAlarm2_label;
        private PictureBox AnalyzerTime_pictureBox;
        private PictureBox ComputerTime_pictureBox;
        private PictureBox BrownOutHistory_pictureBox;
        private PictureBox PowerHistory_pictureBox;
        private PictureBox ClearDataLog_pictureBox;
        private PictureBox pictureBox38;
        private PictureBox pictureBox36;
        private PictureBox DownloadData_pictureBox;
        private PictureBox TotalHourOfOperation_pictureBox;
        private PictureBox HoursTurnedOff_pictureBox;
        private PictureBox HoursBelow32_pictureBox;
        private PictureBox HoursAbove115_pictureBox;
        private PictureBox SensorInstallDate_pictureBox;
        private PictureBox SensorType_pictureBox;
        private PictureBox SensorSN_pictureBox;
        private PictureBox SpanFactor_pictureBox;
        private PictureBox PulseTime_pictureBox;
        private PictureBox AlarmFailsafe_pictureBox;
        private PictureBox MidRange_pictureBox;
        private PictureBox SecuritySetting_pictureBox;
        private PictureBox AlarmBypass_pictureBox;
        private PictureBox AlarmLatching_pictureBox;
        private PictureBox NewSensor_pictureBox;
        private PictureBox CalibrationData_pictureBox;
        private PictureBox AlarmAboveBelow_pictureBox;
        private PictureBox OpenCloseAlarm_pictureBox;
        private PictureBox AlarmDelay_pictureBox;
        private PictureBox AlarmSetPoint_pictureBox;
        private DateTimePicker sensorInstallDate_dateTimePicker;
        private Label ambientTemp_ReadOnly_label;
        private Label cellBlockTemp_ReadOnly_label;
        private PictureBox FullScale_pictureBox;
        private PictureBox Zero_pictureBox;
        private Label analyzerSN_ReadOnly_label;
        private Label security_ReadOnly_label;
        private Label outputRange_ReadyOnly_label;
        private Label analogOutput_ReadOnly_label;
        private Label power_ReadOnly_label;
        private Label spanFactor_ReadOnly_label;
        private Label o2H2SReading_ReadOnly_label;
        private Label totalHoursOperation_label;
        private Button setAnalyzerTime_button;
        private TextBox totalHoursOperation_textBox;
        private TextBox spanFactor_ReadOnly_textBox;
        private LinkLabel fentevex2_linkLabel;
        private LinkLabel fentevexEmail_linkLabel;
        private TextBox contactInfo_textBox;
        private System.Windows.Forms.Timer serialPort_timer;
        private DoubleBufferedTabpage dataTransfer_tabPage;
        private Label analyzer_software_version_label;
        private CheckBox showAnalyzerOutput_checkbox;
        private CheckBox polling_enabled_checkBox;
        private Label VT100_commInformation_label;
        private Button VT100_clearDisplay_button;
        private Button VT100_openCom_button;
        private Label VT100_Title_label;
        private TextBox VT100_textBox;
        private System.Windows.Forms.Timer pollAnalyzer_timer;
        private Label AnalyzerID_label;
        private SaveFileDialog download_saveFileDialog;
        private TextBox dataLogDebug_textBox;
        private Label debug_title_label;
        private Label datalogInterval_label;
        private NumericUpDown datalogInterval_numericUpDown;
        private Label sensorPercentTrace_label;
        private CheckBox midrange_checkBox;
        private CheckBox fullscale_checkBox;
        private CheckBox AdjustZero_checkBox;
        private ComboBox comportList_comboBox;
        private NumericUpDown adjustZero_numericUpDown;
        private Label userVT100Entry_label;
        private TextBox userInput_textBox;
        private DataGridView CommandConfig_dataGridView;
        private Label AnalyzerOutput_label;
        private Button refreshAll_button;
        private OpenFileDialog datalogger_openFileDialog;
        private TextBox previousPPMHours_textBox;
        private Label previousPPMHoursSub_label;
        private Label previousPPMHours_label;
        private TextBox previousTotalHoursOperation_textBox;
        private Label previousHoursofOperation_label;
        private TextBox previousHoursTurnedOff_textBox;
        private Label previousHoursTurnedOff_label;
        private TextBox previousHoursBelowTemp_textBox;
        private Label previouseHoursBelowTemp_label;
        private TextBox previousHoursAboveTemp_textBox;
        private Label previousHoursOperation_label;
        private Label previousSensorData_label;
        private PictureBox PreviousSensorData_pictureBox;
        private TextBox alarm2Status_textBox;
        private TextBox alarm1Status_textBox;
        private Label alarmStatus_label;
        private ProgressBar DownLoadData_progressBar;
        private Button exportVar_button;
        private SaveFileDialog exportVar_saveFileDialog;
        private Label label1;
        private SplitContainer variablesMain_splitContainer;
        private SplitContainer variableSubMain_splitContainer;
        private SplitContainer variablesVarListSubMain_splitContainer;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Label builddateTitle_label;
        private SplitContainer VT100_splitContainer;
        private SplitContainer AnalyzerOutput_splitContainer;
        private SplitContainer DataDownload_splitContainer;
        private SplitContainer AnalyzerOutputTitle_splitContainer;
        private SplitContainer AnalyzerOutputHeader_splitContainer;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel VariablesHeader_flowLayoutPanel;
        private Label ModBusID_label;
        private FlowLayoutPanel mainHeader_flowLayoutPanel;
        private Panel OpenCOM_panel;
        private Panel panel1;
        private ComboBox SensorType_comboBox;
        private PictureBox pictureBox3;
        private OpenFileDialog DefaultValues_openFileDialog;
        private numbericUpDownSeconds pollingInterval_numericUpDown;
        private Label alarm2SetPoint_label;
        private Label alarm1SetPoint_label;
        private TextBox alarm2SetPoint__textBox;
        private TextBox alarm1SetPoint_textBox;
        private Label polledVariables_label;
        private TabPage AddOnControls_tabPage;
        private CheckBox channelSelectEnableBypass_checkBox;
        private CheckBox channelSelectEnable5_checkBox;
        private CheckBox channelSelectEnable4_checkBox;
        private CheckBox channelSelectEnable3_checkBox;
        private CheckBox channelSelectEnable2_checkBox;
        private CheckBox channelSelectEnable1_checkBox;
        private Label ChannelEnable_label;
        private PictureBox pictureBox4;
        private Label ChannelSequenceTime_label;
        private Label ChannelSequenceSeconds_label;
        private TextBox ChannelSequenceTime_textBox;
        private TextBox ChannelOn_textBox;
        private PictureBox pictureBox13;
        private Label ChannelOn_label;
        private Button ChannelSequenceReset_button;
        private Label additionalFeatures_label;
        private Label SoleniodChannel_label;
        private CheckBox LeakCheck_checkBox;
        private Button startCycle_button;
        private Label passwordIndicator_label;
        private Button channel_bypass_button;
        private Label channelCurrent_label;
        private TextBox channelCurrent_textBox;
        private PictureBox pictureBox15;
        private PictureBox pictureBox6;
        private PictureBox SavedDataFiles_pictureBox;
        private Button readData_button;
        private Button helpManual_button;
        private System.Windows.Forms.Timer autoconnect_timer;
        private TextBox adjustMidRange_textBox;
        private PictureBox pictureBox35;
        private Button exportData_button;
        private Button spreadsheetData_button;
        private Button graphData_button;
        private TextBox adjustI_textBox;
        private TextBox adjustV_textBox;
        private CheckBox adjustI_checkBox;
        private CheckBox adjustV_checkBox;
        private PictureBox pictureBox12;
        private PictureBox pictureBox11;
        private TextBox o2H2SReading_textBox;
        private PictureBox pictureBox21;
        private Label o2H2SReading_label;
        private PictureBox pictureBox27;
        private TextBox sensorTemperature_textBox;
        private Label sensorTemperature_label;
        private PictureBox pictureBox14;
        private TextBox PPMHours_textBox;
        private Label PPMperHours_label;
        private Label PPMHours_label;
        private DomainUpDown outputRangeSelection_domainUpDown;
        private ComboBox AnalogSelect_comboBox;
        private PictureBox AnalogOutput_pictureBox;
        private Label AnalogSelect_label;
        public Button TwoFAnalysis_button;
        private SplitContainer UserInput_splitContainer;
        private DataGridViewTextBoxColumn COMMAND;
        private DataGridViewTextBoxColumn VALUE;
        private DataGridViewTextBoxColumn BITS;
        private DataGridViewTextBoxColumn DESCRIPTION;
        private DataGridViewTextBoxColumn CLASS;
        private DataGridViewTextBoxColumn COMMENTS;
        private DataGridViewTextBoxColumn RESPONSE;
        private DataGridViewTextBoxColumn INDEX;
        private Label SensorStatus_label;
        private ListBox Error_listBox;
        private Label ErrorStatus_label;
        private PictureBox pictureBox1;
        private ComboBox outputRangeSelection_comboBox;
        private PictureBox OutputRange_pictureBox;
        private Label outputRangeSelection_label;

        /// <summary>
        /// Backing field; read it only through the property below, so the six-second expiry is
        /// applied.
        /// </summary>
        private bool _MainForm_TemporaryStopPolling;

        /// <summary>
        /// A self-expiring pause flag: each write stamps the time, and a read more than six seconds
        /// later finds it false. Example: set to true at 0 s, a read at 4 s returns true, and a
        /// read at 6.5 s clears it and returns false. Later reads stay false until it is set again.
        /// </summary>
        private bool MainForm_TemporaryStopPolling
        {
            get
            {
                // The expiry is checked only here, on a read, so the stored field stays true past
                // six seconds if nothing reads the property. The span is compared with
                // greater-than, so a read at exactly 6.0 s still returns true.
                if (_MainForm_TemporaryStopPolling && MainForm_TemporaryStopPollingTime != null && DateTime.Now.Subtract(MainForm_TemporaryStopPollingTime).TotalSeconds > 6.0)
                {
                    // The time is stamped again at expiry, as it is on every write.
                    MainForm_TemporaryStopPollingTime = DateTime.Now;
                    _MainForm_TemporaryStopPolling = false;
                }
                return _MainForm_TemporaryStopPolling;
            }
            set
            {
                // Every write, true or false, restarts the six-second window, so setting it to
                // true while already paused extends the pause.
                MainForm_TemporaryStopPollingTime = DateTime.Now;
                _MainForm_TemporaryStopPolling = value;
            }
        }
    }
}
