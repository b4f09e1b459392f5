/*
 * Shows and controls one channel of a DC supply through IteVirtualLayerClass read and write calls,
 * which carry text commands prefixed with FsChannelCommand. The constructor takes the channel from
 * the alias and sends SYST:REM. It then loads limits and setpoints with InitDevice, takes a first
 * reading with ReadData, and leaves a one-second timer that repeats ReadData. The operator's
 * changes to the output switch and the two setpoint editors are written back as OUTP, VOLT and
 * CURR commands. FbFirst is the shared flag that stops code-made updates of the switch from being
 * sent back. The close button stops polling and asks the owning form to remove the device.
 */
using IT9000InterfaceDll;
using PV3600;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MulDevice
{
    /// <summary>
    /// Most device-facing methods first check FDeviceBaseInformation.iHardwareAddr and return
    /// without sending anything when it is zero.
    /// </summary>
    public class PV3200 : System.Windows.Forms.UserControl
    {
        #region "Property"
        /// <summary>
        /// Set once in the constructor. Its iHardwareAddr addresses every read and write, its alias
        /// gives the channel, and the same object is handed back to FMainWindow.DeleteDevice when
        /// the panel is closed.
        /// </summary>
        private CMulDeviceBaseInformation FDeviceBaseInformation;
        /// <summary>
        /// Prefix put in front of every command so each one is sent to this panel's channel. The
        /// default matches FiChannelNumber when the alias carries no channel.
        /// </summary>
        private string FsChannelCommand = "CHAN 1;:";
        /// <summary>
        /// Used only by btnClose_Click, to ask the owning form to remove this panel's device.
        /// </summary>
        private MulDeviceForm FMainWindow;
        /// <summary>
        /// Raised while code sets switchOutputOnOff.Active, so the switch's OnChange handler and
        /// SetOnOff return early instead of sending an OUTP command back to the supply.
        /// </summary>
        private bool FbFirst;
        /// <summary>
        /// Copied into each CMeasureData by GetSaveData. It changes only in the constructor,
        /// together with FsChannelCommand, so the two always name the same channel.
        /// </summary>
        private int FiChannelNumber = 1;
        #endregion//

        #region "Method"
        /// <summary>
        /// Polls the supply once and refreshes the switch, readings, plot and lamps. Each query
        /// stands alone: if a read does not return 1, that display keeps its previous value and the
        /// later queries still run.
        /// </summary>
        private void ReadData()
        {
            // With a zero hardware address nothing is sent and the panel stays as it is.
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }
            // One 255-byte buffer is reused for all five queries of a poll.
            var buff = new Byte[255];
            Array.Clear(buff, 0, buff.Length);

            string sGetData, sVM, sAM, sWM, sQues, sOper;
            ushort stQues, stOper;
            // The buffer is cleared before each read, so a short reply is followed by NULs rather
            // than leftover bytes from the previous reply.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "OUTP?", buff) == 1)
            {
                sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                // The whole 255-byte buffer is decoded, so trailing NULs must be trimmed.
                // Upper-casing lets "on" and "On" match. Any other reply, including an empty one,
                // shows the output as off.
                sGetData = sGetData.Trim(System.Convert.ToChar(0x0)).Trim().ToUpper();
                FbFirst = true;
                if (sGetData == "1" || sGetData == "ON")
                {
                    switchOutputOnOff.Active = true;
                }
                else
                {
                    switchOutputOnOff.Active = false;
                }
                // The flag is cleared as soon as the switch has been set, so a later toggle by the
                // operator is sent again.
                FbFirst = false;
            }

            Array.Clear(buff, 0, buff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "FETC:VOLT?", buff) == 1)
            {
                sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                sVM = sGetData.Trim(System.Convert.ToChar(0x0)).Trim();
                sVM = sVM.Replace(".", PublicClass.DecimalPoint);
                edtMeasureV.Value = System.Convert.ToDouble(sVM);
                // Voltage, current and power share Y axis 0, which starts at 0 and only ever
                // grows. For example, with span 1, a 12.5 V reading widens the axis to 0–12.5, and
                // it never shrinks back.
                if (edtMeasureV.Value > pltVA.get_YAxis(0).Span)
                {
                    pltVA.get_YAxis(0).Span = edtMeasureV.Value;
                }

                // Plot channels 0, 1 and 2 hold voltage, current and power, in that order.
                pltVA.get_Channel(0).AddYElapsedTime(edtMeasureV.Value);
            }

            Array.Clear(buff, 0, buff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "FETC:CURR?", buff) == 1)
            {
                sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                sAM = sGetData.Trim(System.Convert.ToChar(0x0)).Trim();
                sAM = sAM.Replace(".", PublicClass.DecimalPoint);
                edtMeasureA.Value = System.Convert.ToDouble(sAM);
                if (edtMeasureA.Value > pltVA.get_YAxis(0).Span)
                {
                    pltVA.get_YAxis(0).Span = edtMeasureA.Value;
                }

                pltVA.get_Channel(1).AddYElapsedTime(edtMeasureA.Value);
            }

            Array.Clear(buff, 0, buff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "FETC:POW?", buff) == 1)
            {
                sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                sWM = sGetData.Trim(System.Convert.ToChar(0x0)).Trim();
                sWM = sWM.Replace(".", PublicClass.DecimalPoint);
                edtMeasureW.Value = System.Convert.ToDouble(sWM);
                if (edtMeasureW.Value > pltVA.get_YAxis(0).Span)
                {
                    pltVA.get_YAxis(0).Span = edtMeasureW.Value;
                }

                pltVA.get_Channel(2).AddYElapsedTime(edtMeasureW.Value);
            }

            Array.Clear(buff, 0, buff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "STAT:QUES:COND?", buff) == 1)
            {
                sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                sQues = sGetData.Trim(System.Convert.ToChar(0x0));
                // Only NULs are trimmed, but Convert.ToUInt16 accepts surrounding white space. It
                // throws on a reply that is not a whole number from 0 to 65535, which ends the
                // poll before the CV and CC lamps are updated.
                stQues = System.Convert.ToUInt16(sQues);
                // Any of bits 0 to 5 (mask 0x003F) lights the PS lamp. For example, a reply of 4
                // turns it on, and 64 turns it off.
                if ((stQues & System.Convert.ToUInt16(0x0001)) == System.Convert.ToUInt16(0x0001) || (stQues & System.Convert.ToUInt16(0x0002)) == System.Convert.ToUInt16(0x0002) || (stQues & System.Convert.ToUInt16(0x0004)) == System.Convert.ToUInt16(0x0004) || (stQues & System.Convert.ToUInt16(0x0008)) == System.Convert.ToUInt16(0x0008) || (stQues & System.Convert.ToUInt16(0x0010)) == System.Convert.ToUInt16(0x0010) || (stQues & System.Convert.ToUInt16(0x0020)) == System.Convert.ToUInt16(0x0020))
                {
                    ledPS.Active = true;
                }
                else
                {
                    ledPS.Active = false;
                }
            }

            Array.Clear(buff, 0, buff.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "STAT:OPER:COND?", buff) == 1)
            {
                sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                sOper = sGetData.Trim(System.Convert.ToChar(0x0));
                stOper = System.Convert.ToUInt16(sOper);
                // Bit 4 (0x10) drives the CV lamp and bit 5 (0x20) drives the CC lamp. Both can be
                // set at the same time.
                ledCV.Active = (stOper & System.Convert.ToUInt16(0x0010)) == System.Convert.ToUInt16(0x0010);
                ledCC.Active = (stOper & System.Convert.ToUInt16(0x0020)) == System.Convert.ToUInt16(0x0020);
            }
        }

        /// <summary>
        /// Reads the output state, the voltage and current limits, and the setpoints into the
        /// controls. Any exception stops the remaining reads without notice.
        /// </summary>
        private void InitDevice()
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }
            try
            {
                var buff = new Byte[255];

                // Puts the supply into remote mode before any query. The result of the write is
                // not checked.
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "SYST:REM");

                Array.Clear(buff, 0, buff.Length);
                string sGetData, sOutput, sVMAX, sVMIN, sVSet, sAMAX, sAMIN, sASet;
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "OUTP?", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sOutput = sGetData.Trim(System.Convert.ToChar(0x0)).Trim().ToUpper();
                    if (sOutput == "1" || sOutput == "ON")
                    {
                        switchOutputOnOff.Active = true;
                    }
                    else
                    {
                        switchOutputOnOff.Active = false;
                    }
                }

                Array.Clear(buff, 0, buff.Length);
                // The limits are read before the setpoint, so the value is assigned after the
                // control's range is known.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "VOLT? MAX", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sVMAX = sGetData.Trim(System.Convert.ToChar(0x0));
                    sVMAX = sVMAX.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.ValueMax = System.Convert.ToDouble(sVMAX);
                }

                Array.Clear(buff, 0, buff.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "VOLT? MIN", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sVMIN = sGetData.Trim(System.Convert.ToChar(0x0));
                    sVMIN = sVMIN.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.ValueMin = System.Convert.ToDouble(sVMIN);
                }

                Array.Clear(buff, 0, buff.Length);
                // Without MAX or MIN, this asks for the programmed setpoint, while ReadData's
                // FETC:VOLT? returns the measured value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "VOLT?", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sVSet = sGetData.Trim(System.Convert.ToChar(0x0));
                    sVSet = sVSet.Replace(".", PublicClass.DecimalPoint);
                    edtVSet.Value = System.Convert.ToDouble(sVSet);
                }

                Array.Clear(buff, 0, buff.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "CURR? MAX", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sAMAX = sGetData.Trim(System.Convert.ToChar(0x0));
                    sAMAX = sAMAX.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMax = System.Convert.ToDouble(sAMAX);
                }

                Array.Clear(buff, 0, buff.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "CURR? MIN", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sAMIN = sGetData.Trim(System.Convert.ToChar(0x0));
                    sAMIN = sAMIN.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMin = System.Convert.ToDouble(sAMIN);
                }

                Array.Clear(buff, 0, buff.Length);
                // The current block follows the voltage block's order, with limits first and
                // setpoint last. A throw in any earlier block leaves these controls as they were.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "CURR?", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sASet = sGetData.Trim(System.Convert.ToChar(0x0));
                    sASet = sASet.Replace(".", PublicClass.DecimalPoint);
                    edtASet.Value = System.Convert.ToDouble(sASet);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a snapshot from the values already on display. No new query is sent.
        /// </summary>
        public CMeasureData GetSaveData()
        {
            CMeasureData Data = new CMeasureData();
            Data.fVoltage = this.edtMeasureV.Value;
            Data.fCurrent = this.edtMeasureA.Value;
            Data.fPower = this.edtMeasureW.Value;
            Data.iChannelNumber = FiChannelNumber;
            // panTitle is public, so the saved name is whatever title other code has put there.
            // The designer's default is "Title Bar".
            Data.sName = panTitle.TitleText;
            return Data;
        }

        /// <summary>
        /// Lets other code switch the output. The switch is then updated with FbFirst raised, so
        /// its OnChange handler does not send a second OUTP. Returns without action while FbFirst
        /// is already set.
        /// </summary>
        public void SetOnOff(bool bOn)
        {
            if (FDeviceBaseInformation.iHardwareAddr == 0)
            {
                return;
            }
            if (FbFirst)
            {
                return;
            }

            if (bOn)
            {
                // The result of the write is not checked. The switch below is moved to bOn whether
                // or not the command was accepted.
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "OUTP 1");
            }
            else
            {
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "OUTP 0");
            }
            FbFirst = true;
            switchOutputOnOff.Active = bOn;
            FbFirst = false;
        }

        /// <summary>
        /// Only stops polling. The control itself stays alive.
        /// </summary>
        public void CloseForm()
        {
            timerReadData.Enabled = false;
        }
        #endregion//

        /// <summary>
        /// The timer is started here, but a Windows Forms timer ticks on the UI thread, so the
        /// first tick comes after the constructor has finished. Any exception in here is swallowed,
        /// and the panel is still created.
        /// </summary>
        public PV3200(CMulDeviceBaseInformation md, MulDeviceForm fm)
        {
            // This call is outside the try, so a failure while creating the controls reaches the
            // caller. Errors in the setup steps below are dropped instead.
            InitializeComponent();
            try
            {
                FDeviceBaseInformation = md;
                FMainWindow = fm;
                // Captions come from PublicClass.LanguageList. A lookup that throws jumps to the
                // catch and skips all the device setup that follows.
                lblOn.Text = PublicClass.LanguageList["On"];
                lblOff.Text = PublicClass.LanguageList["Off"];
                btnClose.Tooltip = PublicClass.LanguageList["Close"];
                btnMore.Tooltip = PublicClass.LanguageList["Expand"];
                popResume.Text = PublicClass.LanguageList["Resume"];
                popZoomOut.Text = PublicClass.LanguageList["ZoomOut"];
                popZoomIn.Text = PublicClass.LanguageList["ZoomIn"];
                popPartialZoom.Text = PublicClass.LanguageList["PartialZoom"];


                // If a later step in this try throws, the timer stays enabled. Polling then runs
                // with whatever prefix had been set by that point, which is "CHAN 1;:" if the
                // alias was never parsed.
                timerReadData.Enabled = true;
                // Sets the starting range 0 to 1 for the axis shared by the three traces. ReadData
                // only ever widens it.
                pltVA.get_YAxis(0).Min = 0;
                pltVA.get_YAxis(0).Span = 1;
                // Elapsed time for all three traces is counted from here, so the time axis starts
                // when the panel is built.
                pltVA.get_Channel(0).ResetElapsedStartTime();
                pltVA.get_Channel(1).ResetElapsedStartTime();
                pltVA.get_Channel(2).ResetElapsedStartTime();

                // Only an alias with exactly one '@' selects a channel. For example, "...@2" gives
                // "CHAN 2;:" and channel number 2. If the part after '@' is not an integer, the
                // conversion throws and the remote, init and read steps below are skipped.
                string[] arry = md.DeviceAliasName.Split(new char[] { '@' });
                if (arry.Length == 2)
                {
                    // The channel text is converted to a number and back. For example, an alias
                    // ending "@ 02" gives "CHAN 2;:".
                    FsChannelCommand = "CHAN " + System.Convert.ToInt32(arry[1]) + ";:";
                    FiChannelNumber = System.Convert.ToInt32(arry[1]);
                }

                // Remote mode is requested with the final prefix. InitDevice then fills in the
                // limits and setpoints before ReadData takes the first reading.
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "SYST:REM");
                InitDevice();
                ReadData();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Polling stops first, so no tick reaches the device while the panel is being removed.
            CloseForm();
            try
            {
                if (FDeviceBaseInformation == null || FMainWindow == null)
                {
                    return;
                }
                // Receives the same object that was given to the constructor. Any exception from
                // the removal is swallowed, and the timer is already off by then.
                FMainWindow.DeleteDevice(FDeviceBaseInformation);
            }
            catch
            {
            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            try
            {
                // A tag of "1" means expanded, which is the designer's starting state. Collapsing
                // sets the height to 55, which is the plot's top edge, so only the readings row
                // stays visible. A missing tag throws and is swallowed.
                if (btnMore.Tag.ToString() == "0")
                {
                    btnMore.Tag = "1";
                    btnMore.Image = Properties.Resources.contract;
                    // The expanded height of 200 is larger than the designer's starting size of
                    // 184. Any change of Height also raises PV3200_Resize, which adjusts only the
                    // plot's width.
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
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends the operator's switch change to the supply. Changes made by code are filtered out
        /// through FbFirst.
        /// </summary>
        private void switchOutputOnOff_OnChange(object sender, System.EventArgs e)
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
                // The command follows the switch's new state. An operator toggle sends OUTP 1 or
                // OUTP 0, and any write error is dropped.
                if (switchOutputOnOff.Active)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "OUTP 1");
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "OUTP 0");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After a new voltage is written, this waits 100 ms on the UI thread. It then re-reads the
        /// current limits and setpoint into edtASet.
        /// </summary>
        private void edtVSet_OnChange(object sender, System.EventArgs e)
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
                string sSetCmd = edtVSet.Value.ToString();
                // Reverses the culture swap, because the supply expects '.'. For example, "3,3" is
                // sent as "VOLT 3.3".
                sSetCmd = sSetCmd.Replace(PublicClass.DecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "VOLT " + sSetCmd);
                // The 100 ms pause sits between the VOLT write and the current reads. Because it
                // runs on the UI thread, timer ticks and user input wait as well.
                System.Threading.Thread.Sleep(100);

                var buff = new Byte[255];
                Array.Clear(buff, 0, buff.Length);
                string sGetData = "";
                // The limits are read before CURR? here too, so edtASet.Value is assigned after
                // its new range is set.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "CURR? MAX", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sSetCmd = sGetData.Trim(System.Convert.ToChar(0x0));
                    sSetCmd = sSetCmd.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMax = System.Convert.ToDouble(sSetCmd);
                }

                Array.Clear(buff, 0, buff.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "CURR? MIN", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sSetCmd = sGetData.Trim(System.Convert.ToChar(0x0));
                    sSetCmd = sSetCmd.Replace(".", PublicClass.DecimalPoint);
                    edtASet.ValueMin = System.Convert.ToDouble(sSetCmd);
                }

                Array.Clear(buff, 0, buff.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "CURR?", buff) == 1)
                {
                    sGetData = System.Text.Encoding.Default.GetString(buff, 0, 255);
                    sSetCmd = sGetData.Trim(System.Convert.ToChar(0x0));
                    sSetCmd = sSetCmd.Replace(".", PublicClass.DecimalPoint);
                    edtASet.Value = System.Convert.ToDouble(sSetCmd);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the new current setpoint with '.' as decimal point. Unlike edtVSet_OnChange,
        /// nothing is read back.
        /// </summary>
        private void edtASet_OnChange(object sender, System.EventArgs e)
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
                string sSetCmd = edtASet.Value.ToString();
                sSetCmd = sSetCmd.Replace(PublicClass.DecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FDeviceBaseInformation.iHardwareAddr, FsChannelCommand + "CURR " + sSetCmd);
            }
            catch
            {
            }
        }

        private void pltVA_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            try
            {
                // In this plot event, button 2 is the right mouse button.
                if (e.button == 2)//MouseButtons.Right
                {
                    popVoltageMenu.Show(pltVA, e.x, e.y);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers in this control, an error here is shown to the user
                // rather than swallowed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any exception from ReadData, such as a reply that does not parse, is dropped, and the
        /// next tick polls again from the first query.
        /// </summary>
        private void timerReadData_Tick(object sender, System.EventArgs e)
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
        /// The four context-menu handlers act only on the plot's toolbar 0 and send nothing to the
        /// supply.
        /// </summary>
        private void popResume_Click(object sender, System.EventArgs e)
        {
            pltVA.get_ToolBar(0).DoButtonClickResume();
        }

        private void popZoomOut_Click(object sender, System.EventArgs e)
        {
            pltVA.get_ToolBar(0).DoButtonClickZoomOut();
        }

        private void popZoomIn_Click(object sender, System.EventArgs e)
        {
            pltVA.get_ToolBar(0).DoButtonClickZoomIn();
        }

        private void popPartialZoom_Click(object sender, System.EventArgs e)
        {
            // The check mark is toggled here. The plot toolbar's zoom-box button is pressed on
            // every click, whatever the check state.
            popPartialZoom.Checked = !popPartialZoom.Checked;
            pltVA.get_ToolBar(0).DoButtonClickZoomBox();
        }

        private void PV3200_Resize(object sender, EventArgs e)
        {
            // Keeps a 5-pixel margin on each side. For example, a panel 902 pixels wide gives a
            // plot 892 pixels wide.
            pltVA.Width = this.Width - 10;
            pltVA.Left = 5;
        }

        #region "Designer"
        /// <summary>
        /// The timer and the context menu are created with this container, so Dispose releases them
        /// together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureW;
        private System.Windows.Forms.ToolStripMenuItem popZoomOut;
        private System.Windows.Forms.ToolStripMenuItem popPartialZoom;
        private AxiPlotLibrary.AxiPlotX pltVA;
        private System.Windows.Forms.ToolStripMenuItem popZoomIn;
        public AxisAnalogLibrary.AxiAnalogOutputX edtASet;
        private System.Windows.Forms.ToolStripMenuItem popResume;
        private AxisDigitalLibrary.AxiSwitchToggleX switchOutputOnOff;
        public AxisAnalogLibrary.AxiAnalogOutputX edtVSet;
        private AxisDigitalLibrary.AxiLedRectangleX ledPS;
        private AxisDigitalLibrary.AxiLedRectangleX ledCC;
        private AxisDigitalLibrary.AxiLedRectangleX ledCV;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureA;
        private System.Windows.Forms.ContextMenuStrip popVoltageMenu;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btnMore;
        private System.Windows.Forms.Label lblOff;
        private DevComponents.DotNetBar.ButtonX btnClose;
        /// <summary>
        /// The designer sets an interval of 1000 ms. The constructor enables it and CloseForm
        /// disables it.
        /// </summary>
        private System.Windows.Forms.Timer timerReadData;
        private System.Windows.Forms.Label lblOn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMeasureV;
        public DevComponents.DotNetBar.ExpandablePanel panTitle;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureV;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All controls are placed inside panTitle, which fills the control. Each ActiveX control
        /// gets its saved state from the resources between BeginInit and EndInit. btnMore starts
        /// with Tag "1" and the contract image, which is the expanded state that btnMore_Click
        /// expects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3200));
            this.edtMeasureW = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.popZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.popPartialZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.pltVA = new AxiPlotLibrary.AxiPlotX();
            this.popZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.edtASet = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.popResume = new System.Windows.Forms.ToolStripMenuItem();
            this.switchOutputOnOff = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.edtVSet = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.ledPS = new AxisDigitalLibrary.AxiLedRectangleX();
            this.ledCC = new AxisDigitalLibrary.AxiLedRectangleX();
            this.ledCV = new AxisDigitalLibrary.AxiLedRectangleX();
            this.edtMeasureA = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.popVoltageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lblOff = new System.Windows.Forms.Label();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.timerReadData = new System.Windows.Forms.Timer(this.components);
            this.lblOn = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCV = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMeasureV = new System.Windows.Forms.Label();
            this.panTitle = new DevComponents.DotNetBar.ExpandablePanel();
            this.edtMeasureV = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.btnMore = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pltVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtASet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).BeginInit();
            this.popVoltageMenu.SuspendLayout();
            this.panTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).BeginInit();
            this.SuspendLayout();
            // 
            // edtMeasureW
            // 
            this.edtMeasureW.Enabled = true;
            this.edtMeasureW.Location = new System.Drawing.Point(290, 23);
            this.edtMeasureW.Name = "edtMeasureW";
            this.edtMeasureW.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureW.OcxState")));
            this.edtMeasureW.Size = new System.Drawing.Size(118, 28);
            this.edtMeasureW.TabIndex = 159;
            // 
            // popZoomOut
            // 
            this.popZoomOut.Name = "popZoomOut";
            this.popZoomOut.Size = new System.Drawing.Size(152, 22);
            this.popZoomOut.Text = "Zoom Out";
            this.popZoomOut.Click += new System.EventHandler(this.popZoomOut_Click);
            // 
            // popPartialZoom
            // 
            this.popPartialZoom.Name = "popPartialZoom";
            this.popPartialZoom.Size = new System.Drawing.Size(152, 22);
            this.popPartialZoom.Text = "PartialZoom";
            this.popPartialZoom.Click += new System.EventHandler(this.popPartialZoom_Click);
            // 
            // pltVA
            // 
            this.pltVA.Enabled = true;
            this.pltVA.Location = new System.Drawing.Point(5, 55);
            this.pltVA.Name = "pltVA";
            this.pltVA.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltVA.OcxState")));
            this.pltVA.Size = new System.Drawing.Size(895, 126);
            this.pltVA.TabIndex = 158;
            this.pltVA.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVA_OnMouseDown);
            // 
            // popZoomIn
            // 
            this.popZoomIn.Name = "popZoomIn";
            this.popZoomIn.Size = new System.Drawing.Size(152, 22);
            this.popZoomIn.Text = "Zoom In";
            this.popZoomIn.Click += new System.EventHandler(this.popZoomIn_Click);
            // 
            // edtASet
            // 
            this.edtASet.Location = new System.Drawing.Point(684, 24);
            this.edtASet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtASet.Name = "edtASet";
            this.edtASet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtASet.OcxState")));
            this.edtASet.Size = new System.Drawing.Size(81, 23);
            this.edtASet.TabIndex = 152;
            this.edtASet.OnChange += new System.EventHandler(this.edtASet_OnChange);
            // 
            // popResume
            // 
            this.popResume.Name = "popResume";
            this.popResume.Size = new System.Drawing.Size(152, 22);
            this.popResume.Text = "Resume";
            this.popResume.Click += new System.EventHandler(this.popResume_Click);
            // 
            // switchOutputOnOff
            // 
            this.switchOutputOnOff.Location = new System.Drawing.Point(805, 24);
            this.switchOutputOnOff.Name = "switchOutputOnOff";
            this.switchOutputOnOff.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("switchOutputOnOff.OcxState")));
            this.switchOutputOnOff.Size = new System.Drawing.Size(62, 22);
            this.switchOutputOnOff.TabIndex = 155;
            this.switchOutputOnOff.OnChange += new System.EventHandler(this.switchOutputOnOff_OnChange);
            // 
            // edtVSet
            // 
            this.edtVSet.Location = new System.Drawing.Point(602, 25);
            this.edtVSet.Name = "edtVSet";
            this.edtVSet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtVSet.OcxState")));
            this.edtVSet.Size = new System.Drawing.Size(81, 23);
            this.edtVSet.TabIndex = 151;
            this.edtVSet.OnChange += new System.EventHandler(this.edtVSet_OnChange);
            // 
            // ledPS
            // 
            this.ledPS.Location = new System.Drawing.Point(549, 26);
            this.ledPS.Name = "ledPS";
            this.ledPS.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledPS.OcxState")));
            this.ledPS.Size = new System.Drawing.Size(22, 23);
            this.ledPS.TabIndex = 150;
            // 
            // ledCC
            // 
            this.ledCC.Location = new System.Drawing.Point(495, 26);
            this.ledCC.Name = "ledCC";
            this.ledCC.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledCC.OcxState")));
            this.ledCC.Size = new System.Drawing.Size(22, 23);
            this.ledCC.TabIndex = 148;
            // 
            // ledCV
            // 
            this.ledCV.Location = new System.Drawing.Point(438, 25);
            this.ledCV.Name = "ledCV";
            this.ledCV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledCV.OcxState")));
            this.ledCV.Size = new System.Drawing.Size(22, 23);
            this.ledCV.TabIndex = 146;
            // 
            // edtMeasureA
            // 
            this.edtMeasureA.Enabled = true;
            this.edtMeasureA.Location = new System.Drawing.Point(151, 23);
            this.edtMeasureA.Name = "edtMeasureA";
            this.edtMeasureA.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureA.OcxState")));
            this.edtMeasureA.Size = new System.Drawing.Size(118, 28);
            this.edtMeasureA.TabIndex = 143;
            // 
            // popVoltageMenu
            // 
            this.popVoltageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popResume,
            this.popZoomOut,
            this.popZoomIn,
            this.popPartialZoom});
            this.popVoltageMenu.Name = "contextMenuStrip1";
            this.popVoltageMenu.Size = new System.Drawing.Size(147, 92);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Calibri", 12F);
            this.label4.Location = new System.Drawing.Point(412, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 19);
            this.label4.TabIndex = 160;
            this.label4.Text = "W";
            // 
            // lblOff
            // 
            this.lblOff.AutoSize = true;
            this.lblOff.BackColor = System.Drawing.Color.Transparent;
            this.lblOff.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblOff.Location = new System.Drawing.Point(766, 24);
            this.lblOff.Name = "lblOff";
            this.lblOff.Size = new System.Drawing.Size(29, 19);
            this.lblOff.TabIndex = 154;
            this.lblOff.Text = "Off";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(4, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClose.Size = new System.Drawing.Size(21, 17);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 156;
            this.btnClose.Text = "X";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timerReadData
            // 
            this.timerReadData.Interval = 1000;
            this.timerReadData.Tick += new System.EventHandler(this.timerReadData_Tick);
            // 
            // lblOn
            // 
            this.lblOn.AutoSize = true;
            this.lblOn.BackColor = System.Drawing.Color.Transparent;
            this.lblOn.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblOn.Location = new System.Drawing.Point(868, 24);
            this.lblOn.Name = "lblOn";
            this.lblOn.Size = new System.Drawing.Size(28, 19);
            this.lblOn.TabIndex = 153;
            this.lblOn.Text = "On";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Calibri", 12F);
            this.label3.Location = new System.Drawing.Point(574, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 19);
            this.label3.TabIndex = 149;
            this.label3.Text = "PS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 12F);
            this.label2.Location = new System.Drawing.Point(519, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 19);
            this.label2.TabIndex = 147;
            this.label2.Text = "CC";
            // 
            // lblCV
            // 
            this.lblCV.AutoSize = true;
            this.lblCV.BackColor = System.Drawing.Color.Transparent;
            this.lblCV.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblCV.Location = new System.Drawing.Point(460, 27);
            this.lblCV.Name = "lblCV";
            this.lblCV.Size = new System.Drawing.Size(27, 19);
            this.lblCV.TabIndex = 145;
            this.lblCV.Text = "CV";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F);
            this.label1.Location = new System.Drawing.Point(271, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 19);
            this.label1.TabIndex = 144;
            this.label1.Text = "A";
            // 
            // lblMeasureV
            // 
            this.lblMeasureV.AutoSize = true;
            this.lblMeasureV.BackColor = System.Drawing.Color.Transparent;
            this.lblMeasureV.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblMeasureV.Location = new System.Drawing.Point(131, 27);
            this.lblMeasureV.Name = "lblMeasureV";
            this.lblMeasureV.Size = new System.Drawing.Size(18, 19);
            this.lblMeasureV.TabIndex = 142;
            this.lblMeasureV.Text = "V";
            // 
            // panTitle
            // 
            this.panTitle.CanvasColor = System.Drawing.Color.Transparent;
            this.panTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panTitle.Controls.Add(this.label4);
            this.panTitle.Controls.Add(this.edtMeasureW);
            this.panTitle.Controls.Add(this.pltVA);
            this.panTitle.Controls.Add(this.btnMore);
            this.panTitle.Controls.Add(this.btnClose);
            this.panTitle.Controls.Add(this.switchOutputOnOff);
            this.panTitle.Controls.Add(this.lblOff);
            this.panTitle.Controls.Add(this.lblOn);
            this.panTitle.Controls.Add(this.edtASet);
            this.panTitle.Controls.Add(this.edtVSet);
            this.panTitle.Controls.Add(this.ledPS);
            this.panTitle.Controls.Add(this.label3);
            this.panTitle.Controls.Add(this.ledCC);
            this.panTitle.Controls.Add(this.label2);
            this.panTitle.Controls.Add(this.ledCV);
            this.panTitle.Controls.Add(this.lblCV);
            this.panTitle.Controls.Add(this.label1);
            this.panTitle.Controls.Add(this.edtMeasureA);
            this.panTitle.Controls.Add(this.lblMeasureV);
            this.panTitle.Controls.Add(this.edtMeasureV);
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTitle.ExpandButtonVisible = false;
            this.panTitle.Location = new System.Drawing.Point(0, 0);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(902, 184);
            this.panTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTitle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTitle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTitle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panTitle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panTitle.Style.GradientAngle = 90;
            this.panTitle.TabIndex = 142;
            this.panTitle.TitleHeight = 20;
            this.panTitle.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panTitle.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTitle.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTitle.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panTitle.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTitle.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTitle.TitleStyle.GradientAngle = 90;
            this.panTitle.TitleText = "Title Bar";
            // 
            // edtMeasureV
            // 
            this.edtMeasureV.Enabled = true;
            this.edtMeasureV.Location = new System.Drawing.Point(10, 23);
            this.edtMeasureV.Name = "edtMeasureV";
            this.edtMeasureV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureV.OcxState")));
            this.edtMeasureV.Size = new System.Drawing.Size(118, 28);
            this.edtMeasureV.TabIndex = 141;
            // 
            // btnMore
            // 
            this.btnMore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMore.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMore.Image = Properties.Resources.contract;
            this.btnMore.Location = new System.Drawing.Point(33, 1);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(21, 17);
            this.btnMore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMore.TabIndex = 157;
            this.btnMore.Tag = "1";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // PV3200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.panTitle);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.Name = "PV3200";
            this.Size = new System.Drawing.Size(902, 184);
            this.Resize += new System.EventHandler(this.PV3200_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pltVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtASet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).EndInit();
            this.popVoltageMenu.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion//
    }
}
