/*
 * Drives the load's list test, in which each grid row sets a mode, setting and short state, and
 * the measured value is then graded PASS or NOPASS against the row's limits. Grid rows are added,
 * numbered, clamped to the load limits, imported from CSV, or saved as CGONGData into
 * FLoadSetParamter.GoNGDataList. GoNGThread then walks that list on a worker thread. It sends
 * commands under GlobalVariable.LockSession and marshals each UI update back with Invoke. StopGONG
 * re-enables the form when the list ends, or on error.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Collections.Generic;
using System.Text; 
using DevComponents.DotNetBar; 
using System.Data; 
 
namespace PV3600
{
    public partial class PV3600Form 
    {
 
        /// <summary>
        /// Returns false when any write or the identification read returns 0. Otherwise the second
        /// comma-separated field of the upper-cased reply picks FiMachineType and
        /// GlobalVariable.IsPower, and shows the matching tab.
        /// </summary>
        private Boolean IsCommunicationSuccess()
        {
            try
            {
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,FsChannelNumber+"SYST:REM") == 0 ) return false;
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SYST:RWL") == 0) return false;
                
                // The reply is read into a fixed 255-byte buffer, and all of it is decoded.
                // Trailing zero bytes are then trimmed off, so a short reply such as "A,B,C"
                // becomes three words.
                Byte[] pResult = new Byte[255];
                Array.Clear(pResult, 0, pResult.Length);
                if ( IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr,FsChannelNumber+"*IDN?",pResult) == 0 ) return false;
                String sResult = Encoding.Default.GetString(pResult, 0, 255);
                String sResultTmp = sResult.Trim("\0".ToCharArray()).Trim().ToUpper();
                String[] words = sResultTmp.Split(",".ToCharArray());
                // words[1] is the second field of the reply, so a reply without a comma throws
                // here and reaches the catch below.
                if (words[1].Contains("IT-M33"))
                {
                    // The first model match shows only the load tab and disables the battery
                    // button.
                    FiMachineType = 1;
                    btnBattery.Enabled = false;
                    tabPower.Visible = false;
                    tabLoad.Visible = true;
                    switchPowerOrLoad.Visible = false;

                    GlobalVariable.IsPower = false;                    
                }
                else if (words[1].Contains("IT-M34"))
                {
                    // The second model match shows only the power tab.
                    FiMachineType = 2;
                    tabPower.Visible = true;
                    tabLoad.Visible = false;
                    switchPowerOrLoad.Visible = false;

                    GlobalVariable.IsPower = true; 
                }
                else
                {
                    // Any other reply sets type 3 and leaves the tabs' visibility as it is.
                    FiMachineType = 3;
                    GlobalVariable.IsPower = true; 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Appends a row with default values: short off, CV mode, setting equal to the load's
        /// maximum voltage, measured 0, measure type V, max 10, min 1, delay 1 second and an empty
        /// result. The row number in cell 0 is left for SortGoNG.
        /// </summary>
        private void GoNGAddRow()
        {
            int index = grdGONG.Rows.Add();
            grdGONG.Rows[index].Cells[1].Value = false;
            grdGONG.Rows[index].Cells[2].Value = "CV";
            grdGONG.Rows[index].Cells[3].Value = FcLoadMaxMinValue.fMaxVoltage;
            grdGONG.Rows[index].Cells[4].Value = 0;
            grdGONG.Rows[index].Cells[5].Value = "V";
            grdGONG.Rows[index].Cells[6].Value = 10;
            grdGONG.Rows[index].Cells[7].Value = 1;
            grdGONG.Rows[index].Cells[8].Value = 1;
            grdGONG.Rows[index].Cells[9].Value = "";
        }

        /// <summary>
        /// Writes 1-based row numbers into cell 0, so a grid of three rows reads 1, 2, 3. It is run
        /// again after rows are added, inserted or removed.
        /// </summary>
        private void SortGoNG()
        {
            for (int i = 1; i <= grdGONG.Rows.Count; i++)
            {
                grdGONG.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Copies each grid row into a CGONGData in grid order, so list index i always matches grid
        /// row i. GoNGThread relies on this when it writes results back by index. The measured
        /// value (cell 4) and the result (cell 9) are not copied.
        /// </summary>
        private void SaveGONGData()
        {
            try
            {
                // The list is rebuilt from the grid on every call. If a row fails to convert, the
                // rows after it are not added and the error is shown; a run does not start then.
                FLoadSetParamter.GoNGDataList.Clear();
                for (int i = 0; i < grdGONG.RowCount; i++)
                {
                    CGONGData GoNGData = new CGONGData();
                    // Import stores "TRUE"/"FALSE" as text, and Convert.ToBoolean accepts either
                    // case. A null cell converts to false.
                    GoNGData.bShort = Convert.ToBoolean(grdGONG.Rows[i].Cells[1].Value);
                    // A null mode or value cell throws NullReferenceException here, and the catch
                    // below reports it.
                    GoNGData.sMode = grdGONG.Rows[i].Cells[2].Value.ToString();
                    GoNGData.fSetting = Convert.ToDouble(grdGONG.Rows[i].Cells[3].Value.ToString());
                    GoNGData.sType = grdGONG.Rows[i].Cells[5].Value.ToString();
                    GoNGData.fMax = Convert.ToDouble(grdGONG.Rows[i].Cells[6].Value.ToString());
                    GoNGData.fMin = Convert.ToDouble(grdGONG.Rows[i].Cells[7].Value.ToString());
                    GoNGData.fDelay = Convert.ToDouble(grdGONG.Rows[i].Cells[8].Value.ToString());
                    FLoadSetParamter.GoNGDataList.Add(GoNGData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passing true disables every control that could change the load or the list while a run
        /// is active, and false enables them again. btnGONGRun is left enabled so it can still be
        /// pressed during a run.
        /// </summary>
        private void SetGoNGRunFormStatue(Boolean bRun) 
        {
            switchPowerOrLoad.Enabled = !bRun;
            grpLoadHotkey.Enabled = !bRun;
            btnLoadScanRun.Enabled = !bRun;
            btnLoadProgramRun.Enabled = !bRun;
            grpLoadStopCondition.Enabled = !bRun;
            btnLoadBatteryRun.Enabled = !bRun;
            knobSetLoadValue.Enabled = !bRun;
            panLoadSystemSet.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;

            btnGONGAdd.Enabled = !bRun;
            btnGONGInsert.Enabled = !bRun;
            btnGONGDelete.Enabled = !bRun;
            btnGoNGImport.Enabled = !bRun;
            btnGoNGExport.Enabled = !bRun;
            grpLoadListSaveArea.Enabled = !bRun;
            btnLoadListRun.Enabled = !bRun;
        }

        /// <summary>
        /// Resets the colour of the V, A, P and R set buttons to the plain blue scheme. Disabled
        /// buttons are skipped and keep their colour.
        /// </summary>
        private void ClearOperationModeStatue()
        {
            if (btnVSet.Enabled)
            {
                btnVSet.ColorTable = eButtonColor.BlueWithBackground;
            }
            if (btnASet.Enabled)
            {
                btnASet.ColorTable = eButtonColor.BlueWithBackground;
            }
            if (btnPSet.Enabled)
            {
                btnPSet.ColorTable = eButtonColor.BlueWithBackground;
            }
            if (btnRSet.Enabled)
            {
                btnRSet.ColorTable = eButtonColor.BlueWithBackground;
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from GoNGThread, so that the form shows the mode,
        /// value and short state that were just sent to the load.
        /// </summary>
        private void UpdateOperationModeThread(String sMode,Double fValue,Boolean bShort) 
        {            
            ClearOperationModeStatue();
            // FbFirstRun is true while the radio buttons and edit values change. It is false only
            // around SetLoadFormParamter, true again while the knob moves, and false at the end.
            FbFirstRun = true;
            // A mode other than CV, CC, CR or CP leaves the operation mode and set values as they
            // were, but the short state and knob are still updated.
            if (sMode == "CV")
            {
                rdbModeCV.Checked = true;
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CV;
                FcLoadMaxMinValue.fSetVoltage = fValue;
                edtLoadSetVValue.Value = fValue;
            }
            else if (sMode == "CC")
            {                
                rdbModeCC.Checked = true;
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CC;
                FcLoadMaxMinValue.fSetCurrent = fValue;
                edtLoadSetAValue.Value = fValue;
            }
            else if (sMode == "CR")
            {                
                rdbModeCR.Checked = true;
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CR;
                FcLoadMaxMinValue.fSetResistance = fValue;
                edtLoadSetRValue.Value = fValue;
            }
            else if (sMode == "CP")
            {                
                rdbModeCP.Checked = true;
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CP;
                FcLoadMaxMinValue.fSetPower = fValue;
                edtLoadSetWValue.Value = fValue;
            }
            if (bShort == true)
            {
                rdbLoadShortOn.Checked = true;
            }
            else 
            {
                rdbLoadShortOff.Checked = true;
            }
            FbFirstRun = false;
            // Called with FbFirstRun false, between the control updates above and the knob move
            // below.
            SetLoadFormParamter();
            FbFirstRun = true;
            knobSetLoadValue.Position = fValue;
            FbFirstRun = false;
        }

        /// <summary>
        /// Runs on the UI thread. It copies the display reading chosen by sType (V, I, R or P) into
        /// cell 4, then grades that row.
        /// </summary>
        private void UpdateGoNGMeasureValueThread(String sMode, int iRow)
        {
            try
            {
                // For any other type, cell 4 keeps its earlier value, and that earlier value is
                // graded.
                if (sMode == "V")
                {
                    grdGONG.Rows[iRow].Cells[4].Value = edtLoadVoltage.Value;
                }
                else if (sMode == "I")
                {
                    grdGONG.Rows[iRow].Cells[4].Value = edtLoadCurrent.Value;
                }
                else if (sMode == "R")
                {
                    grdGONG.Rows[iRow].Cells[4].Value = edtLoadMeasureR.Value;
                }
                else if (sMode == "P")
                {
                    grdGONG.Rows[iRow].Cells[4].Value = edtLoadMeasureW.Value;
                }
                Double fValue = Convert.ToDouble(grdGONG.Rows[iRow].Cells[4].Value);
                Double fMax = Convert.ToDouble(grdGONG.Rows[iRow].Cells[6].Value);
                Double fMin = Convert.ToDouble(grdGONG.Rows[iRow].Cells[7].Value);
                // Limits are inclusive. With min 1 and max 10, a reading of 10.0 passes and 10.01
                // fails. If min is above max, no reading can pass.
                if (fValue >= fMin && fValue <= fMax)
                {
                    // FlanguageList supplies the text of the result in the current language.
                    grdGONG.Rows[iRow].Cells[9].Value = FlanguageList["PASS"];
                }
                else
                {
                    grdGONG.Rows[iRow].Cells[9].Value = FlanguageList["NOPASS"];
                }
                // Selecting and scrolling to the row keeps the row under test visible while the
                // list runs.
                grdGONG.Rows[iRow].Selected = true;
                grdGONG.FirstDisplayedScrollingRowIndex = iRow;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores the idle form: the run button text goes back to "Run" and the controls are
        /// enabled again. It then drops the thread reference and calls CloseInput. It must run on
        /// the UI thread.
        /// </summary>
        private void StopGONG()
        {
            btnGONGRun.Text = FlanguageList["Run"];
            SetGoNGRunFormStatue(false);
            FGONGThread = null;
            CloseInput();
        }

        /// <summary>
        /// Takes no arguments, so it fits the UpdateMeterValue delegate that GoNGThread invokes.
        /// </summary>
        private void updateGongStopThread()
        {
            StopGONG();
        }

        /// <summary>
        /// obj must be a List&lt;CGONGData&gt; whose order matches the grid rows, as SaveGONGData
        /// builds it. For each row, the commands are sent, the form is updated, a reading is taken
        /// at once, the thread sleeps for the row's delay, and then a second reading is taken. The
        /// second reading overwrites the first, so the final verdict reflects the state after the
        /// delay.
        /// </summary>
        private void GoNGThread(Object obj)
        {
            try
            {
                List<CGONGData> GONGDataList = (List<CGONGData>)obj;                
                for (int rowIndex = 0; rowIndex < GONGDataList.Count; rowIndex++)
                {
                    CGONGData GONGData = GONGDataList[rowIndex];
                    try
                    {
                        // LockSession is waited on before any command and set again in the
                        // finally. Other code that takes the same event cannot interleave its
                        // commands with this row's sequence.
                        GlobalVariable.LockSession.WaitOne();
                        String sValue = GONGData.fSetting.ToString();
                        // ToString uses the current culture. The culture's decimal separator is
                        // swapped for "." so the command is valid, for example "12,5" becomes
                        // "12.5" when FsDecimalPoint is ",".
                        sValue = sValue.Replace(FsDecimalPoint, ".");
                        // The function is switched before the value is written. A mode outside the
                        // four known ones sends no function or value, but still sets the short
                        // state and turns the input on.
                        if (GONGData.sMode == "CC")
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"FUNC CURR");
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"CURR "+sValue);
                        }
                        else if (GONGData.sMode == "CV")
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"FUNC VOLT");
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"VOLT "+sValue);
                        }
                        else if (GONGData.sMode == "CR")
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"FUNC RES");
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"RES "+sValue);
                        }
                        else if (GONGData.sMode == "CP")
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"FUNC POW");
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"POW "+sValue);
                        }
                        if (GONGData.bShort == true)
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"INP:SHORT 1");
                        }
                        else
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"INP:SHORT 0");
                        }
                        // Input is turned on after the mode, value and short state are in place.
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber+"INP 1");
                    }
                    finally
                    {
                        // Set runs even when a write throws, so an error on one row does not leave
                        // the session blocked for other code.
                        GlobalVariable.LockSession.Set();
                    }
                    // Invoke blocks this thread until the UI thread has run the update, so the
                    // reading below always follows the form change. When InvokeRequired is false,
                    // the update is skipped.
                    if (this.InvokeRequired)
                    {
                        UpdateOperationMode UpdateOperationMode = new UpdateOperationMode(UpdateOperationModeThread);
                        this.Invoke(UpdateOperationMode, new object[] { GONGData.sMode,GONGData.fSetting,GONGData.bShort });                        
                    }
                    if (this.InvokeRequired)
                    {
                        UpdateGoNGMeasureValue UpdateGoNGMeasureValue = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        this.Invoke(UpdateGoNGMeasureValue, new object[] { GONGData.sType, rowIndex });
                    }
                    // The delay is in seconds and truncated to whole milliseconds: 0.25 gives 250
                    // ms and 0.0004 gives 0. A negative delay below -0.001 s makes Thread.Sleep
                    // throw, which ends the run through the general catch.
                    Thread.Sleep((int)(GONGData.fDelay * 1000));
                    if (this.InvokeRequired)
                    {
                        UpdateGoNGMeasureValue UpdateGoNGMeasureValue = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        this.Invoke(UpdateGoNGMeasureValue, new object[] { GONGData.sType, rowIndex });
                    }
                }
                // After the last row, the stop routine runs on the UI thread to restore the form.
                if (this.InvokeRequired)
                {
                    UpdateMeterValue UpdateMeterValue = new UpdateMeterValue(updateGongStopThread);
                    this.Invoke(UpdateMeterValue);
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch
            {
                // Any other error still restores the form. The inner catch swallows a failure of
                // Invoke itself, for example when the form is already gone.
                try
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new UpdateMeterValue(updateGongStopThread));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Aborts the worker thread if one is running and drops the reference, so a repeated call
        /// does nothing. Because an abort skips the stop routine in GoNGThread, this method leaves
        /// the form's run state unchanged.
        /// </summary>
        private void CloseGoNGThread()
        {
            if (FGONGThread != null)
            {
                FGONGThread.Abort();
                FGONGThread = null;
            }
        }

        /// <summary>
        /// Loads the grid from a CSV file whose first line is a header. Each later line must have
        /// exactly nine fields, split on FsCSV. Any bad line or field clears the whole grid and
        /// returns false, so a partial list is never left behind. The cell values are stored as
        /// upper-case text.
        /// </summary>
        private Boolean ImportGONGCSV(DataGridView dv, string filename)
        {
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                // A file that cannot be opened is reported and returns false, and the grid keeps
                // its rows.
                sr = new StreamReader(fs, Encoding.GetEncoding("ASCII"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            string strLine = "";            
            string[] aryLine = null;            
            // iColumn counts file lines, starting at 1 for the header, so the first data line is
            // reported as 2. iRow counts grid cells within the line, so the error shows the line
            // and cell position in that order.
            int iColumn = 1;
            int iRow = 0;
            dv.Rows.Clear();
            try
            {
                // Skips the header line.
                sr.ReadLine();
                while ((strLine = sr.ReadLine()) != null)
                {
                    iColumn++;                    
                    aryLine = strLine.Split(FsCSV);
                    if (aryLine.Length != 9)
                    {
                        dv.Rows.Clear();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                        return false;
                    }
                    int index = dv.Rows.Add();
                    iRow = 0;
                    int iArrayIndex = 0;
                    // The loop covers cells 1 to ColumnCount - 2. With the ten columns that
                    // GoNGAddRow fills, it runs 1 to 8, so field 3 is skipped for the measured
                    // cell and the ninth field is never read.
                    for (Int32 i = 1; i < dv.ColumnCount - 1; i++)
                    {
                        if (i == 1)
                        {
                            iRow = iRow + 1;
                            String strValue = aryLine[iArrayIndex++].ToUpper().Trim();
                            // The short flag must be TRUE or FALSE, in any case and after
                            // trimming.
                            if (strValue != "TRUE" && strValue != "FALSE")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iColumn + "]" + FlanguageList["Column"] + "[" + iRow + "]");
                                return false;
                            }
                            else
                            {
                                dv.Rows[index].Cells[i].Value = strValue.ToUpper();
                            }
                        }
                        else if (i == 2) 
                        {
                            iRow = iRow + 1;
                            String strValue = aryLine[iArrayIndex++].ToUpper().Trim();
                            if (strValue != "CV" && strValue != "CC" && strValue != "CR" && strValue != "CP")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iColumn + "]" + FlanguageList["Column"] + "[" + iRow + "]");
                                return false;
                            }
                            else
                            {
                                dv.Rows[index].Cells[i].Value = strValue.ToUpper();
                            }
                        }
                        else if (i == 5)
                        {
                            iRow = iRow + 1;
                            String strValue = aryLine[iArrayIndex++].ToUpper().Trim();
                            if (strValue != "V" && strValue != "I" && strValue != "R" && strValue != "P")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iColumn + "]" + FlanguageList["Column"] + "[" + iRow + "]");
                                return false;
                            }
                            else
                            {
                                dv.Rows[index].Cells[i].Value = strValue.ToUpper();
                            }
                        }
                        else if ((i == 3) ||
                                 (i == 6) ||
                                 (i == 7) ||
                                 (i == 8))
                        {
                            iRow = iRow + 1;
                            String strValue = aryLine[iArrayIndex++].ToUpper().Trim();
                            // The parse result is discarded. A number that does not parse throws
                            // FormatException, and the catch below reports it with its position.
                            // Parsing follows the current culture.
                            Convert.ToDouble(strValue);
                            dv.Rows[index].Cells[i].Value = strValue.ToUpper();
                        }
                        else
                        {
                            iRow = iRow + 1;
                            dv.Rows[index].Cells[i].Value = "";
                            iArrayIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                
                dv.Rows.Clear();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iColumn + "]" + FlanguageList["Column"] + "[" + iRow + "]" + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                // The reader and stream are closed on success and on every failure return inside
                // the try.
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Clamps each row's setting (cell 3) into the load's range for its mode. For example, a CV
        /// setting of 150 against fMaxVoltage 120 becomes 120. Rows with a null or empty mode, a
        /// null setting, or a mode outside CV, CC, CR and CP are left as they are.
        /// </summary>
        private void AdjustmentGoNGValue()
        {
            try
            {
                for (int iRowIndex = 0; iRowIndex < grdGONG.Rows.Count; iRowIndex++)
                {
                    if (grdGONG.Rows[iRowIndex].Cells[2].Value != null && grdGONG.Rows[iRowIndex].Cells[3].Value != null)
                    {
                        String sMode = grdGONG.Rows[iRowIndex].Cells[2].Value.ToString().ToUpper().Trim();
                        if (sMode != "")
                        {
                            if (sMode == "CV")
                            {
                                // A setting that is not a number throws here, and the empty catch
                                // ends the loop. Later rows are then left unclamped.
                                if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) > FcLoadMaxMinValue.fMaxVoltage)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMaxVoltage;
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) < FcLoadMaxMinValue.fMinVoltage)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMinVoltage;
                                }
                            }
                            else if (sMode == "CC")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) > FcLoadMaxMinValue.fMaxCurrent)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMaxCurrent;
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) < FcLoadMaxMinValue.fMinCurrent)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMinCurrent;
                                }
                            }
                            else if (sMode == "CR")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) > FcLoadMaxMinValue.fMaxResistance)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMaxResistance;
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) < FcLoadMaxMinValue.fMinResistance)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMinResistance;
                                }
                            }
                            else if (sMode == "CP")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) > FcLoadMaxMinValue.fMaxPower)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMaxPower;
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[iRowIndex].Cells[3].Value.ToString()) < FcLoadMaxMinValue.fMinPower)
                                {
                                    grdGONG.Rows[iRowIndex].Cells[3].Value = FcLoadMaxMinValue.fMinPower;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }


    }
}
