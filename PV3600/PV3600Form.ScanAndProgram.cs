/*
 * Runs stepped sweeps and program lists, for the power-supply side when bPower is true and the
 * load side otherwise. Grid rows are copied into CScanData lists. ScanThread takes one CScanData
 * on a worker thread and writes one instrument command per step through IteVirtualLayerClass while
 * it holds GlobalVariable.LockSession. It uses Invoke to show each step in the form and to call
 * the stop method at the end. The Set…RunFormStatue methods lock controls for a run. The Stop
 * methods unlock them, reset the Run caption, clear the thread field and close output or input.
 * The program helpers add and number rows and show the current row, value and run count.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using PV3600;

namespace PV3600
{
    public partial class PV3600Form: System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the UI thread, reached through Invoke from ScanThread once per step, and shows
        /// the value just sent to the instrument in the form. prm.bPower picks the power side.
        /// Otherwise prm.iMode 0, 1, 2 or 3 picks the voltage, current, power or resistance edit,
        /// and the checked mode radio picks which FcLoadMaxMinValue set-point field gets the same
        /// value. An iMode outside 0 to 3 updates only the run-count label.
        /// </summary>
        private void updateSetValueThread(double fValue, CScanData prm)
        {
            // FbFirstRun is true for exactly the span of the control writes below and false again
            // at the end, so any handler those writes trigger sees it set.
            FbFirstRun = true;
            if (prm.bPower)
            {
                // The Vs knob and edit hold the set-point in both priorities (Is under CC
                // priority; the high and lower ones then hold the voltage limits).
                this.knobSetVs.Position = fValue;
                this.edtSetVsValue.Value = fValue;

                // prm.iRunCount is the 1-based loop number that ScanThread stores before each
                // pass, for example 2 during the second of three loops.
                this.lblPowerScanCount.Text = prm.iRunCount.ToString();
            }
            else
            {
                this.lblLoadScanCount.Text = prm.iRunCount.ToString();
                if (prm.iMode == 0)
                {
                    this.edtLoadSetVValue.Value = fValue;
                    // The shared knob follows the value only when this set button's ColorTable
                    // equals the enum value cast from 6; otherwise only the edit box changes.
                    if (this.btnVSet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    // The checked radio decides which FcLoadMaxMinValue field takes the voltage.
                    // When none of these four is checked, the edit and the knob change but no
                    // stored set-point does.
                    if (this.rdbModeCV.Checked)
                    {
                        FcLoadMaxMinValue.fSetVoltage = fValue;
                    }
                    else if (this.rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCVoltage = fValue;
                    }
                    else if (this.rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRVoltage = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWVoltage = fValue;
                    }
                }
                else if (prm.iMode == 1)
                {
                    this.edtLoadSetAValue.Value = fValue;
                    if (this.btnASet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    if (this.rdbModeCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCurrent = fValue;
                    }
                    else if (this.rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCCurrent = fValue;
                    }
                    else if (this.rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRCurrent = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWCurrent = fValue;
                    }
                }
                else if (prm.iMode == 2)
                {
                    // Power has only two target fields, CP and the VCWR combination. Under any
                    // other mode a power value stays in the edit and the knob only.
                    this.edtLoadSetWValue.Value = fValue;
                    if (this.btnPSet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    if (this.rdbModeCP.Checked)
                    {
                        FcLoadMaxMinValue.fSetPower = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWPower = fValue;
                    }
                }
                else if (prm.iMode == 3)
                {
                    this.edtLoadSetRValue.Value = fValue;
                    if (this.btnRSet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    if (this.rdbModeCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetResistance = fValue;
                    }
                    else if (this.rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRRes = fValue;
                    }
                    else if (this.rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRRes = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWRes = fValue;
                    }
                }
            }
            FbFirstRun = false;
        }

        /// <summary>
        /// Detaches the selection handler that grdScan_EditingControlShowing attached, once the
        /// combo box loses focus. The grid reuses its editing control between edits. Without this,
        /// each new edit would add one more subscription and the clamp would run several times per
        /// change.
        /// </summary>
        public void combox_Leave(object sender, EventArgs e)
        {
            ComboBox ComboBox = sender as ComboBox;
            ComboBox.SelectedIndexChanged -= this.ScanTypeComboBox_SelectedIndexChanged;
        }

        /// <summary>
        /// Clamps the current row of grdScan to the instrument's range whenever the combo box in
        /// that row changes to "V" or "I". Cells 1 and 2 are each checked against FcMaxMinValue:
        /// voltage limits for "V" and current limits for "I". Any other text changes nothing.
        /// Example: with fMaxVoltage 60 and cell 1 holding 75, choosing "V" writes 60 into cell 1,
        /// and a cell holding 5 with fMinVoltage 0 stays as it is.
        /// </summary>
        public void ScanTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ComboBox = sender as ComboBox;
            // Hooks combox_Leave so that this handler is removed again when focus leaves the combo
            // box.
            ComboBox.Leave += combox_Leave;
            try
            {
                if (ComboBox.SelectedItem != null)
                {
                    // Without a current row there is nothing to clamp. The return also skips the
                    // sleep below.
                    if (this.grdScan.CurrentRow == null)
                    {
                        return;
                    }
                    int iRow = this.grdScan.CurrentRow.Index;
                    double fValue = 0;
                    string Value = "";
                    string str = ComboBox.Text;
                    if (str == "V")
                    {
                        Value = this.grdScan.Rows[iRow].Cells[1].Value.ToString();
                        if (Value != "")
                        {
                            fValue = Convert.ToDouble(Value);
                            // Only values outside the range are rewritten. The replacement is the
                            // limit itself, stored in the cell as a double.
                            if (fValue > FcMaxMinValue.fMaxVoltage)
                            {
                                this.grdScan.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
                            }
                            else if (fValue < FcMaxMinValue.fMinVoltage)
                            {
                                this.grdScan.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMinVoltage;
                            }
                        }
                        Value = this.grdScan.Rows[iRow].Cells[2].Value.ToString();
                        if (Value != "")
                        {
                            fValue = Convert.ToDouble(Value);
                            if (fValue > FcMaxMinValue.fMaxVoltage)
                            {
                                this.grdScan.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
                            }
                            else if (fValue < FcMaxMinValue.fMinVoltage)
                            {
                                this.grdScan.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMinVoltage;
                            }
                        }
                    }
                    else if (str == "I")
                    {
                        Value = this.grdScan.Rows[iRow].Cells[1].Value.ToString();
                        if (Value != "")
                        {
                            fValue = Convert.ToDouble(Value);
                            if (fValue > FcMaxMinValue.fMaxCurrent)
                            {
                                this.grdScan.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMaxCurrent;
                            }
                            else if (fValue < FcMaxMinValue.fMinCurrent)
                            {
                                this.grdScan.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMinCurrent;
                            }
                        }
                        Value = this.grdScan.Rows[iRow].Cells[2].Value.ToString();
                        if (Value != "")
                        {
                            fValue = Convert.ToDouble(Value);
                            if (fValue > FcMaxMinValue.fMaxCurrent)
                            {
                                this.grdScan.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                            }
                            else if (fValue < FcMaxMinValue.fMinCurrent)
                            {
                                this.grdScan.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                            }
                        }
                    }
                }
                // Blocks the UI thread for 100 ms after every handled change, including changes
                // where nothing was clamped.
                Thread.Sleep(100);
            }
            catch(Exception ex)
            {
                // Any error, such as a cell with no value or text that does not parse, is reported
                // and the rest of the handler is abandoned.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the stored power sweep table, CV or CC by PriorityCV, with the grid rows in
        /// order. Columns 0 to 4 are start, stop, step, delay and loop. A row that fails to parse
        /// stops the copy and its error is shown; only the rows before it are kept. The list has
        /// already been cleared, so the earlier table is lost.
        /// </summary>
        private void SaveScanSet()
        {
            try
            {
                // PriorityCV chooses which of the two power lists receives the grid; the other
                // list keeps its rows. Cells are parsed with the thread's current culture, not the
                // invariant culture that ScanThread sets for its own writes.
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {
                    FSetParamter.CVScanDataList.Clear();
                    // A cell with no value throws at ToString, just as unparsable text does, so
                    // every row needs all five cells filled.
                    for (int i = 0; i < this.grdScan.RowCount; i++)
                    {
                        CScanData Data = new CScanData();
                        Data.fStart = Convert.ToDouble(this.grdScan.Rows[i].Cells[0].Value.ToString());
                        Data.fStop = Convert.ToDouble(this.grdScan.Rows[i].Cells[1].Value.ToString());
                        Data.fStep = Convert.ToDouble(this.grdScan.Rows[i].Cells[2].Value.ToString());
                        Data.fDelay = Convert.ToDouble(this.grdScan.Rows[i].Cells[3].Value.ToString());
                        // The loop count must be integer text. "2.0" fails here like any other bad
                        // cell.
                        Data.iLoop = Convert.ToInt32(this.grdScan.Rows[i].Cells[4].Value.ToString());
                        FSetParamter.CVScanDataList.Add(Data);
                    }
                }
                else
                {
                    FSetParamter.CCScanDataList.Clear();
                    for (int i = 0; i < this.grdScan.RowCount; i++)
                    {
                        CScanData Data = new CScanData();
                        Data.fStart = Convert.ToDouble(this.grdScan.Rows[i].Cells[0].Value.ToString());
                        Data.fStop = Convert.ToDouble(this.grdScan.Rows[i].Cells[1].Value.ToString());
                        Data.fStep = Convert.ToDouble(this.grdScan.Rows[i].Cells[2].Value.ToString());
                        Data.fDelay = Convert.ToDouble(this.grdScan.Rows[i].Cells[3].Value.ToString());
                        Data.iLoop = Convert.ToInt32(this.grdScan.Rows[i].Cells[4].Value.ToString());
                        FSetParamter.CCScanDataList.Add(Data);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the same copy as SaveScanSet for the load grid, with FiLoadOperationMode choosing
        /// the destination list: 0 CV, 1 CC, 2 CW, 3 CR. The chosen list is cleared first, so a row
        /// that fails to parse leaves it holding only the earlier rows, and the error is shown. The
        /// other three lists are untouched, and any other mode value changes nothing.
        /// </summary>
        private void SaveLoadScanSet()
        {
            try
            {
                if (FiLoadOperationMode == 1)
                {
                    FLoadSetParamter.CCScanDataList.Clear();
                    for (int i = 0; i < this.grdLoadScan.RowCount; i++)
                    {
                        CScanData Data = new CScanData();
                        Data.fStart = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[0].Value.ToString());
                        Data.fStop = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[1].Value.ToString());
                        Data.fStep = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[2].Value.ToString());
                        Data.fDelay = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[3].Value.ToString());
                        Data.iLoop = Convert.ToInt32(this.grdLoadScan.Rows[i].Cells[4].Value.ToString());
                        FLoadSetParamter.CCScanDataList.Add(Data);
                    }
                }
                else if (FiLoadOperationMode == 0)
                {
                    FLoadSetParamter.CVScanDataList.Clear();
                    for (int i = 0; i < this.grdLoadScan.RowCount; i++)
                    {
                        CScanData Data = new CScanData();
                        Data.fStart = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[0].Value.ToString());
                        Data.fStop = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[1].Value.ToString());
                        Data.fStep = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[2].Value.ToString());
                        Data.fDelay = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[3].Value.ToString());
                        Data.iLoop = Convert.ToInt32(this.grdLoadScan.Rows[i].Cells[4].Value.ToString());
                        FLoadSetParamter.CVScanDataList.Add(Data);
                    }
                }
                else if (FiLoadOperationMode == 2)
                {
                    FLoadSetParamter.CWScanDataList.Clear();
                    for (int i = 0; i < this.grdLoadScan.RowCount; i++)
                    {
                        CScanData Data = new CScanData();
                        Data.fStart = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[0].Value.ToString());
                        Data.fStop = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[1].Value.ToString());
                        Data.fStep = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[2].Value.ToString());
                        Data.fDelay = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[3].Value.ToString());
                        Data.iLoop = Convert.ToInt32(this.grdLoadScan.Rows[i].Cells[4].Value.ToString());
                        FLoadSetParamter.CWScanDataList.Add(Data);
                    }
                }
                else if (FiLoadOperationMode == 3)
                {
                    FLoadSetParamter.CRScanDataList.Clear();
                    for (int i = 0; i < this.grdLoadScan.RowCount; i++)
                    {
                        CScanData Data = new CScanData();
                        Data.fStart = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[0].Value.ToString());
                        Data.fStop = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[1].Value.ToString());
                        Data.fStep = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[2].Value.ToString());
                        Data.fDelay = Convert.ToDouble(this.grdLoadScan.Rows[i].Cells[3].Value.ToString());
                        Data.iLoop = Convert.ToInt32(this.grdLoadScan.Rows[i].Cells[4].Value.ToString());
                        FLoadSetParamter.CRScanDataList.Add(Data);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Locks the power-side controls while a scan runs (bRun true) and unlocks them afterwards,
        /// setting each Enabled to the inverse of bRun. btnScanRun is not in the list, so it stays
        /// usable during the run, and StopScanRun later resets its caption. btnProgramRun is
        /// disabled, so a program cannot start alongside the scan.
        /// </summary>
        private void SetScanRunFormStatue(bool bRun)
        {
            this.switchPowerOrLoad.Enabled = !bRun;
            this.grdScan.Enabled = !bRun;
            this.grpHotKey.Enabled = !bRun;
            this.btnProgramRun.Enabled = !bRun;
            this.grpBatteryStopCondition.Enabled = !bRun;
            this.btnBatteryRun.Enabled = !bRun;
            this.btnBatteryEmulatorRun.Enabled = !bRun;
            this.btnBatteryEmulatorLoad.Enabled = !bRun;
            this.btnBatteryEmulatorDownLoad.Enabled = !bRun;
            this.knobSetVs.Enabled = !bRun;
            this.knobSetIAdd.Enabled = !bRun;
            this.knobSetISub.Enabled = !bRun;
            this.panSystemSet.Enabled = !bRun;
            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
            this.btnScanAdd.Enabled = !bRun;
            this.btnScanDelete.Enabled = !bRun;
            this.btnListTrig.Enabled = !bRun;
            this.grpListSaveArea.Enabled = !bRun;
        }

        /// <summary>
        /// Load-side counterpart. btnLoadScanRun stays enabled, while the program, list, GONG and
        /// battery runs on the load side are disabled. switchPowerOrLoad and the shared parameter
        /// buttons are locked by both sides.
        /// </summary>
        private void SetLoadScanRunFormStatue(bool bRun)
        {
            this.switchPowerOrLoad.Enabled = !bRun;
            this.grdLoadScan.Enabled = !bRun;
            this.grpLoadHotkey.Enabled = !bRun;
            this.btnLoadProgramRun.Enabled = !bRun;
            this.btnGONGRun.Enabled = !bRun;
            this.btnLoadListRun.Enabled = !bRun;
            this.grpLoadStopCondition.Enabled = !bRun;
            this.btnLoadBatteryRun.Enabled = !bRun;
            this.knobSetLoadValue.Enabled = !bRun;
            this.panLoadSystemSet.Enabled = !bRun;
            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
            this.btnLoadScanAdd.Enabled = !bRun;
            this.btnLoadScanDelete.Enabled = !bRun;
        }

        /// <summary>
        /// Restores the form after a scan on the side given by bPower. It sets the Run caption from
        /// the language table, re-enables the controls, hides the count label and calls CloseOutput
        /// or CloseInput. FScanThread is only set to null here, not aborted. Because the method
        /// touches controls, it must run on the UI thread.
        /// </summary>
        private void StopScanRun(bool bPower)
        {
            if (bPower)
            {
                this.btnScanRun.Text = FlanguageList["Run"];
                SetScanRunFormStatue(false);
                FScanThread = null;
                CloseOutput();
                lblPowerScanCount.Visible = false;
            }
            else
            {
                this.btnLoadScanRun.Text = FlanguageList["Run"];
                SetLoadScanRunFormStatue(false);
                FScanThread = null;
                CloseInput();
                lblLoadScanCount.Visible = false;
            }
        }

        /// <summary>
        /// Target of the stop delegate that ScanThread passes to Invoke, so StopScanRun runs on the
        /// UI thread.
        /// </summary>
        private void updateStopScanThread(bool bPower)
        {
            StopScanRun(bPower);
        }

        /// <summary>
        /// Worker-thread body for one scan. obj must be a CScanData; bPower picks the power or load
        /// command set, and iLoop sets how many times the sweep repeats. Each pass walks the value
        /// from fStart toward fStop by fStep, sends one command per value, shows it in the form and
        /// sleeps fDelay seconds. The last point is clamped to exactly fStop, and that point ends
        /// the pass. An iLoop of zero or less sends nothing and goes straight to the stop path.
        /// </summary>
        private void ScanThread(object obj)
        {
            try
            {
                CScanData prm = (CScanData)obj;
                // Makes value.ToString() below use a period as the decimal separator whatever the
                // system culture, so 2.5 is sent as "2.5" and not "2,5".
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                for (int Loop = 0; Loop < prm.iLoop; Loop++)
                {
                    bool up = false;
                    // Each loop restarts from fStart with up cleared. up marks that the clamped
                    // end point is the next value to send.
                    double value = prm.fStart;
                    prm.iRunCount = Loop + 1;
                    // Runs a rising sweep when fStart is below fStop. Otherwise, including when
                    // fStart equals fStop, the falling branch runs. Example: start 0, stop 10,
                    // step 4 sends 0, 4, 8 and then 10, because 12 is clamped to 10. With stop 8,
                    // the step lands exactly on 8 and 8 is sent once.
                    if (prm.fStart < prm.fStop)
                    {
                        while (value <= prm.fStop)
                        {
                            try
                            {
                                // LockSession is held only around the write. WaitOne blocks until
                                // the handle is signalled, and Set in finally signals it again
                                // even if the write throws, so other users of the session are not
                                // left waiting. The form update and the delay happen outside it.
                                GlobalVariable.LockSession.WaitOne();
                                if (prm.bPower)
                                {
                                    if (GlobalVariable.ConfigParamter.PriorityCV)
                                    {
                                        // Under CV priority the power side sweeps voltage;
                                        // otherwise it sweeps current. The command text is
                                        // FsChannelNumber, then the keyword, a space and the
                                        // value.
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT " + value.ToString());
                                    }
                                    else
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + value.ToString());
                                    }
                                }
                                else
                                {
                                    // iMode 0 to 3 picks VOLT, CURR, POW or RES. Any other mode
                                    // sends nothing, but the sweep still updates the form and
                                    // waits.
                                    if (prm.iMode == 0)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT " + value.ToString());
                                    }
                                    else if (prm.iMode == 1)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + value.ToString());
                                    }
                                    else if (prm.iMode == 2)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "POW " + value.ToString());
                                    }
                                    else if (prm.iMode == 3)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "RES " + value.ToString());
                                    }
                                }
                            }
                            finally
                            {
                                GlobalVariable.LockSession.Set();
                            }

                            // InvokeRequired is true on this worker, so the form is updated on the
                            // UI thread. Invoke waits for updateSetValueThread to finish before
                            // the delay starts. If this ran on the UI thread, the update would be
                            // skipped.
                            if (this.InvokeRequired)
                            {
                                UpdateSetValue updateValue = new UpdateSetValue(updateSetValueThread);
                                this.Invoke(updateValue, new object[] { value, prm });
                            }
                            // up having been set on the previous step means the value just sent
                            // was fStop. The thread waits the delay once more and ends this pass.
                            if (up)
                            {
                                // fDelay is in seconds, and the cast drops fractions of a
                                // millisecond: 0.25 s gives 250 ms, and 0.0004 s gives 0.
                                Thread.Sleep((int)(prm.fDelay * 1000));
                                break;
                            }
                            value = value + prm.fStep;
                            // An overshoot or an exact hit is clamped to fStop and flagged, so it
                            // is sent as the final point of this pass.
                            if (value >= prm.fStop)
                            {
                                value = prm.fStop;
                                up = true;
                            }
                            Thread.Sleep((int)(prm.fDelay * 1000));

                        }
                    }
                    else
                    {
                        // The falling sweep mirrors the rising one, with the value decreasing by
                        // fStep. Example: start 10, stop 0, step 4 sends 10, 6, 2 and then 0. When
                        // start equals stop, the first step falls below it and is clamped back, so
                        // the same value is sent a second time before the pass ends.
                        while (value >= prm.fStop)
                        {
                            try
                            {
                                GlobalVariable.LockSession.WaitOne();
                                if (prm.bPower)
                                {
                                    if (GlobalVariable.ConfigParamter.PriorityCV)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT " + value.ToString());
                                    }
                                    else
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + value.ToString());
                                    }
                                }
                                else
                                {
                                    if (prm.iMode == 0)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT " + value.ToString());
                                    }
                                    else if (prm.iMode == 1)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + value.ToString());
                                    }
                                    else if (prm.iMode == 2)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "POW " + value.ToString());
                                    }
                                    else if (prm.iMode == 3)
                                    {
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "RES " + value.ToString());
                                    }
                                }
                            }
                            finally
                            {
                                GlobalVariable.LockSession.Set();
                            }

                            if (this.InvokeRequired)
                            {
                                UpdateSetValue updateValue = new UpdateSetValue(updateSetValueThread);
                                this.Invoke(updateValue, new object[] { value, prm });
                            }
                            if (up)
                            {
                                Thread.Sleep((int)(prm.fDelay * 1000));
                                break;
                            }
                            value = value - prm.fStep;
                            if (value <= prm.fStop)
                            {
                                value = prm.fStop;
                                up = true;
                            }
                            Thread.Sleep((int)(prm.fDelay * 1000));
                        }
                    }
                }
                // The stop path runs after all loops finish normally, or from the catch below
                // when a write throws. If the thread is aborted it is skipped, and the caller
                // must reset the form itself.
                if (this.InvokeRequired)
                {
                    UpdateStopScanThread updateValue = new UpdateStopScanThread(updateStopScanThread);
                    this.Invoke(updateValue, new object[] { prm.bPower });
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch
            {
                // Any other failure, such as a write throwing, still restores the form through the
                // stop delegate. A failure of that Invoke itself is discarded, so nothing escapes
                // the worker.
                try
                {
                    if (this.InvokeRequired)
                    {
                        UpdateStopScanThread updateValue = new UpdateStopScanThread(updateStopScanThread);
                        this.Invoke(updateValue, new object[] { ((CScanData)obj).bPower });
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Forces a running scan to end with Thread.Abort and drops the reference. Nothing here
        /// re-enables controls or closes the output or input.
        /// </summary>
        private void CloseScanThread()
        {
            if (FScanThread != null)
            {
                FScanThread.Abort();
                FScanThread = null;
            }
        }

        /// <summary>
        /// Hooks ScanTypeComboBox_SelectedIndexChanged to the grid's combo box editor whenever a
        /// combo box cell starts editing; combox_Leave removes it again. The cell is recognised by
        /// its runtime type name, so a derived combo cell type would not match. Only editors on a
        /// real row, where RowIndex is not -1, are hooked.
        /// </summary>
        private void grdScan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView DG = sender as DataGridView;
            if (DG.CurrentCell.GetType().Name == "DataGridViewComboBoxCell")
            {
                if (DG.CurrentCell.RowIndex != -1)
                {
                    ComboBox con = e.Control as ComboBox;
                    if (con != null)
                    {
                        con.SelectedIndexChanged += this.ScanTypeComboBox_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Appends a program row. Cell 1 is set to the lowest allowed voltage under CV priority or
        /// the lowest current otherwise, and cell 2 is set to 1. Cell 0 is left empty for
        /// SortProgram to number.
        /// </summary>
        private void ProgramAddRow()
        {
            int iRows = grdProgram.Rows.Add();
            if (GlobalVariable.ConfigParamter.PriorityCV)
            {
                this.grdProgram.Rows[iRows].Cells[1].Value = FcMaxMinValue.fMinVoltage;
            }
            else
            {
                this.grdProgram.Rows[iRows].Cells[1].Value = FcMaxMinValue.fMinCurrent;
            }
            this.grdProgram.Rows[iRows].Cells[2].Value = 1;
        }

        /// <summary>
        /// Load counterpart. The starting value in cell 1 is the minimum for the quantity that
        /// FiLoadOperationMode selects: 0 voltage, 1 current, 2 power, 3 resistance. Any other mode
        /// leaves cell 1 empty. Cell 2 is set to 1.
        /// </summary>
        private void LoadProgramAddRow()
        {
            int iRows = grpLoadProgram.Rows.Add();
            if (FiLoadOperationMode == 0)
            {
                this.grpLoadProgram.Rows[iRows].Cells[1].Value = FcLoadMaxMinValue.fMinVoltage;
            }
            else if (FiLoadOperationMode == 1)
            {
                this.grpLoadProgram.Rows[iRows].Cells[1].Value = FcLoadMaxMinValue.fMinCurrent;
            }
            else if (FiLoadOperationMode == 2)
            {
                this.grpLoadProgram.Rows[iRows].Cells[1].Value = FcLoadMaxMinValue.fMinPower;
            }
            else if (FiLoadOperationMode == 3)
            {
                this.grpLoadProgram.Rows[iRows].Cells[1].Value = FcLoadMaxMinValue.fMinResistance;
            }
            this.grpLoadProgram.Rows[iRows].Cells[2].Value = 1;
        }

        /// <summary>
        /// Renumbers column 0 with 1-based text, so after an insert or delete the rows read "1",
        /// "2", "3" in display order. Row i-1 gets the number i.
        /// </summary>
        private void SortProgram()
        {
            for (int i = 1; i <= this.grdProgram.Rows.Count; i++)
            {
                this.grdProgram.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        private void SortLoadProgram()
        {
            for (int i = 1; i <= this.grpLoadProgram.Rows.Count; i++)
            {
                this.grpLoadProgram.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Locks the power side while a program list runs. btnProgramRun stays enabled, while the
        /// scan button, the battery and emulator buttons, the program editing buttons and the
        /// run-times group are disabled.
        /// </summary>
        private void SetProgramRunFormStatue(bool bRun)
        {
            this.switchPowerOrLoad.Enabled = !bRun;
            this.grpHotKey.Enabled = !bRun;
            this.btnScanRun.Enabled = !bRun;
            this.grpBatteryStopCondition.Enabled = !bRun;
            this.btnBatteryRun.Enabled = !bRun;
            this.btnBatteryEmulatorRun.Enabled = !bRun;
            this.btnBatteryEmulatorLoad.Enabled = !bRun;
            this.btnBatteryEmulatorDownLoad.Enabled = !bRun;
            this.knobSetVs.Enabled = !bRun;
            this.knobSetIAdd.Enabled = !bRun;
            this.knobSetISub.Enabled = !bRun;
            this.panSystemSet.Enabled = !bRun;
            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
            this.btnProgramAdd.Enabled = !bRun;
            this.btnProgramInsert.Enabled = !bRun;
            this.btnProgramDelete.Enabled = !bRun;
            this.btnProgramImport.Enabled = !bRun;
            this.btnProgramExport.Enabled = !bRun;
            this.btnListTrig.Enabled = !bRun;
            this.grpListSaveArea.Enabled = !bRun;
            this.grpRunTimes.Enabled = !bRun;
        }

        /// <summary>
        /// Load counterpart of the program lock. btnLoadProgramRun stays enabled, while
        /// btnLoadScanRun and btnGONGRun are disabled.
        /// </summary>
        private void SetLoadProgramRunFormStatue(bool bRun)
        {
            this.switchPowerOrLoad.Enabled = !bRun;
            this.grpLoadHotkey.Enabled = !bRun;
            this.btnLoadScanRun.Enabled = !bRun;
            this.grpLoadStopCondition.Enabled = !bRun;
            this.btnLoadBatteryRun.Enabled = !bRun;
            this.knobSetLoadValue.Enabled = !bRun;
            this.panLoadSystemSet.Enabled = !bRun;
            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
            this.btnLoadProgramAdd.Enabled = !bRun;
            this.btnLoadProgramInsert.Enabled = !bRun;
            this.btnLoadProgramDelete.Enabled = !bRun;
            this.btnLoadProgramImport.Enabled = !bRun;
            this.btnLoadProgramExport.Enabled = !bRun;
            this.btnGONGRun.Enabled = !bRun;
        }

        /// <summary>
        /// UI-thread display of a program step. It works like updateSetValueThread, except that the
        /// load quantity comes from the form's FiLoadOperationMode instead of a CScanData and no
        /// run-count label is touched; updateProgramRunCountThread shows the count. FbFirstRun is
        /// raised only for the span of the control writes.
        /// </summary>
        private void updateProgramValue(double fValue, bool bPower)
        {
            FbFirstRun = true;
            if (bPower)
            {
                // The Vs knob and edit hold the set-point in both priorities (Is under CC
                // priority; the high and lower ones then hold the voltage limits).
                this.knobSetVs.Position = fValue;
                this.edtSetVsValue.Value = fValue;
            }
            else
            {
                if (FiLoadOperationMode == 0)
                {
                    this.edtLoadSetVValue.Value = fValue;
                    // Follows the same knob rule as updateSetValueThread: the knob follows only
                    // when the button's ColorTable matches.
                    if (this.btnVSet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    if (this.rdbModeCV.Checked)
                    {
                        FcLoadMaxMinValue.fSetVoltage = fValue;
                    }
                    else if (this.rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCVoltage = fValue;
                    }
                    else if (this.rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRVoltage = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWVoltage = fValue;
                    }
                }
                else if (FiLoadOperationMode == 1)
                {
                    this.edtLoadSetAValue.Value = fValue;
                    if (this.btnASet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    if (this.rdbModeCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCurrent = fValue;
                    }
                    else if (this.rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCCurrent = fValue;
                    }
                    else if (this.rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRCurrent = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWCurrent = fValue;
                    }
                }
                else if (FiLoadOperationMode == 2)
                {
                    this.edtLoadSetWValue.Value = fValue;
                    if (this.btnPSet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    if (this.rdbModeCP.Checked)
                    {
                        FcLoadMaxMinValue.fSetPower = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWPower = fValue;
                    }
                }
                else if (FiLoadOperationMode == 3)
                {
                    this.edtLoadSetRValue.Value = fValue;
                    if (this.btnRSet.ColorTable == (DevComponents.DotNetBar.eButtonColor)6)
                    {
                        this.knobSetLoadValue.Position = fValue;
                    }
                    if (this.rdbModeCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetResistance = fValue;
                    }
                    else if (this.rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRRes = fValue;
                    }
                    else if (this.rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRRes = fValue;
                    }
                    else if (this.rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWRes = fValue;
                    }
                }
            }
            FbFirstRun = false;
        }

        /// <summary>
        /// Restores the form after a program run. It sets the Run caption, re-enables the controls,
        /// drops the FProgramThread reference without aborting the thread, and closes output or
        /// input. Unlike StopScanRun, it leaves the run-count label as it is.
        /// </summary>
        private void StopProgramRun(bool bPower)
        {
            if (bPower)
            {
                this.btnProgramRun.Text = FlanguageList["Run"];
                SetProgramRunFormStatue(false);
                FProgramThread = null;
                CloseOutput();
            }
            else
            {
                this.btnLoadProgramRun.Text = FlanguageList["Run"];
                SetLoadProgramRunFormStatue(false);
                FProgramThread = null;
                CloseInput();
            }
        }

        /// <summary>
        /// Delegate target, so that StopProgramRun runs on the UI thread.
        /// </summary>
        private void updateProgramStopThread(bool bPower)
        {
            StopProgramRun(bPower);
        }

        /// <summary>
        /// iRow is 1-based; 0 means there is no row yet and does nothing. Otherwise row iRow-1 of
        /// the chosen grid is selected and scrolled to the top of the view. Errors from selecting
        /// or scrolling are swallowed.
        /// </summary>
        private void updateProgramRowThread(int iRow, bool bPower)
        {
            if (iRow == 0)
            {
                return;
            }
            if (bPower)
            {
                if (this.grdProgram.Rows[iRow - 1] != null)
                {
                    try
                    {
                        this.grdProgram.Rows[iRow - 1].Selected = true;
                        this.grdProgram.FirstDisplayedScrollingRowIndex = iRow - 1;
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                if (this.grpLoadProgram.Rows[iRow - 1] != null)
                {
                    try
                    {
                        this.grpLoadProgram.Rows[iRow - 1].Selected = true;
                        this.grpLoadProgram.FirstDisplayedScrollingRowIndex = iRow - 1;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Shows the current program pass count on the power or load label, as plain ToString text.
        /// </summary>
        private void updateProgramRunCountThread(int iCount,bool bPower)
        {
            if (bPower)
            {
                lblProgramRunCount.Text = iCount.ToString();
            }
            else
            {
                lblLoadProgramRunCount.Text = iCount.ToString();
            }
        }

    }
}
