/*
 * Drives the power side's pages and the system-setup pages of the PV3600 window and checks the
 * unit's replies, the window's controls, CSV files and logged tables. Each test connects at a
 * different address (40 to 53); pages are chosen with Page, grid cells are typed with Grid and
 * read back as numbers with Cells. Message texts are compared with the window's own FlanguageList
 * entries through Lang, not with fixed strings. P10 reconnects at the same address to prove that
 * the settings are read back from the unit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AxisAnalogLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace Tests
{
    /// <summary>The power side's scan, program, list, battery test, emulator and setup pages (jobs P5-P10).</summary>
    public class PowerPagesTests : PV3600Window
    {
        /// <summary>Selects a page of the power side as a click on its tab does.</summary>
        void Page(string sTab, string sControl = "panPowerControlPanel")
        {
            // sControl defaults to the power side's tab panel; P10 passes "panSystemSet" for the
            // setup sub-pages. The index is the tab's position in Tabs, so it follows the panel's
            // tab order.
            SuperTabControl tc = Get<SuperTabControl>(sControl);
            tc.SelectedTabIndex = tc.Tabs.IndexOf(Get<SuperTabItem>(sTab));
            Ui.Pump(50);
        }

        /// <summary>
        /// Message assertions use this, so they compare against the texts the window holds, e.g.
        /// Lang("ListStepRange") + "--[1-100]".
        /// </summary>
        string Lang(string key) { return FForm.FlanguageList[key]; }

        /// <summary>Types the rows' values into columns 1.. of a grid (column 0 is the step number).</summary>
        void Grid(string name, params double[][] rows)
        {
            // The rows must already exist, added with the page's Add button; values start at
            // column 1 because column 0 is the step number, so new[] { 5, 0.1 } fills columns 1
            // and 2 of row 0.
            DataGridView g = Get<DataGridView>(name);
            for (int i = 0; i < rows.Length; i++)
                for (int j = 0; j < rows[i].Length; j++)
                    g.Rows[i].Cells[j + 1].Value = rows[i][j];
        }

        static double[][] Cells(DataGridView g)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => Convert.ToDouble(c.Value)).ToArray()).ToArray();
        }

        [Fact]
        public void P5_ScanStepsTheSetpointAndStops()
        {
            OnLine(40);
            Page("tabFastSet");
            Ui.Click(FForm, "btnScanAdd_Click");
            DataGridView g = Get<DataGridView>("grdScan");
            // Scan row { 1, 3, 1, 0.05, 2 }: from 1 to 3 in steps of 1, twice, so the set edit
            // shows 1, 2, 3, 1, 2, 3, and the run ends with the unit at 3 V and output off.
            double[] row = { 1, 3, 1, 0.05, 2 };
            for (int j = 0; j < 5; j++) g.Rows[0].Cells[j].Value = row[j];
            g.CurrentCell = g.Rows[0].Cells[0];
            List<double> shown = new List<double>();
            // OnChange records every value the window puts into the set edit during the run.
            Get<AxiAnalogOutputX>("edtSetVsValue").OnChange += (s, e) => shown.Add(((AxiAnalogOutputX)s).Value);
            ButtonX run = Get<ButtonX>("btnScanRun");
            Ui.Click(FForm, "btnScanRun_Click");
            Assert.Equal("Stop", run.Text);
            Assert.True(Ui.Until(() => run.Text == "Run"));
            Assert.Equal(new double[] { 1, 2, 3, 1, 2, 3 }, shown);
            Assert.Equal(3, Ui.Number(40, "VOLT?"));
            Assert.Equal("0", Ui.Query(40, "OUTP?"));
            // A second row is added and deleted again, leaving one row.
            Ui.Click(FForm, "btnScanAdd_Click");
            g.CurrentCell = g.Rows[1].Cells[0];
            Ui.Click(FForm, "btnScanDelete_Click");
            Assert.Equal(1, g.Rows.Count);
            // Cell 3 raised from 0.05 to 10 keeps the run at its first value, 1 V, long enough to
            // stop it there.
            g.Rows[0].Cells[3].Value = 10d;
            g.CurrentCell = g.Rows[0].Cells[0];
            Ui.Click(FForm, "btnScanRun_Click");
            Assert.True(Ui.Until(() => Reading("voltage") == 1));
            // The second click stops the run: the button reads Run, FScanThread is null, output is
            // off, and 200 ms later VOLT? is still 1, so no further step was sent after the stop.
            Ui.Click(FForm, "btnScanRun_Click");
            Assert.Equal("Run", run.Text);
            Assert.Null(Get<System.Threading.Thread>("FScanThread"));
            Assert.Equal("0", Ui.Query(40, "OUTP?"));
            Ui.Pump(200);
            Assert.Equal(1, Ui.Number(40, "VOLT?"));
        }

        /// <summary>Under a culture with a decimal comma the unit is still read and set in point decimals.</summary>
        [Fact]
        public void P5_ScanAndEmulatorValuesUnderACommaCulture()
        {
            // Both the current thread and the default for new threads use de-DE, so threads
            // started during the test also format with a decimal comma; finally puts both back.
            CultureInfo ciOld = Thread.CurrentThread.CurrentCulture;
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Written to the unit before connecting, so the 12.5 shown must come from the
                // window reading the unit's point-decimal reply.
                PV3600.IteVirtualLayerClass.IteDC_WriteCmd(53, "BATT:EMUL:VOC:FULL 12.5");
                OnLine(53);
                Assert.Equal(12.5, Get<AxiAnalogOutputX>("edtBatteryEmulatorFullVoltage").Value);
                Ui.Click(FForm, "btnScanAdd_Click");
                DataGridView g = Get<DataGridView>("grdScan");
                double[] row = { 0.5, 1.5, 0.5, 0.05, 1 };
                for (int j = 0; j < 5; j++) g.Rows[0].Cells[j].Value = row[j];
                g.CurrentCell = g.Rows[0].Cells[0];
                Ui.Click(FForm, "btnScanRun_Click");
                Assert.True(Ui.Until(() => Get<ButtonX>("btnScanRun").Text == "Run"));
                // The scan 0.5 to 1.5 in steps of 0.5 ends at 1.5, so values typed under de-DE
                // reach the unit as 1.5.
                Assert.Equal(1.5, Ui.Number(53, "VOLT?"));
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
                Thread.CurrentThread.CurrentCulture = ciOld;
            }
        }

        [Fact]
        public void P6_ProgramRowsCsvAndRunTimes()
        {
            OnLine(41);
            Page("tabProgram");
            DataGridView g = Get<DataGridView>("grdProgram");
            for (int i = 0; i < 3; i++) Ui.Click(FForm, "btnProgramAdd_Click");
            // Three rows of 5, 6 and 7 V with 0.1 each.
            Grid("grdProgram", new[] { 5, 0.1 }, new[] { 6, 0.1 }, new[] { 7, 0.1 });
            g.CurrentCell = g.Rows[1].Cells[1];
            // Insert at row 1 puts a new row before the 6 V row; typed as 4 V, the grid is 5, 4,
            // 6, 7, and deleting row 3 drops the 7, with the step numbers renumbered 1, 2, 3.
            Ui.Click(FForm, "btnProgramInsert_Click");
            g.Rows[1].Cells[1].Value = 4d;
            g.Rows[1].Cells[2].Value = 0.1;
            g.CurrentCell = g.Rows[3].Cells[1];
            Ui.Click(FForm, "btnProgramDelete_Click");
            Assert.Equal(new[] { "1", "2", "3" }, g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            string file = Path.Combine(Path.GetTempPath(), "pwr_prog_" + Guid.NewGuid().ToString("N") + ".csv");
            List<string> msgs = Messages();
            ChooseFile(file);
            Ui.Click(FForm, "btnProgramExport_Click");
            // The export holds a header line plus one line per row.
            Assert.Equal(3, File.ReadAllLines(file).Length - 1);
            g.Rows.Clear();
            ChooseFile(file);
            Ui.Click(FForm, "btnProgramImport_Click");
            Assert.Equal(new[] { new[] { 5, 0.1 }, new[] { 4, 0.1 }, new[] { 6, 0.1 } }, Cells(g));
            Get<RadioButton>("rdbRunTimesCustom").Checked = true;
            Get<AxisDigitalLibrary.AxiIntegerOutputX>("edtRunTimes").Value = 2;
            // The selection is cleared so the run's first row raises SelectionChanged; each entry
            // is row index, set edit value and the unit's VOLT? at that moment.
            g.ClearSelection();
            List<string> seen = new List<string>();
            g.SelectionChanged += (s, e) => { if (g.SelectedRows.Count == 1) seen.Add(g.SelectedRows[0].Index + ":" + Get<AxiAnalogOutputX>("edtSetVsValue").Value + ":" + Ui.Number(41, "VOLT?")); };
            ButtonX run = Get<ButtonX>("btnProgramRun");
            Ui.Click(FForm, "btnProgramRun_Click");
            Assert.Equal("Stop", run.Text);
            Assert.Equal("1", Ui.Query(41, "OUTP?"));
            Assert.True(Ui.Until(() => run.Text == "Run"));
            // Custom run times of 2 gives the three rows twice, with the edit and the unit equal
            // at each step, and the count label reads 2.
            Assert.Equal(new[] { "0:5:5", "1:4:4", "2:6:6", "0:5:5", "1:4:4", "2:6:6" }, seen);
            Assert.Equal("2", Get<Label>("lblProgramRunCount").Text);
            Assert.Equal("0", Ui.Query(41, "OUTP?"));
            // Repeat runs until stopped: the test waits for the third pass, then the click stops
            // it with FProgramThread null and output off.
            Get<RadioButton>("rdbRunTimesRepeat").Checked = true;
            Ui.Click(FForm, "btnProgramRun_Click");
            Assert.True(Ui.Until(() => Get<Label>("lblProgramRunCount").Text == "3"));
            Ui.Click(FForm, "btnProgramRun_Click");
            Assert.Equal("Run", run.Text);
            Assert.Null(Get<System.Threading.Thread>("FProgramThread"));
            Assert.Equal("0", Ui.Query(41, "OUTP?"));
            // Export and the runs show no message; the only box is the import's.
            Assert.Equal(new[] { Lang("ImportFinished") }, msgs);
        }

        [Fact]
        public void P7_ListRowsCsvFileIndexAndTrigger()
        {
            OnLine(42);
            Page("tabList");
            // Setting Checked does not raise Click, so the handler is invoked as well; the same
            // pattern is used for each radio button on these pages.
            Get<RadioButton>("rdbListRunModeCV").Checked = true;
            Ui.Click(FForm, "rdbListRunModeCV_Click");
            DataGridView g = Get<DataGridView>("grpList");
            for (int i = 0; i < 3; i++) Ui.Click(FForm, "btnListAdd_Click");
            // Rows 5, 8, 9; deleting row 2 drops 9 and inserting at row 0 adds a row typed 2,
            // giving 2, 5, 8.
            Grid("grpList", new[] { 5, 1, 0.5 }, new[] { 8, 1, 0.5 }, new[] { 9, 1, 0.5 });
            g.CurrentCell = g.Rows[2].Cells[1];
            Ui.Click(FForm, "btnListDelete_Click");
            g.CurrentCell = g.Rows[0].Cells[1];
            Ui.Click(FForm, "btnListInsert_Click");
            Grid("grpList", new[] { 2, 1, 0.5 });
            Assert.Equal(new[] { "1", "2", "3" }, g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            double[][] rows = { new[] { 2, 1, 0.5 }, new[] { 5, 1, 0.5 }, new[] { 8, 1, 0.5 } };
            string file = Path.Combine(Path.GetTempPath(), "pwr_list_" + Guid.NewGuid().ToString("N") + ".csv");
            List<string> msgs = Messages();
            ChooseFile(file);
            Ui.Click(FForm, "btnListExport_Click");
            ChooseFile(file);
            Ui.Click(FForm, "btnListImport_Click");
            Assert.Equal(rows, Cells(g));
            Get<ComboBox>("cbxListFileIndex").SelectedIndex = 2;
            // Slot 2 in CV: the unit's list function is VOLTAGE and step 2, the second row, holds
            // 5 V.
            Ui.Click(FForm, "btnListDownLoad_Click");
            Assert.Equal("VOLTAGE", Ui.Query(42, "LIST:FUNC?"));
            Assert.Equal(5, Ui.Number(42, "LIST:STEP:VOLT? 2"));
            // Slot 3 in CC holds the same rows as currents: the function is CURRENT and step 2 is
            // 5 A.
            Get<RadioButton>("rdbListRunModeCC").Checked = true;
            Ui.Click(FForm, "rdbListRunModeCC_Click");
            Get<ComboBox>("cbxListFileIndex").SelectedIndex = 3;
            Ui.Click(FForm, "btnListDownLoad_Click");
            Assert.Equal("CURRENT", Ui.Query(42, "LIST:FUNC?"));
            Assert.Equal(5, Ui.Number(42, "LIST:STEP:CURR? 2"));
            g.Rows.Clear();
            Get<ComboBox>("cbxListFileIndex").SelectedIndex = 2;
            // Loading slot 2 restores the rows and switches the page back to the CV mode saved
            // with them.
            Ui.Click(FForm, "btnListLoad_Click");
            Assert.Equal(rows, Cells(g));
            Assert.True(Get<RadioButton>("rdbListRunModeCV").Checked);
            // One text per action, in order: import, two downloads, load; export adds none.
            Assert.Equal(new[] { "ImportFinished", "DownLoadFinished", "DownLoadFinished", "LoadFinished" }.Select(Lang), msgs);
            ButtonX trig = Get<ButtonX>("btnListTrig");
            List<double> volts = new List<double>();
            Ui.Click(FForm, "btnListTrig_Click");
            Assert.Equal("Stop", trig.Text);
            // Voltage is sampled on each check while waiting, so both the first step's 2 and the
            // last step's 8 must be seen before the run ends in FIXED mode.
            Assert.True(Ui.Until(() => { volts.Add(Reading("voltage")); return trig.Text == "Run"; }));
            Assert.Contains(2, volts);
            Assert.Contains(8, volts);
            Assert.Equal("FIXED", Ui.Query(42, "FUNC:MODE?"));
            // The next trigger starts the list again; the third click stops it, with LIST? 0 and
            // the list LED going out.
            Ui.Click(FForm, "btnListTrig_Click");
            AxisDigitalLibrary.AxiLedRectangleX led = Get<AxisDigitalLibrary.AxiLedRectangleX>("ledList");
            Assert.True(Ui.Until(() => led.Active));
            Ui.Click(FForm, "btnListTrig_Click");
            Assert.Equal("Run", trig.Text);
            Assert.Equal("0", Ui.Query(42, "LIST?"));
            Assert.True(Ui.Until(() => !led.Active));
        }

        [Fact]
        public void P8_BatteryChargeRunsToItsStopTimeAndLogs()
        {
            OnLine(43);
            // The battery test tab must be visible at this address.
            Assert.True(Get<SuperTabItem>("tabBatteryTest").Visible);
            Page("tabBatteryTest");
            Get<RadioButton>("rdbCharge").Checked = true;
            Ui.Click(FForm, "rdbCharge_Click");
            Get<AxiAnalogOutputX>("edtWorkVoltage").Value = 12;
            Get<AxiAnalogOutputX>("edtWorkCurrent").Value = 3.6;
            Get<AxiAnalogOutputX>("edtStopVoltage").Value = 14;
            Ui.Click(FForm, "btnBatteryStopVoltage_Click");
            Get<AxiAnalogOutputX>("edtStopCurrent").Value = 0.5;
            Ui.Click(FForm, "btnBatteryStopCurrent_Click");
            Get<AxiAnalogOutputX>("edtStopCapability").Value = 100;
            Ui.Click(FForm, "btnBatteryStopCapt_Click");
            // A 2 s stop time ends the charge before the 14 V, 0.5 A or 100 capability stops,
            // within the 6000 ms wait below.
            Get<NumericUpDown>("edtStopTimeS").Value = 2;
            Ui.Click(FForm, "btnBatteryStopTime_Click");
            string table = "PowerCharge" + DateTime.Now.Ticks;
            TableName(table);
            ButtonX run = Get<ButtonX>("btnBatteryRun");
            Ui.Click(FForm, "btnBatteryRun_Click");
            Assert.Equal("Stop", run.Text);
            Assert.Equal("BATTERY", Ui.Query(43, "FUNC:MODE?"));
            Assert.Equal("CHARGE", Ui.Query(43, "BATT:MODE?"));
            Assert.Equal(3.6, Ui.Number(43, "BATT:CHAR:CURR?"));
            Assert.Equal(14, Ui.Number(43, "BATT:STOP:VOLT?"));
            Assert.Equal(2, Ui.Number(43, "BATT:STOP:TIME?"));
            Assert.Equal("1", Ui.Query(43, "OUTP?"));
            // 3.6 A for 2 s is 3.6 × 2 / 3600 = 0.002 on the capability meter, and the test time
            // reads 00:00:02.
            Assert.True(Ui.Until(() => run.Text == "Run", 6000));
            Assert.Equal("0", Ui.Query(43, "OUTP?"));
            Assert.Equal("FIXED", Ui.Query(43, "FUNC:MODE?"));
            Assert.Equal(0.002, Get<AxiSevenSegmentAnalogX>("edtChargeCapability").Value, 4);
            Assert.Equal("00:00:02", Get<TextBox>("edtBatteryTestTime").Text);
            System.Data.DataTable rows = DataQuery(f => Ui.Rows(f, table));
            Assert.NotNull(rows);
            Assert.True(rows.Rows.Count >= 2);
            // At least one logged row must show more than 10 V at the set 3.6 A.
            Assert.Contains(rows.Rows.Cast<System.Data.DataRow>(), r => Convert.ToDouble(r["Voltage"]) > 10 && Convert.ToDouble(r["CurrentA"]) == 3.6);
        }

        [Fact]
        public void P9_EmulatorFileIndexRunAndLog()
        {
            OnLine(44);
            Page("tabPowerBatteryEmulator");
            // The unit reads 50 in InnerResistance back as 0.05 and the initial SOC of 80 as 0.8.
            string[] names = { "FullVoltage", "EmptyVoltage", "InnerResistance", "Capacity", "Parallel", "Serial", "I_LIMAdd", "I_LIMSub" };
            double[] values = { 4.2, 3, 50, 0.002, 1, 4, 5, -5 };
            AxiAnalogOutputX[] edits = names.Select(n => Get<AxiAnalogOutputX>("edtBatteryEmulator" + n)).ToArray();
            for (int i = 0; i < edits.Length; i++) edits[i].Value = values[i];
            Get<AxiAnalogOutputX>("edtInitialSoc").Value = 80;
            Get<ComboBox>("cbxBatteryEmulatorFileIndex").SelectedIndex = 3;
            List<string> msgs = Messages();
            Ui.Click(FForm, "btnBatteryEmulatorDownLoad_Click");
            Assert.Equal(0.05, Ui.Number(44, "BATT:EMUL:RES?"));
            Assert.Equal(0.8, Ui.Number(44, "BATT:EMUL:INIT:SOC?"));
            // Overwritten with 1 and 10 so the Load below must restore the slot's values, compared
            // after rounding to 6 places.
            foreach (AxiAnalogOutputX e in edits) e.Value = 1;
            Get<AxiAnalogOutputX>("edtInitialSoc").Value = 10;
            Ui.Click(FForm, "btnBatteryEmulatorLoad_Click");
            Assert.Equal(values, edits.Select(e => Math.Round(e.Value, 6)));
            Assert.Equal(80, Get<AxiAnalogOutputX>("edtInitialSoc").Value, 6);
            Assert.Equal(new[] { "DownLoadFinished", "LoadFinished" }.Select(Lang), msgs);
            // Logging every 0.5 s, with the run kept going 1000 ms after SOC has fallen, so two or
            // more rows are expected.
            Get<AxiAnalogOutputX>("edtSaveBatteryEmulatorIntervalTime").Value = 0.5;
            string table = "PowerEmulator" + DateTime.Now.Ticks;
            TableName(table);
            ButtonX run = Get<ButtonX>("btnBatteryEmulatorRun");
            Ui.Click(FForm, "btnBatteryEmulatorRun_Click");
            Assert.Equal("Stop", run.Text);
            Assert.Equal("1", Ui.Query(44, "BATT:EMUL?"));
            Assert.Equal("1", Ui.Query(44, "OUTP?"));
            AxiSevenSegmentAnalogX soc = Get<AxiSevenSegmentAnalogX>("edtCurrentSoc");
            // SOC falls from the 80 set; anything above 0 and below 79 passes.
            Assert.True(Ui.Until(() => soc.Value > 0 && soc.Value < 79));
            Ui.Pump(1000);
            Ui.Click(FForm, "btnBatteryEmulatorRun_Click");
            Assert.Equal("Run", run.Text);
            Assert.Equal("0", Ui.Query(44, "BATT:EMUL?"));
            Assert.Equal("0", Ui.Query(44, "OUTP?"));
            System.Data.DataTable rows = DataQuery(f => Ui.Rows(f, table));
            Assert.NotNull(rows);
            Assert.True(rows.Rows.Count >= 2);
            // Serial 4 with cells of 3 to 4.2 V gives a 12 to 16.8 V pack, hence Voltage > 12 next
            // to Soc < 80.
            Assert.Contains(rows.Rows.Cast<System.Data.DataRow>(), r => Convert.ToDouble(r["Soc"]) < 80 && Convert.ToDouble(r["Voltage"]) > 12);
        }

        /// <summary>Edit of the setup pages, the value typed into it, the query that reads it back, the unit's reply.</summary>
        static readonly object[][] Setup =
        {
            new object[] { "edtPowerConfigVRiseTime", 0.5, "VOLT:SLEW:POS?", "0.5" },
            new object[] { "edtPowerConfigVFallTime", 0.6, "VOLT:SLEW:NEG?", "0.6" },
            new object[] { "edtPowerConfigIRiseTime", 0.7, "CURR:SLEW:POS?", "0.7" },
            new object[] { "edtPowerConfigIFallTime", 0.8, "CURR:SLEW:NEG?", "0.8" },
            new object[] { "edtPowerConfigOnDelay", 1.5, "OUTP:DEL:RISE?", "1.5" },
            new object[] { "edtPowerConfigOffDelay", 2.5, "OUTP:DEL:FALL?", "2.5" },
            new object[] { "edtPowerConfigResistance", 250d, "RES?", "0.25" },
            new object[] { "edtPowerProtectOVPLevel", 30d, "VOLT:PROT?", "30" },
            new object[] { "edtPowerProtectOVPDelay", 0.2, "VOLT:PROT:DEL?", "0.2" },
            new object[] { "edtPowerProtectOCPLevel", 5d, "CURR:PROT?", "5" },
            new object[] { "edtPowerProtectOCPDelay", 0.3, "CURR:PROT:DEL?", "0.3" },
            new object[] { "edtPowerProtectOPPLevel", 1000d, "POW:PROT?", "1000" },
            new object[] { "edtPowerProtectOPPDelay", 0.4, "POW:PROT:DEL?", "0.4" },
            new object[] { "edtPowerProtectUVPLevel", 2d, "VOLT:UND:PROT?", "2" },
            new object[] { "edtPowerProtectUVPDelay", 0.5, "VOLT:UND:PROT:DEL?", "0.5" },
            new object[] { "edtPowerProtectUVPWarmUp", 1d, "VOLT:UND:PROT:WARM?", "1" },
            new object[] { "edtPowerProtectUCPLevel", 0.5, "CURR:UND:PROT?", "0.5" },
            new object[] { "edtPowerProtectUCPDelay", 0.6, "CURR:UND:PROT:DEL?", "0.6" },
            new object[] { "edtPowerProtectUCPWarmUp", 2d, "CURR:UND:PROT:WARM?", "2" },
            new object[] { "edtPowerProtectUUTLevel", 50d, "EXT:TEMP:PROT?", "50" },
            new object[] { "edtPowerProtectFOLDBACKDelay", 0.7, "OUTP:PROT:FOLD:DEL?", "0.7" },
            new object[] { "edtPowerConfigCCResistanceValue", 0.3, "SINK:RES?", "0.3" },
        };

        /// <summary>Choice of the setup pages, the query that reads it back, the unit's reply.</summary>
        static readonly string[][] Choices =
        {
            new[] { "rdbPowerSystemBeepOn", "SYST:BEEP:STAT?", "1" },
            new[] { "rdbPowerSystemSenseOn", "SENS?", "1" },
            new[] { "rdbPowerSystemPowerOnLast", "OUTP:PON?", "LAST" },
            new[] { "rdbPowerProtectOVPOn", "VOLT:PROT:STAT?", "1" },
            new[] { "rdbPowerProtectOCPOn", "CURR:PROT:STAT?", "1" },
            new[] { "rdbPowerProtectOPPOn", "POW:PROT:STAT?", "1" },
            new[] { "rdbPowerProtectUVPOn", "VOLT:UND:PROT:STAT?", "1" },
            new[] { "rdbPowerProtectUCPOn", "CURR:UND:PROT:STAT?", "1" },
            new[] { "rdbPowerProtectUUTOn", "EXT:TEMP:PROT:STAT?", "1" },
            new[] { "rdbPowerProtectFOLDBACKCC", "OUTP:PROT:FOLD?", "CC" },
            new[] { "rdbPowerConfigCCResistanceStateOn", "SINK:RES:STAT?", "ON" },
            new[] { "rdbPowerConfigCC", "FUNC?", "CURRENT" },
        };

        [Fact]
        public void P10_SetupPagesWriteTheUnitAndReadItBackAtOnLine()
        {
            OnLine(45);
            Page("tabPowerSystemSet");
            // can is true once per control: done.Add returns false for a name already set, so the
            // second visit to the config page sets only what the first could not reach.
            HashSet<string> done = new HashSet<string>();
            Func<string, bool> can = n => Get<Control>(n).Visible && Get<Control>(n).Enabled && done.Add(n);
            // The config page twice: the CC-priority controls open only once Current priority is chosen.
            foreach (string tab in new[] { "tabPowerProtect", "tabPowerSystem", "tabPowerConfig", "tabPowerConfig" })
            {
                Page(tab, "panSystemSet");
                // Edits are set before choices on each visit; rdbPowerConfigCC is clicked on the
                // first config visit, so the CC-resistance edit and choice it opens are set on the
                // second.
                foreach (object[] s in Setup.Where(s => can((string)s[0])))
                    Get<AxiAnalogOutputX>((string)s[0]).Value = (double)s[1];
                foreach (string[] c in Choices.Where(c => can(c[0])))
                    Get<RadioButton>(c[0]).PerformClick();
            }
            // Every control in both tables must have been set exactly once.
            Assert.Equal(Setup.Select(s => (string)s[0]).Concat(Choices.Select(c => c[0])).OrderBy(n => n), done.OrderBy(n => n));
            // "query=reply" strings put the failing query into the assertion message; RES? must
            // read 0.25 for the 250 typed into edtPowerConfigResistance.
            foreach (object[] s in Setup)
                Assert.Equal(s[2] + "=" + s[3], s[2] + "=" + Ui.Query(45, (string)s[2]));
            foreach (string[] c in Choices)
                Assert.Equal(c[1] + "=" + c[2], c[1] + "=" + Ui.Query(45, c[1]));
            Dispose();
            // After reconnecting at address 45 every edit and choice must show what was set, so it
            // is read back from the unit.
            OnLine(45);
            foreach (object[] s in Setup)
                Assert.Equal(s[0] + "=" + s[1], s[0] + "=" + Get<AxiAnalogOutputX>((string)s[0]).Value);
            foreach (string[] c in Choices)
                Assert.True(Get<RadioButton>(c[0]).Checked, c[0]);
            // In CV, 40 V above the 30 V OVP level must trip: OV LED on, clear protect enabled and
            // output off.
            Get<RadioButton>("rdbPowerConfigCV").PerformClick();
            Get<AxiAnalogOutputX>("edtSetVsValue").Value = 40;
            Get<AxisDigitalLibrary.AxiSwitchToggleX>("switchOutputOnOff").Active = true;
            AxisDigitalLibrary.AxiLedRectangleX ov = Get<AxisDigitalLibrary.AxiLedRectangleX>("ledOV");
            ButtonItem clear = Get<ButtonItem>("btnClearProtect");
            Assert.True(Ui.Until(() => ov.Active && clear.Enabled));
            Assert.Equal("0", Ui.Query(45, "OUTP?"));
            // Clearing must zero the questionable-status condition and turn the LED and the button
            // off.
            Ui.Click(FForm, "btnClearProtect_Click");
            Assert.Equal("0", Ui.Query(45, "STAT:QUES:COND?"));
            Assert.True(Ui.Until(() => !ov.Active && !clear.Enabled));
        }

        /// <summary>The table names Data Query lists.</summary>
        List<string> Tables()
        {
            // The names listed in the data query dialog's table list box.
            return DataQuery(f => Ui.Get<ListBox>(f, "lstTableList").Items.Cast<string>().ToList());
        }

        [Fact]
        public void LoggedRunsNeedATableName()
        {
            OnLine(50);
            List<string> before = Tables();
            // Empty and null table names both keep the run buttons at Run and leave the unit with
            // output off, in FIXED mode and with emulation off, and no table is added.
            TableName("");
            Ui.Click(FForm, "btnBatteryRun_Click");
            Assert.Equal("Run", Get<ButtonX>("btnBatteryRun").Text);
            TableName(null);
            Ui.Click(FForm, "btnBatteryEmulatorRun_Click");
            Assert.Equal("Run", Get<ButtonX>("btnBatteryEmulatorRun").Text);
            Assert.Equal("0", Ui.Query(50, "OUTP?"));
            Assert.Equal("FIXED", Ui.Query(50, "FUNC:MODE?"));
            Assert.Equal("0", Ui.Query(50, "BATT:EMUL?"));
            Assert.Equal(before, Tables());
        }

        void Import(string handler, params string[] lines)
        {
            // A Guid in the name gives each import its own file.
            string file = Path.Combine(Path.GetTempPath(), "pwr_in_" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllLines(file, lines);
            ChooseFile(file);
            Ui.Click(FForm, handler);
        }

        [Fact]
        public void ImportRefusesMalformedFilesAndStepsKeepToTheUnitsLimits()
        {
            OnLine(51);
            List<string> msgs = Messages();
            // An "x" in the second data row must leave the program grid empty, not with the first
            // row.
            Import("btnProgramImport_Click", "Vs,Hold", "5,1", "x,1");
            Assert.Equal(0, Get<DataGridView>("grdProgram").Rows.Count);
            DataGridView g = Get<DataGridView>("grpList");
            // Two fields where a list row needs three; the 101-row file below is one over the
            // 100-step limit; both leave the grid empty.
            Import("btnListImport_Click", "Value,Slope,Time", "5,1");
            Assert.Equal(0, g.Rows.Count);
            Import("btnListImport_Click", new[] { "Value,Slope,Time" }.Concat(Enumerable.Repeat("5,1,1", 101)).ToArray());
            Assert.Equal(0, g.Rows.Count);
            // Three refusals are counted by their text prefix.
            Assert.Equal(3, msgs.Count(m => m.StartsWith(Lang("ImportFail")) || m.StartsWith(Lang("ListStepRange"))));
            // Out-of-range values are clamped, not refused: 100 V becomes VOLT? MAX, time 0
            // becomes LIST:WIDT? 1,MIN, -3 becomes VOLT? MIN, and 1 and 5 stay.
            Import("btnListImport_Click", "Value,Slope,Time", "100,1,0", "-3,1,5");
            Assert.Equal(new[] { new[] { Ui.Number(51, "VOLT? MAX"), 1, Ui.Number(51, "LIST:WIDT? 1,MIN") }, new[] { Ui.Number(51, "VOLT? MIN"), 1, 5 } }, Cells(g));
            g.Rows.Clear();
            // 101 clicks leave 100 rows, and the 101st shows the range text.
            for (int i = 0; i < 101; i++) Ui.Click(FForm, "btnListAdd_Click");
            Assert.Equal(100, g.Rows.Count);
            Assert.Equal(Lang("ListStepRange") + "--[1-100]", msgs.Last());
            Ui.Click(FForm, "btnProgramAdd_Click");
            Ui.Click(FForm, "btnProgramAdd_Click");
            // A non-numeric program value keeps the run from starting.
            Get<DataGridView>("grdProgram").Rows[1].Cells[1].Value = "x";
            Ui.Click(FForm, "btnProgramRun_Click");
            Assert.Equal("Run", Get<ButtonX>("btnProgramRun").Text);
            Ui.Click(FForm, "btnScanAdd_Click");
            // With a non-numeric scan cell, the priority switch must show exactly two messages.
            Get<DataGridView>("grdScan").Rows[0].Cells[1].Value = "x";
            int iMessages = msgs.Count;
            Get<RadioButton>("rdbPowerConfigCC").PerformClick();
            Assert.Equal(iMessages + 2, msgs.Count);
        }

        [Fact]
        public void CurrentPriorityScanSetsIsAndEachPriorityKeepsItsTable()
        {
            OnLine(52);
            DataGridView g = Get<DataGridView>("grdScan");
            Ui.Click(FForm, "btnScanAdd_Click");
            // Current priority shows CC's own scan table, empty; the CV row stays with CV.
            Get<RadioButton>("rdbPowerConfigCC").PerformClick();
            Assert.Equal(0, g.Rows.Count);
            Ui.Click(FForm, "btnScanAdd_Click");
            double[] row = { 0.5, 1.5, 0.5, 0.05, 1 };
            for (int j = 0; j < 5; j++) g.Rows[0].Cells[j].Value = row[j];
            g.CurrentCell = g.Rows[0].Cells[0];
            // The voltage high limit is read before the run, so the run can be checked not to
            // change it.
            double vh = Get<AxiAnalogOutputX>("edtSetHigh").Value;
            Ui.Click(FForm, "btnScanRun_Click");
            Assert.True(Ui.Until(() => Get<ButtonX>("btnScanRun").Text == "Run"));
            // Under CC the scan sets the current: 1.5 A in the unit and in edtSetVsValue, while
            // the high limit is unchanged.
            Assert.Equal(1.5, Ui.Number(52, "CURR?"));
            Assert.Equal(1.5, Get<AxiAnalogOutputX>("edtSetVsValue").Value);
            Assert.Equal(vh, Get<AxiAnalogOutputX>("edtSetHigh").Value);
            Assert.Equal(vh, Ui.Number(52, "VOLT:LIM:HIGH?"));
            Get<RadioButton>("rdbPowerConfigCV").PerformClick();
            // The CV row added first holds the unit's maximum voltage in cell 1, and CC's 1.5
            // comes back on switching again.
            Assert.Equal(Ui.Number(52, "VOLT? MAX"), Convert.ToDouble(g.Rows[0].Cells[1].Value));
            Get<RadioButton>("rdbPowerConfigCC").PerformClick();
            Assert.Equal(1.5, Convert.ToDouble(g.Rows[0].Cells[1].Value));
        }
    }
}
