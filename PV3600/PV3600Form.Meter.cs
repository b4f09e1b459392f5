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

        #region 表计线程
        // Status bits (supply and load): STAT:QUES:COND? 0x01 OV, 0x02 OC, 0x04 OP, 0x08 OT, 0x10 UV,
        // 0x20 UC, 0x40 FOLDBACK, 0x80 SRvs; STAT:OPER:COND? 0x10 CV, 0x20 CC, 0x40 list running, 0x80 battery run.
        private void StartReadMeasureDataThread()
        {
            StartMeterThread(ref FReadMeterDataThread, true);
        }

        private void StartReadLoadMeasureDataThread()
        {
            StartMeterThread(ref FReadLoadMeterDataThread, false);
        }

        /// <summary>
        /// Starts ReadMeterThread (bPower: supply or load) unless its field already names one; the
        /// field is set before the thread starts, as the loop runs while the field names it.
        /// </summary>
        private void StartMeterThread(ref Thread thRead, bool bPower)
        {
            if (thRead != null)
            {
                return;
            }
            thRead = new Thread(ReadMeterThread);
            thRead.IsBackground = true;
            thRead.Start(bPower);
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
            Thread thStop = thRead;
            thRead = null;
            if (thStop != null && !thStop.Join(3000))
            {
                thStop.Abort();
            }
        }

        /// <summary>
        /// obj: true reads the supply into FcMeasureData, false the load into FcLoadMeasureData.
        /// </summary>
        private void ReadMeterThread(object obj)
        {
            bool bPower = (bool)obj;
            Thread thSelf = Thread.CurrentThread;
            UpdateMeterValue updateMeter = bPower ? new UpdateMeterValue(UpdatePowerMeter) : new UpdateMeterValue(UpdateLoadMeter);
            while (!IsDisposed && (bPower ? FReadMeterDataThread : FReadLoadMeterDataThread) == thSelf)
            {
                if (!GlobalVariable.LockSession.WaitOne(100))
                {
                    continue;
                }
                try
                {
                    if (bPower)
                    {
                        ReadPowerMeter();
                    }
                    else
                    {
                        ReadLoadMeter();
                    }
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
                    BeginInvoke(updateMeter);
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
            CMeasureData cData = FcMeasureData;
            double fQues = cData.iQuesStatus64;
            double fOper = cData.iOperStatus;
            MeterRead("FETC:VOLT?", ref cData.fVoltage);
            MeterRead("FETC:CURR?", ref cData.fCurrent);
            MeterRead("FETC:POW?", ref cData.fPower);
            MeterRead("STAT:QUES:COND?", ref fQues);
            MeterRead("STAT:OPER:COND?", ref fOper);
            cData.iQuesStatus64 = (long)fQues;
            cData.iOperStatus = (ushort)fOper;
            cData.bOnOff = MeterOn("OUTP?", cData.bOnOff);
            FbEmulatorOn = MeterOn("BATT:EMUL?", FbEmulatorOn);
            if (FbBatteryTest)
            {
                MeterRead("FETC:CAP?", ref cData.fCapability);
                MeterRead("FETC:TIME?", ref FfBatteryTestTime);
            }
        }

        private void ReadLoadMeter()
        {
            CLoadMeasureData cData = FcLoadMeasureData;
            double fQues = cData.iQuesStatus64;
            double fOper = cData.iOperStatus;
            MeterRead("FETC:VOLT?", ref cData.fVoltage);
            MeterRead("FETC:CURR?", ref cData.fCurrent);
            MeterRead("FETC:POW?", ref cData.fPower);
            MeterRead("STAT:QUES:COND?", ref fQues);
            MeterRead("STAT:OPER:COND?", ref fOper);
            cData.fResistance = cData.fCurrent != 0 ? cData.fVoltage / cData.fCurrent : 0;
            cData.iQuesStatus64 = (long)fQues;
            cData.iQuesStatus = (ushort)fQues;
            cData.iOperStatus = (ushort)fOper;
            cData.bOnOff = MeterOn("INP?", cData.bOnOff);
            if (FbBatteryTest)
            {
                MeterRead("FETC:CAP?", ref cData.fCapability);
                MeterRead("FETC:TIME?", ref FfBatteryTestTime);
                cData.iBatteryTestTime = (int)FfBatteryTestTime;
            }
        }

        // null when the read fails
        private string MeterQuery(string sCmd)
        {
            byte[] arrByte = new byte[255];
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + sCmd, arrByte) != 1)
            {
                return null;
            }
            return System.Text.Encoding.Default.GetString(arrByte).Trim('\0').Trim().ToUpper();
        }

        // fValue keeps its value when the read fails or is not a number
        private void MeterRead(string sCmd, ref double fValue)
        {
            double fRead;
            if (double.TryParse(MeterQuery(sCmd), NumberStyles.Float, CultureInfo.InvariantCulture, out fRead))
            {
                fValue = fRead;
            }
        }

        private bool MeterOn(string sCmd, bool bOld)
        {
            string sReply = MeterQuery(sCmd);
            return sReply == null ? bOld : sReply == "1" || sReply == "ON";
        }

        /// <summary>
        /// UI thread: displays, plots, lamps and switch of the supply; follows list, battery test
        /// and battery emulator runs.
        /// </summary>
        private void UpdatePowerMeter()
        {
            if (FReadMeterDataThread == null)
            {
                return;
            }
            CMeasureData cData = FcMeasureData;
            long iQues = cData.iQuesStatus64;
            int iOper = cData.iOperStatus;
            edtMeasureV.Value = cData.fVoltage;
            edtMeasureA.Value = cData.fCurrent;
            edtMeasurePower.Value = cData.fPower;
            AddMeterPoint(pltVoltage, cData.fVoltage, double.NaN);
            AddMeterPoint(pltCurrent, cData.fCurrent, double.NaN);
            ShowSwitch(switchOutputOnOff, cData.bOnOff);
            ledOV.Active = (iQues & 0x01) != 0;
            ledOC.Active = (iQues & 0x02) != 0;
            ledOP.Active = (iQues & 0x04) != 0;
            ledOT.Active = (iQues & 0x08) != 0;
            ledUV.Active = (iQues & 0x10) != 0;
            ledUC.Active = (iQues & 0x20) != 0;
            ledFOLDBACK.Active = (iQues & 0x40) != 0;
            ledSRvs.Active = (iQues & 0x80) != 0;
            btnClearProtect.Enabled = iQues != 0;//有保护锁存时才可清除
            ledCV.Active = (iOper & 0x10) != 0;
            ledCC.Active = (iOper & 0x20) != 0;
            ledList.Active = FbListRun || (iOper & 0x40) != 0;
            ledBattery.Active = FbBatteryTest || (iOper & 0x80) != 0;
            ledBatteryEmulato.Active = FbBatteryEmulator || FbEmulatorOn;

            if (ListEnded((iOper & 0x40) != 0, ref cData.bListTrig))
            {
                StopListRun(true);
            }
            if (FbBatteryEmulator)
            {
                //电池模拟: 输出电流放电, SOC 由初始值按容量递减
                bool bEntered = FbEnterBatteryEmulatorStatus;
                if (BatteryRunEnded(cData.bOnOff, ref FbEnterBatteryEmulatorStatus))
                {
                    StopBatteryEmulator();
                    return;
                }
                if (!FbEnterBatteryEmulatorStatus)
                {
                    return;
                }
                uint iNow = GetTickCount();
                if (!bEntered)
                {
                    FiEmulatorStartTick = iNow;
                    FiEmulatorLastTick = iNow;
                    cData.fCapability = 0;
                }
                cData.fCapability += cData.fCurrent * (iNow - FiEmulatorLastTick) / 3600000.0;
                FiEmulatorLastTick = iNow;
                double fFull = edtBatteryEmulatorCapacity.Value * edtBatteryEmulatorParallel.Value;
                double fSoc = edtInitialSoc.Value;
                if (fFull > 0)
                {
                    fSoc = Math.Max(0, Math.Min(100, fSoc - cData.fCapability / fFull * 100));
                }
                edtCurrentSoc.Value = fSoc;
                edtEmulatorCapability.Value = cData.fCapability;
                edtBatteryTestTime.Text = BatteryTimeText((iNow - FiEmulatorStartTick) / 1000.0);
                AddMeterPoint(pltBatteryEmulator, cData.fVoltage, fSoc);
                return;
            }
            if (!FbBatteryTest)
            {
                return;
            }
            bool bEnded = BatteryRunEnded(cData.bOnOff, ref FbEnterBatteryTestStatus);
            if (!FbEnterBatteryTestStatus)
            {
                return;
            }
            edtChargeCapability.Value = cData.fCapability;//结束时也显示仪器的最终容量和时间
            edtBatteryTestTime.Text = BatteryTimeText(FfBatteryTestTime);
            if (bEnded)
            {
                StopBattery();
                return;
            }
            AddMeterPoint(pltCapt, cData.fVoltage, cData.fCapability);
        }

        /// <summary>
        /// UI thread: displays, plots, lamps and switch of the load; follows list and discharge runs.
        /// </summary>
        private void UpdateLoadMeter()
        {
            if (FReadLoadMeterDataThread == null)
            {
                return;
            }
            CLoadMeasureData cData = FcLoadMeasureData;
            long iQues = cData.iQuesStatus64;
            int iOper = cData.iOperStatus;
            bool bReg = (iOper & 0x20) != 0;//非CV 调节, 按负载模式显示 CC/CW/CR
            edtLoadVoltage.Value = cData.fVoltage;
            edtLoadCurrent.Value = cData.fCurrent;
            edtLoadMeasureW.Value = cData.fPower;
            edtLoadMeasureR.Value = cData.fResistance;
            AddMeterPoint(pltLoadVoltage, cData.fVoltage, double.NaN);
            AddMeterPoint(pltLoadCurrent, cData.fCurrent, double.NaN);
            ShowSwitch(switchInputOnOff, cData.bOnOff);
            ledLoadOC.Active = (iQues & 0x02) != 0;
            ledLoadOP.Active = (iQues & 0x04) != 0;
            ledLoadOT.Active = (iQues & 0x08) != 0;
            ledLoadUV.Active = (iQues & 0x10) != 0;
            btnClearProtect.Enabled = iQues != 0;
            ledLoadCV.Active = (iOper & 0x10) != 0;
            ledLoadCC.Active = bReg && FiLoadOperationMode < 2;
            ledLoadCW.Active = bReg && FiLoadOperationMode == 2;
            ledLoadCR.Active = bReg && FiLoadOperationMode == 3;
            ledLoadList.Active = FbListRun || (iOper & 0x40) != 0;

            if (ListEnded((iOper & 0x40) != 0, ref cData.bListTrig))
            {
                StopListRun(false);
            }
            if (!FbBatteryTest)
            {
                return;
            }
            bool bEnded = BatteryRunEnded(cData.bOnOff, ref FbEnterBatteryTestStatus);
            if (!FbEnterBatteryTestStatus)
            {
                return;
            }
            cData.sBatteryTestTime = BatteryTimeText(FfBatteryTestTime);//结束时也显示仪器的最终容量和时间
            edtLoadDischargeCapability.Value = cData.fCapability;
            edtLoadBatteryTestTime.Text = cData.sBatteryTestTime;
            if (bEnded)
            {
                StopLoadBattery();
                return;
            }
            AddMeterPoint(pltLoadBattery, cData.fVoltage, cData.fCapability);
        }

        /// <summary>
        /// A triggered list is marked (bListTrig) once the unit reports it running; true when it
        /// has stopped running after that.
        /// </summary>
        private bool ListEnded(bool bRunning, ref bool bListTrig)
        {
            if (!FbListRun)
            {
                return false;
            }
            if (bRunning)
            {
                bListTrig = true;
                return false;
            }
            if (!bListTrig)
            {
                return false;
            }
            bListTrig = false;
            return true;
        }

        /// <summary>
        /// A run is entered (bEnter) when its output is first seen on; true once the unit has
        /// turned the output off after that (stop condition met or protection).
        /// </summary>
        private bool BatteryRunEnded(bool bOn, ref bool bEnter)
        {
            if (bEnter)
            {
                return !bOn;
            }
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
            if (fY < plt.get_YAxis(0).Min)
            {
                plt.get_YAxis(0).Span += plt.get_YAxis(0).Min - fY;
                plt.get_YAxis(0).Min = fY;
            }
            if (fY > plt.get_YAxis(0).Min + plt.get_YAxis(0).Span)
            {
                plt.get_YAxis(0).Span = fY - plt.get_YAxis(0).Min;
            }
            if (double.IsNaN(fX))
            {
                plt.get_Channel(0).AddYElapsedTime(fY);
            }
            else
            {
                plt.get_Channel(0).AddXY(fX, fY);
            }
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
        private void SwitchOnOff(string sCmd, AxisDigitalLibrary.AxiSwitchToggleX swOnOff, bool bOn)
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
            ShowSwitch(swOnOff, bOn);
        }

        // FbFirstRun keeps the switch's OnChange from writing the command again
        private void ShowSwitch(AxisDigitalLibrary.AxiSwitchToggleX swOnOff, bool bOn)
        {
            if (swOnOff.Active == bOn)
            {
                return;
            }
            bool bFirstRun = FbFirstRun;
            FbFirstRun = true;
            swOnOff.Active = bOn;
            FbFirstRun = bFirstRun;
        }
        #endregion

        /// <summary>
        /// Waits iMs milliseconds. The callers hold LockSession, so no messages are handled
        /// meanwhile: a handler that takes the lock would wait for good.
        /// </summary>
        private void DelayMS(int iMs)
        {
            Thread.Sleep(iMs);
        }
    }
}
