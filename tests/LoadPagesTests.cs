/*
 * Drives the load side of the PV3600 window and its shared toolbar as a user would, then checks
 * the unit's replies, the window's controls, files and logged tables. Each test connects at a
 * different address (60 to 67), so no test sees another's settings. Handlers are invoked by name
 * on FForm, grids are filled through AddRow and read back as strings through Cells, and the unit
 * is asked through Unit and UnitNumber, which both pass FiAddress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxiPlotLibrary;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using MulDevice;
using PV3600;
using Xunit;

namespace Tests
{
    /// <summary>The load side and the shared toolbar of the PV3600 window (jobs P11-P16), then their rules.</summary>
    public class LoadPagesTests : PV3600Window
    {
        /// <summary>
        /// Filled from Messages() in LoadOnLine and read with Last() or Take(2); P16 does not call
        /// LoadOnLine, so it leaves this null and never reads it.
        /// </summary>
        private List<string> FMessages;

        /// <summary>On line, switched to load; every message box is answered OK and its text kept.</summary>
        private void LoadOnLine(int iAddress)
        {
            OnLine(iAddress);
            // Value false selects the load side; P14 checks that the same switch reads false after
            // reconnecting to a unit left in load mode.
            Get<SwitchButtonItem>("switchPowerOrLoad").Value = false;
            FMessages = Messages();
        }

        private static string TempFile(string sExt)
        {
            // Ticks make the name differ from run to run, so a file left by an earlier run is
            // never read back as this run's export.
            return Path.Combine(Path.GetTempPath(), "LoadPages" + DateTime.Now.Ticks + sExt);
        }

        /// <summary>
        /// PerformClick runs the button's Click handlers, which is how a mode reaches the unit
        /// (FUNC? in P11) and how each mode's own scan and program tables are brought into the
        /// grids.
        /// </summary>
        private void Mode(string sMode) { Get<RadioButton>("rdbMode" + sMode).PerformClick(); }
        /// <summary>
        /// UnitNumber is used where the reply is compared as a number (5, 100), Unit where it is
        /// compared as text ("1", "FIXED").
        /// </summary>
        private string Unit(string sCmd) { return Ui.Query(FiAddress, sCmd); }
        private double UnitNumber(string sCmd) { return Ui.Number(FiAddress, sCmd); }
        /// <summary>
        /// Reads the seven-segment display, so it is the number the window shows, compared
        /// elsewhere with what the unit reports.
        /// </summary>
        private double Meter(string sName) { return Get<AxiSevenSegmentAnalogX>(sName).Value; }
        private AxiAnalogOutputX Edit(string sName) { return Get<AxiAnalogOutputX>(sName); }
        /// <summary>
        /// A run button reads Stop while its run lasts (P13 asserts this) and Run again after it,
        /// so this waits for the run's end; 5000 ms unless given, and P13 passes 6000 for its
        /// discharge.
        /// </summary>
        private bool Finished(string sButton, int iMs = 5000) { return Ui.Until(() => Get<ButtonX>(sButton).Text == "Run", iMs); }

        /// <summary>Adds a row with the page's Add button and types the given cells from column iFirst on.</summary>
        private void AddRow(DataGridView dv, string sAddHandler, int iFirst, params object[] arCells)
        {
            // Add is clicked first and the last row is then typed into, so this relies on Add
            // appending at the end; iFirst is 1 for the program, list and GoNG grids, whose column
            // 0 is the step number, and 0 for the scan grid.
            Ui.Click(FForm, sAddHandler);
            DataGridViewRow row = dv.Rows[dv.Rows.Count - 1];
            for (int i = 0; i < arCells.Length; i++)
                row.Cells[iFirst + i].Value = arCells[i];
        }

        private static string[] Cells(DataGridView dv, int iRow, int iFirst, int iLast)
        {
            // Range(iFirst, iLast - iFirst + 1) includes both ends, e.g. 0..9 gives ten strings;
            // Convert.ToString turns an empty cell into "", which is what P12 expects for the
            // columns the CSV round trip leaves blank.
            return Enumerable.Range(iFirst, iLast - iFirst + 1).Select(i => Convert.ToString(dv.Rows[iRow].Cells[i].Value)).ToArray();
        }

        [Fact]
        public void P11_ModesOpenTheirInputsValuesReachTheUnitAndTheMeterShowsItsReadings()
        {
            LoadOnLine(60);
            // Each entry: the radio button suffix, the unit's FUNC? reply in that mode, and the
            // letters of the set edits that must be enabled; CVCC expects "VA", so only
            // edtLoadSetVValue and edtLoadSetAValue are open, and BatterySim expects none.
            string[][] modes = {
                new[] { "CV", "VOLTAGE", "V" }, new[] { "CC", "CURRENT", "A" }, new[] { "CP", "POWER", "W" },
                new[] { "CR", "RESISTANCE", "R" }, new[] { "CVCC", "CV+CC", "VA" }, new[] { "CVCR", "CV+CR", "VR" },
                new[] { "CCCR", "CC+CR", "AR" }, new[] { "VCWR", "CV+CC+CP+CR", "VARW" }, new[] { "BatterySim", "CRCC", "" } };
            foreach (string[] m in modes)
            {
                Mode(m[0]);
                Assert.Equal(m[1], Unit("FUNC?"));
                // Filtering "VARW" keeps its order, so each expected string names its letters in
                // V, A, R, W order, not in the order of the mode name.
                Assert.Equal(m[2], string.Concat("VARW".Where(q => Edit("edtLoadSet" + q + "Value").Enabled)));
            }
            Mode("VCWR");
            Edit("edtLoadSetWValue").Value = 100;
            Assert.Equal(100, UnitNumber("POW?"));

            Mode("CC");
            Edit("edtLoadSetAValue").Value = 5;
            Assert.Equal(5, UnitNumber("CURR?"));
            // The knob follows the edit (5 after the edit is set); the test moves it to 7 in code
            // and invokes the finished-move handler itself, after which the unit and the A edit
            // both hold 7.
            AxiKnobX knob = Get<AxiKnobX>("knobSetLoadValue");
            Assert.Equal(5, knob.Position);
            knob.Position = 7;
            Ui.Call(FForm, "knobSetLoadValue_OnPositionChangeFinished", knob, EventArgs.Empty);
            Assert.Equal(7, UnitNumber("CURR?"));
            Assert.Equal(7, Edit("edtLoadSetAValue").Value);

            // With input on, the V and W meters must match the unit's FETC replies to 3 places,
            // and the R meter must equal the shown voltage divided by the 7 A setpoint.
            Get<AxiSwitchToggleX>("switchInputOnOff").Active = true;
            Assert.Equal("1", Unit("INP?"));
            Assert.True(Ui.Until(() => Meter("edtLoadCurrent") == 7));
            Assert.Equal(UnitNumber("FETC:VOLT?"), Meter("edtLoadVoltage"), 3);
            Assert.Equal(UnitNumber("FETC:POW?"), Meter("edtLoadMeasureW"), 3);
            Assert.Equal(Meter("edtLoadVoltage") / 7, Meter("edtLoadMeasureR"), 3);
            Assert.True(Get<AxiLedRectangleX>("ledLoadCC").Active);
            Get<AxiSwitchToggleX>("switchInputOnOff").Active = false;
            Assert.Equal("0", Unit("INP?"));
            Assert.True(Ui.Until(() => Meter("edtLoadCurrent") == 0));
        }

        [Fact]
        public void P12_ScanProgramListAndGoNGRunOnTheUnitAndGoNGJudgesEachRow()
        {
            LoadOnLine(61);
            Mode("CC");
            DataGridView scan = Get<DataGridView>("grdLoadScan");
            // Scan row cells 0 to 4: 1.0, 2.0, 0.5, 0.05, 1; the run ends on the second cell's 2
            // A, which both the unit and the A edit then hold, with input back off.
            AddRow(scan, "btnLoadScanAdd_Click", 0, 1.0, 2.0, 0.5, 0.05, 1);
            // The row is made current before Run, as in every scan run in these tests.
            scan.CurrentCell = scan.Rows[0].Cells[0];
            Ui.Click(FForm, "btnLoadScanRun_Click");
            Assert.Equal("1", Unit("INP?"));
            Assert.True(Finished("btnLoadScanRun"));
            Assert.Equal(2, UnitNumber("CURR?"));
            Assert.Equal(2, Edit("edtLoadSetAValue").Value);
            Assert.Equal("0", Unit("INP?"));

            Mode("CR");
            DataGridView program = Get<DataGridView>("grpLoadProgram");
            // Two program rows in CR, 5 then 8 with 0.05 each; the run ends on the last row,
            // leaving RES? 8 in the unit and in the R edit.
            AddRow(program, "btnLoadProgramAdd_Click", 1, 5.0, 0.05);
            AddRow(program, "btnLoadProgramAdd_Click", 1, 8.0, 0.05);
            Ui.Click(FForm, "btnLoadProgramRun_Click");
            Assert.True(Finished("btnLoadProgramRun"));
            Assert.Equal(8, UnitNumber("RES?"));
            Assert.Equal(8, Edit("edtLoadSetRValue").Value);

            Mode("CC");
            DataGridView list = Get<DataGridView>("grpLoadList");
            Get<RadioButton>("rdbLoadListModeCC").PerformClick();
            // Three list steps of 1, 2 and 3 A, each with 0.1 and 0.3, downloaded to file slot 1
            // in CC.
            for (int i = 1; i <= 3; i++)
                AddRow(list, "btnLoadListAdd_Click", 1, (double)i, 0.1, 0.3);
            Get<ComboBox>("cbxLoadListFileIndex").SelectedIndex = 1;
            Ui.Click(FForm, "btnLoadListDownLoad_Click");
            // Written straight to the unit, past the window: the step count becomes 1, yet the
            // Load below must still bring back the third row, and the CV click before it must be
            // undone to CC by the loaded slot.
            IteVirtualLayerClass.IteDC_WriteCmd(FiAddress, "LIST:STEP:COUN 1");
            list.Rows.Clear();
            Get<RadioButton>("rdbLoadListModeCV").PerformClick();
            Ui.Click(FForm, "btnLoadListLoad_Click");
            // Take(2) takes the first texts since LoadOnLine, so no other box may have shown
            // before these two.
            Assert.Equal(new[] { "Download finished.", "Loading finished." }, FMessages.Take(2));
            Assert.True(Get<RadioButton>("rdbLoadListModeCC").Checked);
            Assert.Equal(new[] { "3", "0.1", "0.3" }, Cells(list, 2, 1, 3));
            Ui.Click(FForm, "btnLoadListRun_Click");
            Assert.Equal("1", Unit("LIST?"));
            // While the list runs the list LED is lit and the current is at least the first step's
            // 1 A; after the run the unit is back in FIXED mode.
            Assert.True(Ui.Until(() => Get<AxiLedRectangleX>("ledLoadList").Active && Meter("edtLoadCurrent") >= 1));
            Assert.True(Finished("btnLoadListRun"));
            Assert.Equal("FIXED", Unit("FUNC:MODE?"));

            DataGridView gong = Get<DataGridView>("grdGONG");
            // GoNG cells from column 1: a flag, mode, set value, a typed 0 in column 4 that the
            // run replaces with the reading, the checked quantity, high, low, time; column 9 gets
            // the verdict. Row 1: CC 5 A, voltage read 47.5 within 47 to 48, PASS; row 2: CC 10 A,
            // current read 10 above the high 8, FAIL.
            AddRow(gong, "btnGONGAdd_Click", 1, false, "CC", 5.0, 0, "V", 48.0, 47.0, 0.3);
            AddRow(gong, "btnGONGAdd_Click", 1, false, "CC", 10.0, 0, "I", 8.0, 1.0, 0.3);
            Ui.Click(FForm, "btnGONGRun_Click");
            Assert.True(Finished("btnGONGRun"));
            Assert.Equal(new[] { "47.5", "PASS" }, new[] { Cells(gong, 0, 4, 4)[0], Cells(gong, 0, 9, 9)[0] });
            Assert.Equal(new[] { "10", "FAIL" }, new[] { Cells(gong, 1, 4, 4)[0], Cells(gong, 1, 9, 9)[0] });
            // The unit stays at the last row's 10 A after the run.
            Assert.Equal(10, UnitNumber("CURR?"));

            string sFile = TempFile(".csv");
            ChooseFile(sFile);
            Ui.Click(FForm, "btnGoNGExport_Click");
            gong.Rows.Clear();
            ChooseFile(sFile);
            Ui.Click(FForm, "btnGoNGImport_Click");
            Assert.Equal(2, gong.Rows.Count);
            // After export and import row 1 comes back with step number "2", the flag as "FALSE"
            // and columns 4 and 9 empty, so readings and verdicts are not carried through the CSV.
            Assert.Equal(new[] { "2", "FALSE", "CC", "10", "", "I", "8", "1", "0.3", "" }, Cells(gong, 1, 0, 9));
        }

        [Fact]
        public void P13_DischargeRunsUntilTheUnitMeetsAStopConditionAndLogsRows()
        {
            LoadOnLine(62);
            Mode("CC");
            // 36 A work current, stop at 20 V, 0.02 capability or 1 minute; the unit reads the
            // time back as 60 s.
            Edit("edtLoadWorkCurrent").Value = 36;
            Edit("edtLoadStopVoltage").Value = 20;
            Ui.Click(FForm, "btnLoadBatterySetStopVoltage_Click");
            Edit("edtLoadStopCapability").Value = 0.02;
            Ui.Click(FForm, "btnLoadBatterySetStopCapability_Click");
            Get<NumericUpDown>("edtLoadStopTimeM").Value = 1;
            Ui.Click(FForm, "btnLoadBatterySetStopTime_Click");
            Assert.Equal(new[] { 20, 0.02, 60 }, new[] { UnitNumber("BATT:STOP:VOLT?"), UnitNumber("BATT:STOP:CAP?"), UnitNumber("BATT:STOP:TIME?") });

            // Ticks give a fresh table name for each run, so rows from earlier runs are never
            // counted here.
            string sTable = "P13_" + DateTime.Now.Ticks;
            TableName(sTable);
            Ui.Click(FForm, "btnLoadBatteryRun_Click");
            Assert.Equal("Stop", Get<ButtonX>("btnLoadBatteryRun").Text);
            Assert.Equal(new[] { "BATTERY", "36", "1" }, new[] { Unit("FUNC:MODE?"), Unit("BATT:DISC:CURR?"), Unit("INP?") });
            Assert.True(Ui.Until(() => Meter("edtLoadCurrent") == 36));
            // Capability counts ampere-hours (P8: 3.6 A for 2 s gives 0.002), so 0.02 at 36 A is
            // reached after 2 s; the capability stop ends the run long before the 60 s time stop
            // and within the 6000 ms wait, and the meter ends between 0.01 and 0.021.
            Assert.True(Finished("btnLoadBatteryRun", 6000));
            Assert.Equal(new[] { "0", "FIXED" }, new[] { Unit("INP?"), Unit("FUNC:MODE?") });
            Assert.InRange(Meter("edtLoadDischargeCapability"), 0.01, 0.021);

            DataTable shown = DataQuery(f => Ui.Rows(f, sTable));
            Assert.Equal(new[] { "Id", "Voltage", "CurrentA", "Capability", "TestTime", "SaveTime" }, shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            DataRow[] rows = shown.Rows.Cast<DataRow>().ToArray();
            // About 2 s of discharge gives two to four logged rows; the largest logged current
            // equals the 36 A set, and the last row's capability is above zero.
            Assert.InRange(rows.Length, 2, 4);
            Assert.Equal(36, rows.Max(r => Convert.ToDouble(r["CurrentA"])));
            Assert.True(Convert.ToDouble(rows.Last()["Capability"]) > 0);
        }

        [Fact]
        public void P14_ConfigAndSystemSettingsReachTheUnitAndReadBackOnTheNextConnect()
        {
            LoadOnLine(63);
            Mode("CC");
            Edit("edtLoadIRiseSlope").Value = 0.5;
            Edit("edtLoadIFallSlope").Value = 0.25;
            Edit("edtLoadOnDelay").Value = 1.5;
            Edit("edtLoadOffDelay").Value = 2.5;
            // Von latch gives VOLT:LATCH? 1 and the level edit gives VOLT:ON? 12; Last gives
            // INP:PON? LAST; short on gives INP:SHORT? 1.
            Get<RadioButton>("rdbLoadVonLatch").PerformClick();
            Edit("edtLoadConfigVonLatchLevel").Value = 12;
            Get<RadioButton>("rdbLoadSystemLast").PerformClick();
            Get<RadioButton>("rdbLoadShortOn").PerformClick();
            string[] arCmd = { "CURR:SLEW:POS?", "CURR:SLEW:NEG?", "OUTP:DEL:RISE?", "OUTP:DEL:FALL?", "VOLT:LATCH?", "VOLT:ON?", "INP:PON?", "INP:SHORT?" };
            Assert.Equal(new[] { "0.5", "0.25", "1.5", "2.5", "1", "12", "LAST", "1" }, arCmd.Select(Unit));
            // Input is left on before reconnecting, so the on state asserted below must come from
            // the unit.
            Get<AxiSwitchToggleX>("switchInputOnOff").Active = true;

            Dispose();
            // The second OnLine at address 63 must restore the load side, CC mode, the five edits
            // and the four radio choices set above.
            OnLine(63);
            Assert.False(Get<SwitchButtonItem>("switchPowerOrLoad").Value);
            Assert.Equal(new[] { 0.5, 0.25, 1.5, 2.5, 12 },
                new[] { "IRiseSlope", "IFallSlope", "OnDelay", "OffDelay", "ConfigVonLatchLevel" }.Select(s => Edit("edtLoad" + s).Value));
            Assert.True(new[] { "rdbLoadVonLatch", "rdbLoadSystemLast", "rdbLoadShortOn", "rdbModeCC" }.All(s => Get<RadioButton>(s).Checked));
            Assert.True(Get<AxiSwitchToggleX>("switchInputOnOff").Active);
        }

        [Fact]
        public void P15_SavedParametersLoadBackIntoTheSameRows()
        {
            LoadOnLine(64);
            DataGridView scan = Get<DataGridView>("grdLoadScan"), program = Get<DataGridView>("grpLoadProgram"), gong = Get<DataGridView>("grdGONG");
            // Two scan rows go to different modes' tables, 3 to 9 in CV and 1.5 to 4.5 in CC; the
            // program and GoNG rows are added in CC.
            Mode("CV");
            AddRow(scan, "btnLoadScanAdd_Click", 0, 3.0, 9.0, 0.5, 0.2, 2);
            Mode("CC");
            AddRow(scan, "btnLoadScanAdd_Click", 0, 1.5, 4.5, 0.1, 1.0, 1);
            AddRow(program, "btnLoadProgramAdd_Click", 1, 2.5, 0.5);
            AddRow(gong, "btnGONGAdd_Click", 1, true, "CR", 7.0, 0, "I", 9.0, 2.0, 0.4);
            string sFile = TempFile(".it36");
            ChooseFile(sFile);
            Ui.Click(FForm, "btnSaveParamter_Click");
            Assert.True(File.Exists(sFile));

            // Clearing in CC empties only CC's scan table, so the test goes to CV to clear that
            // table too, then back to CC.
            foreach (DataGridView dv in new[] { scan, program, gong })
                dv.Rows.Clear();
            Mode("CV");
            scan.Rows.Clear();
            Mode("CC");
            Assert.Equal(0, scan.Rows.Count + program.Rows.Count);
            ChooseFile(sFile);
            Ui.Click(FForm, "btnLoadParamter_Click");
            Assert.Equal(new[] { "1.5", "4.5", "0.1", "1", "1" }, Cells(scan, 0, 0, 4));
            Assert.Equal(new[] { "1", "2.5", "0.5" }, Cells(program, 0, 0, 2));
            // Column 4 is skipped; from the .it36 file the flag comes back as "True", where the
            // CSV import in P12 gives "FALSE".
            Assert.Equal(new[] { "1", "True", "CR", "7", "I", "9", "2", "0.4" }, Cells(gong, 0, 0, 8).Where((s, i) => i != 4));
            // CV's scan row must come back as well, seen only after switching to CV.
            Mode("CV");
            Assert.Equal(new[] { "3", "9", "0.5", "0.2", "2" }, Cells(scan, 0, 0, 4));
        }

        [Fact]
        public void P16_DataQueryBatteryDialogAndPlotMenu()
        {
            // Stays on the side OnLine opens; Messages() is called so boxes are answered, but its
            // list is not read here.
            OnLine(65);
            Messages();
            double[] arLimits = null;
            // The lambda records the dialog's limits, types 500 V, +3 A and -4 A and presses OK;
            // it acts on the frmBattery dialog that btnBattery_Click opens.
            Ui.Answer<frmBattery>(f =>
            {
                arLimits = new[] { f.edtVs.ValueMax, f.edtIAdd.ValueMax, f.edtISub.ValueMin };
                f.edtVs.Value = 500;
                f.edtIAdd.Value = 3;
                f.edtISub.Value = -4;
                Ui.Click(f, "btnOK_Click");
            });
            Ui.Click(FForm, "btnBattery_Click");
            // The limits equal the unit's MAX and MIN replies, and the 500 V typed comes back as
            // the unit's maximum voltage, both in the unit and in edtSetVsValue.
            double fMaxV = UnitNumber("VOLT? MAX");
            Assert.Equal(new[] { fMaxV, UnitNumber("CURR:LIM? MAX"), UnitNumber("CURR:LIM:NEG? MIN") }, arLimits);
            Assert.Equal(new[] { fMaxV, 3, -4 }, new[] { UnitNumber("VOLT?"), UnitNumber("CURR:LIM?"), UnitNumber("CURR:LIM:NEG?") });
            Assert.Equal(fMaxV, Get<AxiAnalogOutputX>("edtSetVsValue").Value);

            // Under CC priority the dialog starts from the unit's values too, so OK keeps them.
            Get<RadioButton>("rdbPowerConfigCC").PerformClick();
            double[] arShown = null;
            Ui.Answer<frmBattery>(f =>
            {
                arShown = new[] { f.edtVs.Value, f.edtIAdd.Value, f.edtISub.Value };
                Ui.Click(f, "btnOK_Click");
            });
            Ui.Click(FForm, "btnBattery_Click");
            Assert.Equal(new[] { fMaxV, 3, -4 }, arShown);
            Assert.Equal(new[] { fMaxV, 3, -4 }, new[] { UnitNumber("VOLT?"), UnitNumber("CURR:LIM?"), UnitNumber("CURR:LIM:NEG?") });

            // Each menu item acts on the plot that opened the menu, and on no other.
            AxiPlotX plot = Get<AxiPlotX>("pltLoadBattery"), other = Get<AxiPlotX>("pltLoadVoltage");
            double fOtherSpan = other.get_YAxis(0).Span;
            // The handler named for the voltage plot is invoked with pltLoadBattery as sender and
            // button 2, and popMenu must then be shown; that sender is the plot each item must
            // change.
            Ui.Call(FForm, "pltVoltage_OnMouseDown", plot, new IiPlotXEvents_OnMouseDownEvent { button = 2, x = 5, y = 5 });
            Assert.True(Get<ContextMenuStrip>("popMenu").Visible);
            foreach (string sItem in new[] { "popZoomIn_Click", "popResume_Click", "popZoomOut_Click" })
            {
                double fSpan = plot.get_YAxis(0).Span;
                Ui.Click(FForm, sItem);
                Assert.NotEqual(fSpan, plot.get_YAxis(0).Span);
            }
            Assert.Equal(fOtherSpan, other.get_YAxis(0).Span);
            Get<ContextMenuStrip>("popMenu").Close();
        }

        /// <summary>
        /// Each mode keeps its own scan and program tables; a GoNG run leaves the window in the mode of
        /// its last row, so what runs next and what is saved next belong to that mode.
        /// </summary>
        [Fact]
        public void TablesStayWithTheirModeAcrossModeClicksAndGoNGRuns()
        {
            LoadOnLine(66);
            DataGridView scan = Get<DataGridView>("grdLoadScan"), program = Get<DataGridView>("grpLoadProgram"), gong = Get<DataGridView>("grdGONG");
            // Mode clicks swap scan tables: CV's 11 to 12 row is hidden in CC, CC gets its own 1
            // to 2 row, and CV's 11 is back after the next CV click.
            Mode("CV");
            AddRow(scan, "btnLoadScanAdd_Click", 0, 11.0, 12.0);
            Mode("CC");
            Assert.Equal(0, scan.Rows.Count);
            AddRow(scan, "btnLoadScanAdd_Click", 0, 1.0, 2.0);
            Mode("CV");
            Assert.Equal("11", Cells(scan, 0, 0, 0)[0]);

            // The GoNG row is in CR, so after the run the window is in CR and the program row
            // below is a resistance: 9 reaches RES?, not VOLT?.
            AddRow(gong, "btnGONGAdd_Click", 1, false, "CR", 7.0, 0, "V", 48.0, 1.0, 0.1);
            Ui.Click(FForm, "btnGONGRun_Click");
            Assert.True(Finished("btnGONGRun"));
            Assert.True(Get<RadioButton>("rdbModeCR").Checked);
            AddRow(program, "btnLoadProgramAdd_Click", 1, 9.0, 0.05);
            Ui.Click(FForm, "btnLoadProgramRun_Click");
            Assert.True(Finished("btnLoadProgramRun"));
            Assert.Equal(9, UnitNumber("RES?"));
            Assert.NotEqual(9, UnitNumber("VOLT?"));

            // CC and CV still hold their own scan rows, CV's program table stays empty, and the 9
            // row belongs to CR.
            Mode("CC");
            Assert.Equal("1", Cells(scan, 0, 0, 0)[0]);
            Mode("CV");
            Assert.Equal("11", Cells(scan, 0, 0, 0)[0]);
            Assert.Equal(0, program.Rows.Count);
            Mode("CR");
            Assert.Equal("9", Cells(program, 0, 1, 1)[0]);
        }

        /// <summary>
        /// A bad file or an empty list slot leaves the table empty and says so (nothing half-read
        /// stays); a list takes 100 steps at most; a table with a non-numeric value says so and
        /// does not run.
        /// </summary>
        [Fact]
        public void BadFilesEmptyListSlotsAndA101stListStepAreRefused()
        {
            LoadOnLine(67);
            Mode("CC");
            DataGridView gong = Get<DataGridView>("grdGONG"), list = Get<DataGridView>("grpLoadList");
            string sGoNG = TempFile(".csv");
            // Lines: header, a good row, a row with mode XX; the message counts the header as row
            // 1 and the flag as column 1, so the XX cell is Row[3]Column[2], and the good row must
            // not stay in the grid either.
            File.WriteAllLines(sGoNG, new[] { "head", "FALSE,CC,5,,V,48,47,1,", "FALSE,XX,5,,V,48,47,1," });
            ChooseFile(sGoNG);
            Ui.Click(FForm, "btnGoNGImport_Click");
            Assert.Equal(0, gong.Rows.Count);
            Assert.Equal("Import failed---Row[3]Column[2]", FMessages.Last());
            File.WriteAllLines(sGoNG, new[] { "head" });

            AddRow(list, "btnLoadListAdd_Click", 1, 1.0, 0.1, 0.5);
            // Slot 9 holds no list; the failed Load also clears the row typed before it.
            Get<ComboBox>("cbxLoadListFileIndex").SelectedIndex = 9;
            Ui.Click(FForm, "btnLoadListLoad_Click");
            Assert.Equal(0, list.Rows.Count);
            Assert.Equal("Loading failed.", FMessages.Last());

            // The list is empty after the failed Load, so 100 clicks add rows and the 101st is
            // refused with the range text.
            for (int i = 0; i < 101; i++)
                Ui.Click(FForm, "btnLoadListAdd_Click");
            Assert.Equal(100, list.Rows.Count);
            Assert.Equal("The number of list steps must be in the range--[1-100]", FMessages.Last());

            DataGridView scan = Get<DataGridView>("grdLoadScan"), program = Get<DataGridView>("grpLoadProgram");
            // A non-numeric program value keeps the run from starting and shows the standard
            // FormatException text.
            AddRow(program, "btnLoadProgramAdd_Click", 1, 5.0, 0.05);
            AddRow(program, "btnLoadProgramAdd_Click", 1, "x", 0.05);
            Ui.Click(FForm, "btnLoadProgramRun_Click");
            Assert.Equal("Run", Get<ButtonX>("btnLoadProgramRun").Text);
            Assert.Equal("Input string was not in a correct format.", FMessages.Last());
            // A non-numeric GoNG set value likewise keeps the GoNG run from starting.
            AddRow(gong, "btnGONGAdd_Click", 1, false, "CC", 5.0, 0, "V", 48.0, 47.0, 0.1);
            AddRow(gong, "btnGONGAdd_Click", 1, false, "CC", "x", 0, "V", 48.0, 47.0, 0.1);
            Ui.Click(FForm, "btnGONGRun_Click");
            Assert.Equal("Run", Get<ButtonX>("btnGONGRun").Text);
            // The test expects exactly three new messages from one mode switch with a non-numeric
            // cell in the scan table.
            AddRow(scan, "btnLoadScanAdd_Click", 0, 1.0, "x", 0.5, 0.05, 1);
            int iMessages = FMessages.Count;
            Mode("CV");
            Assert.Equal(iMessages + 3, FMessages.Count);
        }
    }
}
