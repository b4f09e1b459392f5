/*
 * Connects a host application to one instrument's control window. The host builds the form with a
 * hardware address and two measurement objects, can relabel every control from a language file,
 * can read the latest voltage, current or power, and can close the window. GetData returns
 * readings for the power side or the load side, depending on the power/load switch. CloseForm
 * stops the worker threads and data saving, then hands the instrument back to local control.
 * GetData and CloseForm both wait on GlobalVariable.LockSession and signal it again when done, so
 * their work runs one at a time with any other code that uses that handle.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IT9000InterfaceDll;
using MulDevice;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        #region 常量
        private byte FiMachineType = 1;
        /// <summary>
        /// Starts true; nothing in this part of the class reads or changes it.
        /// </summary>
        private bool FbFirstRun = true;
        /// <summary>
        /// Starts empty; nothing in this part of the class assigns it.
        /// </summary>
        private string FsBatteryTableName = "";
        /// <summary>
        /// Public decimal-point string, starting as ".", readable and settable by the host.
        /// </summary>
        public string FsDecimalPoint = ".";
        /// <summary>
        /// Public separator character, starting as a comma, readable and settable by the host.
        /// </summary>
        public char FsCSV = ',';
        /// <summary>
        /// Prefix put in front of instrument commands. CloseForm joins it with "SYST:LOC", so the
        /// command sent is "CHAN 1;:SYST:LOC".
        /// </summary>
        public string FsChannelNumber = "CHAN 1;:";
        private string FsBatteryEmulatorTableName = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// Binds the form to one instrument address and to the shared measurement objects that
        /// GetData reads for the power and load sides. When bSingle is false, the list, load list,
        /// battery test, load battery and battery emulator tabs and the FOLDBACK protect group are hidden.
        /// </summary>
        public PV3600Form(int iHardwareAddr, CMeasureData MeasureData, CLoadMeasureData LoadMeasureData, bool bSingle)
        {
            // Must run first, because the lines below set properties on controls that
            // InitializeComponent creates; setting them earlier would hit null references.
            InitializeComponent();
            // The address and both measurement objects are stored in fields. GetData reads these
            // objects later, and CloseForm sends its command to this address.
            FiHardwareAddr = iHardwareAddr;
            FcMeasureData = MeasureData;
            FcLoadMeasureData = LoadMeasureData;
            // Visibility follows bSingle directly, so passing true shows these tabs and the
            // FOLDBACK group, and passing false hides them.
            tabList.Visible = bSingle;
            tabLoadList.Visible = bSingle;
            tabLoadBattery.Visible = bSingle;
            tabBatteryTest.Visible = bSingle;
            tabPowerBatteryEmulator.Visible = bSingle;
            grpPowerProtectFOLDBACK.Visible = bSingle;
            // Called last, after the address, the measurement objects and the tab visibility are
            // all in place.
            InitVariable();
        }
        #endregion

        #region 窗体设计函数

        #region 更新语言
        /// <summary>
        /// 更新界面语言
        /// </summary>
        /// <param name="sLanguage"></param>
        public void UpdateUILanguage(string sLanguage)
        {
            // Any exception raised while the file is read or the labels are assigned is caught
            // below, and only its message is shown. Controls assigned before the failure keep
            // their new text, and the rest keep their old text.
            try
            {
                // The file is found relative to the executable's folder, e.g. a program started
                // from C:\App reads C:\App\Config\Language.xml.
                string sFilename=Application.StartupPath+"\\Config\\Language.xml";
                // If the file is missing, the user gets a message box and no control text changes.
                if (!File.Exists(sFilename))
                {
                    MessageBox.Show("Language.xml isn't Exists!");
                    return;
                }
                else
                {
                    // The table for the requested language is kept in FlanguageList. A null result
                    // skips every assignment, so the controls keep their current text.
                    FlanguageList = ReadUILanguage(sFilename,sLanguage);
                    if (FlanguageList != null)
                    {
                        // The switch's On text is the power title and its Off text is the load
                        // title. This matches GetData, which reads power values when the switch is
                        // on and load values when it is off.
                        switchPowerOrLoad.OnText = FlanguageList["PowerTitle"];
                        switchPowerOrLoad.OffText = FlanguageList["LoadTitle"];

                        tabPower.Text = FlanguageList["PowerTitle"];
                        tabLoad.Text = FlanguageList["LoadTitle"];

                        btnOnLine.Text = FlanguageList["OnLine"];
                        btnBattery.Text = FlanguageList["Battery"];
                        btnOffLine.Text = FlanguageList["OffLine"];
                        btnQueryData.Text = FlanguageList["DataQuery"];
                        btnClearProtect.Text = FlanguageList["ClearProtect"];

                        tabPowerSystemSet.Text = FlanguageList["SystemSetup"];
                        btnLoadParamter.Text = FlanguageList["LoadParamter"];
                        btnSaveParamter.Text = FlanguageList["SaveParamter"];
                        lblOutputOn.Text = FlanguageList["OutputOn"];
                        lblOutputOff.Text = FlanguageList["OutputOff"];
                        lblVoltage.Text = FlanguageList["Voltage"];
                        lblCurrent.Text = FlanguageList["Current"];
                        lblPower.Text = FlanguageList["Power"];

                        //电源快捷操作
                        tabFastSet.Text = FlanguageList["FastSet"];
                        grpHotKey.Text = FlanguageList["HotKey"];
                        btnSetHigh.Text = FlanguageList["Set"];
                        btnSetLower.Text = FlanguageList["Set"];
                        btnSetVsValue.Text = FlanguageList["Set"];
                        btnSetPAdd.Text = FlanguageList["Set"];
                        btnSetPSub.Text = FlanguageList["Set"];
                        grpScan.Text = FlanguageList["Scan"];
                        // Unit suffixes are added after the translated word. For example, if
                        // "Start" translates to "Begin", the header becomes "Begin(V)".
                        colScanStart.HeaderText = FlanguageList["Start"] + "(V)";
                        colScanStop.HeaderText = FlanguageList["Stop"] + "(V)";
                        colScanStep.HeaderText = FlanguageList["Step"] + "(V)";
                        // These two headers are found by column position rather than by column
                        // name. If the grid's columns are reordered, the Delay and Loop labels
                        // move to other columns.
                        grdScan.Columns[3].HeaderText = FlanguageList["Delay"] + "(S)";
                        grdScan.Columns[4].HeaderText = FlanguageList["Loop"];
                        btnScanAdd.Text = FlanguageList["Add"];
                        btnScanDelete.Text = FlanguageList["Delete"];
                        btnScanRun.Text = FlanguageList["Run"];

                        //电源编程
                        tabProgram.Text = FlanguageList["Program"];
                        // Step and hold-time headers for the power program grid. The hold time
                        // gets the seconds suffix "(S)".
                        colProgramStep.HeaderText = FlanguageList["Step"];
                        colProgramDelayValue.HeaderText = FlanguageList["Maintain"] + "(S)";
                        btnProgramAdd.Text = FlanguageList["Add"];
                        btnProgramDelete.Text = FlanguageList["Delete"];
                        btnProgramInsert.Text = FlanguageList["Insert"];
                        btnProgramImport.Text = FlanguageList["Import"];
                        btnProgramExport.Text = FlanguageList["Export"];
                        btnProgramRun.Text = FlanguageList["Run"];
                        grpRunTimes.Text = FlanguageList["RunTimes"];
                        rdbRunTimesOnce.Text = FlanguageList["Once"];
                        rdbRunTimesRepeat.Text = FlanguageList["Repeat"];
                        rdbRunTimesCustom.Text = FlanguageList["Custom"];
                        //电源列表
                        tabList.Text = FlanguageList["List"];
                        btnListAdd.Text = FlanguageList["Add"];
                        btnListDelete.Text = FlanguageList["Delete"];
                        btnListInsert.Text = FlanguageList["Insert"];
                        btnListImport.Text = FlanguageList["Import"];
                        btnListExport.Text = FlanguageList["Export"];
                        // Mode, save area and end-state group titles for the power list tab. These
                        // controls are hidden when the form was built with bSingle false, but they
                        // are still relabelled.
                        grpListRunMode.Text = FlanguageList["Mode"];
                        grpListSaveArea.Text = FlanguageList["ListSaveArea"];
                        lblListFileIndex.Text = FlanguageList["FileIndex"];
                        btnListLoad.Text = FlanguageList["Load"];
                        btnListDownLoad.Text = FlanguageList["DownLoad"];
                        grpListEndState.Text = FlanguageList["EndState"];
                        lblListRepeat.Text = FlanguageList["Repeat"];
                        colListStep.HeaderText = FlanguageList["Step"];
                        colListValue.HeaderText = FlanguageList["Value"];
                        colListSlope.HeaderText = FlanguageList["Slope"] + "(S)";
                        colListTime.HeaderText = FlanguageList["Time"] + "(S)";
                        btnListTrig.Text = FlanguageList["Run"];
                        //设定值显示
                        grpPowerConfigCCResistanceState.Text = FlanguageList["SinkState"];
                        grpPowerConfigCCResistanceValue.Text = FlanguageList["SinkValue"];
                        // Context-menu items for zooming the plots. The same four assignments are
                        // repeated further down with the same keys.
                        popResume.Text = FlanguageList["Resume"];
                        popZoomOut.Text = FlanguageList["ZoomOut"];
                        popZoomIn.Text = FlanguageList["ZoomIn"];
                        popPartialZoom.Text = FlanguageList["PartialZoom"];

                        //电源充放电
                        tabBatteryTest.Text = FlanguageList["Battery"];
                        grpBatteryStopCondition.Text = FlanguageList["StopCondition"];
                        lblStopVoltage.Text = FlanguageList["StopVoltage"];
                        lblStopCurrent.Text = FlanguageList["StopCurrent"];
                        lblStopCapability.Text = FlanguageList["StopCapability"];
                        lblStopTime.Text = FlanguageList["StopTime"];
                        btnBatteryStopVoltage.Text = FlanguageList["Set"];
                        btnBatteryStopCurrent.Text = FlanguageList["Set"];
                        btnBatteryStopCapt.Text = FlanguageList["Set"];
                        btnBatteryStopTime.Text = FlanguageList["Set"];
                        lblChargeTime.Text = FlanguageList["ChargeTime"];
                        lblChargeCapability.Text = FlanguageList["ChargeCapability"];
                        btnBatteryRun.Text = FlanguageList["Run"];
                        lblSaveInterval.Text = FlanguageList["SaveInterval"];
                        // The battery emulator's save-interval label uses the same "SaveInterval"
                        // key as the battery test.
                        lblSaveBatteryEmulatorInterval.Text = FlanguageList["SaveInterval"];

                        lblWorkVoltage.Text = FlanguageList["WorkVoltage"];
                        lblWorkCurrent.Text = FlanguageList["WorkCurrent"];
                        rdbCharge.Text = FlanguageList["Charge"];
                        rdbDisCharge.Text = FlanguageList["DisCharge"];

                        //电源系统设置
                        tabPowerSystem.Text = FlanguageList["System"];
                        grpPowerSystemBeep.Text = FlanguageList["Beep"];
                        rdbPowerSystemBeepOff.Text = FlanguageList["OFF"];
                        rdbPowerSystemBeepOn.Text = FlanguageList["ON"];
                        grpPowerSystemSense.Text = FlanguageList["Sense"];
                        rdbPowerSystemSenseOff.Text = FlanguageList["OFF"];
                        rdbPowerSystemSenseOn.Text = FlanguageList["ON"];
                        grpPowerSystemPowerOn.Text = FlanguageList["PowerOn"];

                        //电源系统配置
                        tabPowerConfig.Text = FlanguageList["Config"];
                        grpPowerPriority.Text = FlanguageList["Priority"];
                        // The priority radio buttons reuse the generic "Voltage" and "Current"
                        // keys rather than dedicated ones.
                        rdbPowerConfigCV.Text = FlanguageList["Voltage"];
                        rdbPowerConfigCC.Text = FlanguageList["Current"];
                        grpPowerConfigCVPriority.Text = FlanguageList["CVPriority"];
                        lblPowerConfigVRiseTime.Text = FlanguageList["VRiseTime"];
                        lblPowerConfigVFallTime.Text = FlanguageList["VFallTime"];
                        lblPowerConfigOutputRes.Text = FlanguageList["OutputRes"];
                        grpPowerConfigCCPriority.Text = FlanguageList["CCPriority"];
                        lblPowerConfigIRiseTime.Text = FlanguageList["IRiseTime"];
                        lblPowerConfigIFallTime.Text = FlanguageList["IFallTime"];

                        grpPowerConfigDelay.Text = FlanguageList["Delay"];
                        lblPowerConfigOnDelay.Text = FlanguageList["OnDelay"];
                        lblPowerConfigOffDelay.Text = FlanguageList["OffDelay"];

                        //电源保护设置
                        tabPowerProtect.Text = FlanguageList["Protect"];
                        // Each protection (OVP, OCP, OPP, UVP, UCP, UUT) reuses the shared
                        // OFF/ON/Level/Delay keys, so all of them show identical wording.
                        rdbPowerProtectOVPOff.Text = FlanguageList["OFF"];
                        rdbPowerProtectOVPOn.Text = FlanguageList["ON"];
                        lblPowerProtectOVPLevel.Text = FlanguageList["Level"];
                        lblPowerProtectOVPDelay.Text = FlanguageList["Delay"];
                        rdbPowerProtectOCPOff.Text = FlanguageList["OFF"];
                        rdbPowerProtectOCPOn.Text = FlanguageList["ON"];
                        lblPowerProtectOCPLevel.Text = FlanguageList["Level"];
                        lblPowerProtectOCPDelay.Text = FlanguageList["Delay"];
                        rdbPowerProtectOPPOff.Text = FlanguageList["OFF"];
                        rdbPowerProtectOPPOn.Text = FlanguageList["ON"];
                        lblPowerProtectOPPLevel.Text = FlanguageList["Level"];
                        lblPowerProtectOPPDelay.Text = FlanguageList["Delay"];

                        rdbPowerProtectUVPOff.Text = FlanguageList["OFF"];
                        rdbPowerProtectUVPOn.Text = FlanguageList["ON"];
                        lblPowerProtectUVPLevel.Text = FlanguageList["Level"];
                        lblPowerProtectUVPDelay.Text = FlanguageList["Delay"];
                        lblPowerProtectUVPWarmUp.Text = FlanguageList["WarmUp"];
                        rdbPowerProtectUCPOff.Text = FlanguageList["OFF"];
                        rdbPowerProtectUCPOn.Text = FlanguageList["ON"];
                        lblPowerProtectUCPLevel.Text = FlanguageList["Level"];
                        lblPowerProtectUCPDelay.Text = FlanguageList["Delay"];
                        lblPowerProtectUCPWarmUp.Text = FlanguageList["WarmUp"];

                        rdbPowerProtectUUTOff.Text = FlanguageList["OFF"];
                        rdbPowerProtectUUTOn.Text = FlanguageList["ON"];
                        lblPowerProtectUUTLevel.Text = FlanguageList["Level"];

                        // Only the OFF button and the delay label of the FOLDBACK group are
                        // relabelled here.
                        rdbPowerProtectFOLDBACKOff.Text = FlanguageList["OFF"];
                        lblPowerProtectFOLDBACKDelay.Text = FlanguageList["Delay"];

                        popResume.Text = FlanguageList["Resume"];
                        popZoomOut.Text = FlanguageList["ZoomOut"];
                        popZoomIn.Text = FlanguageList["ZoomIn"];
                        popPartialZoom.Text = FlanguageList["PartialZoom"];

                        tabPowerBatteryEmulator.Text = FlanguageList["BatteryEmulator"];
                        grpCellProperties.Text = FlanguageList["CellProperties"];
                        lblBatteryEmulatorFullVoltage.Text = FlanguageList["FullVoltage"];
                        lblBatteryEmulatorEmptyVoltage.Text = FlanguageList["EmptyVoltage"];
                        lblBatteryEmulatorInnerResistance.Text = FlanguageList["InnerResistance"];
                        lblBatteryEmulatorCapacity.Text = FlanguageList["Capacity"];
                        // Both capacity labels of the battery emulator show the "Capacity" text.
                        lblBatteryEmulatorCapability.Text = FlanguageList["Capacity"];
                        lblBatteryEmulatorParallel.Text = FlanguageList["Parallel"];
                        lblBatteryEmulatorSerial.Text = FlanguageList["Serial"];
                        lblBatteryEmulatorI_LIMAdd.Text = FlanguageList["I_LIMAdd"];
                        lblBatteryEmulatorI_LIMSub.Text = FlanguageList["I_LIMSub"];
                        lblBankIndex.Text = FlanguageList["BankIndex"];
                        btnBatteryEmulatorLoad.Text = FlanguageList["Load"];
                        btnBatteryEmulatorDownLoad.Text = FlanguageList["DownLoad"];
                        btnBatteryEmulatorRun.Text = FlanguageList["Run"];
                        lblInitialSoc.Text = FlanguageList["InitialSoc"];
                        lblBatteryEmulator.Text = FlanguageList["BatteryEmulator"];
                        lblBatteryTest.Text = FlanguageList["Battery"];
                        lblInputOn.Text = FlanguageList["InputOn"];
                        lblInputOff.Text = FlanguageList["InputOff"];

                        #region 载系统设置

                        //载系统设置
                        tabLoadSystemSet.Text = FlanguageList["SystemSetup"];
                        tabLoadSystemSetConfig.Text = FlanguageList["Config"];
                        grpLoadMode.Text = FlanguageList["Mode"];
                        grpLoadDelay.Text = FlanguageList["Delay"];
                        lblOnDelay.Text = FlanguageList["OnDelay"];
                        lblOffDelay.Text = FlanguageList["OffDelay"];
                        grpLoadSlope.Text = FlanguageList["Slope"];
                        lblConfigIRise.Text = FlanguageList["IRiseTime"];
                        lblConfigIFall.Text = FlanguageList["IFallTime"];
                        lblConfigVonLatchLevel.Text = FlanguageList["Level"];
         

                        tabLoadSystemSetSystem.Text = FlanguageList["System"];
                        grpLoadSystemBeep.Text = FlanguageList["Beep"];
                        rdbLoadSystemBeepOff.Text = FlanguageList["OFF"];
                        rdbLoadSystemBeepOn.Text = FlanguageList["ON"];
                        grpLoadSystemSense.Text = FlanguageList["Sense"];
                        rdbLoadSystemSenseOff.Text = FlanguageList["OFF"];
                        rdbLoadSystemSenseOn.Text = FlanguageList["ON"];
                        grpLoadSystemPowerOn.Text = FlanguageList["PowerOn"];
                        
                        tabLoadSystemSetProtect.Text = FlanguageList["Protect"];
                        rdbLoadOCPOff.Text = FlanguageList["OFF"];
                        rdbLoadOCPOn.Text = FlanguageList["ON"];
                        lblLoadOCPLevel.Text = FlanguageList["Level"];
                        lblLoadOCPDelay.Text = FlanguageList["Delay"];
                        rdbLoadOPPOff.Text = FlanguageList["OFF"];
                        rdbLoadOPPOn.Text = FlanguageList["ON"];
                        lblLoadOPPLevel.Text = FlanguageList["Level"];
                        lblLoadOPPDelay.Text = FlanguageList["Delay"];

                        rdbLoadUVPOff.Text = FlanguageList["OFF"];
                        rdbLoadUVPOn.Text = FlanguageList["ON"];
                        lblLoadUVPLevel.Text = FlanguageList["Level"];
                        lblLoadUVPDelay.Text = FlanguageList["Delay"];
                        rdbLoadUUTOff.Text = FlanguageList["OFF"];
                        rdbLoadUUTOn.Text = FlanguageList["ON"];
                        lblLoadUUTLevel.Text = FlanguageList["Level"];
                        #endregion

                        #region //载快捷操作
                        tabLoadFastSet.Text = FlanguageList["FastSet"];
                        grpLoadHotkey.Text = FlanguageList["HotKey"];
                        lblLoadSetVValue.Text = FlanguageList["Voltage"];
                        lblLoadSetAValue.Text = FlanguageList["Current"];
                        lblLoadSetRValue.Text = FlanguageList["Resistance"];
                        lblLoadSetWValue.Text = FlanguageList["Power"];
                        btnLoadSetVValue.Text = FlanguageList["Set"];
                        btnLoadSetAValue.Text = FlanguageList["Set"];
                        btnLoadSetRValue.Text = FlanguageList["Set"];
                        btnLoadSetWValue.Text = FlanguageList["Set"];
                        // The load scan grid is labelled only by column position, 0 to 4, in the
                        // order start, stop, step, delay, loop.
                        grdLoadScan.Columns[0].HeaderText = FlanguageList["Start"] + "(V)";
                        grdLoadScan.Columns[1].HeaderText = FlanguageList["Stop"] + "(V)";
                        grdLoadScan.Columns[2].HeaderText = FlanguageList["Step"] + "(V)";
                        grdLoadScan.Columns[3].HeaderText = FlanguageList["Delay"] + "(S)";
                        grdLoadScan.Columns[4].HeaderText = FlanguageList["Loop"];
                        grpLoadScan.Text = FlanguageList["Scan"];
                        btnLoadScanAdd.Text = FlanguageList["Add"];
                        btnLoadScanDelete.Text = FlanguageList["Delete"];
                        btnLoadScanRun.Text = FlanguageList["Run"];
                        #endregion

                        #region 载编程
                        tabLoadProgram.Text = FlanguageList["Program"];
                        // grpLoadProgram is used here as a grid with a Columns collection. Its
                        // first three columns get step, value and delay headers.
                        grpLoadProgram.Columns[0].HeaderText = FlanguageList["Step"];
                        grpLoadProgram.Columns[1].HeaderText = FlanguageList["Value"];
                        grpLoadProgram.Columns[2].HeaderText = FlanguageList["Delay"] + "(S)";
                        btnLoadProgramAdd.Text = FlanguageList["Add"];
                        btnLoadProgramDelete.Text = FlanguageList["Delete"];
                        btnLoadProgramInsert.Text = FlanguageList["Insert"];
                        btnLoadProgramImport.Text = FlanguageList["Import"];
                        btnLoadProgramExport.Text = FlanguageList["Export"];
                        btnLoadProgramRun.Text = FlanguageList["Run"];

                        grpLoadRunTimes.Text = FlanguageList["RunTimes"];
                        rdbLoadRunTimesOnce.Text = FlanguageList["Once"];
                        rdbLoadRunTimesRepeat.Text = FlanguageList["Repeat"];
                        rdbLoadRunTimesCustom.Text = FlanguageList["Custom"];
                        #endregion

                        #region 载列表
                        tabLoadList.Text = FlanguageList["List"];
                        btnLoadListAdd.Text = FlanguageList["Add"];
                        btnLoadListDelete.Text = FlanguageList["Delete"];
                        btnLoadListInsert.Text = FlanguageList["Insert"];
                        btnLoadListImport.Text = FlanguageList["Import"];
                        btnLoadListExport.Text = FlanguageList["Export"];
                        grpLoadListSaveArea.Text = FlanguageList["ListSaveArea"];
                        btnLoadListMode.Text = FlanguageList["Mode"];
                        lblLoadListFileIndex.Text = FlanguageList["FileIndex"];
                        btnLoadListLoad.Text = FlanguageList["Load"];
                        btnLoadListDownLoad.Text = FlanguageList["DownLoad"];
                        grpLoadListEndState.Text = FlanguageList["EndState"];
                        lblLoadListRepeat.Text = FlanguageList["Repeat"];

                        // grpLoadList is likewise used as a grid, and gets headers by position in
                        // the same order as the power list grid.
                        grpLoadList.Columns[0].HeaderText = FlanguageList["Step"];
                        grpLoadList.Columns[1].HeaderText = FlanguageList["Value"];
                        grpLoadList.Columns[2].HeaderText = FlanguageList["Slope"] + "(S)";
                        grpLoadList.Columns[3].HeaderText = FlanguageList["Time"] + "(S)";
                        btnLoadListRun.Text = FlanguageList["Run"];
                        #endregion

                        #region 载GONG
                        tabLoadGONG.Text = FlanguageList["GONG"];

                        // The GONG grid is labelled across ten columns, 0 through 9. Adding or
                        // removing a column shifts every header after it.
                        grdGONG.Columns[0].HeaderText = FlanguageList["Step"];
                        grdGONG.Columns[1].HeaderText = FlanguageList["Short"];
                        grdGONG.Columns[2].HeaderText = FlanguageList["Mode"];
                        // The set, measure, max and min columns each carry all four unit names,
                        // because the unit of each row depends on the mode chosen in column 2.
                        grdGONG.Columns[3].HeaderText = FlanguageList["Set"] + "(A/V/Ohm/W)";
                        grdGONG.Columns[4].HeaderText = FlanguageList["Measure"] + "(A/V/Ohm/W)";
                        grdGONG.Columns[5].HeaderText = FlanguageList["Type"];
                        grdGONG.Columns[6].HeaderText = FlanguageList["Max"] + "(A/V/Ohm/W)";
                        grdGONG.Columns[7].HeaderText = FlanguageList["Min"] + "(A/V/Ohm/W)";
                        grdGONG.Columns[8].HeaderText = FlanguageList["Delay"] + "(S)";
                        grdGONG.Columns[9].HeaderText = FlanguageList["PASS"];
                        btnGONGAdd.Text =FlanguageList["Add"];
                        btnGONGDelete.Text = FlanguageList["Delete"];
                        btnGONGInsert.Text = FlanguageList["Insert"];
                        btnGoNGImport.Text = FlanguageList["Import"];
                        btnGoNGExport.Text = FlanguageList["Export"];
                        btnGONGRun.Text = FlanguageList["Run"];
                        #endregion

                        #region 载充放电
                        tabLoadBattery.Text = FlanguageList["Battery"];
                        grpLoadStopCondition.Text = FlanguageList["StopCondition"];
                        lblLoadStopVoltage.Text = FlanguageList["StopVoltage"];
                        lblLoadStopCurrent.Text = FlanguageList["StopCurrent"];
                        lblLoadStopCapability.Text = FlanguageList["StopCapability"];
                        lblLoadStopTime.Text = FlanguageList["StopTime"];
                        lblLoadDischargeTime.Text= FlanguageList["DisChargeTime"];
                        lblLoadDischargeCapability.Text = FlanguageList["DisChargeCapability"];
                        btnLoadBatterySetStopVoltage.Text = FlanguageList["Set"];
                        btnLoadBatterySetStopCurrent.Text = FlanguageList["Set"];
                        btnLoadBatterySetStopCapability.Text = FlanguageList["Set"];
                        btnLoadBatterySetStopTime.Text = FlanguageList["Set"];
                        // btnBatteryRun and the power-side battery labels get the same keys again
                        // here. The load battery tab's own run button and interval label follow.
                        btnBatteryRun.Text = FlanguageList["Run"];
                        lblSaveInterval.Text = FlanguageList["SaveInterval"];

                        lblWorkVoltage.Text = FlanguageList["WorkVoltage"];
                        lblWorkCurrent.Text = FlanguageList["WorkCurrent"];
                        rdbCharge.Text = FlanguageList["Charge"];
                        rdbDisCharge.Text = FlanguageList["DisCharge"];
                        lblLoadWorkCurrent.Text = FlanguageList["WorkCurrent"];
                        lblLoadBatterySaveInterval.Text = FlanguageList["SaveInterval"];
                        btnLoadBatteryRun.Text = FlanguageList["Run"];
                        #endregion


                        // Group title and OFF/ON buttons for the load short setting.
                        grpLoadShort.Text = FlanguageList["Short"];
                        rdbLoadShortOff.Text = FlanguageList["OFF"];
                        rdbLoadShortOn.Text = FlanguageList["ON"];
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown; the exception is not thrown again, so the host
                // call returns normally.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="DataName"></param>
        /// <param name="Value"></param>
        public void GetData(string DataName, ref object Value)
        {
            // There is no catch, so an exception reaches the caller. Even then, the finally block
            // signals the lock again so later callers are not blocked.
            try
            {
                // Blocks until LockSession is signalled. Readings are therefore taken while no
                // other code holding the same handle is running.
                GlobalVariable.LockSession.WaitOne();
                // The switch state selects the source: true reads the power measurement object,
                // false reads the load one.
                if(switchPowerOrLoad.Value)
                {
                    // Names are compared after lowercasing, so "Voltage" and "VOLTAGE" both match.
                    // A null DataName throws here, and the lock is still released. Any other name
                    // leaves Value as the caller passed it, because the parameter is by ref.
                    if(DataName.ToLower()=="voltage")
                    {
                        Value = FcMeasureData.fVoltage;
                    }
                    else if (DataName.ToLower() == "current")
                    {
                        Value = FcMeasureData.fCurrent;
                    }
                    else if (DataName.ToLower() == "power")
                    {
                        Value = FcMeasureData.fPower;
                    }
                }
                else
                {
                    // Same three names on the load side. The caller gets different readings for
                    // the same name depending only on the switch position.
                    if (DataName.ToLower() == "voltage")
                    {
                        Value = FcLoadMeasureData.fVoltage;
                    }
                    else if (DataName.ToLower() == "current")
                    {
                        Value =FcLoadMeasureData.fCurrent;
                    }
                    else if (DataName.ToLower() == "power")
                    {
                        Value = FcLoadMeasureData.fPower;
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void CloseForm()
        {
            // btnOffLine is enabled only in online mode (see SetOnLineMode). When the form is
            // offline, CloseForm returns at once, without stopping threads or sending the local
            // command.
            if(!btnOffLine.Enabled)
                return;
            // The measuring, scan, program and GONG threads and all three data-save paths are
            // stopped first. Only after that, and without the lock held, is the final command
            // sent.
            CloseMeasureDataThread();//关闭线程
            CloseLoadMeasureDataThread();//关闭负载线程
            CloseScanThread();//关闭扫描线程
            CloseProgramThread();//关闭编程
            CloseGoNGThread();//关闭GONG线程
            StopDataSave();//关闭数据保存
            StopLoadDataSave();
            StopBatteryEmulatorDataSave();
            try
            {
                // The lock is taken only around the instrument write, so the stop calls above run
                // outside it.
                GlobalVariable.LockSession.WaitOne();
                // Sends the channel prefix followed by the SCPI SYST:LOC command to the address
                // given at construction, which puts the instrument back under local control.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SYST:LOC");//本地
            }
            finally
            {
                // Always signalled, even if the write throws. That exception then reaches the
                // host.
                GlobalVariable.LockSession.Set();
            }
        }
        
        #region Down Control

        private void panDisplay_Resize(object sender, EventArgs e)
        {
            // Integer division splits the panel into two equal bands. For example, a height of 401
            // gives 200 each; the voltage plot starts at 200, and the last pixel row stays empty.
            int iHeight = panDisplay.Height / 2;
            pltCurrent.Height = iHeight;
            pltCurrent.Width = panDisplay.Width;
            pltCurrent.Top = 0;
            pltCurrent.Left = 0;
            pltVoltage.Height = iHeight;
            pltVoltage.Width = panDisplay.Width;
            pltVoltage.Top = pltCurrent.Top + pltCurrent.Height;
            pltVoltage.Left = 0;
        }

        /// <summary>
        /// 窗口大小发生变化，则实际值和设置值的高度也发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panSetAcutalValue_Resize(object sender, EventArgs e)
        {
            // The panel is split into thirds with integer division. For a height of 300, each knob
            // is 100 tall, and the knobs start at 0, 101 and 202 because of the 1-pixel gap
            // between them.
            int iHeight = panSetAcutalValue.Height / 3;
            knobSetVs.Height = iHeight;
            knobSetVs.Width = panSetAcutalValue.Width;
            knobSetVs.Top = 0;
            knobSetVs.Left = 0;
            // The caption sits 5 pixels above the knob's bottom edge and is centred horizontally.
            // For example, with a knob height of 100 and a label height of 20, the top is 75; with
            // a width of 200 and a label width of 60, the left is 70.
            lblKnokVs.Top = knobSetVs.Top + knobSetVs.Height - lblKnokVs.Height - 5;
            lblKnokVs.Left = knobSetVs.Left + knobSetVs.Width / 2 - lblKnokVs.Width / 2;

            knobSetIAdd.Height = iHeight;
            knobSetIAdd.Width = panSetAcutalValue.Width;
            knobSetIAdd.Top = knobSetVs.Top + knobSetVs.Height + 1;
            knobSetIAdd.Left = 0;
            // Same placement rule as the first caption, measured from this knob's own top.
            lblKnokIAdd.Top = knobSetIAdd.Top + knobSetIAdd.Height - lblKnokIAdd.Height - 5;
            lblKnokIAdd.Left = knobSetIAdd.Left + knobSetIAdd.Width / 2 - lblKnokIAdd.Width / 2;
           

            knobSetISub.Height = iHeight;
            knobSetISub.Width = panSetAcutalValue.Width;
            knobSetISub.Top = knobSetIAdd.Top + knobSetIAdd.Height + 1;
            knobSetISub.Left = 0;
            // Same placement rule for the third knob's caption.
            lblKnokISub.Top = knobSetISub.Top + knobSetISub.Height - lblKnokISub.Height - 5;
            lblKnokISub.Left = knobSetISub.Left + knobSetISub.Width / 2 - lblKnokISub.Width / 2;
       }

        /// <summary>
        /// 设置为联机或脱机模式
        /// </summary>
        /// <param name="b"></param>
        private void SetOnLineMode(bool b)
        {
            // The online and offline buttons are always set to opposite states. CloseForm treats
            // btnOffLine.Enabled as the online flag.
            btnOnLine.Enabled = !b;
            btnOffLine.Enabled = b;
            // Parameter load/save, the control and display panels, the knobs and the power/load
            // switch are usable only when b is true, so nothing can be set while offline.
            btnLoadParamter.Enabled = b;
            btnSaveParamter.Enabled = b;
            panSetStatues.Enabled = b;
            panSetLoadStatues.Enabled = b;
            panPowerControlPanel.Enabled = b;
            panLoadControlPanel.Enabled = b;
            panDisplayArea.Enabled = b;
            knobSetLoadValue.Enabled=b;
            switchPowerOrLoad.Enabled = b;
            panSetAcutalValue.Enabled = b;
        }

        #endregion
        #endregion

    }
}
