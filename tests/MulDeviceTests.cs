/*
 * Runs the MulDevice plug-in through the calls a host makes and checks each job against the
 * simulated units. Checks read private controls through Ui's reflection helpers and query each
 * unit through the driver wrapper. Start turns "type:address:alias" strings into device
 * descriptions, initializes the plug-in and shows its form. Add picks an alias in the selection
 * dialog and returns the newest entry of PublicClass.DeviceControlList. Each test uses its own
 * hardware address. xUnit builds a new instance for each test, so Dispose tears down that test's
 * plug-in and form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IT9000InterfaceDll;
using MulDevice;
using Xunit;

namespace Tests
{
    /// <summary>The MulDevice plug-in as the host drives it: one test a job (M1-M8), then its rules.</summary>
    public class MulDeviceTests : IDisposable
    {
        /// <summary>
        /// Held as the interface, so the tests reach the plug-in through its host-facing members.
        /// </summary>
        private IIT9000MulDevice FPlug = new MulDevice.MulDevice();
        private MulDeviceForm FForm;

        /// <summary>Does what the host does: device list, Initialize, language, show.</summary>
        private MulDeviceForm Start(params string[] devices)
        {
            List<CMulDeviceBaseInformation> lst = new List<CMulDeviceBaseInformation>();
            foreach (string s in devices)
            {
                // "PV3200:15:Twin@2" gives DeviceType PV3200, address 15 and alias "Twin@2". An
                // entry with fewer than two colons makes parts[2] throw, and a non-numeric address
                // makes int.Parse throw.
                string[] parts = s.Split(':');
                lst.Add(new CMulDeviceBaseInformation { DeviceType = parts[0], iHardwareAddr = int.Parse(parts[1]), DeviceAliasName = parts[2] });
            }
            // The cast expects Initialize to return a MulDeviceForm; any other object throws
            // InvalidCastException.
            FForm = (MulDeviceForm)FPlug.Initialize(lst);
            FPlug.UpdateUILanguage("English");
            FForm.Show();
            // Lets the form and the selection dialog handle their messages before any assertion
            // reads them.
            Ui.Pump(200);
            return FForm;
        }

        private frmSelectDevice Selection
        {
            // Read from the private field on every use rather than cached.
            get { return Ui.Get<frmSelectDevice>(FForm, "FfmSelectDeviceForm"); }
        }

        private T Add<T>(string alias) where T : UserControl
        {
            // Selects by alias text, so the aliases within one test must differ.
            Selection.lstDeviceList.SelectedItem = alias;
            Ui.Click(Selection, "btnAdd_Click");
            // The new panel is taken as the last list entry; a T that does not match its type
            // throws InvalidCastException.
            return (T)PublicClass.DeviceControlList.Last().obj;
        }

        public void Dispose()
        {
            // Start never set FForm, for example because Initialize threw, so there is nothing to
            // tear down.
            if (FForm == null)
                return;
            FPlug.DisposePlug();
            FForm.Close();
            FForm.Dispose();
        }

        [Fact]
        public void M1_StartTakesCaptionsOpensSelectionAndDisposeClosesAll()
        {
            Start("PV6900:11:Bench");
            Assert.Equal("Device List", Ui.Get<DevComponents.DotNetBar.ButtonItem>(FForm, "btnSelectDevice").Text);
            Assert.Equal("Save Data", FForm.btnSaveData.Text);
            Assert.True(Selection.Visible);
            Add<PV6900>("Bench");
            FPlug.DisposePlug();
            Assert.Empty(PublicClass.DeviceControlList);
            Assert.Empty(FForm.panMain.Controls);
        }

        [Fact]
        public void M2_SelectingAnAliasAddsItsPanelAndDeviceListReopens()
        {
            Start("PV6900:12:Big", "PV3100D:13:Small", "PV3000:14:Old");
            // The list keeps the order of the devices passed to Start.
            Assert.Equal(new[] { "Big", "Small", "Old" }, Selection.lstDeviceList.Items.Cast<string>());
            // The PV3100D device type is shown by a PV3100 panel.
            PV3100 small = Add<PV3100>("Small");
            Assert.Equal("Small", small.panTitle.TitleText);
            Assert.Contains(small, FForm.panMain.Controls.Cast<Control>());
            Assert.IsType<PV3000>(Add<UserControl>("Old"));
            // Added aliases leave the list; only the one not yet added remains.
            Assert.Equal(new[] { "Big" }, Selection.lstDeviceList.Items.Cast<string>());
            Selection.Close();
            Assert.False(Selection.Visible);
            Ui.Click(FForm, "btnSelectDevice_Click");
            Assert.True(Selection.Visible);
        }

        [Fact]
        public void M3_PanelPollsItsChannelOfATwinUnit()
        {
            Start("PV3200:15:Twin@2");
            PV3200 panel = Add<PV3200>("Twin@2");
            panel.edtVSet.Value = 6;
            // Output is switched on at the unit itself, so the panel can see it only by polling
            // channel 2; channel 1 is expected to stay "0".
            PV3600.IteVirtualLayerClass.IteDC_WriteCmd(15, "CHAN 2;:OUTP 1");
            var measureV = Ui.Get<AxisAnalogLibrary.AxiSevenSegmentAnalogX>(panel, "edtMeasureV");
            Assert.True(Ui.Until(() => measureV.Value == 6, 3000));
            // Compared to 3 decimal places against the unit's own power reply.
            Assert.Equal(Ui.Number(15, "CHAN 2;:FETC:POW?"), Ui.Get<AxisAnalogLibrary.AxiSevenSegmentAnalogX>(panel, "edtMeasureW").Value, 3);
            Assert.True(Ui.Get<AxisDigitalLibrary.AxiSwitchToggleX>(panel, "switchOutputOnOff").Active);
            Assert.Equal("0", Ui.Query(15, "CHAN 1;:OUTP?"));
        }

        [Fact]
        public void M4_SettingsWriteTheUnitWithinItsRange()
        {
            Start("PV6100:16:Six");
            PV6100 panel = Add<PV6100>("Six");
            Assert.Equal(Ui.Number(16, "VOLT? MAX"), panel.edtVSet.ValueMax);
            // Queried with no Pump in between, so the value handlers must write the unit as they
            // run.
            panel.edtVSet.Value = 12.5;
            panel.edtASet.Value = 1.5;
            Assert.Equal(12.5, Ui.Number(16, "VOLT?"));
            Assert.Equal(1.5, Ui.Number(16, "CURR?"));
            Ui.Get<AxisDigitalLibrary.AxiSwitchToggleX>(panel, "switchOutputOnOff").Active = true;
            Assert.Equal("1", Ui.Query(16, "OUTP?"));
        }

        [Fact]
        public void M5_CloseExpandAndZoom()
        {
            Start("PV6900:17:Nine");
            PV6900 panel = Add<PV6900>("Nine");
            Ui.Click(panel, "btnMore_Click");
            // btnMore toggles the panel between 55 and 200 pixels high.
            Assert.Equal(55, panel.Height);
            Ui.Click(panel, "btnMore_Click");
            Assert.Equal(200, panel.Height);
            var plot = Ui.Get<AxiPlotLibrary.AxiPlotX>(panel, "pltVA");
            // The first Y axis span is kept so that Resume can be checked to restore it exactly.
            double span = plot.get_YAxis(0).Span;
            Ui.Click(panel, "popZoomIn_Click");
            Assert.True(plot.get_YAxis(0).Span < span);
            Ui.Click(panel, "popResume_Click");
            Assert.Equal(span, plot.get_YAxis(0).Span);
            // Closing removes the panel from the list and puts its alias back in the selection
            // list.
            Ui.Click(panel, "btnClose_Click");
            Assert.Empty(PublicClass.DeviceControlList);
            Assert.Contains("Nine", Selection.lstDeviceList.Items.Cast<string>());
        }

        [Fact]
        public void M6_ToolbarSwitchesEveryOutput()
        {
            Start("PV6900:18:A", "PV3200:19:B@2");
            Add<PV6900>("A");
            Add<PV3200>("B@2");
            // One toolbar switch reaches every panel; for "B@2" that is channel 2 of unit 19.
            Ui.Get<DevComponents.DotNetBar.SwitchButtonItem>(FForm, "switchOnOff").Value = true;
            Assert.Equal("1", Ui.Query(18, "OUTP?"));
            Assert.Equal("1", Ui.Query(19, "CHAN 2;:OUTP?"));
            Ui.Get<DevComponents.DotNetBar.SwitchButtonItem>(FForm, "switchOnOff").Value = false;
            Assert.Equal("0", Ui.Query(18, "OUTP?"));
            Assert.Equal("0", Ui.Query(19, "CHAN 2;:OUTP?"));
        }

        /// <summary>Save Data through the table-name dialog; returns the caption afterwards.</summary>
        private string SaveData(string table)
        {
            // The answer is armed before the click because the handler shows the dialog modally
            // and blocks until it closes.
            Ui.Answer<frmInputBox>(f => { f.edtTableName.Text = table; f.DialogResult = DialogResult.OK; });
            Ui.Click(FForm, "btnSaveData_Click");
            return FForm.btnSaveData.Text;
        }

        /// <summary>The rows of a table as Data Query shows them.</summary>
        private DataTable Query(string table)
        {
            // Rows gives null when the table is not listed, and the Select calls below would then
            // throw.
            using (frmQueryData query = new frmQueryData(FForm))
                return Ui.Rows(query, table);
        }

        [Fact]
        public void M7_SaveDataWritesARowPerPanelEachInterval()
        {
            Start("PV6900:20:Logger", "PV3200:23:Twin");
            Add<PV6900>("Logger").edtVSet.Value = 3;
            Add<PV3200>("Twin").edtVSet.Value = 4;
            PV3600.IteVirtualLayerClass.IteDC_WriteCmd(20, "OUTP 1");
            PV3600.IteVirtualLayerClass.IteDC_WriteCmd(23, "OUTP 1");
            // Gives both panels time to poll their new set voltages before logging starts.
            Ui.Pump(1200);
            // Ticks give each run a table name not used before.
            string table = "M7 " + DateTime.Now.Ticks;
            Assert.Equal("Stop Save", SaveData(table));
            // About 2.3 s of logging; the checks below accept 2 to 4 rows for each panel.
            Ui.Pump(2300);
            Ui.Click(FForm, "btnSaveData_Click");
            Assert.Equal("Save Data", FForm.btnSaveData.Text);
            DataTable rows = Query(table);
            DataRow[] logger = rows.Select("DeviceName = 'Logger'"), twin = rows.Select("DeviceName = 'Twin'");
            Assert.InRange(logger.Length, 2, 4);
            // Both panels are logged on the same ticks, so their row counts match.
            Assert.Equal(logger.Length, twin.Length);
            Assert.Equal(3.0, Convert.ToDouble(logger[0]["Voltage"]), 3);
            Assert.True(Convert.ToDouble(twin[0]["Power"]) > 0);
        }

        [Fact]
        public void M7_AnEmptyTableNameSavesNothing()
        {
            Start("PV6900:21:Quiet");
            Assert.Equal("Save Data", SaveData(""));
            // With an empty name no save timer is created and the field stays null.
            Assert.Null(Ui.Get<System.Threading.Timer>(FForm, "FSaveDataTimer"));
        }

        [Fact]
        public void M8_DataQueryShowsSavedTablesAndRows()
        {
            Start("PV3200:22:Q");
            Add<PV3200>("Q");
            string table = "M8_" + DateTime.Now.Ticks;
            SaveData(table);
            // After 300 ms of logging, exactly one row is expected.
            Ui.Pump(300);
            Ui.Click(FForm, "btnSaveData_Click");
            DataTable rows = Query(table);
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("Q", rows.Rows[0]["DeviceName"]);
        }
    }
}
