using System.Collections.Generic;
using System.Threading;

namespace CommonClassLib
{
    /// <summary>
    /// 机型; the numbers are the FiMachineType values IsCommunicationSuccess sets.
    /// </summary>
    public enum MACHINE_TYPE
    {
        LOAD_MACHINE = 1,//负载
        DC_MACHINE = 2,//电源
        POWERLOAD_MACHINE = 3//两用机
    }
}

namespace PV3600
{
    public delegate void UpdateSetValue(double fValue, CScanData prm);
    public delegate void UpdateStopScanThread(bool bPower);
    public delegate void UpdateOperationMode(string sMode, double fValue, bool bShort);
    public delegate void UpdateGoNGMeasureValue(string sMode, int iRow);
    public delegate void UpdateMeterValue();
    public delegate void UpdateProgramValue(double fValue, bool bPower);
    public delegate void UpdateProgramRow(int iRow, bool bPower);

    /// <summary>
    /// 负载模式, the FiLoadOperationMode values
    /// </summary>
    public enum LOAD_MODE
    {
        MODE_CV = 0,
        MODE_CC,
        MODE_CP,
        MODE_CR
    }

    public static class GlobalVariable
    {
        /// <summary>
        /// Serialises the commands of all threads on the instrument session: WaitOne before a
        /// command sequence, Set after it. Starts free.
        /// </summary>
        public static AutoResetEvent LockSession = new AutoResetEvent(true);
        public static CConfigParamter ConfigParamter = new CConfigParamter();
        public static bool IsPower = true;//电源模式，false为负载模式
    }

    /// <summary>
    /// 扫描数据; the defaults match a newly added scan row.
    /// </summary>
    public class CScanData
    {
        public bool bPower;//电源或负载
        public int iMode;//负载: 0-V, 1-A, 2-W, 3-Ω
        public double fStart, fStop, fStep = 0.1, fDelay = 1;
        public int iLoop = 1;
        public int iRunCount;//当前执行次数
    }

    /// <summary>
    /// 变阻 (program) 一步
    /// </summary>
    public class CProgramListData
    {
        public double fValue;
        public double fDelay;//s
    }

    /// <summary>
    /// 变阻 (program) 表
    /// </summary>
    public class CProgramData
    {
        public bool bPower;
        public int iRunTimesType;//0-单次，1-重复，2-自定义
        public int iLoopCount = 1;
        public List<CProgramListData> lProgramDataList = new List<CProgramListData>();
    }

    /// <summary>
    /// GoNG 一步; the defaults match a newly added grid row.
    /// </summary>
    public class CGONGData
    {
        public bool bShort;
        public string sMode = "CV";//CV, CC, CR, CP
        public double fSetting;
        public string sType = "V";//测量: V, I, R, P
        public double fMax = 10, fMin = 1;
        public double fDelay = 1;//s
    }

    public partial class PV3600Form
    {
        private const int LOCALE_SLIST = 0x0000000C;
    }
}
