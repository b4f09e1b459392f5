/*
 * Moves power-supply settings between the instrument, the stored parameter object FSetParamter and
 * the form, switching the same controls between CV-priority and CC-priority meanings.
 * SetPriorityForm first reads six setpoints from the instrument under LockSession when
 * GlobalVariable.IsPower is set, storing them in FcMaxMinValue. It then gives the set-point
 * editors, knobs and grid columns voltage or current labels, units and bounds. It ends by calling
 * DisplayFormParamter, which refills the scan, program and list pages from FSetParamter.
 * SaveCurrentSet and SaveLoadCurrentSet send settings the other way through separate save helpers.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace PV3600
{
    public partial class  PV3600Form : Form
    {
#region 控制及设置参数
        /// <summary>
        /// 保存当前设置
        /// </summary>
        private void  SaveCurrentSet()
        {   //保存扫描设置
            // Scan settings are saved first, then program data; light-control data is not part of
            // this method.
            SaveScanSet();
            //保存变阻设置
            SaveProgramData();
        }
        /// <summary>
        /// 保存设置到本地
        /// </summary>
        private void SaveLoadCurrentSet()
        {   //将配置保存到本地
            // Unlike SaveCurrentSet, this path also calls SaveGONGData, so the light-control
            // settings are written only here.
            SaveLoadScanSet();              //扫描
            SaveLoadProgramData();          //变阻
            SaveGONGData();                 //光控功能
        }
        /// <summary>
        /// 显示界面参数到配置
        /// </summary>
        private void DisplayFormParamter()
        {
            
            // Any exception while filling the grids or assigning control values is caught below
            // and only shown, so controls after the failing step keep whatever they held before.
            try
            {
#region---扫描---
                // The scan and program tables come from the CV or CC lists that match the active
                // priority; the list page is filled after either branch from the one ListData
                // that both modes share.
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {   //CV优先，遍历FSetParamter.CVScanDataList
                    // Rows are cleared before adding so the grid shows only the current list;
                    // without it each call would append a second copy of the rows.
                    grdScan.Rows.Clear();
                    foreach (var x in FSetParamter.CVScanDataList)
                    {   //显示列表参数数据
                        // Rows.Add returns the index of the new row, which is used to fill its
                        // five cells: start, stop, step, delay and loop count.
                        int i = grdScan.Rows.Add();
                        grdScan.Rows[i].Cells[0].Value = x.fStart;
                        grdScan.Rows[i].Cells[1].Value = x.fStop;
                        grdScan.Rows[i].Cells[2].Value = x.fStep;
                        grdScan.Rows[i].Cells[3].Value = x.fDelay;
                        grdScan.Rows[i].Cells[4].Value = x.iLoop;
                    }
                    //---变阻---
                    //清除当前界面
                    grdProgram.Rows.Clear();
                    // Column 0 of each program row is not written here; only the value and delay
                    // go into columns 1 and 2.
                    foreach (var x in FSetParamter.CVProgramData.lProgramDataList)
                    {   //显示列表参数数据
                        int i = grdProgram.Rows.Add();
                        grdProgram.Rows[i].Cells[1].Value = x.fValue;
                        grdProgram.Rows[i].Cells[2].Value = x.fDelay;
                    }
                    //排序
                    SortProgram();
                }
                else
                {   //CC优先
                    // Same filling as the CV branch but from the CC lists, so the numbers land
                    // under the "(A)" headers that SetPriorityForm sets for CC priority.
                    grdScan.Rows.Clear();
                    foreach (var x in FSetParamter.CCScanDataList)
                    {   //显示列表参数数据
                        int i = grdScan.Rows.Add();
                        grdScan.Rows[i].Cells[0].Value = x.fStart;
                        grdScan.Rows[i].Cells[1].Value = x.fStop;
                        grdScan.Rows[i].Cells[2].Value = x.fStep;
                        grdScan.Rows[i].Cells[3].Value = x.fDelay;
                        grdScan.Rows[i].Cells[4].Value = x.iLoop;
                    }
                    //---变阻---
                    //清除当前界面
                    grdProgram.Rows.Clear();
                    foreach (var x in FSetParamter.CCProgramData.lProgramDataList)
                    {   //显示列表参数数据
                        int i = grdProgram.Rows.Add();
                        grdProgram.Rows[i].Cells[1].Value = x.fValue;
                        grdProgram.Rows[i].Cells[2].Value = x.fDelay;
                    }
                    //排序
                    SortProgram();
                }
                //---列表---
                edtListRepeat.Value = FSetParamter.ListData.iCount;
                // A true bLastState selects the keep-output option; false selects the option that
                // turns the output off at list end.
                if (FSetParamter.ListData.bLastState)
                {   //保持输出
                    rdbListEndStateLast.Checked = true;
                }
                else
                {   //自动关闭输出
                    rdbListEndStateNormal.Checked = true;
                }
                // Only iMode 0 counts as constant-voltage; any other value, for example 1 or 2,
                // takes the constant-current branch. CV enables the current limit editors and
                // disables the voltage limits, and CC does the reverse.
                if (FSetParamter.ListData.iMode == 0)
                {   //恒压模式
                    rdbListRunModeCV.Checked = true;
                    lblPowerListVHigh.Enabled = false;
                    edtPowerListVHigh.Enabled = false;
                    lblPowerListVLow.Enabled = false;
                    edtPowerListVLow.Enabled = false;
                    lblPowerListILimAdd.Enabled = true;
                    edtPowerListILimAdd.Enabled = true;
                    lblPowerListILimSub.Enabled = true;
                    edtPowerListILimSub.Enabled = true;
                }
                else
                {   //恒流模式
                    rdbListRunModeCC.Checked = true;
                    lblPowerListVHigh.Enabled = true;
                    edtPowerListVHigh.Enabled = true;
                    lblPowerListVLow.Enabled = true;
                    edtPowerListVLow.Enabled = true;
                    lblPowerListILimAdd.Enabled = false;
                    edtPowerListILimAdd.Enabled = false;
                    lblPowerListILimSub.Enabled = false;
                    edtPowerListILimSub.Enabled = false;
                }
                // All four limits are written whatever the mode, so the disabled editors still
                // hold the stored values.
                edtPowerListVHigh.Value = FSetParamter.ListData.fV_Hight;
                edtPowerListVLow.Value = FSetParamter.ListData.fV_Low;
                edtPowerListILimAdd.Value = FSetParamter.ListData.fI_LimAdd;
                edtPowerListILimSub.Value = FSetParamter.ListData.fI_LimSub;
                //清除当前界面
                grpList.Rows.Clear();
                foreach (var x in FSetParamter.ListData.lList)
                {   //显示列表参数数据
                    int i = grpList.Rows.Add();
                    // List rows fill columns 1 to 3 with level, slew and width; column 0 is not
                    // written.
                    grpList.Rows[i].Cells[1].Value = x.fLevel;
                    grpList.Rows[i].Cells[2].Value = x.fSlew;
                    grpList.Rows[i].Cells[3].Value = x.fWidth;
                }
                // The program grid, sorted in either branch, is sorted once more here with the
                // list grid, so both priority paths end with sorted program and list grids.
                SortProgram();
                SortList();
#endregion
            }
            catch (Exception error)
            {
                // Only the message text is shown; the method then returns with the grids partly
                // filled if the failure came midway.
                MessageBox.Show(error.Message);
            }
        }


        /// <summary>
        /// 设置界面以PriorityCV、PriorityCC界面组合
        /// </summary>
        private void SetPriorityForm()
        {
            // The flag stays true while the editors, knobs and grids below are reassigned and is
            // cleared only near the end. If a reply fails to convert, the exception leaves the
            // method before that reset, so the flag remains true.
            FbFirstRun = true;                  //首次运行
            //读仪器参数
            byte[] lpvResult = new byte[255];
           	string sValue = "";
            // When IsPower is false no query is sent, and FcMaxMinValue keeps its current
            // setpoints for the control setup below.
            if(GlobalVariable.IsPower)
            {
                try
                {
                    // Waits on the shared LockSession before the six queries and signals it in
                    // finally, so the session is released even when a reply fails to convert.
                    GlobalVariable.LockSession.WaitOne();
                    // The one 255-byte buffer is reused for every query. Zeroing it first keeps
                    // bytes of an earlier, longer reply from trailing a shorter one, because the
                    // Trim below only strips NUL characters.
                    System.Array.Clear(lpvResult, 0, lpvResult.Length);
                    // Only a return of 1 counts as success; any other result leaves the matching
                    // FcMaxMinValue field unchanged.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT?", lpvResult) == 1) //写入string型命令，如“SYS:DIS?”
                    {   //读取返回字节数组转成String
                        sValue = System.Text.Encoding.Default.GetString(lpvResult, 0, 255).Trim(new char[] { '\0' });
                        sValue = sValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fSetVoltage = Convert.ToDouble(sValue);
                    }
                    System.Array.Clear(lpvResult, 0, lpvResult.Length);
                    // The high and low voltage limits are stored as the CC-priority VH and VL
                    // setpoints.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:HIGH?", lpvResult) == 1) //写入string型命令，如“SYS:DIS?”
                    {   //读取返回字节数组转成String
                        sValue = System.Text.Encoding.Default.GetString(lpvResult, 0, 255).Trim(new char[] { '\0' });
                        sValue = sValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fCCPrioritySetHighVoltage = Convert.ToDouble(sValue);
                    }
                    System.Array.Clear(lpvResult, 0, lpvResult.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:LOW?", lpvResult) == 1) //写入string型命令，如“SYS:DIS?”
                    {   //读取返回字节数组转成String
                        sValue = System.Text.Encoding.Default.GetString(lpvResult, 0, 255).Trim(new char[] { '\0' });
                        sValue = sValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fCCPrioritySetLowVoltage = Convert.ToDouble(sValue);
                    }
                    System.Array.Clear(lpvResult, 0, lpvResult.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR?", lpvResult) == 1) //写入string型命令，如“SYS:DIS?”
                    {   //读取返回字节数组转成String
                        sValue = System.Text.Encoding.Default.GetString(lpvResult, 0, 255).Trim(new char[] { '\0' });
                        sValue = sValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fSetCurrent = (double)Convert.ToDouble(sValue);
                    }
                    System.Array.Clear(lpvResult, 0, lpvResult.Length);
                    // The positive and negative current limits are stored as the CV-priority I+
                    // and I- setpoints.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM?", lpvResult) == 1) //写入string型命令，如“SYS:DIS?”
                    {   //读取返回字节数组转成String
                        sValue = System.Text.Encoding.Default.GetString(lpvResult, 0, 255).Trim(new char[] { '\0' });
                        sValue = sValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fCVPriorityIAdd = Convert.ToDouble(sValue);
                    }
                    System.Array.Clear(lpvResult, 0, lpvResult.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM:NEG?", lpvResult) == 1) //写入string型命令，如“SYS:DIS?”
                    {   //读取返回字节数组转成String
                        sValue = System.Text.Encoding.Default.GetString(lpvResult, 0, 255).Trim(new char[] { '\0' });
                        sValue = sValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fCVPriorityISub = Convert.ToDouble(sValue);
                    }
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
            //---扫描----//
            if (GlobalVariable.ConfigParamter.PriorityCV)
            {   //CV优先参数设置
                // In CV priority the main editor and knob set the voltage Vs, and the two
                // secondary pairs set the I+ and I- current limits.
                lblVs.Text = "Vs";
                lblKnokVs.Text = "Vs";
                edtSetVsValue.UnitsText = "V";
                edtSetVsValue.Precision = 2;
                // Each editor and knob gets its range before its value, so the value is set
                // against this mode's bounds rather than those left by the other mode.
                edtSetVsValue.ValueMax   = FcMaxMinValue.fMaxVoltage;
                edtSetVsValue.ValueMin   = FcMaxMinValue.fMinVoltage;
                edtSetVsValue.Value      = FcMaxMinValue.fSetVoltage;
                
                //Vs电位器 
                knobSetVs.KeyArrowStepSize = 0.1;
                knobSetVs.KeyPageStepSize = 1.0;
                // Under CV the knob wheel step is 0.001 V; in the CC branch the same knob steps
                // 0.01 A.
                knobSetVs.MouseWheelStepSize = 0.001;
                knobSetVs.PositionDisplayPrecision = 2;
                knobSetVs.PositionMax = FcMaxMinValue.fMaxVoltage;
                knobSetVs.PositionMin = FcMaxMinValue.fMinVoltage;
                knobSetVs.Position = FcMaxMinValue.fSetVoltage;
                knobSetVs.PositionDisplayUnits = "V";

                lblIAdd.Text = "I+";
                lblKnokIAdd.Text = "I+";
                edtSetHigh.UnitsText = "A";
                edtSetHigh.Precision = 3;
                edtSetHigh.ValueMax = FcMaxMinValue.fCVPriorityMaxIAdd;
                edtSetHigh.ValueMin = FcMaxMinValue.fCVPriorityMinIAdd;
                edtSetHigh.Value = FcMaxMinValue.fCVPriorityIAdd;

                knobSetIAdd.KeyArrowStepSize = 0.1;
                knobSetIAdd.KeyPageStepSize = 0.1;
                knobSetIAdd.MouseWheelStepSize = 0.01;
                knobSetIAdd.PositionDisplayPrecision = 3;
                knobSetIAdd.PositionMax = FcMaxMinValue.fCVPriorityMaxIAdd;
                knobSetIAdd.PositionMin = FcMaxMinValue.fCVPriorityMinIAdd;
                knobSetIAdd.Position = FcMaxMinValue.fCVPriorityIAdd;
                knobSetIAdd.PositionDisplayUnits = "A";

                lblISub.Text = "I-";
                lblKnokISub.Text = "I-";
                edtSetLower.UnitsText = "A";
                edtSetLower.Precision = 2;
                edtSetLower.Precision = 3;
                edtSetLower.ValueMax = FcMaxMinValue.fCVPriorityMaxISub;
                edtSetLower.ValueMin = FcMaxMinValue.fCVPriorityMinISub;
                edtSetLower.Value = FcMaxMinValue.fCVPriorityISub;

                knobSetISub.KeyArrowStepSize = 0.1;
                knobSetISub.KeyPageStepSize = 0.1;
                knobSetISub.MouseWheelStepSize = 0.01;
                knobSetISub.PositionDisplayPrecision = 3;
                knobSetISub.PositionMax = FcMaxMinValue.fCVPriorityMaxISub;
                knobSetISub.PositionMin = FcMaxMinValue.fCVPriorityMinISub;
                knobSetISub.Position = FcMaxMinValue.fCVPriorityISub;
                knobSetISub.PositionDisplayUnits = "A";
                //变阻
                colProgramVs.HeaderText = "Vs(V)";
                //扫描
                colScanStart.HeaderText = FlanguageList["Start"] + "(V)";
                // Headers combine the localized word from FlanguageList with the unit, for example
                // the Start text followed by "(V)".
                colScanStop.HeaderText = FlanguageList["Stop"] + "(V)";
                colScanStep.HeaderText = FlanguageList["Step"] + "(V)";
                //界面控件最大最小值
                colScanStart.MaxValue = FcMaxMinValue.fMaxVoltage;
                colScanStart.MinValue = FcMaxMinValue.fMinVoltage;

                colScanStop.MaxValue = FcMaxMinValue.fMaxVoltage;
                colScanStop.MinValue = FcMaxMinValue.fMinVoltage;

                colProgramVs.MaxValue = FcMaxMinValue.fMaxVoltage;
                colProgramVs.MinValue = FcMaxMinValue.fMinVoltage;

                colListValue.MaxValue = FcMaxMinValue.fMaxVoltage;
                colListValue.MinValue = FcMaxMinValue.fMinVoltage;
            }
            else
            {
                // In CC priority the same controls are reused. The main pair becomes the current
                // Is, and the secondary pairs become the VH and VL voltage limits, with their own
                // units, precision and step sizes.
                lblVs.Text = "Is";
                lblKnokVs.Text = "Is";
                edtSetVsValue.UnitsText = "A";
                edtSetVsValue.Precision = 3;
                edtSetVsValue.ValueMax  = FcMaxMinValue.fMaxCurrent;
                edtSetVsValue.ValueMin  = FcMaxMinValue.fMinCurrent;
                edtSetVsValue.Value     = FcMaxMinValue.fSetCurrent;

                //Vs电位器 
                knobSetVs.KeyArrowStepSize = 0.1;
                knobSetVs.KeyPageStepSize = 1.0;
                knobSetVs.MouseWheelStepSize = 0.01;
                knobSetVs.PositionDisplayPrecision = 3;
                knobSetVs.PositionMax = FcMaxMinValue.fMaxCurrent;
                knobSetVs.PositionMin = FcMaxMinValue.fMinCurrent;
                knobSetVs.Position = FcMaxMinValue.fSetCurrent;
                knobSetVs.PositionDisplayUnits = "A";

                lblIAdd.Text = "VH";
                lblKnokIAdd.Text = "VH";
                edtSetHigh.UnitsText = "V";
                edtSetHigh.Precision = 2;
                edtSetHigh.ValueMax = FcMaxMinValue.fCCPriorityMaxHighVoltage;
                edtSetHigh.ValueMin = FcMaxMinValue.fCCPriorityMinHighVoltage;
                edtSetHigh.Value = FcMaxMinValue.fCCPrioritySetHighVoltage;

                knobSetIAdd.KeyArrowStepSize = 0.1;
                knobSetIAdd.KeyPageStepSize = 1.0;
                knobSetIAdd.MouseWheelStepSize = 0.001;
                knobSetIAdd.PositionDisplayPrecision = 2;
                knobSetIAdd.PositionMax = FcMaxMinValue.fCCPriorityMaxHighVoltage;
                knobSetIAdd.PositionMin = FcMaxMinValue.fCCPriorityMinHighVoltage;
                knobSetIAdd.Position = FcMaxMinValue.fCCPrioritySetHighVoltage;
                knobSetIAdd.PositionDisplayUnits = "V";

                lblISub.Text = "VL";
                lblKnokISub.Text = "VL";
                edtSetLower.UnitsText = "V";
                edtSetLower.Precision = 2;
                edtSetLower.ValueMax = FcMaxMinValue.fCCPriorityMaxLowVoltage;
                edtSetLower.ValueMin = FcMaxMinValue.fCCPriorityMinLowVoltage;
                edtSetLower.Value = FcMaxMinValue.fCCPrioritySetLowVoltage;

                knobSetISub.KeyArrowStepSize = 0.1;
                knobSetISub.KeyPageStepSize = 1.0;
                knobSetISub.MouseWheelStepSize = 0.001;
                knobSetISub.PositionDisplayPrecision = 2;
                knobSetISub.PositionMax = FcMaxMinValue.fCCPriorityMaxLowVoltage;
                knobSetISub.PositionMin = FcMaxMinValue.fCCPriorityMinLowVoltage;
                knobSetISub.Position = FcMaxMinValue.fCCPrioritySetLowVoltage;
                knobSetISub.PositionDisplayUnits = "V";
                //--变阻--
                colProgramVs.HeaderText = "Is(A)";
                //--扫描--
                colScanStart.HeaderText = FlanguageList["Start"] + "(A)";
                colScanStop.HeaderText = FlanguageList["Stop"] + "(A)";
                colScanStep.HeaderText = FlanguageList["Step"] + "(A)";

                colScanStart.MaxValue = FcMaxMinValue.fMaxCurrent;
                colScanStart.MinValue = FcMaxMinValue.fMinCurrent;

                colScanStop.MaxValue = FcMaxMinValue.fMaxCurrent;
                colScanStop.MinValue = FcMaxMinValue.fMinCurrent;

                colProgramVs.MaxValue = FcMaxMinValue.fMaxCurrent;
                colProgramVs.MinValue = FcMaxMinValue.fMinCurrent;

                colListValue.MaxValue = FcMaxMinValue.fMaxCurrent;
                colListValue.MinValue = FcMaxMinValue.fMinCurrent;
            }
            // After either branch, the lower editor is disabled when its range is empty. For
            // example, a minimum and maximum of 0 leaves nothing to set. Only edtSetLower is
            // checked this way.
            if (edtSetLower.ValueMax == edtSetLower.ValueMin)
            {
                edtSetLower.Enabled = false;
            }
            else
            {
                edtSetLower.Enabled = true;
            }
            
            FbFirstRun = false;                 //非首次运行

            // The grids are filled last, after the headers and column bounds match the active
            // priority and FbFirstRun has been cleared.
            DisplayFormParamter();//显示界面参数
        }
#endregion
    }
}
