/*
 * A user control that shows and drives one instrument through IteVirtualLayerClass at a hardware
 * address, by sending SCPI-style text commands and parsing the replies into seven-segment
 * readouts, CV/CC LEDs, an output switch and a three-channel time plot. The constructor localises
 * captions, starts the polling timer and then calls InitDevice once (remote mode, setpoint ranges
 * and values) and ReadData once; after that, each timer tick calls ReadData again. User edits to
 * the switch and the setpoint controls write commands back to the device. The FbFirst flag is
 * shared by ReadData, SetOnOff and the OnChange handlers: it is raised while code sets the switch,
 * so the handlers do not echo that change to the device. Replies use '.' as the decimal separator
 * and are converted to PublicClass.DecimalPoint before parsing; values being written are converted
 * the other way.
 */
using System;
using System.Drawing;
using System.Text;

using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;
using IT9000InterfaceDll;
using PV3600;

namespace MulDevice
{
    public partial class PV6900 : UserControl
    {
        /// <summary>
        /// Supplies iHardwareAddr, which every device call uses, and is the key passed to
        /// DeleteDevice when the control is closed.
        /// </summary>
        private CMulDeviceBaseInformation FDeviceBaseInformation = null;
        /// <summary>
        /// Used only by btnClose_Click, to ask the owning form to remove this device.
        /// </summary>
        private MulDeviceForm FMainWindow = null;

        public PV6900(CMulDeviceBaseInformation md, MulDeviceForm fm)
        {
            InitializeComponent();
            // Every step after InitializeComponent sits in one try, so any exception stops the
            // remaining steps without a message and the control is still created.
            try
            {
                FDeviceBaseInformation = md;
                FMainWindow = fm;
                lblOn.Text = PublicClass.LanguageList["On"];
                lblOff.Text = PublicClass.LanguageList["Off"];
                btnClose.Tooltip = (string)PublicClass.LanguageList["Close"];
                btnMore.Tooltip = (string)PublicClass.LanguageList["Expand"];
                popResume.Text = PublicClass.LanguageList["Resume"];
                popZoomOut.Text = PublicClass.LanguageList["ZoomOut"];
                popZoomIn.Text = PublicClass.LanguageList["ZoomIn"];
                popPartialZoom.Text = PublicClass.LanguageList["PartialZoom"];
                // The designer sets a 1000 ms interval. Ticks are raised through the message loop,
                // so InitDevice and ReadData below run before the first tick.
                timerReadData.Enabled = true;
                // The shared Y axis starts at 0..1. ReadData only ever widens Span, to fit the
                // largest reading seen on any of the three channels.
                pltVA.get_YAxis(0).Min = 0;
                pltVA.get_YAxis(0).Span = 1;
                // Resets the time base, so that AddYElapsedTime places the later points relative
                // to the moment of construction.
                pltVA.get_Channel(0).ResetElapsedStartTime();
                pltVA.get_Channel(1).ResetElapsedStartTime();
                pltVA.get_Channel(2).ResetElapsedStartTime();
                InitDevice();
                ReadData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs five independent queries in a fixed order. A read that does not return 1 skips only
        /// its own item. A parse exception propagates to the caller and skips the rest of the
        /// queries for that call.
        /// </summary>
        private void ReadData()
        {
            string sReadString = null; // Variable para almacenar los datos
            string sMeasureV = null;
            string sMeasureA = null;
            string sMeasureW = null;
            string sStatus = null;
            UInt16 uiStatus = 0;
            // Each reply is decoded over all 255 bytes, and the trailing NULs are trimmed off
            // afterwards.
            byte[] bytReadData = new byte[255];// Buffer para almacenar los datos

            // A zero address makes the method return before any device I/O takes place.
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            // Clearing the buffer before each read keeps a shorter reply from picking up leftover
            // bytes from the previous, longer one.
            Array.Clear(bytReadData, 0, bytReadData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP?", bytReadData) == 1)
            {
                sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim().ToUpper();
                // Raised while the switch is set from code, so switchOutputOnOff_OnChange returns
                // instead of sending OUTP back to the device.
                FbFirst = true;
                // Either form of reply counts as on, matched after upper-casing. Any other text,
                // such as "0" or "OFF", turns the switch off.
                if (sReadString == "1" || sReadString == "ON")
                {
                    switchOutputOnOff.Active = true;
                }
                else
                {
                    switchOutputOnOff.Active = false;
                }
                FbFirst = false;
            }

            Array.Clear(bytReadData, 0, bytReadData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "FETC:VOLT?", bytReadData) == 1)
            {
                sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                sMeasureV = sReadString.Replace(".", PublicClass.DecimalPoint);
                this.edtMeasureV.Value = Convert.ToDouble(sMeasureV);
                // Span only grows. Starting from 1, a voltage of 12.5 sets it to 12.5; a later
                // current of 3 leaves it at 12.5.
                if (this.edtMeasureV.Value > pltVA.get_YAxis(0).Span)
                {   
                    pltVA.get_YAxis(0).Span = this.edtMeasureV.Value;
                }
                // Channel 0 holds voltage, 1 holds current and 2 holds power, each plotted against
                // the time elapsed since the reset in the constructor.
                pltVA.get_Channel(0).AddYElapsedTime(this.edtMeasureV.Value);
            }

            Array.Clear(bytReadData, 0, bytReadData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "FETC:CURR?", bytReadData) == 1)
            {
                sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                sMeasureA = sReadString.Replace(".", PublicClass.DecimalPoint);
                this.edtMeasureA.Value = Convert.ToDouble(sMeasureA);
                if (this.edtMeasureA.Value > pltVA.get_YAxis(0).Span)
                {
                    pltVA.get_YAxis(0).Span = this.edtMeasureA.Value;
                }
                pltVA.get_Channel(1).AddYElapsedTime(this.edtMeasureA.Value);
            }

            Array.Clear(bytReadData, 0, bytReadData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "FETC:POW?", bytReadData) == 1)
            {
                sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                sMeasureW = sReadString.Replace(".", PublicClass.DecimalPoint);
                this.edtMeasureW.Value = Convert.ToDouble(sMeasureW);
                if (edtMeasureW.Value > pltVA.get_YAxis(0).Span)
                {
                    pltVA.get_YAxis(0).Span = this.edtMeasureW.Value;
                }
                pltVA.get_Channel(2).AddYElapsedTime(this.edtMeasureW.Value);
            }

            Array.Clear(bytReadData, 0, bytReadData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "STAT:OPER:COND?", bytReadData) == 1)
            {
                sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                sStatus = sReadString;
                // Throws on a reply that is not an integer in 0..65535, and that exception ends
                // this call.
                uiStatus = Convert.ToUInt16(sStatus);
                // The two bits are tested separately: a status of 48 lights both LEDs, 16 lights
                // only CV, 32 lights only CC and 0 lights neither.
                if ((uiStatus & 16) == 16)
                {
                    ledCV.Active = true;
                }
                else
                {
                    ledCV.Active = false;
                }
                if ((uiStatus & 32) == 32)
                {
                    ledCC.Active = true;
                }
                else
                {
                    ledCC.Active = false;
                }
            }
        }

        /// <summary>
        /// Puts the device in remote mode, reads the output state, and then loads the maximum, the
        /// minimum and the present setpoint for voltage and then for current, in that order. Any
        /// exception stops the remaining reads without a message.
        /// </summary>
        private void InitDevice()
        {
            string sReadString = null; // Variable para almacenar los datos
            string sTemp = null;
            byte[] bytReadData = new byte[255];// Buffer para almacenar los datos

            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            try
            {
                // The result of the write is not checked; the queries below run regardless.
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "SYST:REM");

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP?", bytReadData) == 1)
                {
                    sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim().ToUpper();
                    if (sReadString == "1" || sReadString == "ON")
                    {
                        switchOutputOnOff.Active = true;
                    }
                    else
                    {
                        switchOutputOnOff.Active = false;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT? MAX", bytReadData) == 1)
                {
                    sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sTemp = sReadString.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.ValueMax = Convert.ToDouble(sTemp);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT? MIN", bytReadData) == 1)
                {
                    sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sTemp = sReadString.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.ValueMin = Convert.ToDouble(sTemp);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT?", bytReadData) == 1)
                {
                    sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sTemp = sReadString.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.Value = Convert.ToDouble(sTemp);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MAX", bytReadData) == 1)
                {
                    sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sTemp = sReadString.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMax = Convert.ToDouble(sTemp);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MIN", bytReadData) == 1)
                {
                    sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sTemp = sReadString.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMin = Convert.ToDouble(sTemp);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR?", bytReadData) == 1)
                {
                    sReadString = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sTemp = sReadString.Replace(".", PublicClass.DecimalPoint);
                    edtASet.Value = Convert.ToDouble(sTemp);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does no device I/O. It returns the values the readouts show now, which keep their last
        /// successful reading when a read fails, together with the panel title as the name.
        /// </summary>
        public CMeasureData GetSaveData()
        {
            CMeasureData data = new CMeasureData();

            data.fVoltage = this.edtMeasureV.Value;
            data.fCurrent = this.edtMeasureA.Value;
            data.fPower = this.edtMeasureW.Value;
            data.sName = this.panTitle.TitleText;
            return data;
        }

        bool FbFirst = false;
        /// <summary>
        /// Lets other code switch the output. It writes OUTP 1 or OUTP 0 and then moves the switch
        /// to match.
        /// </summary>
        public void SetOnOff(bool bOn)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            // Returns when called while code is already setting the switch.
            if (FbFirst)
            {
                return;
            }

            if (bOn)
            {
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP 1");
            }
            else
            {
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP 0");
            }

            // The flag is raised around the programmatic set, so switchOutputOnOff_OnChange does
            // not send a second OUTP command.
            FbFirst = true;
            switchOutputOnOff.Active = bOn;
            FbFirst = false;
        }

        /// <summary>
        /// Only stops polling. Removing the control is left to the caller.
        /// </summary>
        public void CloseForm()
        {
            timerReadData.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseForm();
            try
            {
                // CloseForm has already run above, so polling stops even when these references are
                // null.
                if (FDeviceBaseInformation == null || FMainWindow == null)
                {
                    return;
                }
                FMainWindow.DeleteDevice(FDeviceBaseInformation);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the switch state the user chose as OUTP 1 or OUTP 0.
        /// </summary>
        private void switchOutputOnOff_OnChange(object sender, EventArgs e)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            // Returns when the change came from ReadData or SetOnOff rather than from the user.
            if (FbFirst)
            {
                return;
            }

            try
            {
                if (switchOutputOnOff.Active)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP 1");
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP 0");
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the new voltage setpoint, then refreshes the current limits and the current
        /// setpoint from the device.
        /// </summary>
        private void edtVSet_OnChange(object sender, EventArgs e)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            if (FbFirst)
            {
                return;
            }

            try
            {
                // Value.ToString follows the current culture. With DecimalPoint set to ",", the
                // value 12,5 is sent as "VOLT 12.5".
                string sValue = edtVSet.Value.ToString();
                sValue = sValue.Replace(PublicClass.DecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT " + sValue);
                // Blocks the UI thread for 100 ms before the read-back queries below are sent.
                System.Threading.Thread.Sleep(100);

                #region For CC mode
                byte[] bytReadData = new byte[255];// Buffer para almacenar los datos
                Array.Clear(bytReadData, 0, bytReadData.Length);
                // After the voltage change, edtASet takes its range and value from the device's
                // replies.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MAX", bytReadData) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sValue = sValue.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMax = Convert.ToDouble(sValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MIN", bytReadData) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sValue = sValue.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMin = Convert.ToDouble(sValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR?", bytReadData) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim('\0').Trim();
                    sValue = sValue.Replace(".", PublicClass.DecimalPoint);
                    edtASet.Value = Convert.ToDouble(sValue);
                }
                #endregion       
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the current setpoint only; nothing is read back afterwards.
        /// </summary>
        private void edtASet_OnChange(object sender, EventArgs e)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            if (FbFirst)
            {
                return;
            }

            try
            {
                string sValue = edtASet.Value.ToString();
                sValue = sValue.Replace(PublicClass.DecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "CURR " + sValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any exception from ReadData is dropped, and the next tick tries the full read again.
        /// </summary>
        private void timerReadData_Tick(object sender, EventArgs e)
        {
            try
            {
                ReadData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Tag holds the state, starting at "1" in the designer. A height of 55 keeps only the
        /// title and the readout row (readouts end near y 53), while 200 also shows the plot that
        /// starts at y 61.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnMore.Tag.ToString() == "0")
                {
                    btnMore.Tag = "1";
                    btnMore.Image = Properties.Resources.contract;
                    this.Height = 200;
                    btnMore.Tooltip = (string)PublicClass.LanguageList["Contract"];
                }
                else
                {
                    btnMore.Tag = "0";
                    btnMore.Image = Properties.Resources.expand;
                    this.Height = 55;
                    btnMore.Tooltip = (string)PublicClass.LanguageList["Expand"];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps a 5-pixel margin on each side; for example, a control width of 906 gives a plot
        /// width of 896.
        /// </summary>
        private void PV6900_Resize(object sender, EventArgs e)
        {
            pltVA.Width = this.Width - 10;
            pltVA.Left = 5;
        }

        private void popZoomOut_Click(object sender, EventArgs e)
        {
            pltVA.get_ToolBar(0).DoButtonClickZoomOut();
        }

        private void popResume_Click(object sender, EventArgs e)
        {
            pltVA.get_ToolBar(0).DoButtonClickResume();
        }

        private void popZoomIn_Click(object sender, EventArgs e)
        {
            pltVA.get_ToolBar(0).DoButtonClickZoomIn();
        }

        /// <summary>
        /// Flips the menu item's check mark and triggers the toolbar's zoom-box action.
        /// </summary>
        private void popPartialZoom_Click(object sender, EventArgs e)
        {
            popPartialZoom.Checked = !popPartialZoom.Checked;
            pltVA.get_ToolBar(0).DoButtonClickZoomBox();
        }

        /// <summary>
        /// Opens the context menu, placed at the reported point relative to pltVA, only when the
        /// button value is 2. Unlike the other handlers, this one shows any exception in a message
        /// box.
        /// </summary>
        private void pltVA_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            try
            {
                if (e.button == 2)
                {
                    popVoltageMenu.Show(pltVA, e.x, e.y);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
