/*
 * Turns the form's editors, knobs, switches, radio buttons and grids into command strings for the
 * instrument at FiHardwareAddr, each prefixed with FsChannelNumber and written through
 * IteVirtualLayerClass.IteDC_WriteCmd. Every write is wrapped in
 * GlobalVariable.LockSession.WaitOne and a Set in a finally block, so the lock is released even
 * when a write throws. The shared flag FbFirstRun works in both directions: guarded handlers
 * return at once while it is true, and code sets it around its own control updates so those
 * updates send nothing. Set values are also cached in FcMaxMinValue and FcLoadMaxMinValue. Scan
 * rows become a CScanData object that is handed to a background ScanThread, and the program and
 * list grids are edited, sorted and moved to and from CSV files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Security.AccessControl;
using DevComponents.DotNetBar;
using AxisAnalogLibrary;
using AxisDigitalLibrary;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        /// <summary>
        /// Sends the load's power set value and caches it. If the VCWR mode is checked, the value
        /// goes to fSetVCRWPower; otherwise it goes to fSetPower.
        /// </summary>
        private void SetLoadWValue()
        {
            // While FbFirstRun is set, the change came from code, for example the knob sync at the
            // end of this method, so nothing is sent and the command is not echoed.
            if (FbFirstRun)
                return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // ToString uses the current culture, so the decimal separator is swapped for a
                // dot. With FsDecimalPoint "," the value 12,5 becomes "12.5", which the command
                // text and the invariant-culture parse below both need.
                string sValue = edtLoadSetWValue.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");                
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "POW " + sValue);

                if (rdbModeVCWR.Checked)
                    FcLoadMaxMinValue.fSetVCRWPower = Convert.ToDouble(sValue, System.Globalization.CultureInfo.InvariantCulture);
                else
                    FcLoadMaxMinValue.fSetPower = Convert.ToDouble(sValue, System.Globalization.CultureInfo.InvariantCulture);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // The knob follows the editor only when the power button shows the BlueOrb active
            // colour.
            if (btnPSet.ColorTable == eButtonColor.BlueOrb)
            {
                // The flag stays raised only while the knob is moved, so a handler guarded by
                // FbFirstRun does not send the value back a second time. This runs after the lock
                // is released.
                FbFirstRun = true;
                knobSetLoadValue.Position = edtLoadSetWValue.Value;
                FbFirstRun = false;
            }
        }

        /// <summary>
        /// Editing the value and pressing the set button take the same path.
        /// </summary>
        private void edtLoadSetWValue_OnChange(object sender, EventArgs e)
        {
            SetLoadWValue();
        }

        private void btnLoadSetWValue_Click(object sender, EventArgs e)
        {
            SetLoadWValue();
        }

        /// <summary>
        /// Appends a load scan row. Columns 0 to 4 are start, stop, step, delay and loop, as
        /// btnLoadScanRun_Click reads them. Start and stop default to the range of the checked mode
        /// family.
        /// </summary>
        private void btnLoadScanAdd_Click(object sender, EventArgs e)
        {
            int iRowCount = grdLoadScan.Rows.Add();
            if (rdbModeCV.Checked || rdbModeCVCC.Checked ||
                rdbModeCVCR.Checked || rdbModeVCWR.Checked)
            {
                grdLoadScan.Rows[iRowCount].Cells[0].Value = FcLoadMaxMinValue.fMinVoltage;
                grdLoadScan.Rows[iRowCount].Cells[1].Value = FcLoadMaxMinValue.fMaxVoltage;               
            }
            else if (rdbModeCC.Checked || rdbModeCCCR.Checked)
            {
                grdLoadScan.Rows[iRowCount].Cells[0].Value = FcLoadMaxMinValue.fMinCurrent;
                grdLoadScan.Rows[iRowCount].Cells[1].Value = FcLoadMaxMinValue.fMaxCurrent;
            }
            else if (rdbModeCR.Checked)
            {
                grdLoadScan.Rows[iRowCount].Cells[0].Value = FcLoadMaxMinValue.fMinResistance;
                grdLoadScan.Rows[iRowCount].Cells[1].Value = FcLoadMaxMinValue.fMaxResistance;
            }
            else
            {
                // Reached when none of the voltage, current or resistance modes is checked, so the
                // power range is used.
                grdLoadScan.Rows[iRowCount].Cells[0].Value = FcLoadMaxMinValue.fMinPower;
                grdLoadScan.Rows[iRowCount].Cells[1].Value = FcLoadMaxMinValue.fMaxPower;
            }
            // Default step 0.1, delay 1 and loop count 1 for every new row, whatever the mode.
            grdLoadScan.Rows[iRowCount].Cells[2].Value = 0.1;
            grdLoadScan.Rows[iRowCount].Cells[3].Value = 1;
            grdLoadScan.Rows[iRowCount].Cells[4].Value = 1;
        }

        /// <summary>
        /// Removes the selected row. It does nothing when no row is current or the index is
        /// negative.
        /// </summary>
        private void btnLoadScanDelete_Click(object sender, EventArgs e)
        {
            if (grdLoadScan.CurrentRow == null)
                return;

            int i = grdLoadScan.CurrentRow.Index;
            if (i < 0)
                return;

            grdLoadScan.Rows.RemoveAt(i);
        }

        /// <summary>
        /// One button both starts and stops a load scan. The button text, compared with the
        /// localized "Stop" string, tells which state the scan is in.
        /// </summary>
        private void btnLoadScanRun_Click(object sender, EventArgs e)
        {
            // Without a selected row there is no start, stop or step to read, so the click is
            // ignored in both states.
            if (grdLoadScan.CurrentRow == null)
                return;

            if (btnLoadScanRun.Text == FlanguageList["Stop"])
            {
                // The scan thread is closed before StopScanRun(false) restores the form. The false
                // argument matches bPower = false used for load scans.
                CloseScanThread();
                StopScanRun(false);
                return;
            }

            // The run counter restarts at 1 and the form switches into running state. OpenInput is
            // called before any scan thread is created.
            lblLoadScanCount.Text = "1";
            lblLoadScanCount.Visible = true;
            btnLoadScanRun.Text = FlanguageList["Stop"];
            SetLoadScanRunFormStatue(true);
            OpenInput();
            // A new thread is started only if no scan thread exists. Otherwise the UI changes
            // above still apply, but the running thread is kept.
            if (FScanThread == null)
            {
                CScanData cScanData = new CScanData();
                cScanData.bPower = false;

                // Mode code passed to the scan thread: 0 for the voltage-based modes, 1 for CC and
                // CCCR, 2 for CP, and 3 for anything else, such as CR.
                if (rdbModeCV.Checked || rdbModeCVCC.Checked ||
                    rdbModeCVCR.Checked || rdbModeVCWR.Checked)
                    cScanData.iMode = 0;
                else if (rdbModeCC.Checked || rdbModeCCCR.Checked)
                    cScanData.iMode = 1;
                else if (rdbModeCP.Checked)
                    cScanData.iMode = 2;
                else
                    cScanData.iMode = 3;

                // An empty cell leaves the matching CScanData field at its default. These cell
                // values are parsed with the current culture, unlike the invariant parse in
                // SetLoadWValue.
                if (grdLoadScan.CurrentRow.Cells[0].Value.ToString() != "")
                    cScanData.fStart = Convert.ToDouble(grdLoadScan.CurrentRow.Cells[0].Value.ToString());
                if (grdLoadScan.CurrentRow.Cells[1].Value.ToString() != "")
                    cScanData.fStop = Convert.ToDouble(grdLoadScan.CurrentRow.Cells[1].Value.ToString());
                if (grdLoadScan.CurrentRow.Cells[2].Value.ToString() != "")
                    cScanData.fStep = Convert.ToDouble(grdLoadScan.CurrentRow.Cells[2].Value.ToString());
                if (grdLoadScan.CurrentRow.Cells[3].Value.ToString() != "")
                    cScanData.fDelay = Convert.ToDouble(grdLoadScan.CurrentRow.Cells[3].Value.ToString());
                if (grdLoadScan.CurrentRow.Cells[4].Value.ToString() != "")
                    cScanData.iLoop = Convert.ToInt32(grdLoadScan.CurrentRow.Cells[4].Value.ToString());

                // The background thread does not keep the process alive on exit. The scan
                // parameters reach ScanThread as its start argument.
                FScanThread = new System.Threading.Thread(ScanThread);
                FScanThread.IsBackground = true;
                FScanThread.Start(cScanData);
            }
        }

        /// <summary>
        /// Sends "INP 1" or "INP 0" to match the switch. Updates made under FbFirstRun are skipped.
        /// </summary>
        private void switchInputOnOff_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                if (switchInputOnOff.Active)
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "INP 1");
                else
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "INP 0");
                // The 50 ms pause happens while the lock is still held, so no other command can
                // follow the switch command within that time.
                System.Threading.Thread.Sleep(50);
            }
            finally
            {                
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Output counterpart of the input switch: sends "OUTP 1" or "OUTP 0" and pauses 50 ms
        /// under the lock.
        /// </summary>
        private void switchOutputOnOff_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                if (switchOutputOnOff.Active)
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP 1");
                else
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP 0");
                System.Threading.Thread.Sleep(50);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerConfigCV_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            // Called before the priority changes, so the tables go to the outgoing priority's set.
            SaveCurrentSet();
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Switching to CV priority enables the CV-priority controls and the output-
                // resistance editor, and disables the CC resistance state/value groups, as On Line does.
                // rdbPowerConfigCC_Click is the exact mirror of this.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC VOLT");
                GlobalVariable.ConfigParamter.PriorityCV = true;
                grpPowerConfigCVPriority.Enabled = true;
                grpPowerConfigCCPriority.Enabled = false;
                grpPowerConfigCCResistanceState.Enabled = false;
                grpPowerConfigCCResistanceValue.Enabled = false;
                edtPowerConfigResistance.Enabled = true;
                grpPowerConfigCCResistanceState.ForeColor = Color.Gray;
                grpPowerConfigCCResistanceValue.ForeColor = Color.Gray;
                lblPowerConfigOutputRes.ForeColor = Color.Black;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // SetPriorityForm runs after the lock is released, once PriorityCV and the group
            // states already reflect the new priority.
            SetPriorityForm();
        }

        /// <summary>
        /// Selecting CC priority sends "FUNC CURR", clears PriorityCV, and inverts every enable and
        /// colour setting made by the CV handler.
        /// </summary>
        private void rdbPowerConfigCC_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            SaveCurrentSet();
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC CURR");
                GlobalVariable.ConfigParamter.PriorityCV = false;
                grpPowerConfigCVPriority.Enabled = false;
                grpPowerConfigCCPriority.Enabled = true;
                grpPowerConfigCCResistanceState.Enabled = true;
                grpPowerConfigCCResistanceValue.Enabled = true;
                edtPowerConfigResistance.Enabled = false;
                grpPowerConfigCCResistanceState.ForeColor = Color.Black;
                grpPowerConfigCCResistanceValue.ForeColor = Color.Black;
                lblPowerConfigOutputRes.ForeColor = Color.Gray;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            SetPriorityForm();
        }

        /// <summary>
        /// Sends the positive voltage slew time. The next three handlers follow the same pattern
        /// for voltage fall and current rise and fall, each with its own command.
        /// </summary>
        private void edtPowerConfigVRiseTime_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = edtPowerConfigVRiseTime.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:POS " + sValue);
            }
            finally
            {                
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerConfigVFallTime_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = edtPowerConfigVFallTime.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:NEG " + sValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
        
        private void edtPowerConfigIRiseTime_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = edtPowerConfigIRiseTime.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS " + sValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerConfigIFallTime_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = edtPowerConfigIFallTime.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG " + sValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
        
        /// <summary>
        /// Sends the output-on delay. The off-delay handler below does the same with the FALL
        /// command.
        /// </summary>
        private void edtPowerConfigOnDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = edtPowerConfigOnDelay.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:RISE " + sValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerConfigOffDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = edtPowerConfigOffDelay.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:FALL " + sValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the output resistance after dividing the editor value by 1000, so 250 is sent as
        /// "0.25" once the separator is swapped.
        /// </summary>
        private void edtPowerConfigResistance_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = (edtPowerConfigResistance.Value / 1000d).ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "RES " + sValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Stops every measurement, scan, program and Go/NG thread and every data-save session
        /// before the form leaves online mode.
        /// </summary>
        private void UnLinkDevice()
        {
            // An exception ends the remaining stop calls early, but it is swallowed, so the form
            // still goes offline.
            try
            {
                CloseMeasureDataThread();
                CloseLoadMeasureDataThread();
                CloseScanThread();
                CloseProgramThread();
                CloseGoNGThread();
                StopDataSave();
                StopLoadDataSave();
                StopBatteryEmulatorDataSave();
            }
            catch
            {
            }

            // Waits one second after the stops, before the protect-clear button is disabled and
            // online mode is switched off.
            System.Threading.Thread.Sleep(1000);
            btnClearProtect.Enabled = false;
            SetOnLineMode(false);
        }

        /// <summary>
        /// The device is unlinked first, so the background threads have stopped before the final
        /// command is written under the lock.
        /// </summary>
        private void btnOffLine_Click(object sender, EventArgs e)
        {
            UnLinkDevice();
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SYST:INN:LOC");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the main set value. With the CV radio button checked it sends "VOLT" and caches
        /// fSetVoltage; otherwise it sends "CURR" and caches fSetCurrent.
        /// </summary>
        private void SetVsValue()
        {
            if (FbFirstRun)
                return;
            try
            {
                // The command text is built before the lock is taken. The knob sync below happens
                // inside the lock, unlike in SetLoadWValue.
                string sValue = edtSetVsValue.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                GlobalVariable.LockSession.WaitOne();
                if (rdbPowerConfigCV.Checked)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT " + sValue);
                    FcMaxMinValue.fSetVoltage = edtSetVsValue.Value;
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + sValue);
                    FcMaxMinValue.fSetCurrent = edtSetVsValue.Value;
                }
                FbFirstRun = true;
                knobSetVs.Position = edtSetVsValue.Value;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtSetVsValue_OnChange(object sender, EventArgs e)
        {
            SetVsValue();
        }

        private void btnSetVsValue_Click(object sender, EventArgs e)
        {
            SetVsValue();
        }

        /// <summary>
        /// Sends the upper limit. Under CV priority this is the current limit, cached as
        /// fCVPriorityIAdd; under CC priority it is the high voltage limit, cached as
        /// fCCPrioritySetHighVoltage. Priority comes from ConfigParamter.PriorityCV, which the
        /// priority radio handlers set.
        /// </summary>
        private void SetHighAValue()
        {
            if (FbFirstRun)
                return;
            try
            {
                string sValue = edtSetHigh.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                GlobalVariable.LockSession.WaitOne();
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM " + sValue);
                    FcMaxMinValue.fCVPriorityIAdd = edtSetHigh.Value;
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:HIGH " + sValue);
                    FcMaxMinValue.fCCPrioritySetHighVoltage = edtSetHigh.Value;
                }
                // Moves the knob under FbFirstRun so the knob's own change does not send the limit
                // again.
                FbFirstRun = true;
                knobSetIAdd.Position = edtSetHigh.Value;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtSetHigh_OnChange(object sender, EventArgs e)
        {
            SetHighAValue();
        }

        private void btnSetHigh_Click(object sender, EventArgs e)
        {
            SetHighAValue();
        }

        /// <summary>
        /// Lower-limit counterpart of SetHighAValue: under CV priority it sends the negative
        /// current limit, under CC priority the low voltage limit, each with its own cache field
        /// and knob.
        /// </summary>
        private void SetLowerAValue()
        {
            if (FbFirstRun)
                return;
            try
            {
                string sValue = edtSetLower.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                GlobalVariable.LockSession.WaitOne();
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM:NEG " + sValue);
                    FcMaxMinValue.fCVPriorityISub = edtSetLower.Value;
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:LOW " + sValue);
                    FcMaxMinValue.fCCPrioritySetLowVoltage = edtSetLower.Value;
                }
                FbFirstRun = true;
                knobSetISub.Position = edtSetLower.Value;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtSetLower_OnChange(object sender, EventArgs e)
        {
            SetLowerAValue();
        }

        private void btnSetLower_Click(object sender, EventArgs e)
        {
            SetLowerAValue();
        }

        /// <summary>
        /// Appends a power scan row. Start and stop default to the voltage range under CV priority
        /// and to the current range otherwise. Step, delay and loop default to 0.1, 1 and 1.
        /// </summary>
        private void btnScanAdd_Click(object sender, EventArgs e)
        {
            int iRowCount = grdScan.Rows.Add();
            if (GlobalVariable.ConfigParamter.PriorityCV)
            {
                grdScan.Rows[iRowCount].Cells[0].Value = FcMaxMinValue.fMinVoltage;
                grdScan.Rows[iRowCount].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
            }
            else
            {
                grdScan.Rows[iRowCount].Cells[0].Value = FcMaxMinValue.fMinCurrent;
                grdScan.Rows[iRowCount].Cells[1].Value = FcMaxMinValue.fMaxCurrent;
            }
            grdScan.Rows[iRowCount].Cells[2].Value = 0.1;
            grdScan.Rows[iRowCount].Cells[3].Value = 1;
            grdScan.Rows[iRowCount].Cells[4].Value = 1;
        }

        private void btnScanDelete_Click(object sender, EventArgs e)
        {
            if (grdScan.CurrentRow == null)
                return;

            int i = grdScan.CurrentRow.Index;
            if (i < 0)
                return;
            
            grdScan.Rows.RemoveAt(i);
        }

        /// <summary>
        /// Start/stop toggle for the power scan, mirroring btnLoadScanRun_Click. It opens the
        /// output instead of the input and sets bPower = true with no mode code.
        /// </summary>
        private void btnScanRun_Click(object sender, EventArgs e)
        {
            if (grdScan.CurrentRow == null)
                return;

            if (btnScanRun.Text == FlanguageList["Stop"])
            {
                CloseScanThread();
                // The true argument marks a power scan stop, as opposed to the load scan's false.
                StopScanRun(true);
                return;
            }

            lblPowerScanCount.Text = "1";
            lblPowerScanCount.Visible = true;
            btnScanRun.Text = FlanguageList["Stop"];
            SetScanRunFormStatue(true);
            OpenOutput();
            if (FScanThread == null)
            {
                CScanData cScanData = new CScanData();
                cScanData.bPower = true;
                if (grdScan.CurrentRow.Cells[0].Value.ToString() != "")
                    cScanData.fStart = Convert.ToDouble(grdScan.CurrentRow.Cells[0].Value.ToString());
                if (grdScan.CurrentRow.Cells[1].Value.ToString() != "")
                    cScanData.fStop = Convert.ToDouble(grdScan.CurrentRow.Cells[1].Value.ToString());
                if (grdScan.CurrentRow.Cells[2].Value.ToString() != "")
                    cScanData.fStep = Convert.ToDouble(grdScan.CurrentRow.Cells[2].Value.ToString());
                if (grdScan.CurrentRow.Cells[3].Value.ToString() != "")
                    cScanData.fDelay = Convert.ToDouble(grdScan.CurrentRow.Cells[3].Value.ToString());
                if (grdScan.CurrentRow.Cells[4].Value.ToString() != "")
                    cScanData.iLoop = Convert.ToInt32(grdScan.CurrentRow.Cells[4].Value.ToString());

                FScanThread = new System.Threading.Thread(ScanThread);
                FScanThread.IsBackground = true;
                FScanThread.Start(cScanData);                
            }
        }

        /// <summary>
        /// Every change to the program grid is followed by SortProgram.
        /// </summary>
        private void btnProgramAdd_Click(object sender, EventArgs e)
        {
            ProgramAddRow();
            SortProgram();
        }

        /// <summary>
        /// With no current row, inserting falls back to appending.
        /// </summary>
        private void btnProgramInsert_Click(object sender, EventArgs e)
        {
            if (grdProgram.CurrentRow == null)
            {
                ProgramAddRow();
                SortProgram();
                return;
            }

            int i = grdProgram.CurrentRow.Index;
            // A blank row is placed at the current index, pushing the selected row down. Cell 1
            // gets the priority's minimum, and cell 2 gets 1.
            grdProgram.Rows.Insert(i, 1);
            if (GlobalVariable.ConfigParamter.PriorityCV)
                grdProgram.Rows[i].Cells[1].Value = FcMaxMinValue.fMinVoltage;
            else
                grdProgram.Rows[i].Cells[1].Value = FcMaxMinValue.fMinCurrent;
            grdProgram.Rows[i].Cells[2].Value = 1;
            SortProgram();
        }

        private void btnProgramDelete_Click(object sender, EventArgs e)
        {
            if (grdProgram.CurrentRow == null)
                return;

            int i = grdProgram.CurrentRow.Index;
            if (i < 0)
                return;
            grdProgram.Rows.RemoveAt(i);
            SortProgram();
        }

        /// <summary>
        /// Imports a CSV file into the program grid, then sorts the rows and adjusts their values
        /// before reporting success.
        /// </summary>
        private void btnProgramImport_Click(object sender, EventArgs e)
        {                       
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.DefaultExt = "csv";
            OpenFileDialog1.Filter = "csv files|*.csv";
            OpenFileDialog1.Title = "Import CSV File";

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The grid is cleared as soon as a file is chosen, before the extension check, so
                // a name not ending in CSV leaves the grid empty.
                grdProgram.Rows.Clear();
                string sFileName = OpenFileDialog1.FileName;
                // The extension test trims and upper-cases the name, so both "a.csv" and "a.CSV"
                // pass.
                if (sFileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    if (ImportProgramCSV(grdProgram, sFileName))
                    {
                        SortProgram();
                        // Sorting and adjusting run only when ImportProgramCSV reports success.
                        // The success message appears only in that case too.
                        AdjustmentProgramValue();
                        MessageBox.Show(FlanguageList["ImportFinished"]);
                    }
                }
            }            
        }

        /// <summary>
        /// An empty grid is never exported. The file is written only if the chosen name ends in
        /// CSV, checked without regard to case.
        /// </summary>
        private void btnProgramExport_Click(object sender, EventArgs e)
        {
            if (grdProgram.Rows.Count == 0)
                return;

            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.Filter = "csv files|*.csv";
            SaveFileDialog1.FilterIndex = 1;
            SaveFileDialog1.RestoreDirectory = true;
            SaveFileDialog1.Title = "Export CSV File";

            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sPath = SaveFileDialog1.FileName;
                if (sPath.Trim().ToUpper().EndsWith("CSV"))
                {
                    ExportCSV(grdProgram, sPath);
                }
            }
        }
        
        private void btnProgramRun_Click(object sender, EventArgs e)
        {
            // The grid is saved before RunProgram starts, so the run uses the rows as they appear
            // on screen.
            SaveProgramData();
            RunProgram();
        }

        private void btnListAdd_Click(object sender, EventArgs e)
        {
            // The list holds at most 100 steps. At 100 rows the user is told the allowed range and
            // no row is added.
            if (grpList.Rows.Count >= 100)
            {
                MessageBox.Show(FlanguageList["ListStepRange"] + "--[1-100]");
                return;
            }
            // FbFirstRun is raised while rows are created and sorted, so grid change handlers
            // guarded by it do not react to these code-made edits.
            FbFirstRun = true;
            ListAddRow();
            SortList();
            FbFirstRun = false;
        }

        private void btnListInsert_Click(object sender, EventArgs e)
        {
            if (grpList.CurrentRow == null)
            {
                ListAddRow();
                SortList();
                return;
            }

            FbFirstRun = true;
            int i = grpList.CurrentRow.Index;
            // The new row takes the current index. Cell 1 gets the priority's minimum, cell 2 gets
            // fVRiseTimeMin and cell 3 gets fListWidthMin.
            grpList.Rows.Insert(i, 1);
            if (GlobalVariable.ConfigParamter.PriorityCV)
            {
                grpList.Rows[i].Cells[1].Value = FcMaxMinValue.fMinVoltage;
                grpList.Rows[i].Cells[2].Value = GlobalVariable.ConfigParamter.fVRiseTimeMin;
            }
            else
            {
                grpList.Rows[i].Cells[1].Value = FcMaxMinValue.fMinCurrent;
                grpList.Rows[i].Cells[2].Value = GlobalVariable.ConfigParamter.fVRiseTimeMin;
            }
            grpList.Rows[i].Cells[3].Value = FcMaxMinValue.fListWidthMin;
            SortList();
            FbFirstRun = false;
        }

        /// <summary>
        /// Removes the selected list step and re-sorts, with FbFirstRun raised during both steps.
        /// </summary>
        private void btnListDelete_Click(object sender, EventArgs e)
        {
            if (grpList.CurrentRow == null)
                return;
            
            int i = grpList.CurrentRow.Index;
            if (i < 0)
                return;

            FbFirstRun = true;
            grpList.Rows.RemoveAt(i);
            SortList();
            FbFirstRun = false;
        }
        
        private void btnListImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.DefaultExt = "csv";
            OpenFileDialog1.Filter = "csv files|*.csv";
            OpenFileDialog1.Title = "Import CSV File";

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                grpList.Rows.Clear();
                string sFileName = OpenFileDialog1.FileName;
                if (sFileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    // The flag covers both the import and the later sort and adjustment. It is
                    // lowered whether or not the import succeeds.
                    FbFirstRun = true;
                    if (ImportListCSV(grpList, sFileName))
                    {
                        SortList();
                        AdjustmentListValue();
                        MessageBox.Show(FlanguageList["ImportFinished"]);
                    }
                    FbFirstRun = false;
                }
            }            
        }

        /// <summary>
        /// Same export rules as the program grid: nothing happens for an empty list or a name not
        /// ending in CSV.
        /// </summary>
        private void btnListExport_Click(object sender, EventArgs e)
        {
            if (grpList.Rows.Count == 0)
                return;
            
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.Filter = "csv files|*.csv";
            SaveFileDialog1.FilterIndex = 1;
            SaveFileDialog1.RestoreDirectory = true;
            SaveFileDialog1.Title = "Export CSV File";

            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sPath = SaveFileDialog1.FileName;
                if (sPath.Trim().ToUpper().EndsWith("CSV"))
                {
                    ExportCSV(grpList, sPath);
                }
            }
        }

        /// <summary>
        /// Switches the instrument's function mode, then waits 500 ms while still holding the lock
        /// before any other command can follow.
        /// </summary>
        private void ChangeFunctionMode(string sMode)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SOUR:FUNC:MODE " + sMode);
                System.Threading.Thread.Sleep(500);
                // The battery LED is first turned off, then lit only when the mode string is
                // exactly "BATT"; any other mode leaves it dark.
                ledBattery.Active = false;
                if (sMode == "BATT")
                    ledBattery.Active = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
        
        /// <summary>
        /// Start/stop toggle for list execution, keyed on the localized "Stop" text like the scan
        /// buttons.
        /// </summary>
        private void btnListTrig_Click(object sender, EventArgs e)
        {
            if (btnListTrig.Text == FlanguageList["Stop"])
            {                             
                StopListRun(true);                
                return;
            }

            btnListTrig.Text = FlanguageList["Stop"];
            try
            {
                GlobalVariable.LockSession.WaitOne();                
                // The trigger source is set to BUS, the list is turned on, and then a trigger is
                // sent. The 50 ms and 200 ms pauses separate the commands while the lock is held.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "TRIG:LIST:SOUR BUS");
                System.Threading.Thread.Sleep(50);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST 1");
                System.Threading.Thread.Sleep(200);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "TRIG");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // The output is opened only after the trigger commands, and the list-running flags are
            // set last. FcMeasureData.bListTrig is reset to false at this point.
            OpenOutput();
            FbListRun = true;
            FcMeasureData.bListTrig = false;
            SetListRunFormStatue(true);                        
        }

        /// <summary>
        /// In CV list mode only the current-limit editors are enabled. In CC mode only the voltage
        /// high/low editors are. Each pair is the exact opposite of the other.
        /// </summary>
        private void SetPowerListFunctionMode(bool bCV)
        {
            lblPowerListVHigh.Enabled = !bCV;
            edtPowerListVHigh.Enabled = !bCV;
            lblPowerListVLow.Enabled = !bCV;
            edtPowerListVLow.Enabled = !bCV;
            lblPowerListILimAdd.Enabled = bCV;
            edtPowerListILimAdd.Enabled = bCV;
            lblPowerListILimSub.Enabled = bCV;
            edtPowerListILimSub.Enabled = bCV;
        }

        /// <summary>
        /// Loads a stored list into the grid. The combo index is 0-based while the stored file
        /// index is 1-based, so the first entry loads file 1.
        /// </summary>
        private void btnListLoad_Click(object sender, EventArgs e)
        {
            if (cbxListFileIndex.SelectedIndex < 0)
                return;

            // The grid is cleared before loading, and the progress bar is shown only for the
            // duration of LoadListFileIndex.
            grpList.Rows.Clear();
            prgList.Visible = true;
            if (!LoadListFileIndex(cbxListFileIndex.SelectedIndex + 1))
                MessageBox.Show(FlanguageList["LoadFail"]);
            else
                MessageBox.Show(FlanguageList["LoadFinished"]);
            prgList.Visible = false;
        }

        /// <summary>
        /// Sets the list mode to CV and bounds the list value column to the voltage range.
        /// </summary>
        private void rdbListRunModeCV_Click(object sender, EventArgs e)
        {
            SetPowerListFunctionMode(true);
            colListValue.MaxValue = FcMaxMinValue.fMaxVoltage;
            colListValue.MinValue = FcMaxMinValue.fMinVoltage;
        }

        /// <summary>
        /// Sets the list mode to CC and bounds the list value column to the current range.
        /// </summary>
        private void rdbListRunModeCC_Click(object sender, EventArgs e)
        {
            SetPowerListFunctionMode(false);
            colListValue.MaxValue = FcMaxMinValue.fMaxCurrent;
            colListValue.MinValue = FcMaxMinValue.fMinCurrent;
        }
    }
}
