/*
 * Holds the state behind one Windows Forms window that drives a device in two roles: power output
 * and load input. Each role has its own measurement holder, min/max record, saved-parameter type,
 * reader thread and save timer. The threads and System.Threading.Timer fields run off the UI
 * thread, while every control field belongs to the thread that creates the form. Anything a worker
 * produces must therefore reach the controls through Control.Invoke or BeginInvoke rather than by
 * setting them directly. Bool fields start false and reference fields start null until assigned.
 * Two kernel32 imports provide a millisecond tick counter and locale lookups.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;

using System.Data.OleDb;
using MulDevice;


namespace PV3600
{
    public partial class PV3600Form : Form
    {
        #region 定义变量
        /// <summary>
        /// A frmSplash is a window object of its own. The field is null until an instance is
        /// stored. Because a Form owns a native handle, the instance stays alive until it is closed
        /// or disposed, even if this field is later cleared.
        /// </summary>
        private frmSplash FfmTitleWindow;

        /// <summary>
        /// This field is private, unlike the power-side FcMeasureData, which is public. Outside
        /// classes can reach power measurements by field access but cannot reach load measurements
        /// that way.
        /// </summary>
        private CLoadMeasureData FcLoadMeasureData; //负载表计数据
        /// <summary>
        /// Internal access lets any class in the same assembly read or replace this reference. Its
        /// load-side counterpart, FcLoadMaxMinValue on the next line, stays private to the form.
        /// </summary>
        internal CMaxMinValue FcMaxMinValue;
        private CLoadMaxMinValue FcLoadMaxMinValue;

        /// <summary>
        /// A Thread object can be started only once; a second Start throws ThreadStateException, so
        /// running the reader again needs a new Thread stored here. Threads are foreground unless
        /// IsBackground is set. A foreground thread that keeps looping keeps the process alive
        /// after the window has closed.
        /// </summary>
        private Thread FReadMeterDataThread;        //读取表计数据线程
        /// <summary>
        /// This is a separate field from FReadMeterDataThread, so both readers can exist at the
        /// same time. Any control either of them updates is still owned by the UI thread, so
        /// updates have to be marshalled there.
        /// </summary>
        private Thread FReadLoadMeterDataThread;    //读取表计数据线程

        /// <summary>
        /// Each of these three fields holds at most one thread reference. Assigning a new Thread to
        /// a field does not stop the one it held before. A running thread keeps going until its
        /// method returns, whether or not any field still points to it.
        /// </summary>
        private Thread FScanThread;       //Scan 线程
        private Thread FProgramThread;    //Program 线程
        private Thread FGONGThread;       //Gong 线程   

        /// <summary>
        /// Power and load settings use distinct types, CPowerSetParamter and CLoadSetParamter, so
        /// one side's settings cannot be stored in the other side's field by mistake.
        /// </summary>
        private CPowerSetParamter FSetParamter;            //保存参数
        private CLoadSetParamter FLoadSetParamter;         //保存参数

        /// <summary>
        /// A single flag is declared here, although list grids exist for both the power tab
        /// (grpList) and the load tab (grpLoadList). Like every bool field here, it starts false.
        /// </summary>
        private bool FbListRun;             // 表示List是否正在运行
        /// <summary>
        /// The type is written as System.Threading.Timer because both System.Threading and
        /// System.Windows.Forms are imported and each defines a Timer, so a bare Timer would not
        /// compile as ambiguous. This timer runs its callback on a thread-pool thread, never on the
        /// UI thread.
        /// </summary>
        private System.Threading.Timer FSaveDataTimer;      //保存电源参数数据线程
        /// <summary>
        /// Each timer field also keeps its timer reachable; a System.Threading.Timer with no
        /// remaining reference can be garbage collected and then stops firing.
        /// Change(Timeout.Infinite, Timeout.Infinite) pauses a timer without disposing it, and
        /// Dispose stops it for good.
        /// </summary>
        private System.Threading.Timer FLoadSaveDataTimer;  //保存负载参数数据线程
        /// <summary>
        /// If a callback runs longer than the period, the next call still starts on another pool
        /// thread. Two calls of the same callback can therefore overlap unless the callback itself
        /// prevents it.
        /// </summary>
        private System.Threading.Timer FSaveBatteryEmulatorDataTimer;  //保存电池模拟参数数据线程
        /// <summary>
        /// The array is null until allocated, and its length is fixed at allocation. Indexing
        /// before allocation throws NullReferenceException; indexing past the end throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[] FarPartialZoom;

        /// <summary>
        /// The battery emulator uses two independent flags, this one and
        /// FbEnterBatteryEmulatorStatus, which allow four combinations. Nothing in the declarations
        /// ties them together, so code that sets one also has to decide the value of the other.
        /// </summary>
        private bool FbBatteryEmulator; // 供电池模拟使用
        private bool FbEnterBatteryEmulatorStatus;
        /// <summary>
        /// The battery test feature follows the same pattern: this flag and
        /// FbEnterBatteryTestStatus are separate booleans, both false at start, with no declared
        /// link between them.
        /// </summary>
        private bool FbBatteryTest; // 供电池测试使用
        private bool FbEnterBatteryTestStatus;
        /// <summary>
        /// A byte holds 0 to 255 and starts at 0. Casting a larger int into it in an unchecked
        /// context keeps only the low eight bits; for example, 257 becomes 1.
        /// </summary>
        private byte FiLoadOperationMode;
        /// <summary>
        /// A short holds -32768 to 32767 and starts at 0, so 0 is also the value seen before any
        /// mouse-down has stored one.
        /// </summary>
        private short FiPlotMouseDownType; //指示右键击中的是哪一个Plot曲线

        /// <summary>
        /// This field is public, so any class holding the form can read or replace the power-side
        /// measurement object directly.
        /// </summary>
        public CMeasureData FcMeasureData;

        /// <summary>
        /// The field is public and starts at 0, so 0 is also what any reader sees before an address
        /// has been assigned.
        /// </summary>
        public int FiHardwareAddr;    //机架地址
        /// <summary>
        /// The indexer throws KeyNotFoundException for a missing key, while TryGetValue returns
        /// false instead. A null key throws ArgumentNullException. With the default comparer,
        /// string keys match ordinally and case-sensitively, so "Run" and "run" are different
        /// entries.
        /// </summary>
        public Dictionary<string, string> FlanguageList; // 语言相关
        /// <summary>
        /// An OleDbConnection must be in the Open state before a command on it can execute, and
        /// Close or Dispose releases it. The field is public and null until assigned. One instance
        /// is not meant to serve several threads at once, and this form also owns worker threads
        /// and pool-thread timers.
        /// </summary>
        public OleDbConnection FcnDatabaseLink;  //数据库连接

        #endregion

        #region 界面控件

        /// <summary>
        /// Disposing an IContainer disposes every component that was added to it, in one call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DotNetBar Bar that hosts the ButtonItem, LabelItem and SwitchButtonItem fields
        /// declared after it as items. Those items are not Windows Forms controls and have no
        /// handles of their own.
        /// </summary>
        private DevComponents.DotNetBar.Bar barToolBar;
        private DevComponents.DotNetBar.ButtonItem btnOnLine;
        private DevComponents.DotNetBar.ButtonItem btnOffLine;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem btnQueryData;
        private DevComponents.DotNetBar.ButtonItem btnClearProtect;
        private DevComponents.DotNetBar.ButtonItem btnLoadParamter;
        private DevComponents.DotNetBar.ButtonItem btnSaveParamter;
        /// <summary>
        /// A SwitchButtonItem holds a two-state bool Value. It is the only toolbar item declared
        /// here with a state of its own; the other items are buttons and labels.
        /// </summary>
        private DevComponents.DotNetBar.SwitchButtonItem switchPowerOrLoad;
        /// <summary>
        /// In a DotNetBar SuperTabControl, each SuperTabItem is paired with a SuperTabControlPanel
        /// through its AttachedControl. Selecting tabPower or tabLoad shows the matching panel,
        /// panPower or panLoad.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl panControlForm;
        private DevComponents.DotNetBar.SuperTabControlPanel panPower;
        /// <summary>
        /// Tab controls are nested here: a SuperTabControl sits inside a panel of the outer one,
        /// and panSystemSet repeats the nesting one level deeper for configuration, system and
        /// protection pages.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl panPowerControlPanel;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel28;
        private DevComponents.DotNetBar.SuperTabControl panSystemSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel31;
        private System.Windows.Forms.GroupBox grpPowerConfigCCPriority;
        /// <summary>
        /// The AxiAnalogOutputX input fields are public while their labels and group boxes are
        /// private. Other classes can therefore read and set these values without reaching the
        /// surrounding layout.
        /// </summary>
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigIFallTime;
        private System.Windows.Forms.Label lblPowerConfigIFallTime;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigIRiseTime;
        private System.Windows.Forms.Label lblPowerConfigIRiseTime;
        private System.Windows.Forms.GroupBox grpPowerConfigCVPriority;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigVFallTime;
        private System.Windows.Forms.Label lblPowerConfigVFallTime;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigVRiseTime;
        private System.Windows.Forms.Label lblPowerConfigVRiseTime;
        private System.Windows.Forms.GroupBox grpPowerPriority;
        /// <summary>
        /// A RadioButton with AutoCheck, which is on by default, unchecks its siblings in the same
        /// parent container. Which radio buttons exclude each other depends on the parent each one
        /// is placed in, not on its name.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbPowerConfigCC;
        private System.Windows.Forms.RadioButton rdbPowerConfigCV;
        private System.Windows.Forms.GroupBox grpPowerConfigDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigOffDelay;
        private System.Windows.Forms.Label lblPowerConfigOffDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigOnDelay;
        private System.Windows.Forms.Label lblPowerConfigOnDelay;
        private DevComponents.DotNetBar.SuperTabItem tabPowerConfig;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel32;
        private System.Windows.Forms.GroupBox grpPowerSystemSense;
        private System.Windows.Forms.RadioButton rdbPowerSystemSenseOn;
        private System.Windows.Forms.RadioButton rdbPowerSystemSenseOff;
        private System.Windows.Forms.GroupBox grpPowerSystemPowerOn;
        /// <summary>
        /// Three radio buttons are declared for this group. If all three share the group box as
        /// parent, checking any one clears the other two.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbPowerSystemPowerOnLastOff;
        private System.Windows.Forms.RadioButton rdbPowerSystemPowerOnLast;
        private System.Windows.Forms.RadioButton rdbPowerSystemPowerOnReset;
        private System.Windows.Forms.GroupBox grpPowerSystemBeep;
        private System.Windows.Forms.RadioButton rdbPowerSystemBeepOn;
        private System.Windows.Forms.RadioButton rdbPowerSystemBeepOff;
        private DevComponents.DotNetBar.SuperTabItem tabPowerSystem;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel30;
        private System.Windows.Forms.GroupBox grpPowerProtectUCP;
        private System.Windows.Forms.Label lblPowerProtectUCPWarmUp;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUCPWarmUp;
        private System.Windows.Forms.Label lblPowerProtectUCPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUCPDelay;
        private System.Windows.Forms.Label lblPowerProtectUCPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUCPLevel;
        /// <summary>
        /// Each protection group declares an On/Off radio pair plus level and, in most cases, delay
        /// inputs. The radio pair decides the state; the inputs hold numbers whether or not the
        /// state is On.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbPowerProtectUCPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectUCPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectOVP;
        private System.Windows.Forms.Label lblPowerProtectOVPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOVPDelay;
        private System.Windows.Forms.Label lblPowerProtectOVPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOVPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectOVPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectOVPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectUVP;
        private System.Windows.Forms.Label lblPowerProtectUVPWarmUp;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUVPWarmUp;
        private System.Windows.Forms.Label lblPowerProtectUVPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUVPDelay;
        private System.Windows.Forms.Label lblPowerProtectUVPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUVPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectUVPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectUVPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectOPP;
        private System.Windows.Forms.Label lblPowerProtectOPPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOPPDelay;
        private System.Windows.Forms.Label lblPowerProtectOPPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOPPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectOPPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectOPPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectOCP;
        private System.Windows.Forms.Label lblPowerProtectOCPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOCPDelay;
        private System.Windows.Forms.Label lblPowerProtectOCPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOCPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectOCPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectOCPOff;
        private DevComponents.DotNetBar.SuperTabItem tabPowerProtect;
        private DevComponents.DotNetBar.SuperTabItem tabPowerSystemSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem tabSequence;
        private DevComponents.DotNetBar.SuperTabItem tabList;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.Panel panel15;
        /// <summary>
        /// A DataGridView with AllowUserToAddRows left at its default of true shows a trailing
        /// placeholder row. Rows.Count then includes that row, so a loop over the rows meets it
        /// unless it checks IsNewRow.
        /// </summary>
        private System.Windows.Forms.DataGridView grdProgram;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProgramStep;
        /// <summary>
        /// DataGridViewDoubleInputColumn is a DotNetBar column that edits cells with a numeric
        /// double editor. Cells in new or untouched rows can still hold null or DBNull, so reading
        /// them as double needs a check first.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colProgramVs;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colProgramDelayValue;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button btnProgramExport;
        private System.Windows.Forms.Button btnProgramImport;
        private System.Windows.Forms.Button btnProgramInsert;
        private System.Windows.Forms.Button btnProgramDelete;
        private System.Windows.Forms.Button btnProgramAdd;
        private DevComponents.DotNetBar.ButtonX btnProgramRun;
        private System.Windows.Forms.GroupBox grpRunTimes;
        private System.Windows.Forms.Label lblProgramRunCount;
        /// <summary>
        /// This integer output sits in the same run-count group as the Once, Repeat and Custom
        /// radio buttons below it. It holds a number regardless of which radio button is checked.
        /// </summary>
        private AxisDigitalLibrary.AxiIntegerOutputX edtRunTimes;
        private System.Windows.Forms.RadioButton rdbRunTimesCustom;
        private System.Windows.Forms.RadioButton rdbRunTimesRepeat;
        private System.Windows.Forms.RadioButton rdbRunTimesOnce;
        private DevComponents.DotNetBar.SuperTabItem tabProgram;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        /// <summary>
        /// An AxiPlotX chart control. Like every control field here, it may only be touched from
        /// the UI thread.
        /// </summary>
        private AxiPlotLibrary.AxiPlotX pltCapt;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.GroupBox grpBatteryStopCondition;
        private System.Windows.Forms.Button btnBatteryStopTime;
        private System.Windows.Forms.Label lblStopTime;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// NumericUpDown stores a decimal Value. Setting Value outside Minimum..Maximum in code
        /// throws ArgumentOutOfRangeException, while typed input is clamped to that range. Hours,
        /// minutes and seconds are held in three separate controls, each with its own range.
        /// </summary>
        public System.Windows.Forms.NumericUpDown edtStopTimeS;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown edtStopTimeM;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown edtStopTimeH;
        private System.Windows.Forms.Button btnBatteryStopCapt;
        private System.Windows.Forms.Button btnBatteryStopCurrent;
        private System.Windows.Forms.Button btnBatteryStopVoltage;
        private System.Windows.Forms.Label lblStopCapability;
        private System.Windows.Forms.Label lblStopCurrent;
        private System.Windows.Forms.Label lblStopVoltage;
        public AxisAnalogLibrary.AxiAnalogOutputX edtStopCurrent;
        public AxisAnalogLibrary.AxiAnalogOutputX edtStopCapability;
        public AxisAnalogLibrary.AxiAnalogOutputX edtStopVoltage;
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.RadioButton rdbDisCharge;
        private System.Windows.Forms.RadioButton rdbCharge;
        /// <summary>
        /// A plain TextBox, so this field holds only a string in Text; any number or time shown in
        /// it has to be formatted into and parsed out of that string.
        /// </summary>
        private System.Windows.Forms.TextBox edtBatteryTestTime;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtChargeCapability;
        private System.Windows.Forms.Label lblChargeCapability;
        private System.Windows.Forms.Label lblChargeTime;
        private System.Windows.Forms.Panel panel1;
        public AxisAnalogLibrary.AxiAnalogOutputX edtWorkVoltage;
        public AxisAnalogLibrary.AxiAnalogOutputX edtWorkCurrent;
        private System.Windows.Forms.Label lblWorkCurrent;
        private System.Windows.Forms.Label lblWorkVoltage;
        private System.Windows.Forms.Label lblSUnits;
        /// <summary>
        /// This save interval is a NumericUpDown with a decimal Value. The battery-emulator save
        /// interval (edtSaveBatteryEmulatorIntervalTime) is instead an AxiAnalogOutputX, so the two
        /// are read through different types.
        /// </summary>
        public System.Windows.Forms.NumericUpDown edtSaveIntervalTime;
        private System.Windows.Forms.Label lblSaveInterval;
        private DevComponents.DotNetBar.ButtonX btnBatteryRun;
        private DevComponents.DotNetBar.SuperTabItem tabBatteryTest;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox grpScan;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel11;
        private DevComponents.DotNetBar.ButtonX btnScanRun;
        private System.Windows.Forms.Button btnScanDelete;
        private System.Windows.Forms.Button btnScanAdd;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.SuperTabItem tabFastSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel33;
        public AxisAnalogLibrary.AxiAnalogOutputX edtSaveBatteryEmulatorIntervalTime;
        private System.Windows.Forms.Label lblSaveBatteryEmulatorInterval;
        public AxisAnalogLibrary.AxiAnalogOutputX edtInitialSoc;
        private System.Windows.Forms.Label lblInitialSoc;
        private System.Windows.Forms.Button btnBatteryEmulatorDownLoad;
        private System.Windows.Forms.Button btnBatteryEmulatorLoad;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 when nothing is selected, so -1 has to be handled
        /// before the index is used to pick an item.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxBatteryEmulatorFileIndex;
        private System.Windows.Forms.Label lblBankIndex;
        private DevComponents.DotNetBar.ButtonX btnBatteryEmulatorRun;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorI_LIMSub;
        private System.Windows.Forms.Label lblBatteryEmulatorI_LIMSub;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorI_LIMAdd;
        private System.Windows.Forms.Label lblBatteryEmulatorI_LIMAdd;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorSerial;
        private System.Windows.Forms.Label lblBatteryEmulatorSerial;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorParallel;
        private System.Windows.Forms.Label lblBatteryEmulatorParallel;
        private AxiPlotLibrary.AxiPlotX pltBatteryEmulator;
        private System.Windows.Forms.GroupBox grpCellProperties;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorCapacity;
        private System.Windows.Forms.Label lblBatteryEmulatorCapacity;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorInnerResistance;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorEmptyVoltage;
        private System.Windows.Forms.Label lblBatteryEmulatorEmptyVoltage;
        public AxisAnalogLibrary.AxiAnalogOutputX edtBatteryEmulatorFullVoltage;
        private System.Windows.Forms.Label lblBatteryEmulatorFullVoltage;
        private System.Windows.Forms.Label lblBatteryEmulatorInnerResistance;
        private DevComponents.DotNetBar.SuperTabItem tabPowerBatteryEmulator;
        private DevComponents.DotNetBar.SuperTabItem tabPower;
        /// <summary>
        /// The load-side page attached to tabLoad. Its controls mirror the power page, with its own
        /// LED panel, plots, list, program, scan and battery grids.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControlPanel panLoad;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panPlot;
        private System.Windows.Forms.Panel panel24;
        private AxiPlotLibrary.AxiPlotX pltLoadCurrent;
        private System.Windows.Forms.Panel panPltVoltage;
        private AxiPlotLibrary.AxiPlotX pltLoadVoltage;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panSetLoadStatues;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadUV;
        private System.Windows.Forms.Label label47;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadList;
        private System.Windows.Forms.Label label48;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadOP;
        private System.Windows.Forms.Label label49;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadOC;
        private System.Windows.Forms.Label label50;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadCC;
        private System.Windows.Forms.Label label53;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadCV;
        private System.Windows.Forms.Label label54;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadOT;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblInputOff;
        private System.Windows.Forms.Label lblInputOn;
        /// <summary>
        /// This input switch is a separate AxiSwitchToggleX from the power-side switchOutputOnOff,
        /// so each side's on/off state lives in its own control.
        /// </summary>
        private AxisDigitalLibrary.AxiSwitchToggleX switchInputOnOff;
        private DevComponents.DotNetBar.SuperTabControl panLoadControlPanel;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabControl panLoadSystemSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private System.Windows.Forms.GroupBox grpLoadDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadOffDelay;
        private System.Windows.Forms.Label lblOffDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadOnDelay;
        private System.Windows.Forms.Label lblOnDelay;
        private System.Windows.Forms.GroupBox grpLoadSlope;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadIFallSlope;
        private System.Windows.Forms.Label lblConfigIFall;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadIRiseSlope;
        private System.Windows.Forms.Label lblConfigIRise;
        private System.Windows.Forms.GroupBox grpLoadVon;
        private System.Windows.Forms.RadioButton rdbLoadVonLiving;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadConfigVonLatchLevel;
        private System.Windows.Forms.Label lblConfigVonLatchLevel;
        private System.Windows.Forms.RadioButton rdbLoadVonLatch;
        private System.Windows.Forms.GroupBox grpLoadMode;
        /// <summary>
        /// Eight load mode radio buttons are declared in this run. rdbModeBatterySim is declared
        /// far below, and whether it excludes these eight depends on the parent it is placed in.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbModeVCWR;
        private System.Windows.Forms.RadioButton rdbModeCCCR;
        private System.Windows.Forms.RadioButton rdbModeCVCR;
        private System.Windows.Forms.RadioButton rdbModeCVCC;
        private System.Windows.Forms.RadioButton rdbModeCR;
        private System.Windows.Forms.RadioButton rdbModeCP;
        private System.Windows.Forms.RadioButton rdbModeCV;
        private System.Windows.Forms.RadioButton rdbModeCC;
        private DevComponents.DotNetBar.SuperTabItem tabLoadSystemSetConfig;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel25;
        private System.Windows.Forms.GroupBox grpLoadShort;
        private System.Windows.Forms.RadioButton rdbLoadShortOn;
        private System.Windows.Forms.RadioButton rdbLoadShortOff;
        private System.Windows.Forms.GroupBox grpLoadSystemSense;
        private System.Windows.Forms.RadioButton rdbLoadSystemSenseOn;
        private System.Windows.Forms.RadioButton rdbLoadSystemSenseOff;
        private System.Windows.Forms.GroupBox grpLoadSystemPowerOn;
        private System.Windows.Forms.RadioButton rdbLoadSystemLastOff;
        private System.Windows.Forms.RadioButton rdbLoadSystemLast;
        private System.Windows.Forms.RadioButton rdbLoadSystemReset;
        private System.Windows.Forms.GroupBox grpLoadSystemBeep;
        private System.Windows.Forms.RadioButton rdbLoadSystemBeepOn;
        private System.Windows.Forms.RadioButton rdbLoadSystemBeepOff;
        private DevComponents.DotNetBar.SuperTabItem tabLoadSystemSetSystem;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel26;
        private System.Windows.Forms.GroupBox grpLoadUVP;
        private System.Windows.Forms.Label lblLoadUVPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadUVPDelay;
        private System.Windows.Forms.Label lblLoadUVPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadUVPLevel;
        private System.Windows.Forms.RadioButton rdbLoadUVPOn;
        private System.Windows.Forms.RadioButton rdbLoadUVPOff;
        private System.Windows.Forms.GroupBox grpLoadOPP;
        private System.Windows.Forms.Label lblLoadOPPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadOPPDelay;
        private System.Windows.Forms.Label lblLoadOPPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadOPPLevel;
        private System.Windows.Forms.RadioButton rdbLoadOPPOn;
        private System.Windows.Forms.RadioButton rdbLoadOPPOff;
        private System.Windows.Forms.GroupBox grpLoadOCP;
        private System.Windows.Forms.Label lblLoadOCPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadOCPDelay;
        private System.Windows.Forms.Label lblLoadOCPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadOCPLevel;
        private System.Windows.Forms.RadioButton rdbLoadOCPOn;
        private System.Windows.Forms.RadioButton rdbLoadOCPOff;
        private DevComponents.DotNetBar.SuperTabItem tabLoadSystemSetProtect;
        private DevComponents.DotNetBar.SuperTabItem tabLoadSystemSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabLoadList;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel15;
        private AxiPlotLibrary.AxiPlotX pltLoadBattery;
        private System.Windows.Forms.GroupBox groupBox3;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtLoadDischargeCapability;
        private System.Windows.Forms.Label lblLoadDischargeCapability;
        private System.Windows.Forms.Label lblLoadDischargeTime;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown edtLoadSaveIntervalTime;
        private System.Windows.Forms.Label lblLoadBatterySaveInterval;
        private DevComponents.DotNetBar.ButtonX btnLoadBatteryRun;
        private System.Windows.Forms.GroupBox grpLoadStopCondition;
        private System.Windows.Forms.Button btnLoadBatterySetStopTime;
        private System.Windows.Forms.Button btnLoadBatterySetStopCapability;
        private System.Windows.Forms.Button btnLoadBatterySetStopVoltage;
        private System.Windows.Forms.Label lblLoadStopTime;
        private System.Windows.Forms.Label lblLoadStopCapability;
        private System.Windows.Forms.Label lblLoadStopVoltage;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.NumericUpDown edtLoadStopTimeS;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown edtLoadStopTimeM;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.NumericUpDown edtLoadStopTimeH;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadStopCapability;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadStopVoltage;
        private DevComponents.DotNetBar.SuperTabItem tabLoadBattery;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.DataGridView grdGONG;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Button btnGoNGExport;
        private System.Windows.Forms.Button btnGoNGImport;
        private System.Windows.Forms.Button btnGONGInsert;
        private System.Windows.Forms.Button btnGONGDelete;
        private System.Windows.Forms.Button btnGONGAdd;
        private DevComponents.DotNetBar.ButtonX btnGONGRun;
        private DevComponents.DotNetBar.SuperTabItem tabLoadGONG;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel24;
        /// <summary>
        /// Despite the grp prefix, this field is a DataGridView grid. Its columns are
        /// dataGridViewTextBoxColumn8, colLoadProgramValue and dataGridViewDoubleInputColumn12.
        /// </summary>
        private System.Windows.Forms.DataGridView grpLoadProgram;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colLoadProgramValue;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn12;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Button btnLoadProgramExport;
        private System.Windows.Forms.Button btnLoadProgramImport;
        private System.Windows.Forms.Button btnLoadProgramInsert;
        private System.Windows.Forms.Button btnLoadProgramDelete;
        private System.Windows.Forms.Button btnLoadProgramAdd;
        private DevComponents.DotNetBar.ButtonX btnLoadProgramRun;
        private System.Windows.Forms.GroupBox grpLoadRunTimes;
        private System.Windows.Forms.Label lblLoadProgramRunCount;
        private AxisDigitalLibrary.AxiIntegerOutputX edtLoadProgramRunCount;
        private System.Windows.Forms.RadioButton rdbLoadRunTimesCustom;
        private System.Windows.Forms.RadioButton rdbLoadRunTimesRepeat;
        private System.Windows.Forms.RadioButton rdbLoadRunTimesOnce;
        private DevComponents.DotNetBar.SuperTabItem tabLoadProgram;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel17;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.GroupBox grpLoadScan;
        private System.Windows.Forms.Panel panel18;
        /// <summary>
        /// The load scan grid's columns, colLoadScanStart, colLoadScanStop,
        /// dataGridViewDoubleInputColumn4, dataGridViewDoubleInputColumn5 and colLoop, are declared
        /// much further down than the grid itself.
        /// </summary>
        private System.Windows.Forms.DataGridView grdLoadScan;
        private System.Windows.Forms.Panel panScanControl;
        private DevComponents.DotNetBar.ButtonX btnLoadScanRun;
        private System.Windows.Forms.Button btnLoadScanDelete;
        private System.Windows.Forms.Button btnLoadScanAdd;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.GroupBox grpLoadHotkey;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadSetWValue;
        private System.Windows.Forms.Button btnLoadSetWValue;
        private System.Windows.Forms.Label lblLoadSetWValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadSetRValue;
        private System.Windows.Forms.Button btnLoadSetRValue;
        private System.Windows.Forms.Label lblLoadSetRValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadSetAValue;
        private System.Windows.Forms.Button btnLoadSetAValue;
        private System.Windows.Forms.Label lblLoadSetAValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadSetVValue;
        private System.Windows.Forms.Button btnLoadSetVValue;
        private System.Windows.Forms.Label lblLoadSetVValue;
        private DevComponents.DotNetBar.SuperTabItem tabLoadFastSet;
        private DevComponents.DotNetBar.SuperTabItem tabLoad;
        /// <summary>
        /// When one ContextMenuStrip is attached to several controls, its SourceControl property
        /// reports which control opened it. The menu items themselves carry no reference to a plot.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip popMenu;
        private System.Windows.Forms.ToolStripMenuItem popResume;
        private System.Windows.Forms.ToolStripMenuItem popZoomOut;
        private System.Windows.Forms.ToolStripMenuItem popZoomIn;
        private System.Windows.Forms.ToolStripMenuItem popPartialZoom;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        /// <summary>
        /// Despite the grp prefix, this field is a DataGridView grid, not a GroupBox. Its columns
        /// are colListStep, colListValue, colListSlope and colListTime, declared at the end of the
        /// region.
        /// </summary>
        private System.Windows.Forms.DataGridView grpList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpListRunMode;
        private System.Windows.Forms.RadioButton rdbListRunModeCC;
        private System.Windows.Forms.RadioButton rdbListRunModeCV;
        private System.Windows.Forms.Label lblListRepeat;
        private System.Windows.Forms.Label lblListRunCount;
        private AxisDigitalLibrary.AxiIntegerOutputX edtListRepeat;
        private System.Windows.Forms.GroupBox grpListEndState;
        private System.Windows.Forms.RadioButton rdbListEndStateLast;
        private System.Windows.Forms.RadioButton rdbListEndStateNormal;
        private System.Windows.Forms.GroupBox grpListSaveArea;
        private System.Windows.Forms.Button btnListDownLoad;
        private System.Windows.Forms.Button btnListLoad;
        /// <summary>
        /// As with the battery-emulator bank combo, SelectedIndex is -1 when no entry is chosen,
        /// and the selected item is null in that case.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxListFileIndex;
        private System.Windows.Forms.Label lblListFileIndex;
        private DevComponents.DotNetBar.ButtonX btnListTrig;
        private System.Windows.Forms.Button btnListExport;
        private System.Windows.Forms.Button btnListImport;
        private System.Windows.Forms.Button btnListInsert;
        private System.Windows.Forms.Button btnListDelete;
        private System.Windows.Forms.Button btnListAdd;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigResistance;
        private System.Windows.Forms.Label lblPowerConfigOutputRes;
        private System.Windows.Forms.GroupBox grpPowerProtectUUTOTP;
        private System.Windows.Forms.Label lblPowerProtectUUTLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUUTLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectUUTOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectUUTOff;
        private System.Windows.Forms.Panel panDisplay;
        private AxiPlotLibrary.AxiPlotX pltCurrent;
        private AxiPlotLibrary.AxiPlotX pltVoltage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panSetAcutalValue;
        private System.Windows.Forms.Label lblKnokIAdd;
        private AxisAnalogLibrary.AxiKnobX knobSetIAdd;
        private System.Windows.Forms.Label lblKnokISub;
        private System.Windows.Forms.Label lblKnokVs;
        private AxisAnalogLibrary.AxiKnobX knobSetISub;
        private AxisAnalogLibrary.AxiKnobX knobSetVs;
        private System.Windows.Forms.Panel panDisplayAcutalValue;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasurePower;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.Label lblMeasureA;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureA;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVoltage;
        private System.Windows.Forms.Label lblMeasureV;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureV;
        private System.Windows.Forms.Panel panSetStatues;
        private AxisDigitalLibrary.AxiLedRectangleX ledBatteryEmulato;
        private System.Windows.Forms.Label lblBatteryEmulator;
        private AxisDigitalLibrary.AxiLedRectangleX ledBattery;
        private System.Windows.Forms.Label lblBatteryTest;
        private AxisDigitalLibrary.AxiLedRectangleX ledUC;
        private System.Windows.Forms.Label lblUC;
        private AxisDigitalLibrary.AxiLedRectangleX ledUV;
        private System.Windows.Forms.Label lblUV;
        private AxisDigitalLibrary.AxiLedRectangleX ledOP;
        private System.Windows.Forms.Label lblOP;
        private AxisDigitalLibrary.AxiLedRectangleX ledOC;
        private System.Windows.Forms.Label lblOC;
        private AxisDigitalLibrary.AxiLedRectangleX ledCC;
        private System.Windows.Forms.Label lblCC;
        private AxisDigitalLibrary.AxiLedRectangleX ledCV;
        private System.Windows.Forms.Label lblCV;
        private AxisDigitalLibrary.AxiLedRectangleX ledOT;
        private System.Windows.Forms.Label lblOT;
        private AxisDigitalLibrary.AxiLedRectangleX ledOV;
        private System.Windows.Forms.Label lblOV;
        private System.Windows.Forms.Label lblOutputOff;
        private System.Windows.Forms.Label lblOutputOn;
        private AxisDigitalLibrary.AxiSwitchToggleX switchOutputOnOff;
        private System.Windows.Forms.RadioButton rdbModeBatterySim;
        private System.Windows.Forms.GroupBox grpLoadUUTOTP;
        private System.Windows.Forms.Label lblLoadUUTLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadUUTLevel;
        private System.Windows.Forms.RadioButton rdbLoadUUTOn;
        private System.Windows.Forms.RadioButton rdbLoadUUTOff;
        private System.Windows.Forms.DataGridView grpLoadList;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Despite the btn prefix, this field is a GroupBox. It is the container of the load list
        /// mode radio buttons, not a button.
        /// </summary>
        private System.Windows.Forms.GroupBox btnLoadListMode;
        private System.Windows.Forms.RadioButton rdbLoadListModeCC;
        private System.Windows.Forms.RadioButton rdbLoadListModeCV;
        private System.Windows.Forms.Label lblLoadListRepeat;
        private System.Windows.Forms.Label lblLoadListRunCount;
        private AxisDigitalLibrary.AxiIntegerOutputX edtLoadListRepeat;
        private System.Windows.Forms.GroupBox grpLoadListEndState;
        private System.Windows.Forms.RadioButton rdbLoadListLast;
        private System.Windows.Forms.RadioButton rdbLoadListNormal;
        private System.Windows.Forms.GroupBox grpLoadListSaveArea;
        /// <summary>
        /// Setting a ProgressBar Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// The defaults are 0 and 100 unless changed.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgLoadList;
        private System.Windows.Forms.Button btnLoadListDownLoad;
        private System.Windows.Forms.Button btnLoadListLoad;
        private System.Windows.Forms.ComboBox cbxLoadListFileIndex;
        private System.Windows.Forms.Label lblLoadListFileIndex;
        private DevComponents.DotNetBar.ButtonX btnLoadListRun;
        private System.Windows.Forms.Button btnLoadListExport;
        private System.Windows.Forms.Button btnLoadListImport;
        private System.Windows.Forms.Button btnLoadListInsert;
        private System.Windows.Forms.Button btnLoadListDelete;
        private System.Windows.Forms.Button btnLoadListAdd;
        private AxisDigitalLibrary.AxiLedRectangleX ledList;
        private System.Windows.Forms.Label lblList;
        /// <summary>
        /// The load side declares a single knob here, while the power side declares three
        /// (knobSetVs, knobSetIAdd and knobSetISub).
        /// </summary>
        private AxisAnalogLibrary.AxiKnobX knobSetLoadValue;
        private System.Windows.Forms.Panel panDisplayArea;
        private DevComponents.DotNetBar.ButtonX btnPSet;
        private DevComponents.DotNetBar.ButtonX btnRSet;
        private DevComponents.DotNetBar.ButtonX btnASet;
        private DevComponents.DotNetBar.ButtonX btnVSet;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtLoadMeasureW;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtLoadMeasureR;
        private System.Windows.Forms.Label lblMeasureW;
        private System.Windows.Forms.Label lblMeasureR;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtLoadCurrent;
        private System.Windows.Forms.Label label51;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtLoadVoltage;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPowerListILimSub;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerListILimSub;
        private System.Windows.Forms.Label lblPowerListILimAdd;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerListILimAdd;
        private System.Windows.Forms.Label lblPowerListVLow;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerListVLow;
        private System.Windows.Forms.Label lblPowerListVHigh;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerListVHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// A DataGridViewCheckBoxColumn holds bool values, but cells in a new row can be null until
        /// the user checks or clears them.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colShort;
        /// <summary>
        /// A DataGridViewComboBoxColumn only accepts a cell value that matches one of its items.
        /// Any other value raises the grid's DataError event when the cell is shown.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colGongMode;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn15;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn16;
        /// <summary>
        /// The same combo-column rule applies here: an imported or assigned value that is not among
        /// the column's items triggers DataError instead of displaying.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colMax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colMin;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colLoadListValue;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colLoadListSlope;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colLoadListTime;
        private System.Windows.Forms.RadioButton rdbLoadListModeCR;
        private System.Windows.Forms.RadioButton rdbLoadListModeCP;
        /// <summary>
        /// The power-side list progress bar, separate from prgLoadList. Each one keeps its own
        /// Minimum, Maximum and Value.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgList;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBatteryEmulatorCapability;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtEmulatorCapability;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblSoc;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtCurrentSoc;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadCR;
        private System.Windows.Forms.Label label8;
        private AxisDigitalLibrary.AxiLedRectangleX ledLoadCW;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnLoadBatterySetStopCurrent;
        private System.Windows.Forms.Label lblLoadStopCurrent;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadStopCurrent;
        public AxisAnalogLibrary.AxiAnalogOutputX edtLoadWorkCurrent;
        private System.Windows.Forms.Label lblLoadWorkCurrent;
        private System.Windows.Forms.TextBox edtLoadBatteryTestTime;
        private System.Windows.Forms.GroupBox grpPowerProtectFOLDBACK;
        private System.Windows.Forms.RadioButton rdbPowerProtectFOLDBACKCC;
        private System.Windows.Forms.RadioButton rdbPowerProtectFOLDBACKOff;
        private System.Windows.Forms.Label lblPowerProtectFOLDBACKDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectFOLDBACKDelay;
        private System.Windows.Forms.RadioButton rdbPowerProtectFOLDBACKCV;
        private System.Windows.Forms.Label lblPowerScanCount;
        private System.Windows.Forms.Label lblLoadScanCount;
        private AxisDigitalLibrary.AxiLedRectangleX ledFOLDBACK;
        private System.Windows.Forms.Label lblFOLDBACK;
        private AxisDigitalLibrary.AxiLedRectangleX ledSRvs;
        private System.Windows.Forms.Label lblSRvs;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colLoadScanStart;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colLoadScanStop;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn5;
        /// <summary>
        /// DataGridViewIntegerInputColumn edits cells as integers. Like the double columns, its
        /// cells can be null or DBNull in rows the user has not filled in.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colLoop;
        private System.Windows.Forms.GroupBox grpPowerConfigCCResistanceValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigCCResistanceValue;
        private System.Windows.Forms.GroupBox grpPowerConfigCCResistanceState;
        private System.Windows.Forms.RadioButton rdbPowerConfigCCResistanceStateOff;
        private System.Windows.Forms.RadioButton rdbPowerConfigCCResistanceStateOn;
        /// <summary>
        /// The power scan grid. Its five columns, start, stop, step, delay and loop, follow
        /// directly below, unlike the load scan grid whose columns are declared apart from it.
        /// </summary>
        private System.Windows.Forms.DataGridView grdScan;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStart;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStop;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStep;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanDelay;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colScanLoop;
        private System.Windows.Forms.GroupBox grpHotKey;
        private System.Windows.Forms.Label lblPSub;
        private System.Windows.Forms.Label label13;
        public AxisAnalogLibrary.AxiAnalogOutputX edtSetPSub;
        private System.Windows.Forms.Button btnSetPSub;
        public AxisAnalogLibrary.AxiAnalogOutputX edtSetPAdd;
        private System.Windows.Forms.Button btnSetPAdd;
        private System.Windows.Forms.Label lblISub;
        private System.Windows.Forms.Label lblIAdd;
        private System.Windows.Forms.Label lblVs;
        public AxisAnalogLibrary.AxiAnalogOutputX edtSetVsValue;
        private System.Windows.Forms.Button btnSetVsValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtSetLower;
        private System.Windows.Forms.Button btnSetLower;
        public AxisAnalogLibrary.AxiAnalogOutputX edtSetHigh;
        private System.Windows.Forms.Button btnSetHigh;
        private AxisDigitalLibrary.AxiLedRectangleX ledCR;
        private System.Windows.Forms.Label label14;
        private AxisDigitalLibrary.AxiLedRectangleX ledCW;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.ButtonItem btnBattery;
        /// <summary>
        /// These four columns belong to grpList, the power-side list grid, one text step column and
        /// three double-input columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colListStep;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colListValue;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colListSlope;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colListTime;

        #endregion

        #region 实用函数

        /// <summary>
        /// GetTickCount returns milliseconds since system start as a uint that wraps to 0 after
        /// about 49.7 days. Subtracting two readings as uint still gives the elapsed time across a
        /// wrap: for example, 200 minus 4294967000 yields 496. GetLocaleInfo below has no CharSet
        /// set, so the default ANSI marshalling binds it to GetLocaleInfoA. It returns the number
        /// of characters written including the terminator, or 0 on failure, and with SetLastError
        /// false, Marshal.GetLastWin32Error does not report its errors.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint GetTickCount();
        
        /// <summary>
        /// 根据传递的参数返回当地 国家的货币符号 日期标准格式 数字显示方式
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = false)]
        private static extern int GetLocaleInfo(int d, int s, StringBuilder k, int dd);

        #endregion
    }
}
