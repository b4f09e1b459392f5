/*
 * Polls a DC power supply at a hardware address through IteVirtualLayerClass text commands and
 * shows the results on this panel: measured voltage, current and power on seven-segment readouts,
 * the same three values as three channels of one plot sharing a single Y axis, and CV/CC LEDs
 * taken from a status register. The constructor localizes the captions, resets the plot channels,
 * calls InitDevice to put the instrument in remote mode and load the setpoint limits, then calls
 * ReadData once; after that the timer repeats ReadData. User changes to the switch and the
 * setpoint controls are written back as commands. The FbFirst flag stops those write-backs while
 * the code itself sets the switch. A hardware address of zero makes every device method return
 * before sending anything.
 */
using System;
using System.Text;
using System.Windows.Forms;
using IT9000InterfaceDll;
using PV3600;

namespace MulDevice
{
    /// <summary>
    /// 
    /// 6100 DC Power
    /// 
    /// </summary>
    public partial class PV6100 : UserControl
    {
        
        
        #region First Constructor start

        /// <summary>
        ///  instrument parameters
        /// </summary>
        CMulDeviceBaseInformation FDeviceBaseInformation;
        /// <summary>
        /// Main form that owns this panel; the close button asks it to delete this device.
        /// </summary>
        MulDeviceForm FMainWindow;

        /// <summary>
        /// True only while code is setting switchOutputOnOff.Active, so that
        /// switchOutputOnOff_OnChange and SetOnOff return without sending an OUTP command; it must
        /// be reset to false right after.
        /// </summary>
        bool FbFirst;
        
        /// <summary>
        /// first constructor
        /// </summary>
        public PV6100(CMulDeviceBaseInformation md, MulDeviceForm fm)
        {
            // Must run first, because every statement below uses controls it creates.
            InitializeComponent();

            // Any exception during setup is swallowed, so a device that fails to answer leaves the
            // panel showing its designer defaults.
            try
            {
                FDeviceBaseInformation = md;
                FMainWindow = fm;

                // Captions come from the shared language table by key, so each key used here must
                // exist in it.
                lblOn.Text = PublicClass.LanguageList["On"];
                lblOff.Text = PublicClass.LanguageList["Off"];

                btnClose.Tooltip = PublicClass.LanguageList["Close"];
                btnMore.Tooltip = PublicClass.LanguageList["Expand"];
                
                popResume.Text = PublicClass.LanguageList["Resume"];
                popZoomOut.Text = PublicClass.LanguageList["ZoomOut"];
                popZoomIn.Text = PublicClass.LanguageList["ZoomIn"];
                popPartialZoom.Text = PublicClass.LanguageList["PartialZoom"];
                // A Windows Forms timer ticks through the message loop, so the first one-second
                // poll can only arrive after the constructor has finished.
                timerReadData.Enabled = true;


                //Plot
                pltVA.YAxis[0].Min = 0;
                // Starting span for the shared Y axis; ReadData only ever raises it, never lowers
                // it.
                pltVA.YAxis[0].Span = 1;
                // Resets each channel's elapsed-time origin, so the plot's time axis counts from
                // when the panel was built.
                pltVA.Channel[0].ResetElapsedStartTime();
                pltVA.Channel[1].ResetElapsedStartTime();
                pltVA.Channel[2].ResetElapsedStartTime();

                // InitDevice runs before the first ReadData, so the instrument is already in
                // remote mode when it is polled.
                InitDevice();

                ReadData();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Read information
        /// </summary>
        void ReadData()
        {

            //---------------------------------
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                // A zero address means there is no instrument; every readout keeps its last value.
                return;
            }

            // One 255-byte reply buffer is reused for every query. It is cleared before each query
            // so that a shorter reply does not pick up bytes left from the previous one.
            Byte[] bData = new byte[255];
            Array.Clear(bData, 0, bData.Length);

            string sOutPut;
            string sV;
            string sA;
            string sP;
            string sError;

            UInt16 iError;

            // IteDC_ReadCmd returning 1 counts as success; any other result skips this update and
            // leaves the switch as it was.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP?", bData) == 1)
            {
                // All 255 bytes are decoded with the default code page, then the NUL padding and
                // whitespace are trimmed. Upper-casing lets both "1" and "on" mark the output as
                // on.
                sOutPut = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                sOutPut = sOutPut.Trim(new char[] { (char)(00) }).Trim().ToUpper();

                // Raised around the Active change so the switch's OnChange handler does not send
                // this state straight back to the instrument.
                FbFirst = true;
                if ((sOutPut == "1") || (sOutPut == "ON"))
                {
                    switchOutputOnOff.Active = true;
                }
                else
                {
                    switchOutputOnOff.Active = false;
                }
                FbFirst = false;

            }



            Array.Clear(bData, 0, bData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "FETC:VOLT?", bData) == 1)
            {
                sV = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                sV = sV.Trim(new char[] { (char)(00) }).Trim();
                sV = sV.Replace(".", PublicClass.DecimalPoint);
                edtMeasureV.Value = Convert.ToDouble(sV);
                // Voltage, current and power share one Y span that grows to the largest value
                // seen. For example, a 30 V reading sets the span to 30, and a later 5 A reading
                // leaves it at 30.
                if (edtMeasureV.Value > pltVA.YAxis[0].Span)
                {
                    pltVA.YAxis[0].Span = edtMeasureV.Value;
                }
                // Channel 0 is voltage, 1 is current and 2 is power, each added against elapsed
                // time.
                pltVA.Channel[0].AddYElapsedTime(edtMeasureV.Value);
            }

            Array.Clear(bData, 0, bData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "FETC:CURR?", bData) == 1)
            {
                sA = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                sA = sA.Trim(new char[] { (char)(00) }).Trim();
                sA = sA.Replace(".", PublicClass.DecimalPoint);
                edtMeasureA.Value = Convert.ToDouble(sA);
                if (edtMeasureA.Value > pltVA.YAxis[0].Span)
                {
                    pltVA.YAxis[0].Span = edtMeasureA.Value;
                }
                pltVA.Channel[1].AddYElapsedTime(edtMeasureA.Value);
            }

            Array.Clear(bData, 0, bData.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "FETC:POW?", bData) == 1)
            {
                sP = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                sP = sP.Trim(new char[] { (char)(00) }).Trim();
                sP = sP.Replace(".", PublicClass.DecimalPoint);
                edtMeasureW.Value = Convert.ToDouble(sP);
                if (edtMeasureW.Value > pltVA.YAxis[0].Span)
                {
                    pltVA.YAxis[0].Span = edtMeasureW.Value;
                }
                pltVA.Channel[2].AddYElapsedTime(edtMeasureW.Value);
            }

            Array.Clear(bData, 0, bData.Length);
            // The operation status register comes back as a decimal integer. A reply that fails to
            // parse throws, and the exception is swallowed by the caller's catch.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "STAT:OPER:COND?", bData) == 1)
            {
                sError = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                sError = sError.Trim(new char[] { (char)(00) });
                iError = Convert.ToUInt16(sError);


                // Bit value 16 lights the CV LED and 32 lights the CC LED. For example, 48 lights
                // both, 16 lights only CV, and 0 lights neither.
                ledCV.Active = (iError & 16) == 16;
                ledCC.Active = (iError & 32) == 32;
            }

        }

        /// <summary>
        /// Puts the instrument in remote mode, then loads the output state and, for voltage and
        /// current in turn, the maximum, the minimum and the present setpoint into edtVSet and
        /// edtASet. The first exception ends the remaining queries silently.
        /// </summary>
        void InitDevice()
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            try
            {

                Byte[] bData = new byte[255];
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "SYST:REM");

                //  Output :
                Array.Clear(bData, 0, bData.Length);
                string sOutPut;
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP?", bData) == 1)
                {
                    sOutPut = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sOutPut = sOutPut.Trim(new char[] { (char)(00) }).Trim().ToUpper();

                    if ((sOutPut == "1") || (sOutPut == "ON"))
                    {
                        switchOutputOnOff.Active = true;
                    }
                    else
                    {
                        switchOutputOnOff.Active = false;
                    }

                }
                string sVMax;
                Array.Clear(bData, 0, bData.Length);
                // Limits are loaded before the setpoint value for each control, and voltage is
                // loaded before current.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT? MAX", bData) == 1)
                {
                    sVMax = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sVMax = sVMax.Trim(new char[] { (char)(00) });
                    sVMax = sVMax.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.ValueMax = Convert.ToDouble(sVMax);
                }
                string sVMin;
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT? MIN", bData) == 1)
                {
                    sVMin = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sVMin = sVMin.Trim(new char[] { (char)(00) });
                    sVMin = sVMin.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.ValueMin = Convert.ToDouble(sVMin);
                }
                string sVset;
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT?", bData) == 1)
                {
                    sVset = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sVset = sVset.Trim(new char[] { (char)(00) });
                    sVset = sVset.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.Value = Convert.ToDouble(sVset);
                }

                string sAMax;
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MAX", bData) == 1)
                {
                    sAMax = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sAMax = sAMax.Trim(new char[] { (char)(00) });
                    sAMax = sAMax.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMax = Convert.ToDouble(sAMax);
                }
                string sAMin;
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MIN", bData) == 1)
                {
                    sAMin = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sAMin = sAMin.Trim(new char[] { (char)(00) });
                    sAMin = sAMin.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMin = Convert.ToDouble(sAMin);
                }
                string sAset;
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR?", bData) == 1)
                {
                    sAset = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sAset = sAset.Trim(new char[] { (char)(00) });
                    sAset = sAset.Replace(".", PublicClass.DecimalPoint);
                    edtASet.Value = Convert.ToDouble(sAset);
                }

            }
            catch
            {

            }


        }

        /// <summary>
        /// Get the measured data for saving
        /// </summary>
            public CMeasureData GetSaveData()
        {
            // Returns a snapshot of what the readouts currently show, so it holds the last
            // successful reads, with the panel title used as the name.
            CMeasureData md;
            md = new CMeasureData();

            md.fVoltage = edtMeasureV.Value;
            md.fCurrent = edtMeasureA.Value;
            md.fPower = edtMeasureW.Value;
            md.sName = panTitle.TitleText;

            return md;
        }


        /// <summary>
        /// Switch the output on or off and update the switch
        /// </summary>
        public void SetOnOff(bool bOn)
        {
            // Lets other code switch the output. Unlike the switch handler, it sends the command
            // first and then moves the switch to match.
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            // Returns without doing anything while a programmatic switch update is in progress.
            if (FbFirst) return;

            if (bOn)
            {
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP 1");
            }
            else
            {
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "OUTP 0");
            }
            
            // Raised so that moving the switch does not trigger a second, identical OUTP command
            // from switchOutputOnOff_OnChange.
            FbFirst = true;
            switchOutputOnOff.Active = bOn;
            FbFirst = false;

        }
        #endregion first construction ends

        #region Second construction
        #endregion


        #region third structure
        #region formclose
        /// <summary>
        /// Only stops polling; removing the panel is left to the caller.
        /// </summary>
        public void CloseForm()
        {
            timerReadData.Enabled = false;

        }

        /// <summary>
        /// Close the page 
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            // The timer is stopped before the main form deletes the device, so no tick reads from
            // it after removal.
            CloseForm();
            try
            {
                 if ((FDeviceBaseInformation == null) || (FMainWindow == null)) return;

                 FMainWindow.DeleteDevice(FDeviceBaseInformation);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Sends OUTP 1 or OUTP 0 to match the switch after a user toggle. It is skipped while
        /// FbFirst is set, which means the change came from code rather than the user.
        /// </summary>
        private void switchOutputOnOff_OnChange(object sender, EventArgs e)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }
            if (FbFirst) return;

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
        /// Writes the new voltage setpoint, then re-reads the current maximum, minimum and setpoint
        /// into edtASet, so that control shows what the instrument reports after the voltage
        /// change.
        /// </summary>
        private void edtVSet_OnChange(object sender, EventArgs e)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            if (FbFirst) return;

            try
            {
                string sVSet = edtVSet.Value.ToString();
                // ToString follows the current culture, so the local separator is turned back into
                // '.'. For example, "12,5" is sent as "VOLT 12.5".
                sVSet = sVSet.Replace(PublicClass.DecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "VOLT " + sVSet);


                // Pauses 100 ms before querying; this runs on the UI thread and blocks the panel
                // for that time.
                System.Threading.Thread.Sleep(100);

                string sASet;
                Byte[] bData = new byte[255];
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MAX", bData) == 1)
                {
                    sASet = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sASet = sASet.Trim(new char[] { (char)(00) });
                    sASet = sASet.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMax = Convert.ToDouble(sASet);
                }
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR? MIN", bData) == 1)
                {
                    sASet = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sASet = sASet.Trim(new char[] { (char)(00) });
                    sASet = sASet.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMin = Convert.ToDouble(sASet);
                }
                Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, "CURR?", bData) == 1)
                {
                    sASet = System.Text.Encoding.Default.GetString(bData, 0, (int)255);
                    sASet = sASet.Trim(new char[] { (char)(00) });
                    sASet = sASet.Replace(".", PublicClass.DecimalPoint);
                    edtASet.Value = Convert.ToDouble(sASet);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Writes the current setpoint with a '.' decimal separator. Unlike the voltage handler, it
        /// reads nothing back.
        /// </summary>
        private void edtASet_OnChange(object sender, EventArgs e)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }

            if (FbFirst) return;

            try
            {
                string sASet = edtASet.Value.ToString();
                sASet = sASet.Replace(PublicClass.DecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, "CURR " + sASet);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Runs once per second; exceptions, such as an unparsable reply, are swallowed so polling
        /// continues on the next tick.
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
        /// Tag holds the state: "1" means expanded and "0" means collapsed, and the designer starts
        /// it at "1". Collapsing sets the height to 55, which leaves only the title and readout row
        /// visible. Expanding sets it to 200, which shows the plot that begins at y 59.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnMore.Tag.ToString() == "0")    // Expand 
                {
                    btnMore.Tag = "1";
                    btnMore.Image = Properties.Resources.contract;
                    this.Height = 200;
                    btnMore.Tooltip = PublicClass.LanguageList["Contract"];
                }
                else
                {
                    btnMore.Tag = "0";
                    btnMore.Image = Properties.Resources.expand;
                    this.Height = 55;
                    btnMore.Tooltip = PublicClass.LanguageList["Expand"];
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps the plot filling the width with a 5-pixel margin on each side.
        /// </summary>
        private void PV6100_Resize(object sender, EventArgs e)
        {
            pltVA.Width = this.Width - 10;
            pltVA.Left = 5;
        }

        #endregion

        private void popZoomOut_Click(object sender, EventArgs e)
        {
            pltVA.ToolBar[0].DoButtonClickZoomOut();
        }

        private void popResume_Click(object sender, EventArgs e)
        {
            pltVA.ToolBar[0].DoButtonClickResume();


        }

        private void popZoomIn_Click(object sender, EventArgs e)
        {
            pltVA.ToolBar[0].DoButtonClickZoomIn();
        }

        /// <summary>
        /// Toggles the check mark together with the plot toolbar's zoom-box mode, so the mark shows
        /// whether that mode is on.
        /// </summary>
        private void popPartialZoom_Click(object sender, EventArgs e)
        {
            popPartialZoom.Checked = !popPartialZoom.Checked;
            pltVA.ToolBar[0].DoButtonClickZoomBox();
        }

        /// <summary>
        /// A right click (button 2) opens the zoom menu at the click point, in coordinates relative
        /// to the plot. Any exception is shown in a message box.
        /// </summary>
        private void pltVA_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            try
            {
                if (e.button == 2)  // right click 
                {
                    // Right click to show the zoom menu 
                    popVoltageMenu.Show((Control)this.pltVA, e.x, e.y);

                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion third structure

     
    }
}
