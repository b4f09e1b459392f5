/*
 * Opens the PV3600 window as the host does and checks jobs P1 to P4 against simulated units, each
 * test at its own address. PV3600Window holds the shared steps. Open builds the form for one
 * address with the channel in Tag, and OnLine also runs the On Line handler. Get reads private
 * fields and Reading reads values through GetData. Messages, ChooseFile, TableName and DataQuery
 * arm timers that answer modal dialogs opened by a later click. Dispose calls CloseForm before
 * Close and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using MulDevice;
using PV3600;
using Xunit;

namespace Tests
{
    /// <summary>The PV3600 window as the host opens it, for the tests of its jobs.</summary>
    public abstract class PV3600Window : IDisposable
    {
        protected PV3600Form FForm;
        protected int FiAddress;

        /// <summary>What the host does: the window for one unit, Tag = channel, language, show.</summary>
        protected PV3600Form Open(int iAddress, int iChannel = 1)
        {
            FiAddress = iAddress;
            FForm = new PV3600Form(iAddress, new CMeasureData(), new CLoadMeasureData(), true);
            // Tag carries the channel; P4 opens channel 2 and expects channel 1 to stay untouched.
            FForm.Tag = iChannel;
            FForm.UpdateUILanguage("English");
            FForm.Show();
            Ui.Pump(100);
            return FForm;
        }

        protected PV3600Form OnLine(int iAddress, int iChannel = 1)
        {
            Open(iAddress, iChannel);
            // The handler is called directly, and the Pump gives the meter thread time to start.
            Ui.Click(FForm, "btnOnLine_Click");
            Ui.Pump(100);
            return FForm;
        }

        protected T Get<T>(string name) { return Ui.Get<T>(FForm, name); }

        protected double Reading(string name)
        {
            // NaN is preset so that an unset reading never equals a number in an Until check; a
            // non-double result makes the cast throw.
            object value = double.NaN;
            FForm.GetData(name, ref value);
            return (double)value;
        }

        /// <summary>Closes every message box with OK while the window is open; gives their texts.</summary>
        protected List<string> Messages()
        {
            List<string> l = new List<string>();
            // Matched by type name; with bAlways every message box is answered until FForm is
            // disposed, so the caller reads the list after its click.
            Ui.When(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                l.Add(Ui.Get<string>(f, "msgbox_text"));
                f.DialogResult = DialogResult.OK;
            }, FForm, true);
            return l;
        }

        /// <summary>Types a path into the next open/save file dialog and presses its Open/Save button.</summary>
        protected void ChooseFile(string sPath)
        {
            Ui.When(f => f.GetType().Name == "DialogForm", f =>
            {
                // The visible form's private "owner" field holds the dialog object whose controls
                // are filled in.
                object dlg = Ui.Get<object>(f, "owner");
                Ui.Get<ComboBox>(dlg, "fileNameComboBox").Text = sPath;
                Ui.Get<Button>(dlg, "openSaveButton").PerformClick();
            }, FForm);
        }

        /// <summary>Answers the table-name dialog of a logged run with sName (OK) or cancels it (null).</summary>
        protected static void TableName(string sName)
        {
            Ui.Answer<frmInputBox>(f =>
            {
                // null becomes empty text with Cancel; any other name is typed in and confirmed
                // with OK.
                f.edtTableName.Text = sName ?? "";
                f.DialogResult = sName == null ? DialogResult.Cancel : DialogResult.OK;
            });
        }

        /// <summary>Opens Data Query from the toolbar, reads it with read and closes it.</summary>
        protected T DataQuery<T>(Func<frmQueryData, T> read)
        {
            T value = default(T);
            // Runs on a timer tick while the click is blocked in the modal loop, so value is set
            // before Click returns; it stays default(T) if no Data Query dialog appears.
            Ui.Answer<frmQueryData>(f => { value = read(f); f.Close(); });
            Ui.Click(FForm, "btnQueryData_Click");
            return value;
        }

        public void Dispose()
        {
            FForm.CloseForm();
            FForm.Close();
            FForm.Dispose();
        }
    }

    /// <summary>Start, on line, power/load switch, meter and settings (jobs P1-P4).</summary>
    public class PV3600Tests : PV3600Window
    {
        [Fact]
        public void P1_OpensOfflineWithCaptions()
        {
            // Before On Line, Off Line is disabled and the control panel is hidden.
            Open(31);
            Assert.Equal("On Line", Get<DevComponents.DotNetBar.ButtonItem>("btnOnLine").Text);
            Assert.False(Get<DevComponents.DotNetBar.ButtonItem>("btnOffLine").Enabled);
            Assert.False(Get<Panel>("panControlForm").Visible);
        }

        [Fact]
        public void P2_OnLineReadsTheUnitAndOffLineStops()
        {
            OnLine(32);
            Assert.True(Get<DevComponents.DotNetBar.ButtonItem>("btnOffLine").Enabled);
            // After going on line, the set range is expected to match the unit's VOLT? MAX.
            Assert.Equal(Ui.Number(32, "VOLT? MAX"), Get<AxiAnalogOutputX>("edtSetVsValue").ValueMax);
            PV3600.IteVirtualLayerClass.IteDC_WriteCmd(32, "CHAN 1;:VOLT 7");
            PV3600.IteVirtualLayerClass.IteDC_WriteCmd(32, "CHAN 1;:OUTP 1");
            Assert.True(Ui.Until(() => Reading("voltage") == 7));
            Assert.Equal(Ui.Number(32, "FETC:POW?"), Reading("power"), 3);
            Ui.Click(FForm, "btnOffLine_Click");
            Assert.False(Get<DevComponents.DotNetBar.ButtonItem>("btnOffLine").Enabled);
            // Going off line clears the meter thread field.
            Assert.Null(Get<System.Threading.Thread>("FReadMeterDataThread"));
        }

        [Fact]
        public void P2_NoUnitAtTheAddressStaysOffline()
        {
            // Address 0 has no unit; the message is caught by the handler armed before the click.
            Open(0);
            List<string> messages = Messages();
            Ui.Click(FForm, "btnOnLine_Click");
            Assert.Equal(new[] { "Communication error" }, messages);
            Assert.False(Get<DevComponents.DotNetBar.ButtonItem>("btnOffLine").Enabled);
            Assert.Null(Get<System.Threading.Thread>("FReadMeterDataThread"));
        }

        [Fact]
        public void P3_PowerLoadSwitchSwapsFunctionPagesAndMeter()
        {
            OnLine(33);
            // false selects load mode, which is expected to swap the power meter thread for the
            // load meter thread.
            Get<DevComponents.DotNetBar.SwitchButtonItem>("switchPowerOrLoad").Value = false;
            Assert.StartsWith("LOAD", Ui.Query(33, "CHAN 1;:SYST:FUNC?").ToUpper());
            Assert.True(Get<DevComponents.DotNetBar.SuperTabItem>("tabLoad").Visible);
            Assert.Null(Get<System.Threading.Thread>("FReadMeterDataThread"));
            Assert.NotNull(Get<System.Threading.Thread>("FReadLoadMeterDataThread"));
            Get<DevComponents.DotNetBar.SwitchButtonItem>("switchPowerOrLoad").Value = true;
            Assert.StartsWith("SOUR", Ui.Query(33, "CHAN 1;:SYST:FUNC?").ToUpper());
            Assert.NotNull(Get<System.Threading.Thread>("FReadMeterDataThread"));
        }

        [Fact]
        public void P4_SetpointsAndOutputSwitchDriveTheMeter()
        {
            OnLine(34, 2);
            Get<AxiAnalogOutputX>("edtSetVsValue").Value = 12;
            Get<AxiSwitchToggleX>("switchOutputOnOff").Active = true;
            // Only channel 2, taken from Tag, is written.
            Assert.Equal(12, Ui.Number(34, "CHAN 2;:VOLT?"));
            Assert.Equal("0", Ui.Query(34, "CHAN 1;:OUTP?"));
            AxiSevenSegmentAnalogX measureV = Get<AxiSevenSegmentAnalogX>("edtMeasureV");
            Assert.True(Ui.Until(() => measureV.Value == 12));
            Assert.True(Get<AxiLedRectangleX>("ledCV").Active);
            // Lowering edtSetHigh to 0.5 is expected to light the CC LED and give a measured
            // current of 0.5.
            Get<AxiAnalogOutputX>("edtSetHigh").Value = 0.5;
            Assert.True(Ui.Until(() => Get<AxiLedRectangleX>("ledCC").Active));
            Assert.Equal(0.5, Get<AxiSevenSegmentAnalogX>("edtMeasureA").Value, 3);
            // Turning the output off should bring the measured voltage back to 0.
            Get<AxiSwitchToggleX>("switchOutputOnOff").Active = false;
            Assert.True(Ui.Until(() => measureV.Value == 0));
        }
    }
}
