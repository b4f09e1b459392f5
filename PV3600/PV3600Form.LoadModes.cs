/*
 * Refreshes the form's electronic-load panel so it matches the mode picked in the mode radio
 * buttons. SetLoadFormParamter first disables and recolours every setpoint control. It then runs
 * at most one branch: voltage-based (CV, CVCC, CVCR, VCWR), current-based (CC, CCCR), CR or CP.
 * That branch re-enables its own controls, takes the knob's range and starting values from
 * FcLoadMaxMinValue, and rebuilds the scan and program grids from the matching lists in
 * FLoadSetParamter. Grid headers are localized through FlanguageList with a unit suffix. Each call
 * clears both grids, so rows not held in FLoadSetParamter are replaced.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IT9000InterfaceDll;

namespace PV3600 
{
    public partial class PV3600Form : Form 
    {
        //更新电子负载界面参数
        void SetLoadFormParamter()
        {
            // Any exception thrown while updating controls is caught and dropped. The updates
            // already made stay in place, the rest are skipped, and the caller gets no signal.
            try
            {
              
                // All four mode buttons and the four edit/apply pairs start disabled. Each branch
                // then enables only what its mode uses, so controls from the previous mode do not
                // stay active.
                btnVSet.Enabled = false;
                btnASet.Enabled = false;
                btnRSet.Enabled = false;
                btnPSet.Enabled = false;
                edtLoadSetVValue.Enabled = false;
                btnLoadSetVValue.Enabled = false;
                edtLoadSetAValue.Enabled = false;
                btnLoadSetAValue.Enabled = false;
                edtLoadSetWValue.Enabled = false;
                btnLoadSetWValue.Enabled = false;
                edtLoadSetRValue.Enabled = false;
                btnLoadSetRValue.Enabled = false;
                // All mode buttons go back to the plain colour first. Only the primary button of
                // the chosen mode is switched to BlueOrb further down, so exactly one button
                // stands out.
                btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                // The stop-condition group and the battery run button are turned on again only in
                // the CC/CCCR branch. In every other mode they remain disabled.
                grpLoadStopCondition.Enabled = false;
                btnLoadBatteryRun.Enabled = false;

                // The branches are tested in order and only the first match runs. If none of the
                // listed radio buttons is checked, the method ends with everything disabled and
                // the grids left as they were.
                if (rdbModeCV.Checked || rdbModeCVCC.Checked || rdbModeCVCR.Checked || rdbModeVCWR.Checked)
                {
                    #region 设置CV模式
                    // In this voltage-led group the knob always drives voltage, even in the
                    // combined modes. The secondary quantity is entered through its own edit box.
                    btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
                    btnVSet.Enabled = true;
                    // The knob's limits are set before its Position below, so the stored setpoint
                    // is applied against the voltage range rather than the range of the previous
                    // mode.
                    knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxVoltage;
                    knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinVoltage;
                    edtLoadSetVValue.Enabled = true;
                    btnLoadSetVValue.Enabled = true;
                    // FbFirstRun is true only across the assignments that follow and is reset
                    // after them. This marks the window in which the knob and edit values come
                    // from stored settings rather than from the user.
                    FbFirstRun = true;
                    // In plain CV only the voltage edit is enabled. The other three edits just
                    // display the general stored setpoints.
                    if (rdbModeCV.Checked)
                    {
                        knobSetLoadValue.Position = FcLoadMaxMinValue.fSetVoltage;
                        edtLoadSetAValue.Value = FcLoadMaxMinValue.fSetCurrent;
                        edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetPower;
                        edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetResistance;
                    }
                    else if (rdbModeCVCC.Checked)
                    {
                        // CVCC uses its own stored voltage and current pair instead of the general
                        // fSetVoltage and fSetCurrent, so each combined mode keeps separate
                        // setpoints.
                        knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCVCCVoltage;
                        edtLoadSetAValue.Value = FcLoadMaxMinValue.fSetCVCCCurrent;
                        edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetPower;
                        edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetResistance;
                        // The current edit is enabled here because CVCC needs a current limit next
                        // to the knob's voltage.
                        edtLoadSetAValue.Enabled = true;
                        btnLoadSetAValue.Enabled = true;
                    }
                    else if (rdbModeCVCR.Checked)
                    {
                        // CVCR takes its resistance from fSetCVCRRes and leaves power and current
                        // on the general setpoints.
                        knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCVCRVoltage;
                        edtLoadSetAValue.Value = FcLoadMaxMinValue.fSetCurrent;
                        edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetPower;
                        edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetCVCRRes;
                        edtLoadSetRValue.Enabled = true;
                        btnLoadSetRValue.Enabled = true;
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        // VCWR is the only voltage mode that loads all four values from
                        // mode-specific fields and unlocks current, resistance and power together.
                        knobSetLoadValue.Position = FcLoadMaxMinValue.fSetVCRWVoltage;
                        edtLoadSetAValue.Value = FcLoadMaxMinValue.fSetVCRWCurrent;
                        edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetVCRWPower;
                        edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetVCRWRes;
                        edtLoadSetAValue.Enabled = true;
                        btnLoadSetAValue.Enabled = true;
                        edtLoadSetRValue.Enabled = true;
                        btnLoadSetRValue.Enabled = true;
                        edtLoadSetWValue.Enabled = true;
                        btnLoadSetWValue.Enabled = true;
                    }
                    // The voltage edit is copied from the knob's Position, not from the stored
                    // field, so the edit shows whatever value the knob actually holds.
                    this.edtLoadSetVValue.Value = this.knobSetLoadValue.Position;
                    // The flag is lowered before the step sizes and the display format are set, so
                    // those later assignments fall outside the flagged window.
                    FbFirstRun = false;
                    // Arrow keys move the knob 0.1, Page keys 1 and the mouse wheel 0.01. For
                    // example, five wheel notches from 12 give 12.05.
                    knobSetLoadValue.KeyArrowStepSize = 0.1;
                    knobSetLoadValue.KeyPageStepSize = 1;
                    knobSetLoadValue.MouseWheelStepSize = 0.01;

                    //setup for knobSetLoadValue
                    knobSetLoadValue.PositionDisplayPrecision = 2;
                    // Voltage is shown with display precision 2 and unit V. Current uses 3 with A,
                    // and both CR and CP use 1.
                    knobSetLoadValue.PositionDisplayUnits = "V";
                    // These extra mode buttons are enabled but keep the plain colour, because only
                    // btnVSet was given BlueOrb.
                    if (rdbModeCVCC.Checked)
                    {
                        btnASet.Enabled = true;
                    }
                    if (rdbModeCVCR.Checked)
                    {
                        btnRSet.Enabled = true;
                    }
                    if (rdbModeVCWR.Checked)
                    {
                        btnPSet.Enabled = true;
                        btnRSet.Enabled = true;
                        btnASet.Enabled = true;
                    }
                    #endregion

                    #region 设置扫描模式
                    // Headers are built from the localized word plus a unit. For example, the
                    // "Start" entry becomes "<text>(V)", and the CC branch appends "(A)" instead.
                    grdLoadScan.Columns[0].HeaderText = FlanguageList["Start"] + "(V)";
                    grdLoadScan.Columns[1].HeaderText = FlanguageList["Stop"] + "(V)";
                    grdLoadScan.Columns[2].HeaderText = FlanguageList["Step"] + "(V)";

                    // The scan and program grids rebuilt below are the same grdLoadScan and
                    // grpLoadProgram controls in every branch. Only their headers, limits and
                    // source lists differ by mode.
                    int liRow;
                    grdLoadScan.Rows.Clear();
                    // Start and Stop are limited to the voltage range. The Step column's limits
                    // are not changed here.
                    colLoadScanStart.MaxValue = FcLoadMaxMinValue.fMaxVoltage;
                    colLoadScanStop.MaxValue = FcLoadMaxMinValue.fMaxVoltage;
                    colLoadScanStart.MinValue = FcLoadMaxMinValue.fMinVoltage;
                    colLoadScanStop.MinValue = FcLoadMaxMinValue.fMinVoltage;
                    // Each CScanData becomes one row. Cells 0 to 4 hold start, stop, step, delay
                    // and loop count, in that column order.
                    foreach (CScanData item in FLoadSetParamter.CVScanDataList)
                    {
                        // Rows.Add() returns the new row's index, and that index is used to
                        // address the cells just filled.
                        liRow = grdLoadScan.Rows.Add();
                        grdLoadScan.Rows[liRow].Cells[0].Value = item.fStart;
                        grdLoadScan.Rows[liRow].Cells[1].Value = item.fStop;
                        grdLoadScan.Rows[liRow].Cells[2].Value = item.fStep;
                        grdLoadScan.Rows[liRow].Cells[3].Value = item.fDelay;
                        grdLoadScan.Rows[liRow].Cells[4].Value = item.iLoop;
                    }
                    #endregion

                    #region 设置程序模式
                    // In the program grid only columns 1 and 2 get unit headers. Column 0 is not
                    // filled from the stored data here.
                    grpLoadProgram.Columns[1].HeaderText = FlanguageList["Value"] + "(V)";
                    grpLoadProgram.Columns[2].HeaderText = FlanguageList["Delay"] + "(S)";

                    // Program step values are limited to the voltage range, matching the knob
                    // limits set for this mode.
                    colLoadProgramValue.MaxValue = FcLoadMaxMinValue.fMaxVoltage;
                    colLoadProgramValue.MinValue = FcLoadMaxMinValue.fMinVoltage;
                    // iRunTimesType 0 selects run once and 1 selects repeat. Any other value, such
                    // as 2 or -1, falls through to the custom run count.
                    if (FLoadSetParamter.CVProgramData.iRunTimesType == 0)
                    {
                        rdbLoadRunTimesOnce.Checked = true;
                    }
                    else if (FLoadSetParamter.CVProgramData.iRunTimesType == 1)
                    {
                        rdbLoadRunTimesRepeat.Checked = true;
                    }
                    else
                    {
                        this.rdbLoadRunTimesCustom.Checked = true;
                    }
                    // The loop count is loaded whichever run type is selected, so a switch to
                    // custom later shows the stored count.
                    this.edtLoadProgramRunCount.Value = FLoadSetParamter.CVProgramData.iLoopCount;
                    // The program grid is cleared before refilling, so switching modes never mixes
                    // steps from two modes.
                    this.grpLoadProgram.Rows.Clear();
                    foreach (CProgramListData item in FLoadSetParamter.CVProgramData.lProgramDataList)
                    {
                        liRow = this.grpLoadProgram.Rows.Add();
                        grpLoadProgram.Rows[liRow].Cells[1].Value = item.fValue;
                        grpLoadProgram.Rows[liRow].Cells[2].Value = item.fDelay;
                    }
                    // SortLoadProgram runs after all rows are added. The grid therefore passes
                    // through SortLoadProgram rather than showing the list in its raw stored
                    // order.
                    SortLoadProgram();
                    #endregion
                }
                else if (rdbModeCC.Checked || rdbModeCCCR.Checked)
                {
                    #region 设置CC模式
                    // The current-led modes make btnASet primary, and the knob is given the
                    // current range in place of voltage.
                    btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
                    btnASet.Enabled = true;
                    this.knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxCurrent;
                    this.knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinCurrent;
                    this.edtLoadSetAValue.Enabled = true;
                    this.btnLoadSetAValue.Enabled = true;
                    // As in the voltage branch, the flag brackets the loads of the knob and the
                    // edits. CCCR takes its current and resistance from its own fields.
                    FbFirstRun = true;
                    if (rdbModeCC.Checked)
                    {
                        knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCurrent;
                        edtLoadSetVValue.Value = FcLoadMaxMinValue.fSetVoltage;
                        edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetPower;
                        edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetResistance;
                    }
                    else if (rdbModeCCCR.Checked)
                    {
                        knobSetLoadValue.Position = FcLoadMaxMinValue.fSetCCCRCurrent;
                        edtLoadSetVValue.Value = FcLoadMaxMinValue.fSetVoltage;
                        edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetPower;
                        edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetCCCRRes;
                        edtLoadSetRValue.Enabled = true;
                        btnLoadSetRValue.Enabled = true;
                    }
                    // Here the current edit, not the voltage edit, mirrors the knob's Position
                    // after it is set.
                    edtLoadSetAValue.Value = this.knobSetLoadValue.Position;
                    FbFirstRun = false;
                    knobSetLoadValue.KeyArrowStepSize = 0.1;
                    knobSetLoadValue.KeyPageStepSize = 1;
                    knobSetLoadValue.MouseWheelStepSize = 0.01;

                    //setup for knobSetLoadValue
                    knobSetLoadValue.PositionDisplayPrecision = 3;
                    // Current uses precision 3, one step finer than voltage. The arrow, page and
                    // wheel steps stay at 0.1, 1 and 0.01.
                    knobSetLoadValue.PositionDisplayUnits = "A";
                    // The stop-condition group and the battery run button are enabled only in this
                    // branch, so they are reachable only in CC and CCCR.
                    grpLoadStopCondition.Enabled = true;
                    btnLoadBatteryRun.Enabled = true;
                    if (rdbModeCCCR.Checked)
                    {
                        btnRSet.Enabled = true;
                    }
                    #endregion

                    #region 设置扫描模式
                    grdLoadScan.Columns[0].HeaderText = FlanguageList["Start"] + "(A)";
                    grdLoadScan.Columns[1].HeaderText = FlanguageList["Stop"] + "(A)";
                    grdLoadScan.Columns[2].HeaderText = FlanguageList["Step"] + "(A)";

                    int liRow;
                    grdLoadScan.Rows.Clear();
                    colLoadScanStart.MaxValue = FcLoadMaxMinValue.fMaxCurrent;
                    colLoadScanStop.MaxValue = FcLoadMaxMinValue.fMaxCurrent;
                    colLoadScanStart.MinValue = FcLoadMaxMinValue.fMinCurrent;
                    colLoadScanStop.MinValue = FcLoadMaxMinValue.fMinCurrent;
                    // The rows come from CCScanDataList, so each mode family keeps its own scan
                    // table in FLoadSetParamter.
                    foreach (CScanData item in FLoadSetParamter.CCScanDataList)
                    {
                        liRow = grdLoadScan.Rows.Add();
                        grdLoadScan.Rows[liRow].Cells[0].Value = item.fStart;
                        grdLoadScan.Rows[liRow].Cells[1].Value = item.fStop;
                        grdLoadScan.Rows[liRow].Cells[2].Value = item.fStep;
                        grdLoadScan.Rows[liRow].Cells[3].Value = item.fDelay;
                        grdLoadScan.Rows[liRow].Cells[4].Value = item.iLoop;
                    }
                    #endregion

                    #region 设置程序模式
                    grpLoadProgram.Columns[1].HeaderText = FlanguageList["Value"] + "(A)";
                    grpLoadProgram.Columns[2].HeaderText = FlanguageList["Delay"] + "(S)";

                    colLoadProgramValue.MaxValue = FcLoadMaxMinValue.fMaxCurrent;
                    colLoadProgramValue.MinValue = FcLoadMaxMinValue.fMinCurrent;
                    // CCProgramData has the same run-type coding as the CV data: 0 means once, 1
                    // means repeat, anything else means custom.
                    if (FLoadSetParamter.CCProgramData.iRunTimesType == 0)
                    {
                        rdbLoadRunTimesOnce.Checked = true;
                    }
                    else if (FLoadSetParamter.CCProgramData.iRunTimesType == 1)
                    {
                        rdbLoadRunTimesRepeat.Checked = true;
                    }
                    else
                    {
                        this.rdbLoadRunTimesCustom.Checked = true;
                    }
                    edtLoadProgramRunCount.Value = FLoadSetParamter.CCProgramData.iLoopCount;
                    grpLoadProgram.Rows.Clear();
                    foreach (CProgramListData item in FLoadSetParamter.CCProgramData.lProgramDataList)
                    {
                        liRow = grpLoadProgram.Rows.Add();
                        grpLoadProgram.Rows[liRow].Cells[1].Value = item.fValue;
                        grpLoadProgram.Rows[liRow].Cells[2].Value = item.fDelay;
                    }
                    // The program grid is sorted again after being refilled with the current-mode
                    // steps.
                    SortLoadProgram();
                    #endregion
                }
                else if (rdbModeCR.Checked)
                {
                    #region 设置CR模式
                    // CR has no combined sub-mode. Only the resistance edit and btnRSet are
                    // enabled.
                    btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
                    btnRSet.Enabled = true;
                    knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxResistance;
                    knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinResistance;
                    // Unlike the CV and CC branches, the knob Position here is set before
                    // FbFirstRun is raised. Only the four edit fields are filled inside the
                    // flagged window.
                    knobSetLoadValue.Position = FcLoadMaxMinValue.fSetResistance;
                    knobSetLoadValue.KeyArrowStepSize = 0.1;
                    knobSetLoadValue.KeyPageStepSize = 1;
                    knobSetLoadValue.MouseWheelStepSize = 0.01;
                    // Resistance is shown with precision 1 and the unit "Ohm". This same suffix
                    // appears in the grid headers below.
                    knobSetLoadValue.PositionDisplayPrecision = 1;
                    knobSetLoadValue.PositionDisplayUnits = "Ohm";
                    edtLoadSetRValue.Enabled = true;
                    btnLoadSetRValue.Enabled = true;
                    // All four edits take the general stored setpoints. The resistance edit keeps
                    // its own copy rather than mirroring the knob.
                    FbFirstRun = true;
                    edtLoadSetVValue.Value = FcLoadMaxMinValue.fSetVoltage;
                    edtLoadSetAValue.Value = FcLoadMaxMinValue.fSetCurrent;
                    edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetPower;
                    edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetResistance;
                    FbFirstRun = false;
                    #endregion

                    #region 设置扫描模式
                    // Scan headers get the "(Ohm)" suffix, matching the unit shown on the knob.
                    grdLoadScan.Columns[0].HeaderText = FlanguageList["Start"] + "(Ohm)";
                    grdLoadScan.Columns[1].HeaderText = FlanguageList["Stop"] + "(Ohm)";
                    grdLoadScan.Columns[2].HeaderText = FlanguageList["Step"] + "(Ohm)";

                    int liRow;
                    grdLoadScan.Rows.Clear();
                    colLoadScanStart.MaxValue = FcLoadMaxMinValue.fMaxResistance;
                    colLoadScanStop.MaxValue = FcLoadMaxMinValue.fMaxResistance;
                    colLoadScanStart.MinValue = FcLoadMaxMinValue.fMinResistance;
                    colLoadScanStop.MinValue = FcLoadMaxMinValue.fMinResistance;
                    // Rows come from CRScanDataList, with the same five-cell layout used by the
                    // other branches.
                    foreach (CScanData item in FLoadSetParamter.CRScanDataList)
                    {
                        liRow = grdLoadScan.Rows.Add();
                        grdLoadScan.Rows[liRow].Cells[0].Value = item.fStart;
                        grdLoadScan.Rows[liRow].Cells[1].Value = item.fStop;
                        grdLoadScan.Rows[liRow].Cells[2].Value = item.fStep;
                        grdLoadScan.Rows[liRow].Cells[3].Value = item.fDelay;
                        grdLoadScan.Rows[liRow].Cells[4].Value = item.iLoop;
                    }
                    #endregion

                    #region 设置程序模式
                    grpLoadProgram.Columns[1].HeaderText = FlanguageList["Value"] + "(Ohm)";
                    grpLoadProgram.Columns[2].HeaderText = FlanguageList["Delay"] + "(S)";
                    colLoadProgramValue.MaxValue = FcLoadMaxMinValue.fMaxResistance;
                    colLoadProgramValue.MinValue = FcLoadMaxMinValue.fMinResistance;
                    // The run-type choice and loop count come from CRProgramData, using the same
                    // 0, 1 and other coding.
                    if (FLoadSetParamter.CRProgramData.iRunTimesType == 0)
                    {
                        rdbLoadRunTimesOnce.Checked = true;
                    }
                    else if (FLoadSetParamter.CRProgramData.iRunTimesType == 1)
                    {
                        rdbLoadRunTimesRepeat.Checked = true;
                    }
                    else
                    {
                        this.rdbLoadRunTimesCustom.Checked = true;
                    }
                    edtLoadProgramRunCount.Value = FLoadSetParamter.CRProgramData.iLoopCount;
                    grpLoadProgram.Rows.Clear();
                    foreach (CProgramListData item in FLoadSetParamter.CRProgramData.lProgramDataList)
                    {
                        liRow = grpLoadProgram.Rows.Add();
                        grpLoadProgram.Rows[liRow].Cells[1].Value = item.fValue;
                        grpLoadProgram.Rows[liRow].Cells[2].Value = item.fDelay;
                    }
                    SortLoadProgram();
                    #endregion
                }
                else if (rdbModeCP.Checked)
                {
                    #region 设置CP模式
                    // CP marks btnPSet as primary and puts the knob on the power range.
                    btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
                    btnPSet.Enabled = true;
                    knobSetLoadValue.PositionMax = FcLoadMaxMinValue.fMaxPower;
                    knobSetLoadValue.PositionMin = FcLoadMaxMinValue.fMinPower;
                    knobSetLoadValue.Position = FcLoadMaxMinValue.fSetPower;
                    knobSetLoadValue.KeyArrowStepSize = 0.1;
                    // Power uses coarser steps than the other modes: Page keys move the knob 5 and
                    // the wheel 1, while arrow keys stay at 0.1. For example, two Page presses
                    // from 100 reach 110.
                    knobSetLoadValue.KeyPageStepSize = 5;
                    knobSetLoadValue.MouseWheelStepSize = 1;

                    knobSetLoadValue.PositionDisplayPrecision = 1;
                    knobSetLoadValue.PositionDisplayUnits = "W";
                    edtLoadSetWValue.Enabled = true;
                    btnLoadSetWValue.Enabled = true;
                    // As in CR, the knob is positioned before the flag goes up. Only the
                    // edit-field loads sit inside the flagged window.
                    FbFirstRun = true;
                    edtLoadSetVValue.Value = FcLoadMaxMinValue.fSetVoltage;
                    edtLoadSetAValue.Value = FcLoadMaxMinValue.fSetCurrent;
                    edtLoadSetWValue.Value = FcLoadMaxMinValue.fSetPower;
                    edtLoadSetRValue.Value = FcLoadMaxMinValue.fSetResistance;
                    FbFirstRun = false;
                    #endregion

                    #region 设置扫描模式
                    grdLoadScan.Columns[0].HeaderText = FlanguageList["Start"] + "(W)";
                    grdLoadScan.Columns[1].HeaderText = FlanguageList["Stop"] + "(W)";
                    grdLoadScan.Columns[2].HeaderText = FlanguageList["Step"] + "(W)";

                    int liRow;
                    grdLoadScan.Rows.Clear();
                    colLoadScanStart.MaxValue = FcLoadMaxMinValue.fMaxPower;
                    colLoadScanStop.MaxValue = FcLoadMaxMinValue.fMaxPower;
                    colLoadScanStart.MinValue = FcLoadMaxMinValue.fMinPower;
                    colLoadScanStop.MinValue = FcLoadMaxMinValue.fMinPower;
                    // The power scan table is stored as CWScanDataList. Its CW prefix corresponds
                    // to this CP branch.
                    foreach (CScanData item in FLoadSetParamter.CWScanDataList)
                    {
                        liRow = grdLoadScan.Rows.Add();
                        grdLoadScan.Rows[liRow].Cells[0].Value = item.fStart;
                        grdLoadScan.Rows[liRow].Cells[1].Value = item.fStop;
                        grdLoadScan.Rows[liRow].Cells[2].Value = item.fStep;
                        grdLoadScan.Rows[liRow].Cells[3].Value = item.fDelay;
                        grdLoadScan.Rows[liRow].Cells[4].Value = item.iLoop;
                    }
                    #endregion

                    #region 设置程序模式
                    grpLoadProgram.Columns[1].HeaderText = FlanguageList["Value"] + "(W)";
                    grpLoadProgram.Columns[2].HeaderText = FlanguageList["Delay"] + "(S)";
                    colLoadProgramValue.MaxValue = FcLoadMaxMinValue.fMaxPower;
                    colLoadProgramValue.MinValue = FcLoadMaxMinValue.fMinPower;
                    // Program settings for power come from CWProgramData, using the same run-type
                    // rule as the other modes.
                    if (FLoadSetParamter.CWProgramData.iRunTimesType == 0)
                    {
                        rdbLoadRunTimesOnce.Checked = true;
                    }
                    else if (FLoadSetParamter.CWProgramData.iRunTimesType == 1)
                    {
                        rdbLoadRunTimesRepeat.Checked = true;
                    }
                    else
                    {
                        this.rdbLoadRunTimesCustom.Checked = true;
                    }
                    edtLoadProgramRunCount.Value = FLoadSetParamter.CWProgramData.iLoopCount;
                    grpLoadProgram.Rows.Clear();
                    foreach (CProgramListData item in FLoadSetParamter.CWProgramData.lProgramDataList)
                    {
                        liRow = grpLoadProgram.Rows.Add();
                        grpLoadProgram.Rows[liRow].Cells[1].Value = item.fValue;
                        grpLoadProgram.Rows[liRow].Cells[2].Value = item.fDelay;
                    }
                    // Sorting after the refill leaves the power program in the same sorted state
                    // as the other three branches.
                    SortLoadProgram();
                    #endregion
                }
                
            }
            catch
            {
            }
        }
    }
}
