using System;
using System.Windows.Forms;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        #region "Battery Test"
        /// <summary>
        /// Writes the charge page to the unit: mode, work values, then the stop conditions, which
        /// apply to the mode just chosen. The stop values are remembered for charge mode.
        /// </summary>
        private bool SetChargerParameter()
        {
            this.FcMaxMinValue.fStopChargeVoltage = this.edtStopVoltage.Value;
            this.FcMaxMinValue.fStopChargeCurrent = this.edtStopCurrent.Value;
            this.FcMaxMinValue.fStopChargeCapability = this.edtStopCapability.Value;
            this.FcMaxMinValue.fStopChargeTime = GetBatteryStopTime();
            return SendBatteryParameter("CHAR");
        }

        private bool SetDisChargerParameter()
        {
            this.FcMaxMinValue.fStopDisChargeVoltage = this.edtStopVoltage.Value;
            this.FcMaxMinValue.fStopDisChargeCurrent = this.edtStopCurrent.Value;
            this.FcMaxMinValue.fStopDisChargeCapability = this.edtStopCapability.Value;
            this.FcMaxMinValue.fStopDisChargeTime = GetBatteryStopTime();
            return SendBatteryParameter("DISC");
        }

        // Stop time in seconds from the three time editors, as the unit takes it.
        private double GetBatteryStopTime()
        {
            return (double)(this.edtStopTimeH.Value * 3600 + this.edtStopTimeM.Value * 60 + this.edtStopTimeS.Value);
        }

        /// <summary>
        /// sMode is CHAR or DISC; the first failed write stops the rest and gives false.
        /// </summary>
        private bool SendBatteryParameter(string sMode)
        {
            string[] aryCmd = { "BATT:MODE " + sMode,
                "BATT:" + sMode + ":VOLT " + this.edtWorkVoltage.Value.ToString(),
                "BATT:" + sMode + ":CURR " + this.edtWorkCurrent.Value.ToString(),
                "BATT:STOP:VOLT " + this.edtStopVoltage.Value.ToString(),
                "BATT:STOP:CURR " + this.edtStopCurrent.Value.ToString(),
                "BATT:STOP:CAP " + this.edtStopCapability.Value.ToString(),
                "BATT:STOP:TIME " + GetBatteryStopTime().ToString() };
            try
            {
                GlobalVariable.LockSession.WaitOne();
                foreach (string sCmd in aryCmd)
                {
                    if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + sCmd.Replace(this.FsDecimalPoint, ".")) == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Ends a power-side battery test: the flags are cleared first so the readings stop
        /// counting, then the output goes off, logging stops and the unit returns to FIX mode.
        /// Must run on the UI thread.
        /// </summary>
        private void StopBattery()
        {
            this.FbBatteryTest = false;
            this.FbEnterBatteryTestStatus = false;
            this.CloseOutput();
            this.StopDataSave();
            ChangeFunctionMode("FIX");
            this.btnBatteryRun.Text = FlanguageList["Run"];
            SetBatteryRunFormStatue(false);
        }

        /// <summary>
        /// Load-side discharge test stop, as StopBattery with the input and the load logger.
        /// </summary>
        private void StopLoadBattery()
        {
            this.FbBatteryTest = false;
            this.FbEnterBatteryTestStatus = false;
            this.CloseInput();
            this.StopLoadDataSave();
            ChangeFunctionMode("FIX");
            this.btnLoadBatteryRun.Text = FlanguageList["Run"];
            SetLoadBatteryRunFormStatue(false);
        }

        /// <summary>
        /// While a test runs, everything that could change the unit or start another run is
        /// disabled; the run button stays usable as the stop button.
        /// </summary>
        private void SetBatteryRunFormStatue(bool bRun)
        {
            this.switchPowerOrLoad.Enabled = !bRun;
            this.grpHotKey.Enabled = !bRun;
            this.btnScanRun.Enabled = !bRun;
            this.btnProgramRun.Enabled = !bRun;
            this.btnListTrig.Enabled = !bRun;
            this.grpListSaveArea.Enabled = !bRun;
            this.grpBatteryStopCondition.Enabled = !bRun;
            this.rdbCharge.Enabled = !bRun;
            this.rdbDisCharge.Enabled = !bRun;
            this.edtWorkVoltage.Enabled = !bRun;
            this.edtWorkCurrent.Enabled = !bRun;
            this.edtSaveIntervalTime.Enabled = !bRun;
            this.btnBatteryEmulatorRun.Enabled = !bRun;
            this.btnBatteryEmulatorLoad.Enabled = !bRun;
            this.btnBatteryEmulatorDownLoad.Enabled = !bRun;
            this.knobSetVs.Enabled = !bRun;
            this.knobSetIAdd.Enabled = !bRun;
            this.knobSetISub.Enabled = !bRun;
            this.panSystemSet.Enabled = !bRun;
            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
        }

        private void SetLoadBatteryRunFormStatue(bool bRun)
        {
            this.switchPowerOrLoad.Enabled = !bRun;
            this.grpLoadHotkey.Enabled = !bRun;
            this.btnLoadScanRun.Enabled = !bRun;
            this.btnLoadProgramRun.Enabled = !bRun;
            this.btnLoadListRun.Enabled = !bRun;
            this.grpLoadListSaveArea.Enabled = !bRun;
            this.btnGONGRun.Enabled = !bRun;
            this.grpLoadStopCondition.Enabled = !bRun;
            this.edtLoadWorkCurrent.Enabled = !bRun;
            this.edtLoadSaveIntervalTime.Enabled = !bRun;
            this.knobSetLoadValue.Enabled = !bRun;
            this.panLoadSystemSet.Enabled = !bRun;
            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
        }
        #endregion
    }
}
