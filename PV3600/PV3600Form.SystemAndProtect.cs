/*
 * Turns user actions on the form's system, protection, knob and table controls into instrument
 * commands and grid edits. Each instrument handler returns at once while FbFirstRun is set.
 * Otherwise it waits on GlobalVariable.LockSession, formats any value with FsDecimalPoint replaced
 * by '.', prefixes FsChannelNumber and sends the string with IteVirtualLayerClass.IteDC_WriteCmd
 * to FiHardwareAddr, then calls Set in a finally block. Code that changes controls itself raises
 * FbFirstRun around the change so the guarded handlers stay silent. The load program, GoNG and
 * load list handlers add, insert, delete, import and export grid rows and re-sort after each
 * change. The GoNG run button toggles a background worker thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        /// <summary>
        /// Sends the knob position to the instrument as the setpoint of whichever quantity (V, A, R
        /// or W) is selected, then stores it in the operating-mode slot that is checked and copies
        /// it to the matching edit box. The setpoint kind is picked by which Set button has the
        /// BlueOrb color, so only one of those buttons may carry that color at a time. If none does,
        /// nothing is sent.
        /// </summary>
        private void knobSetLoadValue_OnPositionChangeFinished(object sender, EventArgs e)
        {
            // While FbFirstRun is raised, the handler does nothing: it sends no command, stores no
            // value and never touches LockSession.
            if (FbFirstRun)
            {
                return;
            }

            try
            {
                // WaitOne blocks until the handle is signaled, and the Set in the finally block
                // signals it again, so handlers sharing this handle do not interleave their writes
                // to the instrument.
                GlobalVariable.LockSession.WaitOne();
                string tempPara = knobSetLoadValue.Position.ToString();
                // Position is turned into text by ToString. If FsDecimalPoint is ',', a position
                // of 12.5 gives "12,5", and the replace turns it into "12.5", the form the command
                // string carries.
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                // The buttons are tested in the order V, A, R, P. If more than one Set button
                // carried BlueOrb, the first match would win and the others would be ignored.
                if (btnVSet.ColorTable == DevComponents.DotNetBar.eButtonColor.BlueOrb)
                {
                    // The command goes out before the mode radios are checked. If none of the
                    // listed modes is checked, the instrument still receives it but no slot in
                    // FcLoadMaxMinValue is stored; only the edit box is updated.
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT " + tempPara);
                    // Voltage setpoints are kept per mode. CV, CVCC, CVCR and VCWR each have their
                    // own slot in FcLoadMaxMinValue, and only the slot for the checked mode is
                    // overwritten.
                    if (rdbModeCV.Checked)
                    {
                        FcLoadMaxMinValue.fSetVoltage = knobSetLoadValue.Position;
                    }
                    else if (rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCVoltage = knobSetLoadValue.Position;
                    }
                    else if (rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRVoltage = knobSetLoadValue.Position;
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWVoltage = knobSetLoadValue.Position;
                    }
                    // FbFirstRun is raised around the edit box assignment so that a change handler
                    // guarded by the flag does not send the same value a second time. It is
                    // lowered right after the assignment.
                    FbFirstRun = true;
                    edtLoadSetVValue.Value = knobSetLoadValue.Position;
                    FbFirstRun = false;
                }
                else if (btnASet.ColorTable == DevComponents.DotNetBar.eButtonColor.BlueOrb)
                {
                    // Current follows the same pattern with its own set of mode slots: CC, CVCC,
                    // CCCR and VCWR.
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + tempPara);
                    if (rdbModeCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCurrent = knobSetLoadValue.Position;
                    }
                    else if (rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCCurrent = knobSetLoadValue.Position;
                    }
                    else if (rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRCurrent = knobSetLoadValue.Position;
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWCurrent = knobSetLoadValue.Position;
                    }
                    FbFirstRun = true;
                    edtLoadSetAValue.Value = knobSetLoadValue.Position;
                    FbFirstRun = false;
                }
                else if (btnRSet.ColorTable == DevComponents.DotNetBar.eButtonColor.BlueOrb)
                {
                    // Resistance slots exist for CR, CVCR, CCCR and VCWR. In any other mode the
                    // RES command is still sent, but nothing is stored.
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "RES " + tempPara);
                    if (rdbModeCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetResistance = knobSetLoadValue.Position;
                    }
                    else if (rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRRes = knobSetLoadValue.Position;
                    }
                    else if (rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRRes = knobSetLoadValue.Position;
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWRes = knobSetLoadValue.Position;
                    }
                    FbFirstRun = true;
                    edtLoadSetRValue.Value = knobSetLoadValue.Position;
                    FbFirstRun = false;
                }
                else if (btnPSet.ColorTable == DevComponents.DotNetBar.eButtonColor.BlueOrb)
                {
                    // Power has only two slots, CP and VCWR. In every other mode the POW command
                    // is sent and only the W edit box changes.
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "POW " + tempPara);
                    if (rdbModeCP.Checked)
                    {
                        FcLoadMaxMinValue.fSetPower = knobSetLoadValue.Position;
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWPower = knobSetLoadValue.Position;
                    }
                    FbFirstRun = true;
                    edtLoadSetWValue.Value = knobSetLoadValue.Position;
                    FbFirstRun = false;
                }
            }
            finally
            {
                // This runs on every exit once the try has been entered, including the case where
                // no Set button matched, so this handler does not leave the handle unsignaled.
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Each radio Click handler below sends one fixed command with no value. It does not read
        /// the radio's Checked state, so clicking a radio that is already selected sends its
        /// command again.
        /// </summary>
        private void rdbPowerSystemBeepOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "SYST:BEEP:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerSystemBeepOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "SYST:BEEP:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerSystemSenseOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The sense Off and On handlers differ only in the trailing 0 or 1 after SENS.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "SENS 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerSystemSenseOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "SENS 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The three load-side power-on radios write INP:PON with RST, LAST or LOFF. The power-side
        /// radios further down send the same three choices under OUTP:PON.
        /// </summary>
        private void rdbLoadSystemReset_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "INP:PON RST");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbLoadSystemLast_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "INP:PON LAST");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbLoadSystemLastOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "INP:PON LOFF");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbLoadShortOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The short Off and On handlers write INP:SHORT with 0 or 1, following whichever
                // radio was clicked.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "INP:SHORT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbLoadShortOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "INP:SHORT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerSystemPowerOnReset_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // This is the power-side counterpart of the load power-on choice and uses the
                // OUTP:PON root instead of INP:PON.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "OUTP:PON RST");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerSystemPowerOnLast_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "OUTP:PON LAST");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerSystemPowerOnLastOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "OUTP:PON LOFF");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The protection handlers repeat one scheme for each kind: a STAT 0/1 pair turns it off or
        /// on, a level command sets the threshold, and for most kinds a DEL command sets the delay.
        /// OVP uses the VOLT:PROT root.
        /// </summary>
        private void rdbPowerProtectOVPOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:PROT:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectOVPOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:PROT:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The value is formatted the same way as in the knob handler, with FsDecimalPoint swapped
        /// for '.'. Nothing here checks its range, so any limit has to come from the edit box
        /// itself.
        /// </summary>
        private void edtPowerProtectOVPLevel_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = edtPowerProtectOVPLevel.Value.ToString();
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:PROT " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The OVP delay reads only edtPowerProtectOVPDelay and sends it after VOLT:PROT:DEL.
        /// </summary>
        private void edtPowerProtectOVPDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = edtPowerProtectOVPDelay.Value.ToString();
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:PROT:DEL " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectOCPOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:PROT:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectOCPOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:PROT:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectOCPLevel_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = "0";
                // Two boxes share this handler. If the sender is edtPowerProtectOCPLevel, its
                // value is used; any other sender reads edtLoadOCPLevel. Either way the same
                // CURR:PROT command is sent, and the initial "0" is always overwritten by one
                // branch.
                if (sender == edtPowerProtectOCPLevel)
                {
                    tempPara = edtPowerProtectOCPLevel.Value.ToString();
                }
                else
                {
                    tempPara = edtLoadOCPLevel.Value.ToString();
                }
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:PROT " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectOCPDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = "0";
                // This handler is shared like the OCP level: the power page box is read when it is
                // the sender, and edtLoadOCPDelay is read for any other sender.
                if (sender == edtPowerProtectOCPDelay)
                {
                    tempPara = edtPowerProtectOCPDelay.Value.ToString();
                }
                else
                {
                    tempPara = edtLoadOCPDelay.Value.ToString();
                }
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:PROT:DEL " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectOPPOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // OPP uses the POW:PROT root for its state, level and delay commands.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "POW:PROT:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectOPPOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "POW:PROT:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectOPPLevel_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = "0";
                // The power protection level is shared the same way: the power page box, or
                // edtLoadOPPLevel for any other sender.
                if (sender == edtPowerProtectOPPLevel)
                {
                    tempPara = edtPowerProtectOPPLevel.Value.ToString();
                }
                else
                {
                    tempPara = edtLoadOPPLevel.Value.ToString();
                }
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "POW:PROT " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectOPPDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = "0";
                // The OPP delay takes edtPowerProtectOPPDelay when it is the sender, and
                // edtLoadOPPDelay otherwise.
                if (sender == edtPowerProtectOPPDelay)
                {
                    tempPara = edtPowerProtectOPPDelay.Value.ToString();
                }
                else
                {
                    tempPara = edtLoadOPPDelay.Value.ToString();
                }
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "POW:PROT:DEL " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectUVPOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // UVP uses the VOLT:UND:PROT root and has a WARM value in addition to the level
                // and the delay.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:UND:PROT:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectUVPOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:UND:PROT:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectUVPWarmUp_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The warm-up value is read only from edtPowerProtectUVPWarmUp. No load page box
                // is routed through this handler.
                string tempPara = edtPowerProtectUVPWarmUp.Value.ToString();
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:UND:PROT:WARM " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectUVPLevel_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = "0";
                // The UVP level is shared between two boxes. The power page box is used when it is
                // the sender, and edtLoadUVPLevel for any other sender.
                if (sender == edtPowerProtectUVPLevel)
                {
                    tempPara = edtPowerProtectUVPLevel.Value.ToString();
                }
                else
                {
                    tempPara = edtLoadUVPLevel.Value.ToString();
                }
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:UND:PROT " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectUVPDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = "0";
                // The UVP delay follows the same two-box rule, with edtLoadUVPDelay as the
                // fallback.
                if (sender == edtPowerProtectUVPDelay)
                {
                    tempPara = edtPowerProtectUVPDelay.Value.ToString();
                }
                else
                {
                    tempPara = edtLoadUVPDelay.Value.ToString();
                }
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "VOLT:UND:PROT:DEL " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectUCPOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // UCP uses the CURR:UND:PROT root, again with state, warm-up, level and delay
                // commands.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:UND:PROT:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectUCPOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:UND:PROT:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectUCPWarmUp_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = edtPowerProtectUCPWarmUp.Value.ToString();
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:UND:PROT:WARM " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectUCPLevel_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Unlike the UVP level and delay, the UCP level and delay read only their own
                // power page box, whatever the sender is.
                string tempPara = edtPowerProtectUCPLevel.Value.ToString();
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:UND:PROT " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectUCPDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = edtPowerProtectUCPDelay.Value.ToString();
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "CURR:UND:PROT:DEL " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectUUTOff_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // UUT uses the EXT:TEMP:PROT root. These handlers send state and level, and no
                // delay command.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "EXT:TEMP:PROT:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbPowerProtectUUTOn_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "EXT:TEMP:PROT:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void edtPowerProtectUUTLevel_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                string tempPara = "0";
                // The UUT level is shared between two boxes: the power page box when it is the
                // sender, and edtLoadUUTLevel otherwise.
                if (sender == edtPowerProtectUUTLevel)
                {
                    tempPara = edtPowerProtectUUTLevel.Value.ToString();
                }
                else
                {
                    tempPara = edtLoadUUTLevel.Value.ToString();
                }
                tempPara = tempPara.Replace( FsDecimalPoint , ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr , FsChannelNumber + "EXT:TEMP:PROT " + tempPara);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void btnLoadProgramAdd_Click(object sender, EventArgs e)
        {
            // The grid handlers from here on do not wait on LockSession or check FbFirstRun before
            // editing rows. Add appends through LoadProgramAddRow and then re-sorts.
            LoadProgramAddRow();
            SortLoadProgram();
        }

        private void btnLoadProgramInsert_Click(object sender, EventArgs e)
        {
            // With no current row, Insert falls back to the same append-and-sort as Add.
            if (grpLoadProgram.CurrentRow == null)
            {
                LoadProgramAddRow();
                SortLoadProgram();
                return;
            }
            int index = grpLoadProgram.CurrentRow.Index;
            // One empty row is inserted at the current index, which pushes the selected row down.
            // The new row then sits at index.
            grpLoadProgram.Rows.Insert(index , 1);
            // Cell 1 of the new row gets a minimum chosen by FiLoadOperationMode: 0 uses
            // fMinVoltage, 1 fMinCurrent, 2 fMinPower and 3 fMinResistance. Any other mode leaves
            // cell 1 empty.
            if (FiLoadOperationMode == 0)
            {
                grpLoadProgram.Rows[index].Cells[1].Value = FcLoadMaxMinValue.fMinVoltage;
            }
            else if (FiLoadOperationMode == 1)
            {
                grpLoadProgram.Rows[index].Cells[1].Value = FcLoadMaxMinValue.fMinCurrent;
            }
            else if (FiLoadOperationMode == 2)
            {
                grpLoadProgram.Rows[index].Cells[1].Value = FcLoadMaxMinValue.fMinPower;
            }
            else if (FiLoadOperationMode == 3)
            {
                grpLoadProgram.Rows[index].Cells[1].Value = FcLoadMaxMinValue.fMinResistance;
            }
            // Cell 2 starts at 1 in every mode.
            grpLoadProgram.Rows[index].Cells[2].Value = 1;
            SortLoadProgram();
        }

        private void btnLoadProgramDelete_Click(object sender, EventArgs e)
        {
            if (grpLoadProgram.CurrentRow == null)
            {
                return;
            }
            int index = grpLoadProgram.CurrentRow.Index;
            // A negative index is treated as no selection, and nothing is removed.
            if (index < 0)
            {
                return;
            }

            grpLoadProgram.Rows.RemoveAt(index);
            SortLoadProgram();
        }

        private void btnLoadProgramImport_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click and filtered to .csv files. The name is still
            // checked for the suffix below.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "csv";
            openFileDialog.Filter = "csv files|*.csv";
            openFileDialog.Title = "Import CSV File";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The grid is cleared as soon as the dialog returns OK, before the suffix check
                // and the import. The old rows are therefore gone even if the name does not end in
                // CSV or ImportProgramCSV returns false.
                grpLoadProgram.Rows.Clear();
                string tempPara = openFileDialog.FileName;
                // The name is trimmed and upper-cased before the suffix test, so "plan.csv" and
                // "PLAN.CSV" both pass. Because && short-circuits, the import runs only after the
                // suffix matches.
                if ((tempPara.Trim().ToUpper().EndsWith("CSV")) && (ImportProgramCSV(grpLoadProgram , tempPara)))
                {
                    // Only a successful import is sorted, passed to AdjustmentLoadProgramValue and
                    // confirmed with the localized ImportFinished text.
                    SortLoadProgram();
                    AdjustmentLoadProgramValue();
                    MessageBox.Show(FlanguageList["ImportFinished"]);
                }
            }
        }

        private void btnLoadProgramExport_Click(object sender, EventArgs e)
        {
            // An empty grid exits before any dialog is shown.
            if (grpLoadProgram.Rows.Count == 0)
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
                string tempPara = saveFileDialog.FileName;
                // If the chosen name does not end in CSV, nothing is written and no message is
                // given.
                if (tempPara.Trim().ToUpper().EndsWith("CSV"))
                {
                    ExportCSV(grpLoadProgram , tempPara);
                }
            }
        }

        private void btnLoadProgramRun_Click(object sender, EventArgs e)
        {
            // Run always saves the grid with SaveLoadProgramData before it calls RunLoadProgram.
            // It has no stop toggle like the GoNG run button.
            SaveLoadProgramData();
            RunLoadProgram();
        }

        private void btnGONGAdd_Click(object sender, EventArgs e)
        {
            // This uses the same add-then-sort pattern as the load program grid.
            GoNGAddRow();
            SortGoNG();
        }

        private void btnGONGInsert_Click(object sender, EventArgs e)
        {
            if (grdGONG.CurrentRow == null)
            {
                GoNGAddRow();
                SortGoNG();
                return;
            }
            int index = grdGONG.CurrentRow.Index;
            grdGONG.Rows.Insert(index , 1);
            // The defaults for a new GoNG row do not depend on FiLoadOperationMode, unlike the
            // load program insert. Cell 3 takes fMaxVoltage, and cell 9 starts as an empty string.
            grdGONG.Rows[index].Cells[1].Value = false;
            grdGONG.Rows[index].Cells[2].Value = "CV";
            grdGONG.Rows[index].Cells[3].Value = FcLoadMaxMinValue.fMaxVoltage;
            grdGONG.Rows[index].Cells[4].Value = 0;
            grdGONG.Rows[index].Cells[5].Value = "V";
            grdGONG.Rows[index].Cells[6].Value = 10;
            grdGONG.Rows[index].Cells[7].Value = 1;
            grdGONG.Rows[index].Cells[8].Value = 1;
            grdGONG.Rows[index].Cells[9].Value = "";
            SortGoNG();
        }

        private void btnGONGDelete_Click(object sender, EventArgs e)
        {
            if (grdGONG.CurrentRow == null)
            {
                return;
            }
            int index = grdGONG.CurrentRow.Index;
            if (index < 0)
            {
                return;
            }
            grdGONG.Rows.RemoveAt(index);
            SortGoNG();
        }

        private void btnGoNGImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "csv";
            openFileDialog.Filter = "csv files|*.csv";
            openFileDialog.Title = "Import CSV File";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string tempPara = openFileDialog.FileName;
                // Here the grid is cleared only after the suffix check passes, so a wrong
                // extension keeps the old rows. If ImportGONGCSV returns false, the rows are still
                // gone.
                if (tempPara.Trim().ToUpper().EndsWith("CSV"))
                {
                    grdGONG.Rows.Clear();
                    if (ImportGONGCSV( grdGONG , tempPara))
                    {
                        // Cell 9 is blanked on every imported row, so nothing the file held there
                        // is kept. This matches the empty value an inserted row gets.
                        for (int i=0; i<grdGONG.Rows.Count; i++)
                        {
                            grdGONG.Rows[i].Cells[9].Value = "";
                        }
                        SortGoNG();
                        AdjustmentGoNGValue();
                        MessageBox.Show(FlanguageList["ImportFinished"]);
                    }
                }
            }
        }

        private void btnGoNGExport_Click(object sender, EventArgs e)
        {
            // This is the same export flow as the load program: nothing happens for an empty grid
            // or for a name without the CSV suffix.
            if (grdGONG.Rows.Count == 0)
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
                string tempPara = saveFileDialog.FileName;
                if (tempPara.Trim().ToUpper().EndsWith("CSV"))
                {
                    ExportCSV(grdGONG , tempPara);
                }
            }
        }

        private void btnGONGRun_Click(object sender, EventArgs e)
        {
            // An empty grid ignores the click, whether it would start or stop a run.
            if (grdGONG.RowCount == 0)
            {
                return;
            }

            // SaveGONGData runs before the toggle test, so the grid is saved on a stop click as
            // well as on a start click.
            SaveGONGData();
            // The button text doubles as the run state. If it currently reads the localized Stop
            // text, this click takes the stop path and returns.
            if (btnGONGRun.Text == FlanguageList["Stop"])
            {
                CloseGoNGThread();
                StopGONG();
                return;
            }
            // A row that failed to convert left the list shorter than the grid, so nothing runs.
            if (FLoadSetParamter.GoNGDataList.Count < grdGONG.RowCount)
            {
                return;
            }
            // Starting switches the button to Mango with the Stop text, so the next click takes
            // the stop branch above.
            btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Mango;
            btnGONGRun.Text = FlanguageList["Stop"];
            SetGoNGRunFormStatue(true);
            // A worker is created only when FGONGThread is null. If the field still holds a
            // thread, the button and form switch to the running state but no new thread starts.
            if (FGONGThread == null)
            {
                FGONGThread = new Thread(new ParameterizedThreadStart(GoNGThread));
                // As a background thread, it does not keep the process running once the foreground
                // threads have ended.
                FGONGThread.IsBackground = true;
                // The worker receives the GoNGDataList object filled by SaveGONGData as its
                // parameter, passed through ParameterizedThreadStart.
                FGONGThread.Start(FLoadSetParamter.GoNGDataList);
            }
        }

        private void btnLoadListAdd_Click(object sender, EventArgs e)
        {
            // The load list holds at most 100 rows. At 100 rows, Add shows the ListStepRange text
            // with the 1-100 range and appends nothing.
            if (grpLoadList.Rows.Count >= 100)
            {
                MessageBox.Show(FlanguageList["ListStepRange"] + "--[1-100]");
                return;
            }
            // FbFirstRun is raised while the row is added and sorted, so grid events that check
            // the flag do not react. It is lowered again only if both calls return normally.
            FbFirstRun = true;
            LoadListAddRow();
            SortLoadList();
            FbFirstRun = false;
        }

        private void btnLoadListInsert_Click(object sender, EventArgs e)
        {
            if (grpLoadList.CurrentRow == null)
            {
                // With no current row, Insert falls back to LoadListAddRow and SortLoadList.
                LoadListAddRow();
                SortLoadList();
                return;
            }
            FbFirstRun = true;
            int index = grpLoadList.CurrentRow.Index;

            grpLoadList.Rows.Insert(index , 1);
            // Modes 0, 1 and 2 get the same defaults: 0 in cell 1, 0.1 in cell 2 and 1 in cell 3.
            // Mode 3 puts fMinResistance in cell 1 instead of 0, and any other mode leaves the new
            // row empty.
            if (FiLoadOperationMode == 1)
            {
                grpLoadList.Rows[index].Cells[1].Value = 0;
                grpLoadList.Rows[index].Cells[2].Value = 0.1;
                grpLoadList.Rows[index].Cells[3].Value = 1;
            }
            else if (FiLoadOperationMode == 0)
            {
                grpLoadList.Rows[index].Cells[1].Value = 0;
                grpLoadList.Rows[index].Cells[2].Value = 0.1;
                grpLoadList.Rows[index].Cells[3].Value = 1;
            }
            else if (FiLoadOperationMode == 2)
            {
                grpLoadList.Rows[index].Cells[1].Value = 0;
                grpLoadList.Rows[index].Cells[2].Value = 0.1;
                grpLoadList.Rows[index].Cells[3].Value = 1;
            }
            else if (FiLoadOperationMode == 3)
            {
                grpLoadList.Rows[index].Cells[1].Value = FcLoadMaxMinValue.fMinResistance;
                grpLoadList.Rows[index].Cells[2].Value = 0.1;
                grpLoadList.Rows[index].Cells[3].Value = 1;
            }
            SortLoadList();
            FbFirstRun = false;
        }

        private void btnLoadListDelete_Click(object sender, EventArgs e)
        {
            if (grpLoadList.CurrentRow == null)
            {
                return;
            }
            int index = grpLoadList.CurrentRow.Index;
            // A negative index is treated as no selection, and the flag is not touched.
            if (index < 0)
            {
                return;
            }
            // The flag wraps the removal and the re-sort so that grid events guarded by it stay
            // quiet during both.
            FbFirstRun = true;
            grpLoadList.Rows.RemoveAt(index);
            SortLoadList();
            FbFirstRun = false;
        }
    }
}
