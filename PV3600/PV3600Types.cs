/*
 * Plain data holders for an instrument program that runs as a power source or an electronic load,
 * plus two native entry points for sending and reading text commands. Most settings are stored as
 * a value with its own upper and lower bound. A fresh object starts at zeros, sentinels or fixed
 * defaults until other code fills it. CPowerSetParamter and CLoadSetParamter gather scan lists,
 * constant-value program data and a CList table for each mode. IteVirtualLayerClass is the only
 * code here that calls outside managed memory.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using AxiPlotLibrary;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
namespace PV3600
{
    /// <summary>
    /// 参数设定
    /// </summary>
    public class CConfigParamter
    {
        /// <summary>
        /// The voltage pair defaults to 2 and the current pair to 3; nothing in this class enforces
        /// a range on them.
        /// </summary>
        public int iVSetPric = 2;
        public int iVViewPric = 2;
        public int iASetPric = 3;
        public int iAViewPric = 3;
        /// <summary>
        /// Each setting uses a value/Max/Min triple, so a limit check needs all three fields. None
        /// of these triples has an initializer, so they stay 0.0 until assigned.
        /// </summary>
        public double fVRiseTime, fVRiseTimeMax, fVRiseTimeMin;//电压上升和电压下降
        public double fVFallTime, fVFallTimeMax, fVFallTimeMin;
        public double fIRiseTime, fIRiseTimeMax, fIRiseTimeMin;//电流上升，电流下降
        public double fIFallTime, fIFallTimeMax, fIFallTimeMin;
        public double fOnDelay, fOnDelayMax, fOnDelayMin;//开启和关闭延时
        public double fOffDelay, fOffDelayMax, fOffDelayMin;
        public double fOutputRes, fOutputResMax, fOutputResMin;//输出阻抗
        public bool BeepOnOff;//蜂鸣器
        public bool SenseOn;//远端操作
        /// <summary>
        /// PriorityCVHigh and PriorityCCHigh start false, while PriorityCV on the next line starts
        /// true.
        /// </summary>
        public bool PriorityCVHigh, PriorityCCHigh;//高压优先，高流优先
        public bool PriorityCV = true;//CC优先CV
        public byte PowerOn = 0;//上电默认设置
        /// <summary>
        /// Each protection block (OVP, OCP, OPP, UVP, UCP) starts enabled. Its level triple starts
        /// at 0, and its delay triple starts at 0.001 for value, Max and Min alike, so the allowed
        /// range has zero width until bounds are loaded.
        /// </summary>
        public bool bOVPOn = true;
        public double fOVPLevel, fOVPLevelMax, fOVPLevelMin;
        public double fOVPDelay = 0.001, fOVPDelayMax = 0.001, fOVPDelayMin = 0.001;
        public bool bOCPOn = true;
        public double fOCPLevel, fOCPLevelMax, fOCPLevelMin;
        public double fOCPDelay = 0.001, fOCPDelayMax = 0.001, fOCPDelayMin = 0.001;
        public bool bOPPOn = true;
        public double fOPPLevel, fOPPLevelMax, fOPPLevelMin;
        public double fOPPDelay = 0.001, fOPPDelayMax = 0.001, fOPPDelayMin = 0.001;
        public bool bUVPOn = true;
        public double fUVPLevel, fUVPLevelMax, fUVPLevelMin;
        public double fUVPDelay = 0.001, fUVPDelayMax = 0.001, fUVPDelayMin = 0.001;
        /// <summary>
        /// Only the UVP and UCP blocks carry a warm-up triple, and it uses the same 0.001 defaults
        /// as the delays.
        /// </summary>
        public double fUVPWarmUp = 0.001, fUVPWarmUpMax = 0.001, fUVPWarmUpMin = 0.001;
        public bool bUCPOn = true;
        public double fUCPLevel, fUCPLevelMax, fUCPLevelMin;
        public double fUCPDelay = 0.001, fUCPDelayMax = 0.001, fUCPDelayMin = 0.001;
        public double fUCPWarmUp = 0.001, fUCPWarmUpMax = 0.001, fUCPWarmUpMin = 0.001;

    }
    /// <summary>
    /// run list
    /// </summary>
    public class CListThreadData
    {
        public int iCurrentStep;//当前执行的步骤
        public int iCurrentLoop;//当前执行次数
        /// <summary>
        /// The codes are 0 stopped, 1 paused, 2 single step and 3 run all.
        /// </summary>
        public int iListState;//执行状态,0-停止，1-暂停，2-单步运行，3-全部运行
        public CListThreadData()
        {
            // This repeats the language default of 0, so a new object is stopped at step 0, loop
            // 0.
            iCurrentStep = iCurrentLoop = iListState = 0;
        }
    }
    /// <summary>
    /// load 界面一些数据的最大值或最小值meter,set
    /// </summary>
    public class CLoadMaxMinValue
    {
        public double fMaxVoltage, fMinVoltage;//电压
        public double fMaxCurrent, fMinCurrent;//电流
        public double fMaxPower, fMinPower;//功率
        public double fMaxResistance, fMinResistance;//电阻
        /// <summary>
        /// Setpoints use -1 as their start value instead of 0. This sets them apart from the
        /// measured and bound fields, which start at 0.
        /// </summary>
        public double fSetVoltage = -1;
        public double fSetCVCCVoltage = -1;
        public double fSetCVCRVoltage = -1;
        public double fSetVCRWVoltage = -1;
        public double fSetCurrent = -1;
        public double fSetCVCCCurrent = -1;
        public double fSetCCCRCurrent = -1;
        public double fSetVCRWCurrent = -1;
        public double fSetPower = -1;
        public double fSetVCRWPower = -1;
        public double fSetResistance = -1;
        public double fSetCVCRRes = -1;
        public double fSetCCCRRes = -1;
        public double fSetVCRWRes = -1;
        public double fPulseStartValue, fPulseStartMax, fPulseStartMin;//脉冲三角波
        public double fPulseStartTimeValue, fPulseStartTimeMax, fPulseStartTimeMin;//时间
        public double fPulseStartSlewValue, fPulseStartSlewMax, fPulseStartSlewMin;//斜率
        public double fPulseTopValue, fPulseTopMax, fPulseTopMin;
        public double fPulseTopTimeValue, fPulseTopTimeMax, fPulseTopTimeMin;

        public double fPulseEndTimeValue, fPulseEndTimeMax, fPulseEndTimeMin;
        public double fPulseEndSlewValue, fPulseEndSlewMax, fPulseEndSlewMin;
        public double fSinusiodAmplitudeValue, fSinusiodAmplitudeValueMax, fSinusiodAmplitudeValueMin;//正弦波
        public double fSinusiodOffSetValue, fSinusiodOffSetValueMax, fSinusiodOffSetValueMin;
        public double fSinusiodFrequencyValue, fSinusiodFrequencyValueMax, fSinusiodFrequencyValueMin;
        public double fSweepAmplitudeValue, fSweepAmplitudeValueMax, fSweepAmplitudeValueMin;//扫描
        public double fSweepOffsetValue, fSweepOffsetValueMax, fSweepOffsetValueMin;
        public double fSweepStartValue, fSweepStartValueMax, fSweepStartValueMin;
        public double fSweepEndValue, fSweepEndValueMax, fSweepEndValueMin;
        public double fSweepStepValue, fSweepStepValueMax, fSweepStepValueMin;
        public double fSweepStepWidth, fSweepStepWidthMax, fSweepStepWidthMin;
        /// <summary>
        /// These list limits have bounds only, with no current value field.
        /// </summary>
        public double fListSlopeMax, fListSlopeMin, fListWidthMax, fListWidthMin;
        public double fCDWellWidthMax, fCDWellWidthMin;//动态负载
        public int iListRepeatMax;//run
        public double fStopDisChargeVoltageMax, fStopDisChargeVoltageMin, fStopDisChargeVoltage;//stop discharge
        /// <summary>
        /// fStopDisChargeTime has no Max or Min partner, unlike the other stop-discharge values.
        /// </summary>
        public double fStopDisChargeCapabilityMax, fStopDisChargeCapabilityMin, fStopDisChargeCapability, fStopDisChargeTime;
        public double fVonLatchMax, fVonLatchMin, fVonLatch, fVonLiveMax, fVonLiveMin, fVonLive;
        public CLoadMaxMinValue()
        {
            // Field initializers run before this body, so the explicit zeros here matter only
            // where they overwrite one. For example, fSetPower and fSetResistance start at -1 from
            // their initializers and end at 0. Every other fSet* field keeps -1.
            fMaxCurrent = fMinCurrent = 0;
            fMaxVoltage = fMinVoltage = 0;
            fMaxPower = fMinPower = fSetPower = 0;
            fMaxResistance = fMinResistance = fSetResistance = 0;
            fPulseStartValue = fPulseStartMax = fPulseStartMin = 0;
            fPulseStartTimeValue = fPulseStartTimeMax = fPulseStartTimeMin = 0;
            fPulseStartSlewValue = fPulseStartSlewMax = fPulseStartSlewMin = 0;
            fPulseTopValue = fPulseTopMax = fPulseTopMin = 0;
            fPulseTopTimeValue = fPulseTopTimeMax = fPulseTopTimeMin = 0;
            fPulseEndTimeValue = fPulseEndTimeMax = fPulseEndTimeMin = 0;
            fPulseEndSlewValue = fPulseEndSlewMax = fPulseEndSlewMin = 0;
            fSinusiodAmplitudeValue = fSinusiodAmplitudeValueMax = fSinusiodAmplitudeValueMin = 0;
            fSinusiodOffSetValue = fSinusiodOffSetValueMax = fSinusiodOffSetValueMin = 0;
            fSinusiodFrequencyValue = fSinusiodFrequencyValueMax = fSinusiodFrequencyValueMin = 0;
            fSweepAmplitudeValue = fSweepAmplitudeValueMax = fSweepAmplitudeValueMin = 0;
            fSweepOffsetValue = fSweepOffsetValueMax = fSweepOffsetValueMin = 0;
            fSweepStartValue = fSweepStartValueMax = fSweepStartValueMin = 0;
            fSweepEndValue = fSweepEndValueMax = fSweepEndValueMin = 0;
            fSweepStepValue = fSweepStepValueMax = fSweepStepValueMin = 0;
            fSweepStepWidth = fSweepStepWidthMax = fSweepStepWidthMin = 0;
            fListSlopeMax = fListSlopeMin = fListWidthMax = fListWidthMin = 0;
            fCDWellWidthMax = fCDWellWidthMin = 0;

            // iListRepeatMax is the only int bound in this class; a value of 0 stays in place
            // until a real maximum is assigned.
            iListRepeatMax = 0;
            fStopDisChargeVoltageMax = fStopDisChargeVoltageMin = fStopDisChargeVoltage = 0;
            fStopDisChargeCapabilityMax = fStopDisChargeCapabilityMin = fStopDisChargeCapability = 0;
            fStopDisChargeTime = 0;
            fVonLatchMax = fVonLatchMin = fVonLatch = fVonLiveMax = fVonLiveMin = fVonLive = 0;
        }
    }
    /// <summary>
    /// load 界面一些数据的 meter 
    /// </summary>
    public class CLoadMeasureData
    {
        /// <summary>
        /// Every numeric reading is set to 0 by the constructor, so a new object reads as an
        /// all-zero measurement with output off.
        /// </summary>
        public double fVoltage;//电压量程
        public double fCurrent;//电流量程
        public double fPower;//功率量程
        public double fResistance;//电阻量程
        public double fACMeterEACStage;//电容量程
        public double fACMeterEACTotal;//总量程
        public double fCapability;//电池量程
        /// <summary>
        /// The two status words are 16-bit, and iQuesStatus64 holds a 64-bit form. All three start
        /// at 0, so no status bit is set on a new object.
        /// </summary>
        public ushort iQuesStatus, iOperStatus;//突变寄存器
        public bool bListTrig;//列表触发
        public long iQuesStatus64;
        public double fLedVoltage;
        public double fLedCurrent;
        public double fLedCoer;
        public bool bOnOff;
        /// <summary>
        /// The elapsed battery time is kept twice, as text and as an int. Only the text gets a
        /// start value here, so the int stays 0.
        /// </summary>
        public string sBatteryTestTime;
        public int iBatteryTestTime;
        /// <summary>
        /// iListRunStep and iListRunCount are not set in the constructor and start at the language
        /// default of 0.
        /// </summary>
        public int iListRunStep;
        public int iListRunCount;
        public CLoadMeasureData()
        {
            fVoltage = fCurrent = fPower = fResistance = fLedVoltage = fLedCurrent = fLedCoer = 0;
            iOperStatus = iQuesStatus = 0;
            iQuesStatus64 = 0;
            bOnOff = false;
            fACMeterEACStage = fACMeterEACTotal = 0;
            sBatteryTestTime = "00:00:00";
            bListTrig = false;
        }
    }
    /// <summary>
    /// List 数据
    /// </summary>
    public class CListInformation
    {
        /// <summary>
        /// One row of a list program: a level, how long it is held and its slew. The empty
        /// constructor leaves all three at 0.
        /// </summary>
        public double fLevel;
        public double fWidth;
        public double fSlew;
        public CListInformation()
        {

        }
    }
    /// <summary>
    /// List 表
    /// </summary>
    public class CList
    {
        /// <summary>
        /// Rows are kept in run order. The constructor creates an empty list so callers can add
        /// rows without a null check.
        /// </summary>
        public List<CListInformation> lList;
        public bool bLastState;
        public bool bTrigOutOn;
        public byte iMode;
        /// <summary>
        /// These limits and iCount, iMode and the two flags are not initialized, so they start at 0
        /// or false.
        /// </summary>
        public double fV_Hight, fV_Low, fI_LimAdd, fI_LimSub;
        public int iCount;
        public CList()
        {
            lList = new List<CListInformation>();
        }
    }
    /// <summary>
    /// Power上电模式
    /// </summary>
    public class CPowerSetParamter
    {
        public List<CScanData> CVScanDataList;
        public List<CScanData> CCScanDataList;
        public CProgramData CVProgramData, CCProgramData;//CV CC 恒定值数据
        public CList ListData;
        /// <summary>
        /// Every member is created here, so a new object has no null lists or program data.
        /// </summary>
        public CPowerSetParamter()
        {
            CVScanDataList = new List<CScanData>();
            CCScanDataList = new List<CScanData>();
            CVProgramData = new CProgramData();
            // The power-mode object sets bPower true on both program data objects.
            CVProgramData.bPower = true;
            CCProgramData = new CProgramData();
            CCProgramData.bPower = true;
            ListData = new CList();
        }
    }
    /// <summary>
    /// Load上电模式
    /// </summary>
    public class CLoadSetParamter
    {
        public List<CScanData> CVScanDataList;
        public List<CScanData> CCScanDataList;
        public List<CScanData> CWScanDataList;
        public List<CScanData> CRScanDataList;
        public CProgramData CVProgramData, CCProgramData, CWProgramData, CRProgramData;//CV CC 恒定值数据
        public List<CGONGData> GoNGDataList;
        public CList ListData;
        /// <summary>
        /// This mirrors CPowerSetParamter but covers CV, CC, CW and CR plus a GoNG list, and sets
        /// bPower false on all four program data objects.
        /// </summary>
        public CLoadSetParamter()
        {
            // The creation order does not matter: each member is an independent new object with
            // nothing shared between them.
            CVScanDataList = new List<CScanData>();
            CCScanDataList = new List<CScanData>();
            CVProgramData = new CProgramData();
            CVProgramData.bPower = false;
            CCProgramData = new CProgramData();
            CCProgramData.bPower = false;
            ListData = new CList();
            CWScanDataList = new List<CScanData>();
            CRScanDataList = new List<CScanData>();
            CWProgramData = new CProgramData();
            CWProgramData.bPower = false;
            CRProgramData = new CProgramData();
            CRProgramData.bPower = false;
            GoNGDataList = new List<CGONGData>();
        }
    }
    /// <summary>
    /// 功能模式
    /// </summary>
    public enum FunctionMode
    {
        /// <summary>
        /// The explicit 0 makes FIXED the default value of a FunctionMode field. LIST and BATTERY
        /// follow as 1 and 2.
        /// </summary>
        FIXED = 0,//固定
        LIST,//列表
        BATTERY//电池放电
    }
    /// <summary>
    /// P/Invoke bindings into a native library with the stdcall convention. Command strings are
    /// marshaled as ANSI, so characters outside the system code page cannot pass through unchanged.
    /// Both methods take an int address and return an int. The read call has no buffer-length
    /// parameter, so the caller must allocate a reChar array large enough for any reply the native
    /// side writes into it.
    /// </summary>
    public static class IteVirtualLayerClass
    {
        // WriteCmd
        [DllImport("..\\IteVirtualLayer.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int IteDC_WriteCmd(int address, string scmd);
        // ReadCmd
        [DllImport("..\\IteVirtualLayer.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int IteDC_ReadCmd(int address, string scmd, byte[] reChar);
    }
}
