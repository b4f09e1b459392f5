using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MulDevice;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        private uint FiEmulatorStartTick, FiEmulatorLastTick; //电池模拟的起始与上次计时
        private double FfBatteryTestTime; //电池测试时间(s), 仪器读取
        private bool FbEmulatorOn; //仪器的电池模拟开关
        private bool FbDelaying; //DelayMS 中: 调用者可能持有 LockSession, 表计暂不更新

        #region 表计线程
        // Status bits (supply and load): STAT:QUES:COND? 0x01 OV, 0x02 OC, 0x04 OP, 0x08 OT, 0x10 UV,
        // 0x20 UC, 0x40 FOLDBACK, 0x80 SRvs; STAT:OPER:COND? 0x10 CV, 0x20 CC, 0x40 list running, 0x80 battery run.
        private void StartReadMeasureDataThread()
        {
            if (FReadMeterDataThread != null) return;
            FReadMeterDataThread = new Thread(ReadMeterThread);
            FReadMeterDataThread.IsBackground = true;
            FReadMeterDataThread.Start(true);
        }

        private void StartReadLoadMeasureDataThread()
        {
            if (FReadLoadMeterDataThread != null) return;
            FReadLoadMeterDataThread = new Thread(ReadMeterThread);
            FReadLoadMeterDataThread.IsBackground = true;
            FReadLoadMeterDataThread.Start(false);
        }

        private void CloseMeasureDataThread()
        {
            StopMeterThread(ref FReadMeterDataThread);
        }

        private void CloseLoadMeasureDataThread()
        {
            StopMeterThread(ref FReadLoadMeterDataThread);
        }

        /// <summary>
        /// The loop ends once its field no longer names it. The thread never waits on the UI
        /// (BeginInvoke) nor long on the lock (the caller may hold it), so Join ends soon.
        /// </summary>
        private void StopMeterThread(ref Thread thRead)
        {
            Thread th = thRead;
            thRead = null;
            if (th != null && !th.Join(3000))
                th.Abort();
        }

        /// <summary>
        /// obj: true reads the supply into FcMeasureData, false the load into FcLoadMeasureData.
        /// </summary>
        private void ReadMeterThread(object obj)
        {
            bool bPower = (bool)obj;
            Thread thSelf = Thread.CurrentThread;
            UpdateMeterValue update = bPower ? new UpdateMeterValue(UpdatePowerMeter) : new UpdateMeterValue(UpdateLoadMeter);
            while (!IsDisposed && (bPower ? Volatile.Read(ref FReadMeterDataThread) : Volatile.Read(ref FReadLoadMeterDataThread)) == thSelf)
            {
                if (!GlobalVariable.LockSession.WaitOne(100))
                    continue;
                try
                {
                    if (bPower) ReadPowerMeter(); else ReadLoadMeter();
                }
                catch
                {
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                try
                {
                    BeginInvoke(update);
                }
                catch
                {
                    return;//窗口已关闭
                }
                Thread.Sleep(250);
            }
        }

        private void ReadPowerMeter()
        {
            CMeasureData m = FcMeasureData;
            double fQues = m.iQuesStatus64, fOper = m.iOperStatus;
            MeterRead("FETC:VOLT?", ref m.fVoltage);
            MeterRead("FETC:CURR?", ref m.fCurrent);
            MeterRead("FETC:POW?", ref m.fPower);
            MeterRead("STAT:QUES:COND?", ref fQues);
            MeterRead("STAT:OPER:COND?", ref fOper);
            m.iQuesStatus64 = (long)fQues;
            m.iOperStatus = (ushort)fOper;
            m.bOnOff = MeterOn("OUTP?", m.bOnOff);
            FbEmulatorOn = MeterOn("BATT:EMUL?", FbEmulatorOn);
            if (FbBatteryTest)
            {
                MeterRead("FETC:CAP?", ref m.fCapability);
                MeterRead("FETC:TIME?", ref FfBatteryTestTime);
            }
        }

        private void ReadLoadMeter()
        {
            CLoadMeasureData m = FcLoadMeasureData;
            double fQues = m.iQuesStatus64, fOper = m.iOperStatus;
            MeterRead("FETC:VOLT?", ref m.fVoltage);
            MeterRead("FETC:CURR?", ref m.fCurrent);
            MeterRead("FETC:POW?", ref m.fPower);
            MeterRead("STAT:QUES:COND?", ref fQues);
            MeterRead("STAT:OPER:COND?", ref fOper);
            m.fResistance = m.fCurrent != 0 ? m.fVoltage / m.fCurrent : 0;
            m.iQuesStatus64 = (long)fQues;
            m.iQuesStatus = (ushort)fQues;
            m.iOperStatus = (ushort)fOper;
            m.bOnOff = MeterOn("INP?", m.bOnOff);
            if (FbBatteryTest)
            {
                MeterRead("FETC:CAP?", ref m.fCapability);
                MeterRead("FETC:TIME?", ref FfBatteryTestTime);
                m.iBatteryTestTime = (int)FfBatteryTestTime;
            }
        }

        // null when the read fails
        private string MeterQuery(string sCmd)
        {
            byte[] buff = new byte[255];
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + sCmd, buff) != 1)
                return null;
            return System.Text.Encoding.Default.GetString(buff).Trim('\0').Trim().ToUpper();
        }

        // f keeps its value when the read fails or is not a number
        private void MeterRead(string sCmd, ref double f)
        {
            double d;
            if (double.TryParse(MeterQuery(sCmd), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                f = d;
        }

        private bool MeterOn(string sCmd, bool bOld)
        {
            string s = MeterQuery(sCmd);
            return s == null ? bOld : s == "1" || s == "ON";
        }

        /// <summary>
        /// UI thread: displays, plots, lamps and switch of the supply; follows list, battery test
        /// and battery emulator runs.
        /// </summary>
        private void UpdatePowerMeter()
        {
            if (FReadMeterDataThread == null || FbDelaying) return;
            CMeasureData m = FcMeasureData;
            long q = m.iQuesStatus64;
            int o = m.iOperStatus;
            edtMeasureV.Value = m.fVoltage;
            edtMeasureA.Value = m.fCurrent;
            edtMeasurePower.Value = m.fPower;
            AddMeterPoint(pltVoltage, m.fVoltage, double.NaN);
            AddMeterPoint(pltCurrent, m.fCurrent, double.NaN);
            ShowSwitch(switchOutputOnOff, m.bOnOff);
            ledOV.Active = (q & 0x01) != 0;
            ledOC.Active = (q & 0x02) != 0;
            ledOP.Active = (q & 0x04) != 0;
            ledOT.Active = (q & 0x08) != 0;
            ledUV.Active = (q & 0x10) != 0;
            ledUC.Active = (q & 0x20) != 0;
            ledFOLDBACK.Active = (q & 0x40) != 0;
            ledSRvs.Active = (q & 0x80) != 0;
            btnClearProtect.Enabled = q != 0;//有保护锁存时才可清除
            ledCV.Active = (o & 0x10) != 0;
            ledCC.Active = (o & 0x20) != 0;
            ledList.Active = FbListRun || (o & 0x40) != 0;
            ledBattery.Active = FbBatteryTest || (o & 0x80) != 0;
            ledBatteryEmulato.Active = FbBatteryEmulator || FbEmulatorOn;

            if (ListEnded((o & 0x40) != 0, ref m.bListTrig))
            {
                StopListRun(true);
            }
            if (FbBatteryEmulator)
            {
                //电池模拟: 输出电流放电, SOC 由初始值按容量递减
                bool bEntered = FbEnterBatteryEmulatorStatus;
                if (BatteryRunEnded(m.bOnOff, ref FbEnterBatteryEmulatorStatus))
                {
                    StopBatteryEmulator();
                    return;
                }
                if (!FbEnterBatteryEmulatorStatus) return;
                uint iNow = GetTickCount();
                if (!bEntered)
                {
                    FiEmulatorStartTick = FiEmulatorLastTick = iNow;
                    m.fCapability = 0;
                }
                m.fCapability += m.fCurrent * (iNow - FiEmulatorLastTick) / 3600000.0;
                FiEmulatorLastTick = iNow;
                double fFull = edtBatteryEmulatorCapacity.Value * edtBatteryEmulatorParallel.Value;
                double fSoc = edtInitialSoc.Value;
                if (fFull > 0) fSoc = Math.Max(0, Math.Min(100, fSoc - m.fCapability / fFull * 100));
                edtCurrentSoc.Value = fSoc;
                edtEmulatorCapability.Value = m.fCapability;
                edtBatteryTestTime.Text = BatteryTimeText((iNow - FiEmulatorStartTick) / 1000.0);
                AddMeterPoint(pltBatteryEmulator, m.fVoltage, fSoc);
                return;
            }
            if (!FbBatteryTest) return;
            bool bEnded = BatteryRunEnded(m.bOnOff, ref FbEnterBatteryTestStatus);
            if (!FbEnterBatteryTestStatus) return;
            edtChargeCapability.Value = m.fCapability;//结束时也显示仪器的最终容量和时间
            edtBatteryTestTime.Text = BatteryTimeText(FfBatteryTestTime);
            if (bEnded)
            {
                StopBattery();
                return;
            }
            AddMeterPoint(pltCapt, m.fVoltage, m.fCapability);
        }

        /// <summary>
        /// UI thread: displays, plots, lamps and switch of the load; follows list and discharge runs.
        /// </summary>
        private void UpdateLoadMeter()
        {
            if (FReadLoadMeterDataThread == null || FbDelaying) return;
            CLoadMeasureData m = FcLoadMeasureData;
            long q = m.iQuesStatus64;
            int o = m.iOperStatus;
            bool bReg = (o & 0x20) != 0;//非CV 调节, 按负载模式显示 CC/CW/CR
            edtLoadVoltage.Value = m.fVoltage;
            edtLoadCurrent.Value = m.fCurrent;
            edtLoadMeasureW.Value = m.fPower;
            edtLoadMeasureR.Value = m.fResistance;
            AddMeterPoint(pltLoadVoltage, m.fVoltage, double.NaN);
            AddMeterPoint(pltLoadCurrent, m.fCurrent, double.NaN);
            ShowSwitch(switchInputOnOff, m.bOnOff);
            ledLoadOC.Active = (q & 0x02) != 0;
            ledLoadOP.Active = (q & 0x04) != 0;
            ledLoadOT.Active = (q & 0x08) != 0;
            ledLoadUV.Active = (q & 0x10) != 0;
            btnClearProtect.Enabled = q != 0;
            ledLoadCV.Active = (o & 0x10) != 0;
            ledLoadCC.Active = bReg && FiLoadOperationMode < 2;
            ledLoadCW.Active = bReg && FiLoadOperationMode == 2;
            ledLoadCR.Active = bReg && FiLoadOperationMode == 3;
            ledLoadList.Active = FbListRun || (o & 0x40) != 0;

            if (ListEnded((o & 0x40) != 0, ref m.bListTrig))
            {
                StopListRun(false);
            }
            if (!FbBatteryTest) return;
            if (BatteryRunEnded(m.bOnOff, ref FbEnterBatteryTestStatus))
            {
                StopLoadBattery();
                return;
            }
            if (!FbEnterBatteryTestStatus) return;
            m.sBatteryTestTime = BatteryTimeText(FfBatteryTestTime);
            edtLoadDischargeCapability.Value = m.fCapability;
            edtLoadBatteryTestTime.Text = m.sBatteryTestTime;
            AddMeterPoint(pltLoadBattery, m.fVoltage, m.fCapability);
        }

        /// <summary>
        /// A triggered list is marked (bListTrig) once the unit reports it running; true when it
        /// has stopped running after that.
        /// </summary>
        private bool ListEnded(bool bRunning, ref bool bListTrig)
        {
            if (!FbListRun) return false;
            if (bRunning)
            {
                bListTrig = true;
                return false;
            }
            if (!bListTrig) return false;
            bListTrig = false;
            return true;
        }

        /// <summary>
        /// A run is entered (bEnter) when its output is first seen on; true once the unit has
        /// turned the output off after that (stop condition met or protection).
        /// </summary>
        private bool BatteryRunEnded(bool bOn, ref bool bEnter)
        {
            if (bEnter) return !bOn;
            bEnter = bOn;
            return false;
        }

        private string BatteryTimeText(double fSec)
        {
            int iSec = (int)fSec;
            return string.Format("{0:00}:{1:00}:{2:00}", iSec / 3600, iSec / 60 % 60, iSec % 60);
        }

        // fX NaN: point against elapsed time; the Y axis widens to take the point
        private void AddMeterPoint(AxiPlotLibrary.AxiPlotX plt, double fY, double fX)
        {
            var axis = plt.get_YAxis(0);
            if (fY < axis.Min)
            {
                axis.Span += axis.Min - fY;
                axis.Min = fY;
            }
            if (fY > axis.Min + axis.Span)
                axis.Span = fY - axis.Min;
            if (double.IsNaN(fX))
                plt.get_Channel(0).AddYElapsedTime(fY);
            else
                plt.get_Channel(0).AddXY(fX, fY);
        }
        #endregion

        #region 输出/输入开关
        private void OpenOutput()
        {
            SwitchOnOff("OUTP", switchOutputOnOff, true);
        }

        private void CloseOutput()
        {
            SwitchOnOff("OUTP", switchOutputOnOff, false);
        }

        private void OpenInput()
        {
            SwitchOnOff("INP", switchInputOnOff, true);
        }

        private void CloseInput()
        {
            SwitchOnOff("INP", switchInputOnOff, false);
        }

        /// <summary>
        /// Writes "OUTP 1"/"INP 0"... as the switch handlers do, then shows the state on the switch.
        /// </summary>
        private void SwitchOnOff(string sCmd, AxisDigitalLibrary.AxiSwitchToggleX sw, bool bOn)
        {
            GlobalVariable.LockSession.WaitOne();
            try
            {
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + sCmd + (bOn ? " 1" : " 0"));
                Thread.Sleep(50);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            ShowSwitch(sw, bOn);
        }

        // FbFirstRun keeps the switch's OnChange from writing the command again
        private void ShowSwitch(AxisDigitalLibrary.AxiSwitchToggleX sw, bool bOn)
        {
            if (sw.Active == bOn) return;
            bool bFirstRun = FbFirstRun;
            FbFirstRun = true;
            sw.Active = bOn;
            FbFirstRun = bFirstRun;
        }
        #endregion

        /// <summary>
        /// Waits iMs milliseconds while the UI keeps handling its messages.
        /// </summary>
        private void DelayMS(int iMs)
        {
            uint iStart = GetTickCount();
            bool bDelaying = FbDelaying;
            FbDelaying = true;
            try
            {
                while ((long)(GetTickCount() - iStart) < iMs)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
            finally
            {
                FbDelaying = bDelaying;
            }
        }
    }
}
