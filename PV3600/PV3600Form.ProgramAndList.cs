using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        #region Program and list (power and load)

        /// <summary>
        /// Writes grid columns 1..n (column 0 is the step number) under a header line, split by
        /// FsCSV: the layout ImportProgramCSV, ImportListCSV and ImportGONGCSV read back.
        /// </summary>
        private void ExportCSV(DataGridView dv, string sFileName)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(sFileName, false, Encoding.Default))
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 1; i < dv.ColumnCount; i++)
                    {
                        sb.Append(i > 1 ? FsCSV.ToString() : "").Append(dv.Columns[i].HeaderText);
                    }
                    sw.WriteLine(sb.ToString());
                    foreach (DataGridViewRow row in dv.Rows)
                    {
                        if (row.IsNewRow)
                        {
                            continue;
                        }
                        sb.Length = 0;
                        for (int i = 1; i < dv.ColumnCount; i++)
                        {
                            sb.Append(i > 1 ? FsCSV.ToString() : "").Append(Convert.ToString(row.Cells[i].Value));
                        }
                        sw.WriteLine(sb.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads a file written by ExportCSV into columns 1..n of a numeric grid. Every line after
        /// the header must hold one number per column; anything else clears the grid and returns
        /// false. iMaxRows above 0 limits the step count (lists: 1-100).
        /// </summary>
        private bool ImportNumberCSV(DataGridView dv, string sFileName, int iMaxRows)
        {
            int iLine = 1, iField = 0;
            dv.Rows.Clear();
            try
            {
                using (StreamReader sr = new StreamReader(sFileName, Encoding.GetEncoding("ASCII")))
                {
                    string sLine;
                    sr.ReadLine();
                    while ((sLine = sr.ReadLine()) != null)
                    {
                        iLine++;
                        if (sLine.Trim() == "")
                        {
                            continue;
                        }
                        string[] aryLine = sLine.Split(FsCSV);
                        if (aryLine.Length != dv.ColumnCount - 1)
                        {
                            dv.Rows.Clear();
                            MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                            return false;
                        }
                        if (iMaxRows > 0 && dv.Rows.Count >= iMaxRows)
                        {
                            dv.Rows.Clear();
                            MessageBox.Show(FlanguageList["ListStepRange"] + "--[1-" + iMaxRows + "]");
                            return false;
                        }
                        int index = dv.Rows.Add();
                        for (iField = 1; iField < dv.ColumnCount; iField++)
                        {
                            dv.Rows[index].Cells[iField].Value = Convert.ToDouble(aryLine[iField - 1].Trim());
                        }
                        iField = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // A partial file is never kept.
                dv.Rows.Clear();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iLine + "]" + FlanguageList["Column"] + "[" + iField + "]" + "\r\n" + ex.Message);
                return false;
            }
            return true;
        }

        private bool ImportProgramCSV(DataGridView dv, string sFileName)
        {
            return ImportNumberCSV(dv, sFileName, 0);
        }

        private bool ImportListCSV(DataGridView dv, string sFileName)
        {
            return ImportNumberCSV(dv, sFileName, 100);
        }

        /// <summary>
        /// Clamps column iCol of every row into [fMin, fMax]; empty or non-numeric cells are left.
        /// </summary>
        private void ClampColumn(DataGridView dv, int iCol, double fMin, double fMax)
        {
            foreach (DataGridViewRow row in dv.Rows)
            {
                double fValue;
                if (row.IsNewRow || row.Cells[iCol].Value == null || !double.TryParse(row.Cells[iCol].Value.ToString(), out fValue))
                {
                    continue;
                }
                if (fValue > fMax)
                {
                    row.Cells[iCol].Value = fMax;
                }
                else if (fValue < fMin)
                {
                    row.Cells[iCol].Value = fMin;
                }
            }
        }

        /// <summary>
        /// Load range {min, max} of a quantity by the FiLoadOperationMode codes (0 V, 1 A, 2 W,
        /// 3 Ohm); null for any other code.
        /// </summary>
        private double[] LoadLimits(int iMode)
        {
            switch (iMode)
            {
                case 0:
                    return new double[] { FcLoadMaxMinValue.fMinVoltage, FcLoadMaxMinValue.fMaxVoltage };
                case 1:
                    return new double[] { FcLoadMaxMinValue.fMinCurrent, FcLoadMaxMinValue.fMaxCurrent };
                case 2:
                    return new double[] { FcLoadMaxMinValue.fMinPower, FcLoadMaxMinValue.fMaxPower };
                case 3:
                    return new double[] { FcLoadMaxMinValue.fMinResistance, FcLoadMaxMinValue.fMaxResistance };
            }
            return null;
        }

        private void AdjustmentProgramValue()
        {
            if (GlobalVariable.ConfigParamter.PriorityCV)
            {
                ClampColumn(grdProgram, 1, FcMaxMinValue.fMinVoltage, FcMaxMinValue.fMaxVoltage);
            }
            else
            {
                ClampColumn(grdProgram, 1, FcMaxMinValue.fMinCurrent, FcMaxMinValue.fMaxCurrent);
            }
            ClampColumn(grdProgram, 2, colProgramDelayValue.MinValue, colProgramDelayValue.MaxValue);
        }

        private void AdjustmentLoadProgramValue()
        {
            double[] aryLimit = LoadLimits(FiLoadOperationMode);
            if (aryLimit != null)
            {
                ClampColumn(grpLoadProgram, 1, aryLimit[0], aryLimit[1]);
            }
            ClampColumn(grpLoadProgram, 2, dataGridViewDoubleInputColumn12.MinValue, dataGridViewDoubleInputColumn12.MaxValue);
        }

        /// <summary>
        /// The list value follows the list mode (CV: voltage, CC: current); slope and width take
        /// the list limits read from the unit.
        /// </summary>
        private void AdjustmentListValue()
        {
            if (rdbListRunModeCV.Checked)
            {
                ClampColumn(grpList, 1, FcMaxMinValue.fMinVoltage, FcMaxMinValue.fMaxVoltage);
            }
            else
            {
                ClampColumn(grpList, 1, FcMaxMinValue.fMinCurrent, FcMaxMinValue.fMaxCurrent);
            }
            ClampColumn(grpList, 2, FcMaxMinValue.fListSlopeMin, FcMaxMinValue.fListSlopeMax);
            ClampColumn(grpList, 3, FcMaxMinValue.fListWidthMin, FcMaxMinValue.fListWidthMax);
        }

        private void AdjustmentLoadListValue()
        {
            double[] aryLimit = LoadLimits(rdbLoadListModeCV.Checked ? 0 : rdbLoadListModeCC.Checked ? 1 :
                                           rdbLoadListModeCP.Checked ? 2 : rdbLoadListModeCR.Checked ? 3 : -1);
            if (aryLimit != null)
            {
                ClampColumn(grpLoadList, 1, aryLimit[0], aryLimit[1]);
            }
            ClampColumn(grpLoadList, 2, FcLoadMaxMinValue.fListSlopeMin, FcLoadMaxMinValue.fListSlopeMax);
            ClampColumn(grpLoadList, 3, FcLoadMaxMinValue.fListWidthMin, FcLoadMaxMinValue.fListWidthMax);
        }

        /// <summary>
        /// Renumbers column 0 from 1, as SortProgram does.
        /// </summary>
        private void SortList()
        {
            for (int i = 1; i <= grpList.Rows.Count; i++)
            {
                grpList.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        private void SortLoadList()
        {
            for (int i = 1; i <= grpLoadList.Rows.Count; i++)
            {
                grpLoadList.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Appends a row with the defaults btnListInsert_Click gives an inserted row.
        /// </summary>
        private void ListAddRow()
        {
            int index = grpList.Rows.Add();
            grpList.Rows[index].Cells[1].Value = GlobalVariable.ConfigParamter.PriorityCV ? FcMaxMinValue.fMinVoltage : FcMaxMinValue.fMinCurrent;
            grpList.Rows[index].Cells[2].Value = GlobalVariable.ConfigParamter.fVRiseTimeMin;
            grpList.Rows[index].Cells[3].Value = FcMaxMinValue.fListWidthMin;
        }

        /// <summary>
        /// Appends a row with the defaults btnLoadListInsert_Click gives: value 0 (minimum
        /// resistance in CR), slope 0.1, width 1; other modes leave the row empty.
        /// </summary>
        private void LoadListAddRow()
        {
            int index = grpLoadList.Rows.Add();
            if (FiLoadOperationMode > 3)
            {
                return;
            }
            grpLoadList.Rows[index].Cells[1].Value = FiLoadOperationMode == 3 ? FcLoadMaxMinValue.fMinResistance : 0d;
            grpLoadList.Rows[index].Cells[2].Value = 0.1;
            grpLoadList.Rows[index].Cells[3].Value = 1d;
        }

        /// <summary>
        /// Locks what could change the output or start another run while the power list runs;
        /// btnListTrig stays usable as the Stop button. Pass false to unlock.
        /// </summary>
        private void SetListRunFormStatue(bool bRun)
        {
            switchPowerOrLoad.Enabled = !bRun;
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            grpBatteryStopCondition.Enabled = !bRun;
            btnBatteryRun.Enabled = !bRun;
            btnBatteryEmulatorRun.Enabled = !bRun;
            btnBatteryEmulatorLoad.Enabled = !bRun;
            btnBatteryEmulatorDownLoad.Enabled = !bRun;
            knobSetVs.Enabled = !bRun;
            knobSetIAdd.Enabled = !bRun;
            knobSetISub.Enabled = !bRun;
            panSystemSet.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            grpList.Enabled = !bRun;
            btnListAdd.Enabled = !bRun;
            btnListInsert.Enabled = !bRun;
            btnListDelete.Enabled = !bRun;
            btnListImport.Enabled = !bRun;
            btnListExport.Enabled = !bRun;
            grpListRunMode.Enabled = !bRun;
            groupBox1.Enabled = !bRun;
            edtListRepeat.Enabled = !bRun;
            grpListEndState.Enabled = !bRun;
            grpListSaveArea.Enabled = !bRun;
        }

        /// <summary>
        /// Rebuilds a program's step list from columns 1 (value) and 2 (delay) of its grid. As in
        /// SaveScanSet, a row that fails to parse ends the copy and its error is shown; the list is
        /// then shorter than the grid, and a run does not start.
        /// </summary>
        private void SaveProgramRows(DataGridView dv, CProgramData cData, int iRunTimesType, int iLoopCount)
        {
            try
            {
                cData.iRunTimesType = iRunTimesType;
                cData.iLoopCount = iLoopCount;
                cData.lProgramDataList.Clear();
                for (int i = 0; i < dv.RowCount; i++)
                {
                    if (dv.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    CProgramListData Data = new CProgramListData();
                    Data.fValue = Convert.ToDouble(dv.Rows[i].Cells[1].Value.ToString());
                    Data.fDelay = Convert.ToDouble(dv.Rows[i].Cells[2].Value.ToString());
                    cData.lProgramDataList.Add(Data);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Run times: 0 once, 1 repeat until stopped, 2 custom count.
        /// </summary>
        private void SaveProgramData()
        {
            SaveProgramRows(grdProgram, GlobalVariable.ConfigParamter.PriorityCV ? FSetParamter.CVProgramData : FSetParamter.CCProgramData,
                            rdbRunTimesOnce.Checked ? 0 : rdbRunTimesRepeat.Checked ? 1 : 2, Convert.ToInt32(edtRunTimes.Value));
        }

        /// <summary>
        /// The load program of the current mode (FiLoadOperationMode 0 CV, 1 CC, 2 CW, 3 CR).
        /// </summary>
        private CProgramData LoadProgramData()
        {
            switch (FiLoadOperationMode)
            {
                case 0: return FLoadSetParamter.CVProgramData;
                case 1: return FLoadSetParamter.CCProgramData;
                case 2: return FLoadSetParamter.CWProgramData;
                case 3: return FLoadSetParamter.CRProgramData;
            }
            return null;
        }

        private void SaveLoadProgramData()
        {
            CProgramData cData = LoadProgramData();
            if (cData != null)
            {
                SaveProgramRows(grpLoadProgram, cData, rdbLoadRunTimesOnce.Checked ? 0 : rdbLoadRunTimesRepeat.Checked ? 1 : 2,
                                Convert.ToInt32(edtLoadProgramRunCount.Value));
            }
        }

        /// <summary>
        /// Toggles the power program: Stop ends the thread and restores the form; otherwise the
        /// output is switched on and the saved steps run.
        /// </summary>
        private void RunProgram()
        {
            if (btnProgramRun.Text == FlanguageList["Stop"])
            {
                CloseProgramThread();
                StopProgramRun(true);
                return;
            }
            CProgramData cData = GlobalVariable.ConfigParamter.PriorityCV ? FSetParamter.CVProgramData : FSetParamter.CCProgramData;
            if (FProgramThread != null || cData.lProgramDataList.Count == 0 || cData.lProgramDataList.Count < grdProgram.RowCount)
            {
                return;
            }
            lblProgramRunCount.Text = "1";
            btnProgramRun.Text = FlanguageList["Stop"];
            SetProgramRunFormStatue(true);
            OpenOutput();
            StartProgramThread(cData);
        }

        private void RunLoadProgram()
        {
            if (btnLoadProgramRun.Text == FlanguageList["Stop"])
            {
                CloseProgramThread();
                StopProgramRun(false);
                return;
            }
            CProgramData cData = LoadProgramData();
            if (FProgramThread != null || cData == null || cData.lProgramDataList.Count == 0 || cData.lProgramDataList.Count < grpLoadProgram.RowCount)
            {
                return;
            }
            lblLoadProgramRunCount.Text = "1";
            btnLoadProgramRun.Text = FlanguageList["Stop"];
            SetLoadProgramRunFormStatue(true);
            OpenInput();
            StartProgramThread(cData);
        }

        private void StartProgramThread(CProgramData cData)
        {
            FProgramThread = new Thread(ProgramThread);
            FProgramThread.IsBackground = true;
            FProgramThread.Start(cData);
        }

        /// <summary>
        /// Worker body of a program run: each pass writes every step's value with the command the
        /// scan sends (power: VOLT or CURR by priority; load: VOLT, CURR, POW or RES by mode),
        /// shows it and its row, and holds it for the step's delay in seconds. After the last pass,
        /// or when a step fails, the form is restored on the UI thread; CloseProgramThread aborts
        /// it at any point.
        /// </summary>
        private void ProgramThread(object obj)
        {
            try
            {
                CProgramData prm = (CProgramData)obj;
                bool bPower = prm.bPower;
                // A copy, so saving the grid during the run cannot change the steps under it.
                List<CProgramListData> lSteps = new List<CProgramListData>(prm.lProgramDataList);
                int iRuns = prm.iRunTimesType == 0 ? 1 : prm.iLoopCount;
                string[] aryCmd = { "VOLT ", "CURR ", "POW ", "RES " };
                int iCmd = bPower ? (GlobalVariable.ConfigParamter.PriorityCV ? 0 : 1) : FiLoadOperationMode;
                for (int iLoop = 1; prm.iRunTimesType == 1 || iLoop <= iRuns; iLoop++)
                {
                    this.Invoke(new UpdateProgramRow(updateProgramRunCountThread), new object[] { iLoop, bPower });
                    for (int i = 0; i < lSteps.Count; i++)
                    {
                        try
                        {
                            GlobalVariable.LockSession.WaitOne();
                            if (iCmd < aryCmd.Length)
                            {
                                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + aryCmd[iCmd] + lSteps[i].fValue.ToString().Replace(FsDecimalPoint, "."));
                            }
                        }
                        finally
                        {
                            GlobalVariable.LockSession.Set();
                        }
                        this.Invoke(new UpdateProgramValue(updateProgramValue), new object[] { lSteps[i].fValue, bPower });
                        this.Invoke(new UpdateProgramRow(ShowProgramRow), new object[] { i + 1, bPower });
                        Thread.Sleep((int)(lSteps[i].fDelay * 1000));
                    }
                }
                this.Invoke(new UpdateStopScanThread(updateProgramStopThread), new object[] { bPower });
            }
            catch (ThreadAbortException)
            {
            }
            catch
            {
                try
                {
                    this.Invoke(new UpdateStopScanThread(updateProgramStopThread), new object[] { ((CProgramData)obj).bPower });
                }
                catch
                {
                }
            }
        }

        // Under Mono a row selected by code leaves the earlier ones selected, so the grid is
        // cleared first and only the running row stays marked.
        private void ShowProgramRow(int iRow, bool bPower)
        {
            (bPower ? grdProgram : grpLoadProgram).ClearSelection();
            updateProgramRowThread(iRow, bPower);
        }

        /// <summary>
        /// As CloseScanThread: aborts a running program; the form is not reset here.
        /// </summary>
        private void CloseProgramThread()
        {
            if (FProgramThread != null)
            {
                FProgramThread.Abort();
                FProgramThread = null;
            }
        }

        #endregion
    }
}
