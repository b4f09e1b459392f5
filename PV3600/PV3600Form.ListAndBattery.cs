using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using MulDevice;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        #region "List Event"
        /// <summary>
        /// Sends the list settings, then each grid row as one numbered step, then saves the list to
        /// the slot chosen in cbxListFileIndex. The lock is taken three separate times: once for
        /// the header commands, once per step, and once for the save, so other waiters can run
        /// between steps.
        /// </summary>
        private void btnListDownLoad_Click(object sender, EventArgs e)
        {
            // With no slot selected, SelectedIndex is -1, so nothing is sent.
            if (this.cbxListFileIndex.SelectedIndex < 0)
            {
                return;
            }

            if (this.grpList.Rows.Count == 0)
            {
                return;
            }

            // An empty grid has already returned above, so only a grid with more than 100 rows
            // reaches this message.
            if ((this.grpList.Rows.Count < 1) || (this.grpList.Rows.Count > 100))
            {
                MessageBox.Show(FlanguageList["ListStepRange"]+"--[1-100]");
                return;
            }

            this.prgList.Visible = true;

            // An exception anywhere below, for example a null cell value, is shown as a message;
            // the progress bar is then hidden and the finished message still appears.
            try
            {
                
                try
                {
                GlobalVariable.LockSession.WaitOne();
                // In CV mode the list drives voltage and sends positive and negative current
                // limits; otherwise it drives current and sends high and low voltage limits. The
                // same radio button picks the per-step command inside the loop below.
                if (this.rdbListRunModeCV.Checked == true)
                {
                    // A zero result from a write ends the download here; the finally block still
                    // releases the lock, but the code after the try blocks (hiding the progress
                    // bar and the finished message) is skipped.
                    if (IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:FUNC VOLT") == 0)  return;
                    string sValue;
                    sValue =this.edtPowerListILimAdd.Value.ToString();
                    // The edit value is turned to text with the local decimal separator, which is
                    // swapped for '.' in the command.
                    sValue = sValue.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:CURR:LIM " + sValue);
                    sValue = this.edtPowerListILimSub.Value.ToString();
                    sValue = sValue.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:CURR:LIM:NEG " + sValue);
                }
                else
                {
                    if (IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:FUNC CURR") == 0) return;
                    string sValue;
                    sValue =this.edtPowerListVHigh.Value.ToString();
                    sValue = sValue.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:VOLT:LIM " + sValue);
                    sValue = this.edtPowerListVLow.Value.ToString();
                    sValue = sValue.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:VOLT:LIM:LOW " + sValue);
                }

                // The repeat count is an integer, so it is sent without the decimal-point swap.
                if (IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:REP " + this.edtListRepeat.Value.ToString()) == 0)  return;
                if (this.rdbListEndStateLast.Checked == true)
                {
                    if (IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:TERM LAST") == 0)  return;
                }
                else
                {
                    if (IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:TERM NORM") == 0) return;
                }
                
                // The step count sent here equals the number of rows the loop below writes, so
                // step indexes 1 to Count all exist on the device.
                if (IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:STEP:COUN " + grpList.Rows.Count .ToString ()) == 0) return;
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                // Maximum equals the row count and the loop sets Value from 1 up to it, so the bar
                // reaches full on the last row.
                this.prgList.Maximum = this.grpList.RowCount;
                
                // Device step numbers start at 1 while grid rows start at 0, so step i reads row i
                // - 1; with 3 rows, steps 1, 2 and 3 come from rows 0, 1 and 2.
                for (int i = 1; i <= this.grpList.RowCount; i++)
                {
                    try
                    {
                        prgList.Value = i;
                        GlobalVariable.LockSession.WaitOne();
                        // Column 1 holds the step level (voltage in CV mode, current otherwise),
                        // column 2 the slew and column 3 the width; column 0 is not sent.
                        String sTempValue = grpList.Rows[i - 1].Cells[1].Value.ToString();
                        sTempValue = sTempValue.Replace(this.FsDecimalPoint, ".");

                        if (this.rdbListRunModeCV.Checked == true)
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:STEP:VOLT " + i.ToString() + "," + sTempValue);
                        }
                        else
                        {
                            IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:STEP:CURR " + i.ToString() + "," + sTempValue);
                        }

                        // DelayMS(10) is called after each of the three writes of a step, and the
                        // lock is still held while it waits.
                        DelayMS(10);

                        sTempValue = grpList.Rows[i - 1].Cells[2].Value.ToString();
                        sTempValue = sTempValue.Replace(this.FsDecimalPoint , ".");
                        // The write results inside the loop are not checked, so a failed step
                        // write does not stop later steps.
                        IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:STEP:SLEW " + i.ToString() + "," + sTempValue);
                        DelayMS(10);
                        sTempValue = grpList.Rows[i - 1].Cells[3].Value.ToString();
                        sTempValue = sTempValue.Replace(this.FsDecimalPoint , ".");
                        IteVirtualLayerClass .IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:STEP:WIDT " + i.ToString () + "," + sTempValue);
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
                    // The slot number is the combo index plus one, so the first entry saves to
                    // slot 1.
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "LIST:SAVE " + (this.cbxListFileIndex.SelectedIndex + 1).ToString());
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            this.prgList.Visible = false;
            MessageBox.Show(FlanguageList["DownLoadFinished"]);
        }
        #endregion

        #region "Battery Event"
       
        /// <summary>
        /// Switches the device to charge mode and loads the cached charge settings from
        /// FcMaxMinValue into the stop and work edits.
        /// </summary>
        private void rdbCharge_Click(object sender, EventArgs e)
        {
            // While FbFirstRun is true these handlers do nothing, so setting controls during
            // startup sends no commands.
            if (this.FbFirstRun == true) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:MODE CHAR");
                this.lblChargeTime.Text = FlanguageList["ChargeTime"];
                this.lblChargeCapability.Text = FlanguageList["ChargeCapability"];
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // Any exception while filling the edits, such as a value the control rejects, is
            // discarded and the rest of the fields are left as they were.
            try
            {
                this.edtStopVoltage.Value = this.FcMaxMinValue.fStopChargeVoltage;
                this.edtStopCurrent.Value = this.FcMaxMinValue.fStopChargeCurrent ;
                // ValueMax and ValueMin are set before Value so the stored capability is checked
                // against the charge-mode range rather than the previous mode's range.
                this.edtStopCapability.ValueMax = this.FcMaxMinValue.fStopChargeCapabilityMax;
                this.edtStopCapability.ValueMin = this.FcMaxMinValue.fStopChargeCapabilityMin;
                this.edtStopCapability.Value = this.FcMaxMinValue.fStopChargeCapability;
                // The stored stop time is in seconds and is split into hours, minutes and seconds:
                // 3725 s gives 1 h, then (3725 - 3600) / 60 = 2 min, then 3725 - 3600 - 120 = 5 s.
                int iHour = (int)(this.FcMaxMinValue.fStopChargeTime / 3600);
                int iMinute = (int)((this.FcMaxMinValue.fStopChargeTime - iHour * 3600) / 60);
                this.edtStopTimeH.Value = iHour;
                this.edtStopTimeM.Value = iMinute  ;
                this.edtStopTimeS.Value = (int)(this.FcMaxMinValue.fStopChargeTime - iHour * 3600  - iMinute * 60 );
                this.edtWorkVoltage.Value = this.FcMaxMinValue.fChargeVoltage;
                this.edtWorkCurrent.Value = this.FcMaxMinValue.fChargeCurrent;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors rdbCharge_Click for discharge: sends BATT:MODE DISC and loads the discharge
        /// values from FcMaxMinValue into the same edits.
        /// </summary>
        private void rdbDisCharge_Click(object sender, EventArgs e)
        {
            if (this.FbFirstRun == true) return;

            // Here the labels change before the lock is taken, while the charge handler changes
            // them inside the lock.
            this.lblChargeTime.Text = FlanguageList["DisChargeTime"];
            this.lblChargeCapability.Text = FlanguageList["DisChargeCapability"];
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:MODE DISC");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            try
            {
                 
                // The same edits are shared by both modes, so the values shown here overwrite the
                // charge values until the next charge click restores them.
                this.edtStopVoltage.Value = this.FcMaxMinValue.fStopDisChargeVoltage;
                this.edtStopCurrent.Value = this.FcMaxMinValue.fStopDisChargeCurrent;
                this.edtStopCapability.ValueMax = this.FcMaxMinValue.fStopDisChargeCapabilityMax;
                this.edtStopCapability.ValueMin = this.FcMaxMinValue.fStopDisChargeCapabilityMin;
                this.edtStopCapability.Value = this.FcMaxMinValue.fStopDisChargeCapability;
                int iHour = (int)(this.FcMaxMinValue.fStopDisChargeTime / 3600);
                int iMinute = (int)((this.FcMaxMinValue.fStopDisChargeTime - iHour * 3600) / 60);
                this.edtStopTimeH.Value = iHour ;
                this.edtStopTimeM.Value = iMinute ;
                this.edtStopTimeS.Value = (int)(this.FcMaxMinValue.fStopDisChargeTime - iHour * 3600 - iMinute * 60);
                this.edtWorkVoltage.Value = this.FcMaxMinValue.fDisChargeVoltage;
                this.edtWorkCurrent.Value = this.FcMaxMinValue.fDisChargeCurrent;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the stop voltage, then caches it under the mode currently selected so a later mode
        /// switch can restore it.
        /// </summary>
        private void btnBatteryStopVoltage_Click(object sender, EventArgs e)
        {
            if (this.FbFirstRun == true) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                String sStopVoltage = this.edtStopVoltage.Value.ToString();
                sStopVoltage = sStopVoltage.Replace(this.FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:STOP:VOLT "+sStopVoltage);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // The write result is not checked, so the value is cached even when the command
            // returned zero.
            if (this.rdbCharge.Checked == true)
            {
                this.FcMaxMinValue.fStopChargeVoltage = this.edtStopVoltage.Value;
            }
            else
            {
                this.FcMaxMinValue.fStopDisChargeVoltage = this.edtStopVoltage.Value;
            }
        }

        /// <summary>
        /// Same pattern as the stop voltage button: send BATT:STOP:CURR, then cache the value in
        /// the charge or discharge field picked by rdbCharge.
        /// </summary>
        private void btnBatteryStopCurrent_Click(object sender, EventArgs e)
        {
            if (this.FbFirstRun == true) return; 

            try
            {
                GlobalVariable.LockSession.WaitOne();
                String sStopCurrent = this.edtStopCurrent.Value.ToString();
                sStopCurrent = sStopCurrent.Replace(this.FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:STOP:CURR "+sStopCurrent);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            if (this.rdbCharge.Checked == true)
            {
                this.FcMaxMinValue .fStopChargeCurrent = this.edtStopCurrent.Value;
            }
            else
            {
                this.FcMaxMinValue.fStopDisChargeCurrent = this.edtStopCurrent.Value;
            }
        }

        /// <summary>
        /// Sends the stop capability and caches it under the current mode; rdbCharge_Click and
        /// rdbDisCharge_Click later load it back after setting the mode's min and max.
        /// </summary>
        private void btnBatteryStopCapt_Click(object sender, EventArgs e)
        {
            if (this.FbFirstRun == true) return; 

            try
            {
                GlobalVariable.LockSession.WaitOne();
                String sStopCapability = this.edtStopCapability.Value.ToString();
                sStopCapability = sStopCapability.Replace(this.FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:STOP:CAP "+sStopCapability);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            if (this.rdbCharge.Checked == true)
            {
                this.FcMaxMinValue.fStopChargeCapability = this.edtStopCapability.Value;
            }
            else
            {
                this.FcMaxMinValue.fStopDisChargeCapability = this.edtStopCapability.Value;
            }
        }

        /// <summary>
        /// GetBatteryStopTime combines the time edits into one value, which is both sent and
        /// cached; the mode handlers split the cached value as seconds.
        /// </summary>
        private void btnBatteryStopTime_Click(object sender, EventArgs e)
        {
            if (this.FbFirstRun == true) return;
            double dStopTime = GetBatteryStopTime();

            try
            {
                GlobalVariable.LockSession.WaitOne();
                 
                // Unlike the other stop values, this string is sent as ToString() gives it,
                // without the decimal-point swap.
                String sStopTime = dStopTime.ToString();
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:STOP:TIME "+sStopTime);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            if (this.rdbCharge.Checked == true)
            {
                this.FcMaxMinValue.fStopChargeTime = dStopTime ;
            }
            else
            {
                this.FcMaxMinValue.fStopDisChargeTime = dStopTime;
            }
        }

        /// <summary>
        /// Toggles the battery test: when the caption already reads the localized Stop text the
        /// click stops the test, otherwise it starts one.
        /// </summary>
        private void btnBatteryRun_Click(object sender, EventArgs e)
        {
            if (this.btnBatteryRun.Text == FlanguageList["Stop"])
            {
                StopBattery();
                return;
            }
           
            // If CreateBatteryTable returns false the start is abandoned before the plot, caption
            // or device are touched.
            if (CreateBatteryTable() == false)
            {
                return;
            }

            this.pltCapt.ClearAllData ();
            this.btnBatteryRun.Text = FlanguageList["Stop"];
            // Refresh repaints the caption at once, before the parameter commands below run on the
            // UI thread.
            this.btnBatteryRun.Refresh();

            if (this.rdbCharge.Checked == true)
            {
                SetChargerParameter();
                // The work voltage and current are cached per mode so the next mode switch puts
                // them back into the edits.
                this.FcMaxMinValue.fChargeVoltage = this.edtWorkVoltage.Value ;
                this.FcMaxMinValue.fChargeCurrent = this.edtWorkCurrent.Value;
            }
            else
            {
                SetDisChargerParameter();
                this.FcMaxMinValue.fDisChargeVoltage = this.edtWorkVoltage.Value;
                this.FcMaxMinValue.fDisChargeCurrent = this.edtWorkCurrent.Value;
            }

            //设置工作模式
            ChangeFunctionMode("BATT");
            
            // The displayed capability, elapsed time and the measured capability in FcMeasureData
            // all restart from zero for the new test.
            this.edtChargeCapability.Value = 0;
            this.edtBatteryTestTime.Text = "00:00:00";
            this.FcMeasureData.fCapability = 0F;

            // The steps run in this order: controls locked, output on, data saving started, then
            // FbBatteryTest set last.
            SetBatteryRunFormStatue(true);
            OpenOutput();
            this.StartDataSave();
            this.FbBatteryTest = true;
        }
        #endregion
        

        #region "Battery Emulator"
        /// <summary>
        /// Writes the emulator model to the device in a fixed order, all under one lock; the first
        /// write that returns zero stops the sequence, leaving later settings unsent, and the
        /// finally block still releases the lock.
        /// </summary>
        private void SetBatteryEmulatorParamter()
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                String sValue;
                //设置电池充满电电压
                sValue = this.edtBatteryEmulatorFullVoltage.Value.ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:VOC:FULL " + sValue) == 0)
                {
                    return;
                }

                //设置电池放完电电压
                sValue =this.edtBatteryEmulatorEmptyVoltage.Value.ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:VOC:EMPT " + sValue) == 0)
                {
                    return;
                }

                // The edit holds a value 1000 times the value sent: 50 in the edit is sent as
                // 0.05. btnBatteryEmulatorLoad_Click multiplies the reply by 1000 to undo this.
                sValue = (this.edtBatteryEmulatorInnerResistance.Value / 1000).ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:RES " + sValue) == 0)
                {
                    return;
                }

                sValue = this.edtBatteryEmulatorCapacity.Value.ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:CAP:LIM " + sValue) == 0)
                {
                    return;
                }
                
                sValue= this.edtBatteryEmulatorParallel.Value.ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:PAR " + sValue) == 0)
                {
                    return;
                }

                sValue= this.edtBatteryEmulatorSerial.Value.ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:SER " + sValue) == 0)
                {
                    return;
                }

                sValue= this.edtBatteryEmulatorI_LIMAdd.Value.ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:CURR:LIM:POS " + sValue) == 0)
                {
                    return;
                }

                sValue= this.edtBatteryEmulatorI_LIMSub.Value.ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:CURR:LIM:NEG " + sValue) == 0)
                {
                    return;
                }

                // The SOC edit is a percentage and the device gets a fraction: 80 is sent as 0.8;
                // the load handler multiplies by 100.
                sValue = (this.edtInitialSoc.Value / 100).ToString();
                sValue = sValue.Replace(this.FsDecimalPoint, ".");
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:INIT:SOC " + sValue) == 0)
                {
                    return;
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Writes the current emulator settings, then saves them on the device in the slot named by
        /// the combo box text.
        /// </summary>
        private void btnBatteryEmulatorDownLoad_Click(object sender, EventArgs e)
        {
            // This uses the combo's text as the slot, while the load handler uses SelectedIndex +
            // 1.
            String sFileIndex = this.cbxBatteryEmulatorFileIndex.Text ;
            if (sFileIndex == "") return;
            // SetBatteryEmulatorParamter takes and releases the lock itself, and its early stop on
            // a failed write is not reported here, so the save below still runs.
            SetBatteryEmulatorParamter();

            try
            {
                GlobalVariable.LockSession.WaitOne();
                if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:SAV " + sFileIndex) == 0)
                {
                    return;
                }

                MessageBox.Show(FlanguageList["DownLoadFinished"]);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Recalls an emulator slot on the device and reads each setting back into the edits,
        /// reversing the scaling that SetBatteryEmulatorParamter applies.
        /// </summary>
        private void btnBatteryEmulatorLoad_Click(object sender, EventArgs e)
        {
           int iFileIndex =this.cbxBatteryEmulatorFileIndex.SelectedIndex + 1;
           // With nothing selected the index is -1, giving 0, so no command is sent.
           if (iFileIndex < 1) return;

           try
           {
               // One 255-byte reply buffer is reused for every query and cleared before each read
               // so bytes from a longer earlier reply do not stay on the end of a shorter one.
               Byte[] pacResponse = new Byte[255];
               GlobalVariable.LockSession.WaitOne();
               if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:REC " + iFileIndex.ToString()) == 0)
               {
                   return;
               }

               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:VOC:FULL?", pacResponse) == 0)
               {
                   return;
               }

               String sTempValue;
               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               this.edtBatteryEmulatorFullVoltage.Value = Convert.ToDouble(sTempValue);

               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:VOC:EMPT?", pacResponse) == 0)
               {
                   return;
               }


               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue =sTempValue.Replace (".", this.FsDecimalPoint);
               this.edtBatteryEmulatorEmptyVoltage.Value = Convert.ToDouble(sTempValue);

               Array.Clear(pacResponse, 0, pacResponse.Length);


               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:RES?", pacResponse) == 0)
               {
                   return;
               }

               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               // Multiplying by 1000 returns the reply to the edit's scale: a reply of 0.05 shows
               // as 50.
               this.edtBatteryEmulatorInnerResistance.Value = Convert.ToDouble(sTempValue.Trim(new Char[] { '\x00' }).Trim()) * 1000;


               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:CAP:LIM?", pacResponse) == 0)
               {
                   return;
               }

               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               this.edtBatteryEmulatorCapacity.Value = Convert.ToDouble(sTempValue.Trim(new Char[] { '\x00' }).Trim());

               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:PAR?", pacResponse) == 0)
               {
                   return;
               }

               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               this.edtBatteryEmulatorParallel.Value = Convert.ToDouble(sTempValue.Trim(new Char[] { '\x00' }).Trim());

               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:SER?", pacResponse) == 0)
               {
                   return;
               }

               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               this.edtBatteryEmulatorSerial.Value = Convert.ToDouble(sTempValue.Trim(new Char[] { '\x00' }).Trim());


               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:CURR:LIM:POS?", pacResponse) == 0)
               {
                   return;
               }

               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               this.edtBatteryEmulatorI_LIMAdd.Value = Convert.ToDouble(sTempValue.Trim(new Char[] { '\x00' }).Trim());

               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:CURR:LIM:NEG?", pacResponse) == 0)
               {
                   return;
               }

               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               this.edtBatteryEmulatorI_LIMSub.Value = Convert.ToDouble(sTempValue.Trim(new Char[] { '\x00' }).Trim());

               Array.Clear(pacResponse, 0, pacResponse.Length);

               if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL:INIT:SOC?", pacResponse) == 0)
               {
                   return;
               }

               sTempValue = System.Text.Encoding.Default.GetString(pacResponse, 0, 255);
               sTempValue = sTempValue.Trim(new Char[] { '\x00' }).Trim();
               sTempValue = sTempValue.Replace(".", this.FsDecimalPoint);
               // A reply of 0.8 shows as 80.
               this.edtInitialSoc.Value = Convert.ToDouble(sTempValue.Trim(new Char[] { '\x00' }).Trim()) * 100;

               // The finished message appears only when every query returned non-zero and every
               // reply parsed; a parse failure lands in the catch with the LoadFail text.
               MessageBox.Show(FlanguageList["LoadFinished"]);

           }

           catch (Exception ex)
           {
               MessageBox.Show(FlanguageList["LoadFail"] + "\r\n" + ex.Message);
           }
           finally
           {
               GlobalVariable.LockSession.Set();
           }
        }

        /// <summary>
        /// Enables or disables, as a group, the controls that would conflict with a running
        /// emulator. btnBatteryEmulatorRun is not in the list, so it stays usable for stopping.
        /// </summary>
        private void SetBatteryEmulatorRunFormStatue(bool bRun)
        {
            this.switchPowerOrLoad.Enabled = !bRun ;
            this.grpHotKey.Enabled = !bRun ;
            this.btnScanRun.Enabled = !bRun;
            this.btnProgramRun.Enabled = !bRun;
            this.grpBatteryStopCondition.Enabled = !bRun;
            this.knobSetVs.Enabled = !bRun;
            this.knobSetIAdd.Enabled = !bRun ;
            this.knobSetISub.Enabled = !bRun ;
            this.panSystemSet.Enabled = !bRun;
            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
            this.btnListTrig.Enabled = !bRun;
            this.grpListSaveArea.Enabled = !bRun;
            this.btnBatteryRun.Enabled = !bRun;
            this.btnBatteryEmulatorLoad.Enabled = !bRun;
            this.btnBatteryEmulatorDownLoad.Enabled = !bRun;
        }

        /// <summary>
        /// Restores the caption and controls and stops data saving. The two flags are cleared
        /// before BATT:EMUL 0 is sent to the device.
        /// </summary>
        private void StopBatteryEmulator()
        {
            this.btnBatteryEmulatorRun.Text = FlanguageList["Run"];
            this.SetBatteryEmulatorRunFormStatue(false);
            StopBatteryEmulatorDataSave();

            this.FbBatteryEmulator = false;
            this.FbEnterBatteryEmulatorStatus = false;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                //设置电池修改器不工作
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Toggles the emulator on its caption. Stopping turns the output off before the emulator
        /// is switched off.
        /// </summary>
        private void btnBatteryEmulatorRun_Click(object sender, EventArgs e)
        {
            if (this.btnBatteryEmulatorRun.Text == FlanguageList["Stop"])
            {
                this.CloseOutput();
                StopBatteryEmulator();
                return;
            }

            
            // A false result from CreateBatteryEmulatorTable abandons the start before any UI or
            // device change.
            if (CreateBatteryEmulatorTable() == false)
            {
                return;
            }

            this.pltBatteryEmulator .ClearAllData();
            this.pltBatteryEmulator.get_YAxis(0).Min = 0;
            this.pltBatteryEmulator.get_YAxis(0).Span = 1;
            this.btnBatteryEmulatorRun.Text = FlanguageList["Stop"];
            
            // The model parameters are written before BATT:EMUL 1, and the output is opened only
            // after the emulator is on.
            SetBatteryEmulatorParamter();
            SetBatteryEmulatorRunFormStatue(true);

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "BATT:EMUL 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            this.OpenOutput();

            // The start voltage interpolates linearly between empty and full voltage by SOC, times
            // the serial count: SOC 50, full 4.2, empty 3.0 and serial 3 give (0.5 * 1.2 + 3.0) *
            // 3 = 10.8.
            double dCurrentVoltage = (this.edtInitialSoc.Value / 100 * (this.edtBatteryEmulatorFullVoltage.Value - this.edtBatteryEmulatorEmptyVoltage.Value) + this.edtBatteryEmulatorEmptyVoltage.Value) * this.edtBatteryEmulatorSerial.Value;
            this.pltBatteryEmulator.get_Channel(0).AddXY(this.edtInitialSoc.Value, dCurrentVoltage);
            // Sleep blocks the UI thread for one second before FbBatteryEmulator is set and data
            // saving starts.
            Thread.Sleep(1000);

            this.FbBatteryEmulator = true ;
            this.StartBatteryEmulatorDataSave();
        }
        #endregion

        

        /// <summary>
        /// Opens the query dialog modally and disposes it once it closes; any exception is
        /// discarded.
        /// </summary>
        private void btnQueryData_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryData frm = new frmQueryData(this);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends PROT:CLE to the channel.
        /// </summary>
        private void btnClearProtect_Click(object sender, EventArgs e)
        {
            if (this.FbFirstRun == true) return;
            
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "PROT:CLE");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Switches the device between source and load mode. It stops the measurement thread of the
        /// old mode, sends the mode command, swaps the visible tab, waits 500 ms and starts the
        /// thread for the new mode.
        /// </summary>
        private void switchPowerOrLoad_ValueChanged(object sender, EventArgs e)
        {
            if (this.FbFirstRun == true) return;
            try
            {
                // The lock is held through the 500 ms wait and while the new measurement thread is
                // started.
                GlobalVariable.LockSession.WaitOne();
                if (this.switchPowerOrLoad.Value == true)
                {
                    this.CloseLoadMeasureDataThread();
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "SYST:FUNC SOUR");
                    this.tabPower.Visible = true;
                    this.tabLoad.Visible = false;
                    Thread.Sleep(500);
                    this.StartReadMeasureDataThread();
                }
                else
                {
                    this.CloseMeasureDataThread();
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, this.FsChannelNumber + "SYST:FUNC Load");
                    this.tabPower.Visible = false;
                    this.tabLoad.Visible = true;
                    Thread.Sleep(500);
                    this.StartReadLoadMeasureDataThread();
                }
                // The global IsPower flag and the battery button both follow the switch, so
                // btnBattery is enabled only in source mode.
                GlobalVariable.IsPower = this.switchPowerOrLoad.Value;
                this.btnBattery.Enabled = this.switchPowerOrLoad.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
    }
}
