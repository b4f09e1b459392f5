/*
 * Runs the form's load-mode list and battery-discharge controls, the right-click zoom menu shared
 * by seven plots, and the knobs that set source and load values. Most handlers read a control
 * value, replace FsDecimalPoint with a dot, and send a text command through
 * IteVirtualLayerClass.IteDC_WriteCmd to FiHardwareAddr, with FsChannelNumber as a prefix. Every
 * send here sits between GlobalVariable.LockSession.WaitOne() and a Set() in a finally block, so
 * other holders of that gate cannot mix their commands into the same exchange. While code changes
 * controls itself it raises FbFirstRun, and handlers that check the flag return early, so those
 * updates send no command. A right-click stores the plot's Tag in FiPlotMouseDownType, and the
 * menu items then act on that plot.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;
namespace PV3600 {
    public partial class PV3600Form : Form {

        #region Load mode

        /// <summary>
        /// Imports a CSV into the load list grid, then sorts the rows and adjusts their values
        /// before reporting success.
        /// </summary>
        private void btnLoadListImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "csv";//设置默认格式（可以不设）
            openFileDialog.Filter = "csv files|*.csv";

            openFileDialog.Title = "Import CSV File";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The grid is emptied as soon as the dialog returns OK, before the extension
                // check, so a rejected name still leaves the list empty.
                grpLoadList.Rows.Clear();
                string FileName = openFileDialog.FileName;
                // The check ignores case and whitespace: "steps.Csv " trims and upper-cases to
                // "STEPS.CSV", which passes.
                if (FileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    // FbFirstRun stays raised for the whole import, sort and adjust, so guarded
                    // handlers ignore the grid and control changes this causes. It is cleared even
                    // when the import returns false.
                    FbFirstRun = true;
                    if (ImportListCSV(grpLoadList, FileName))
                    {
                        SortLoadList();
                        AdjustmentLoadListValue();
                        MessageBox.Show(FlanguageList["ImportFinished"]);

                    }
                    FbFirstRun = false;
                }
            }
        }

        /// <summary>
        /// Writes the load list grid to a CSV. An empty grid returns before any dialog opens.
        /// </summary>
        private void btnLoadListExport_Click(object sender, EventArgs e)
        {
            if (grpLoadList.Rows.Count == 0)
            {
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "csv files|*.csv";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "Export CSV File";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
                if (FileName.Trim().ToUpper().EndsWith("CSV"))
                {
                    ExportCSV(grpLoadList, FileName);
                }
            }
        }

        /// <summary>
        /// Fills the grid from a list file numbered from 1, so combo index 0 maps to file 1.
        /// Nothing happens when no file is selected.
        /// </summary>
        private void btnLoadListLoad_Click(object sender, EventArgs e)
        {
            if (cbxLoadListFileIndex.SelectedIndex < 0)
            {
                return;
            }
            // Rows are cleared before loading, so a failed load leaves the grid empty, not holding
            // the previous list.
            grpLoadList.Rows.Clear();
            prgLoadList.Visible = true;
            if (LoadLoadListFileIndex(cbxLoadListFileIndex.SelectedIndex + 1))
            {
                MessageBox.Show(FlanguageList["LoadFinished"]);
            }
            else
            {
                MessageBox.Show(FlanguageList["LoadFail"]);
            }

            prgLoadList.Visible = false;
        }

        /// <summary>
        /// Sends the grid to the instrument as a list and then saves it under the selected file
        /// number. This needs a selected file and 1 to 100 rows.
        /// </summary>
        private void btnLoadListDownLoad_Click(object sender, EventArgs e)
        {
            if (cbxLoadListFileIndex.SelectedIndex < 0)
            {
                return;
            }
            if (grpLoadList.Rows.Count == 0)
            {
                return;
            }

            // An empty grid has already returned silently, so only a count above 100 reaches this
            // message, for example 101 rows.
            if (grpLoadList.Rows.Count < 1 || grpLoadList.Rows.Count > 100)
            {
                MessageBox.Show(FlanguageList["ListStepRange"] + "--[1-100]");
                return;
            }
            prgLoadList.Visible = true;

            try
            {
                // The header settings go out under one hold of the gate: function by mode, repeat
                // count, termination, then step count. All are sent before any step values.
                try
                {
                GlobalVariable.LockSession.WaitOne();
                if (rdbLoadListModeCV.Checked)
                {
                    // A return of 0 from IteDC_WriteCmd counts as failure. The handler then
                    // returns through the finally, which releases the gate, and skips the step
                    // writes, the save, hiding the progress bar and the finished message.
                    if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:FUNC VOLT") == 0)
                    {
                        return;
                    }
                }
                else if (rdbLoadListModeCC.Checked)
                {
                    if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:FUNC CURR") == 0)
                    {
                        return;
                    }
                }
                else if (rdbLoadListModeCP.Checked)
                {
                    if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:FUNC POW") == 0)
                    {
                        return;
                    }
                }
                else if (rdbLoadListModeCR.Checked)
                {
                    if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:FUNC RES") == 0)
                    {
                        return;
                    }
                }
                // The repeat count is the numeric edit's value as text, with no decimal-point
                // replacement.
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:REP " + edtLoadListRepeat.Value.ToString()) == 0)
                {
                    return;
                }
                // The Last radio sends TERM LAST. Any other choice sends TERM NORM.
                if (rdbLoadListLast.Checked)
                {
                    if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:TERM LAST") == 0)
                    {
                        return;
                    }
                }
                else
                {
                    if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:TERM NORM") == 0)
                    {
                        return;
                    }
                }
                // The step count equals the grid's row count, so each row becomes one step
                // numbered from 1.
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:COUN " + grpLoadList.Rows.Count.ToString()) == 0)
                {
                    return;
                }
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                // The progress bar counts steps. Value runs from 1 up to RowCount, which is also
                // the Maximum.
                prgLoadList.Maximum = grpLoadList.RowCount;
                // Step numbers in the commands are 1-based and row indexes are 0-based: step 3 is
                // read from row 2.
                for (int i = 1; i <= grpLoadList.RowCount; i++)
                {
                    try
                    {
                        prgLoadList.Value = i;
                        // The gate is taken and released once per step, not once for the whole
                        // list, so other users of the gate can run between steps.
                        GlobalVariable.LockSession.WaitOne();
                        // Column 1 holds the setpoint in the unit of the chosen mode, column 2 the
                        // slew and column 3 the width. For each of the three, FsDecimalPoint
                        // becomes a dot, so with a comma as separator "1,5" is sent as "1.5".
                        string value = grpLoadList.Rows[i - 1].Cells[1].Value.ToString();
                        value = value.Replace(FsDecimalPoint, ".");
                        // The mode radio is read again for every step, and the step command
                        // matches the LIST:FUNC sent above. With no mode checked, no setpoint
                        // command is sent, but slew and width still are.
                        if (rdbLoadListModeCV.Checked)
                        {
                            // Step writes do not check the return value, so a failed step does not
                            // stop the loop.
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:VOLT " + i.ToString() + "," + value);
                        }
                        else if (rdbLoadListModeCC.Checked)
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:CURR " + i.ToString() + "," + value);
                        }
                        else if (rdbLoadListModeCP.Checked)
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:POW " + i.ToString() + "," + value);
                        }
                        else if (rdbLoadListModeCR.Checked)
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:RES " + i.ToString() + "," + value);
                        }
                        // The 10 ms pause follows each of the three commands in a step, so a
                        // 100-step list takes at least 3 seconds of pauses.
                        DelayMS(10);
                        value = grpLoadList.Rows[i - 1].Cells[2].Value.ToString();
                        value = value.Replace(FsDecimalPoint, ".");
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:SLEW " + i.ToString() + "," + value);
                        DelayMS(10);
                        value = grpLoadList.Rows[i - 1].Cells[3].Value.ToString();
                        value = value.Replace(FsDecimalPoint, ".");
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:WIDT " + i.ToString() + "," + value);
                        DelayMS(10);
                    }
                    finally
                    {
                        GlobalVariable.LockSession.Set();
                    }

                }
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    // The list is saved under the same 1-based file number the Load button uses,
                    // so combo index 0 saves as file 1.
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:SAVE " + (cbxLoadListFileIndex.SelectedIndex + 1).ToString());
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
            catch (Exception ex)
            {
                // An exception is shown here. Execution then goes on to hide the progress bar and
                // show the finished message.
                MessageBox.Show(ex.Message);
            }
            prgLoadList.Visible = false;
            MessageBox.Show(FlanguageList["DownLoadFinished"]);
        }

        /// <summary>
        /// One button both starts and stops the list. Its caption, compared with the localized
        /// "Stop" text, decides which action runs.
        /// </summary>
        private void btnLoadListRun_Click(object sender, EventArgs e)
        {
            if (btnLoadListRun.Text == FlanguageList["Stop"])
            {
                StopListRun(false);
                return;
            }
            // The caption changes before any command is sent, so the next click runs the stop
            // branch.
            btnLoadListRun.Text = FlanguageList["Stop"];

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The order is: set the list trigger source to the bus, turn list mode on, then
                // send a bus trigger. The 50 ms and 200 ms sleeps run while the gate is held and
                // give each command time before the next one.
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
            // The output opens after the trigger and after the gate is released. The flags then
            // mark a run in progress and clear the list-trigger flag in the measurement data.
            OpenOutput();
            FbListRun = true;
            FcLoadMeasureData.bListTrig = false;
            SetLoadListRunFormStatue(true);
        }

        /// <summary>
        /// Starts a battery discharge test, or stops it when the caption already reads the
        /// localized "Stop". Nothing starts if CreateBatteryTable returns false.
        /// </summary>
        private void btnLoadBatteryRun_Click(object sender, EventArgs e)
        {
            if (btnLoadBatteryRun.Text == FlanguageList["Stop"])
            {
                StopLoadBattery();
                return;
            }
            if (!CreateBatteryTable())
            {
                return;
            }
            pltLoadBattery.ClearAllData();

            btnLoadBatteryRun.Text = FlanguageList["Stop"];
            // Refresh repaints the new caption at once, before the commands below run.
            btnLoadBatteryRun.Refresh();

            // The battery plot's first Y axis is reset to start at 0 with zero span.
            pltLoadBattery.get_YAxis(0).Min = 0;
            pltLoadBattery.get_YAxis(0).Span = 0;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The discharge current is sent in dot-decimal form and then stored with BATT:SAVE
                // 1. The same save follows each of the stop-condition setters below.
                string str = edtLoadWorkCurrent.Value.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:DISC:CURR " + str);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:SAVE 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // The battery function is selected after the discharge current is written and the gate
            // is released.
            ChangeFunctionMode("BATT");

            // The displayed capacity, the test-time text and the measured capacity all start from
            // zero for each new run.
            edtLoadDischargeCapability.Value = 0;
            edtLoadBatteryTestTime.Text = "00:00:00";
            FcLoadMeasureData.fCapability = 0;
            SetLoadBatteryRunFormStatue(true);
            // The output opens before data saving starts and before FbBatteryTest is set.
            OpenOutput();
            StartLoadBatteryDataSave();
            FbBatteryTest = true; ;

        }

        /// <summary>
        /// Sends the stop voltage for the battery test and saves the battery setup. This is skipped
        /// while FbFirstRun is raised.
        /// </summary>
        private void btnLoadBatterySetStopVoltage_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string str = edtLoadStopVoltage.Value.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:VOLT " + str);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:SAVE 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the stop current in dot-decimal form, then BATT:SAVE 1. This is skipped while
        /// FbFirstRun is raised.
        /// </summary>
        private void btnLoadBatterySetStopCurrent_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string str = edtLoadStopCurrent.Value.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CURR " + str);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:SAVE 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the stop capacity in dot-decimal form, then BATT:SAVE 1. This is skipped while
        /// FbFirstRun is raised.
        /// </summary>
        private void btnLoadBatterySetStopCapability_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string str = edtLoadStopCapability.Value.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP " + str);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:SAVE 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the stop time as a whole count of seconds, then BATT:SAVE 1.
        /// </summary>
        private void btnLoadBatterySetStopTime_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            // Hours, minutes and seconds combine into seconds: 1 h 2 min 3 s gives 3600 + 120 + 3
            // = 3723.
            double Time = (double)(edtLoadStopTimeH.Value * 3600 + edtLoadStopTimeM.Value * 60 + edtLoadStopTimeS.Value);
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Time.ToString() is sent without the decimal-point replacement used elsewhere, so
                // a fractional value would use the culture's separator.
                string str = Time.ToString();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:TIME " + str);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:SAVE 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
        #endregion


        #region Plot右键菜单

        /// <summary>
        /// Handles a mouse-down on any of the seven plots. Only a right button opens the shared
        /// menu at the click point.
        /// </summary>
        private void pltVoltage_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            try
            {
                if (e.button == 2)//鼠标右键
                {
                    AxiPlotLibrary.AxiPlotX apx = (AxiPlotLibrary.AxiPlotX)sender;
                    // The plot's Tag must parse as an integer. Tags 0 to 6 pick a plot in the menu
                    // handlers. A missing or non-numeric Tag throws, and the catch shows the
                    // message.
                    FiPlotMouseDownType = Convert.ToInt16(apx.Tag.ToString());
                    popMenu.Show(apx, e.x, e.y);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Runs the Resume toolbar action on the plot chosen by the last right-click. The order is
        /// voltage, current, capt, battery emulator, load voltage, load current, load battery for 0
        /// to 6. Any other value does nothing.
        /// </summary>
        private void popResume_Click(object sender, EventArgs e)
        {
            switch (FiPlotMouseDownType)
            {
                case 0:
                    pltVoltage.get_ToolBar(0).DoButtonClickResume();
                    break;
                case 1:
                    pltCurrent.get_ToolBar(0).DoButtonClickResume();
                    break;
                case 2:
                    pltCapt.get_ToolBar(0).DoButtonClickResume();
                    break;
                case 3:
                    pltBatteryEmulator.get_ToolBar(0).DoButtonClickResume();
                    break;
                case 4:
                    pltLoadVoltage.get_ToolBar(0).DoButtonClickResume();
                    break;
                case 5:
                    pltLoadCurrent.get_ToolBar(0).DoButtonClickResume();
                    break;
                case 6:
                    pltLoadBattery.get_ToolBar(0).DoButtonClickResume();
                    break;
            }
        }

        /// <summary>
        /// Zooms out the plot stored by the last right-click, using the same 0 to 6 mapping as
        /// Resume.
        /// </summary>
        private void popZoomOut_Click(object sender, EventArgs e)
        {
            switch (FiPlotMouseDownType)
            {
                case 0:
                    pltVoltage.get_ToolBar(0).DoButtonClickZoomOut();
                    break;
                case 1:
                    pltCurrent.get_ToolBar(0).DoButtonClickZoomOut();
                    break;
                case 2:
                    pltCapt.get_ToolBar(0).DoButtonClickZoomOut();
                    break;
                case 3:
                    pltBatteryEmulator.get_ToolBar(0).DoButtonClickZoomOut();
                    break;
                case 4:
                    pltLoadVoltage.get_ToolBar(0).DoButtonClickZoomOut();
                    break;
                case 5:
                    pltLoadCurrent.get_ToolBar(0).DoButtonClickZoomOut();
                    break;
                case 6:
                    pltLoadBattery.get_ToolBar(0).DoButtonClickZoomOut();
                    break;
            }

        }

        /// <summary>
        /// Zooms in the plot stored by the last right-click, using the same 0 to 6 mapping.
        /// </summary>
        private void popZoomIn_Click(object sender, EventArgs e)
        {
            switch (FiPlotMouseDownType)
            {
                case 0:
                    pltVoltage.get_ToolBar(0).DoButtonClickZoomIn();
                    break;
                case 1:
                    pltCurrent.get_ToolBar(0).DoButtonClickZoomIn();
                    break;
                case 2:
                    pltCapt.get_ToolBar(0).DoButtonClickZoomIn();
                    break;
                case 3:
                    pltBatteryEmulator.get_ToolBar(0).DoButtonClickZoomIn();
                    break;
                case 4:
                    pltLoadVoltage.get_ToolBar(0).DoButtonClickZoomIn();
                    break;
                case 5:
                    pltLoadCurrent.get_ToolBar(0).DoButtonClickZoomIn();
                    break;
                case 6:
                    pltLoadBattery.get_ToolBar(0).DoButtonClickZoomIn();
                    break;
            }
        }

        /// <summary>
        /// Toggles partial zoom for the current plot. The range check guards the FarPartialZoom
        /// index, which the switch alone would not do.
        /// </summary>
        private void popPartialZoom_Click(object sender, EventArgs e)
        {
            if (FiPlotMouseDownType < 0 || FiPlotMouseDownType > 6)
            {
                return;
            }
            // FarPartialZoom keeps one on/off state per plot, so each plot remembers its own
            // setting and the menu tick shows that plot's state.
            FarPartialZoom[FiPlotMouseDownType] = !FarPartialZoom[FiPlotMouseDownType];
            popPartialZoom.Checked = FarPartialZoom[FiPlotMouseDownType];
            switch (FiPlotMouseDownType)
            {
                case 0:
                    // A zoom-box toolbar click is sent on every toggle, both on and off, so the
                    // stored state and the plot's zoom box change together.
                    pltVoltage.get_ToolBar(0).DoButtonClickZoomBox();
                    break;
                case 1:
                    pltCurrent.get_ToolBar(0).DoButtonClickZoomBox();
                    break;
                case 2:
                    pltCapt.get_ToolBar(0).DoButtonClickZoomBox();
                    break;
                case 3:
                    pltBatteryEmulator.get_ToolBar(0).DoButtonClickZoomBox();
                    break;
                case 4:
                    pltLoadVoltage.get_ToolBar(0).DoButtonClickZoomBox();
                    break;
                case 5:
                    pltLoadCurrent.get_ToolBar(0).DoButtonClickZoomBox();
                    break;
                case 6:
                    pltLoadBattery.get_ToolBar(0).DoButtonClickZoomBox();
                    break;
            }
        }

        /// <summary>
        /// Before the menu shows, its partial-zoom tick is synced with the stored state of the plot
        /// that was right-clicked.
        /// </summary>
        private void popMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FiPlotMouseDownType < 0 || FiPlotMouseDownType > 6)
            {
                return;
            }
            popPartialZoom.Checked = FarPartialZoom[FiPlotMouseDownType];
        }
        #endregion

        /// <summary>
        /// Switches the shared load knob to voltage. All four quantity buttons go back to the plain
        /// style, then this one is highlighted.
        /// </summary>
        private void btnVSet_Click(object sender, EventArgs e)
        {
            btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            // The knob range is set to the voltage limits before the position changes.
            knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxVoltage;
            knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinVoltage;
            // FbFirstRun is raised while the knob and the edit box are changed here, so guarded
            // handlers send nothing for these updates.
            FbFirstRun = true;
            // The stored voltage setpoint of the active mode is loaded: CV, CV+CC, CV+CR, or the
            // combined voltage/current/resistance/power mode. With none of these checked, the knob
            // keeps its current position.
            if (rdbModeCV.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetVoltage;
            }
            else if (rdbModeCVCC.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCVCCVoltage;
            }
            else if (rdbModeCVCR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCVCRVoltage;
            }
            else if (rdbModeVCWR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetVCRWVoltage;
            }
            edtLoadSetVValue.Value = knobSetLoadValue.Position;
            FbFirstRun = false;
            // Voltage is shown with 2 decimals.
            knobSetLoadValue.PositionDisplayPrecision = 2;
            knobSetLoadValue.PositionDisplayUnits = "V";
        }

        /// <summary>
        /// Switches the shared load knob to current, following the same steps as the voltage
        /// button.
        /// </summary>
        private void btnASet_Click(object sender, EventArgs e)
        {
            btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxCurrent;
            knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinCurrent;
            FbFirstRun = true;
            // The stored current setpoint is chosen from CC, CV+CC, CC+CR or the combined mode.
            // With another mode checked, the knob keeps its position.
            if (rdbModeCC.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCurrent;
            }
            else if (rdbModeCVCC.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCVCCCurrent;
            }
            else if (rdbModeCCCR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCCCRCurrent;
            }
            else if (rdbModeVCWR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetVCRWCurrent;
            }
            edtLoadSetAValue.Value = knobSetLoadValue.Position;
            FbFirstRun = false;
            // Current is shown with 3 decimals.
            knobSetLoadValue.PositionDisplayPrecision = 3;
            knobSetLoadValue.PositionDisplayUnits = "A";
        }

        /// <summary>
        /// Switches the shared load knob to resistance, following the same steps as the voltage
        /// button.
        /// </summary>
        private void btnRSet_Click(object sender, EventArgs e)
        {
            btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxResistance;
            knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinResistance;
            FbFirstRun = true;
            // The stored resistance setpoint is chosen from CR, CV+CR, CC+CR or the combined mode.
            if (rdbModeCR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetResistance;
            }
            else if (rdbModeCVCR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCVCRRes;
            }
            else if (rdbModeCCCR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCCCRRes;
            }
            else if (rdbModeVCWR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetVCRWRes;
            }
            edtLoadSetRValue.Value = knobSetLoadValue.Position;
            FbFirstRun = false;
            // Resistance is shown with 1 decimal.
            knobSetLoadValue.PositionDisplayPrecision = 1;
            knobSetLoadValue.PositionDisplayUnits = "Ohm";
        }

        /// <summary>
        /// Switches the shared load knob to power. Only CP and the combined mode store a power
        /// setpoint.
        /// </summary>
        private void btnPSet_Click(object sender, EventArgs e)
        {
            btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxPower;
            knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinPower;
            FbFirstRun = true;
            if (rdbModeCP.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetPower;
            }
            else if (rdbModeVCWR.Checked)
            {
                knobSetLoadValue.Position = FcLoadMaxMinValue.fSetVCRWPower;
            }
            edtLoadSetWValue.Value = knobSetLoadValue.Position;
            FbFirstRun = false;
            // Power is shown with 1 decimal.
            knobSetLoadValue.PositionDisplayPrecision = 1;
            knobSetLoadValue.PositionDisplayUnits = "W";
        }

        /// <summary>
        /// When the source knob stops, its value is sent as a voltage in the CV power configuration
        /// and as a current otherwise. The matching stored setpoint is updated too.
        /// </summary>
        private void knobSetVs_OnPositionChangeFinished(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string str = knobSetVs.Position.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                if (rdbPowerConfigCV.Checked)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT " + str);
                    FcMaxMinValue.fSetVoltage = knobSetVs.Position;
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + str);
                    FcMaxMinValue.fSetCurrent = knobSetVs.Position;
                }
                // FbFirstRun is raised only while the edit box is synced, so guarded handlers do
                // not send the value again.
                FbFirstRun = true;
                edtSetVsValue.Value = knobSetVs.Position;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The upper knob's meaning depends on priority. Under CV priority it sets the positive
        /// current limit. Otherwise it sets the high voltage limit. The same value is stored in the
        /// matching field.
        /// </summary>
        private void knobSetIAdd_OnPositionChangeFinished(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            string str = knobSetIAdd.Position.ToString();
            str = str.Replace(FsDecimalPoint, ".");
            try
            {
                GlobalVariable.LockSession.WaitOne();
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM " + str);
                    FcMaxMinValue.fCVPriorityIAdd = knobSetIAdd.Position;
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:HIGH " + str);
                    FcMaxMinValue.fCCPrioritySetHighVoltage = knobSetIAdd.Position;
                }
                FbFirstRun = true;
                edtSetHigh.Value = knobSetIAdd.Position;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The lower knob mirrors the upper one. Under CV priority it sets the negative current
        /// limit. Otherwise it sets the low voltage limit.
        /// </summary>
        private void knobSetISub_OnPositionChangeFinished(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                string str = knobSetISub.Position.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                GlobalVariable.LockSession.WaitOne();
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM:NEG " + str);
                    FcMaxMinValue.fCVPriorityISub = knobSetISub.Position;
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:LOW " + str);
                    FcMaxMinValue.fCCPrioritySetLowVoltage = knobSetISub.Position;
                }
                // FbFirstRun is raised while edtSetLower is synced, so guarded handlers send no
                // second command.
                FbFirstRun = true;
                edtSetLower.Value = knobSetISub.Position;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns foldback protection off. This is skipped while FbFirstRun is raised, so setting
        /// the radio from code sends nothing.
        /// </summary>
        private void rdbPowerProtectFOLDBACKOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD OFF");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sets foldback protection to trip on CC.
        /// </summary>
        private void rdbPowerProtectFOLDBACKCC_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD CC");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sets foldback protection to trip on CV.
        /// </summary>
        private void rdbPowerProtectFOLDBACKCV_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD CV");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the foldback delay on each change of the edit, in dot-decimal form. This is
        /// skipped while FbFirstRun is raised.
        /// </summary>
        private void edtPowerProtectFOLDBACKDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string str = edtPowerProtectFOLDBACKDelay.Value.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD:DEL " + str);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
    }
}
