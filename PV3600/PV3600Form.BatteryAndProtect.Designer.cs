#pragma warning disable 1591
namespace PV3600
{

    partial class PV3600Form
    {
        //===================================================
        // Windows 窗体设计器生成的代码


        private void InitializeComponentPart6() 		
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3600Form));
            this.rdbDisCharge.Text = "DisCharge";
            this.rdbDisCharge.UseVisualStyleBackColor = true;
            this.rdbDisCharge.Click += new System.EventHandler(this.rdbDisCharge_Click);
            // 
            // rdbCharge
            // 
            this.rdbCharge.AutoSize = true;
            this.rdbCharge.Checked = true;
            this.rdbCharge.Location = new System.Drawing.Point(13, 17);
            this.rdbCharge.Name = "rdbCharge";
            this.rdbCharge.Size = new System.Drawing.Size(62, 18);
            this.rdbCharge.TabIndex = 158;
            this.rdbCharge.TabStop = true;
            this.rdbCharge.Text = "Charge";
            this.rdbCharge.UseVisualStyleBackColor = true;
            this.rdbCharge.Click += new System.EventHandler(this.rdbCharge_Click);
            // 
            // edtBatteryTestTime
            // 
            this.edtBatteryTestTime.BackColor = System.Drawing.Color.Black;
            this.edtBatteryTestTime.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtBatteryTestTime.ForeColor = System.Drawing.Color.Red;
            this.edtBatteryTestTime.Location = new System.Drawing.Point(205, 52);
            this.edtBatteryTestTime.Name = "edtBatteryTestTime";
            this.edtBatteryTestTime.Size = new System.Drawing.Size(175, 43);
            this.edtBatteryTestTime.TabIndex = 76;
            this.edtBatteryTestTime.Text = "00:00:00";
            this.edtBatteryTestTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // edtChargeCapability
            // 
            this.edtChargeCapability.Enabled = true;
            this.edtChargeCapability.Location = new System.Drawing.Point(207, 102);
            this.edtChargeCapability.Name = "edtChargeCapability";
            this.edtChargeCapability.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtChargeCapability.OcxState")));
            this.edtChargeCapability.Size = new System.Drawing.Size(172, 34);
            this.edtChargeCapability.TabIndex = 75;
            // 
            // lblChargeCapability
            // 
            this.lblChargeCapability.AutoSize = true;
            this.lblChargeCapability.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblChargeCapability.Location = new System.Drawing.Point(11, 110);
            this.lblChargeCapability.Name = "lblChargeCapability";
            this.lblChargeCapability.Size = new System.Drawing.Size(168, 17);
            this.lblChargeCapability.TabIndex = 11;
            this.lblChargeCapability.Text = "Charge/DisCharge Capability";
            // 
            // lblChargeTime
            // 
            this.lblChargeTime.AutoSize = true;
            this.lblChargeTime.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblChargeTime.Location = new System.Drawing.Point(11, 61);
            this.lblChargeTime.Name = "lblChargeTime";
            this.lblChargeTime.Size = new System.Drawing.Size(141, 17);
            this.lblChargeTime.TabIndex = 10;
            this.lblChargeTime.Text = "Charge/DisCharge Time";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edtWorkVoltage);
            this.panel1.Controls.Add(this.edtWorkCurrent);
            this.panel1.Controls.Add(this.lblWorkCurrent);
            this.panel1.Controls.Add(this.lblWorkVoltage);
            this.panel1.Controls.Add(this.lblSUnits);
            this.panel1.Controls.Add(this.edtSaveIntervalTime);
            this.panel1.Controls.Add(this.lblSaveInterval);
            this.panel1.Controls.Add(this.btnBatteryRun);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 615);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(395, 66);
            this.panel1.TabIndex = 118;
            // 
            // edtWorkVoltage
            // 
            this.edtWorkVoltage.Location = new System.Drawing.Point(97, 3);
            this.edtWorkVoltage.Name = "edtWorkVoltage";
            this.edtWorkVoltage.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtWorkVoltage.OcxState")));
            this.edtWorkVoltage.Size = new System.Drawing.Size(104, 22);
            this.edtWorkVoltage.TabIndex = 153;
            // 
            // edtWorkCurrent
            // 
            this.edtWorkCurrent.Location = new System.Drawing.Point(288, 2);
            this.edtWorkCurrent.Name = "edtWorkCurrent";
            this.edtWorkCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtWorkCurrent.OcxState")));
            this.edtWorkCurrent.Size = new System.Drawing.Size(104, 22);
            this.edtWorkCurrent.TabIndex = 152;
            // 
            // lblWorkCurrent
            // 
            this.lblWorkCurrent.AutoSize = true;
            this.lblWorkCurrent.Location = new System.Drawing.Point(210, 7);
            this.lblWorkCurrent.Name = "lblWorkCurrent";
            this.lblWorkCurrent.Size = new System.Drawing.Size(76, 14);
            this.lblWorkCurrent.TabIndex = 151;
            this.lblWorkCurrent.Text = "Work Current";
            // 
            // lblWorkVoltage
            // 
            this.lblWorkVoltage.AutoSize = true;
            this.lblWorkVoltage.Location = new System.Drawing.Point(11, 9);
            this.lblWorkVoltage.Name = "lblWorkVoltage";
            this.lblWorkVoltage.Size = new System.Drawing.Size(78, 14);
            this.lblWorkVoltage.TabIndex = 149;
            this.lblWorkVoltage.Text = "Work Voltage";
            // 
            // lblSUnits
            // 
            this.lblSUnits.AutoSize = true;
            this.lblSUnits.Location = new System.Drawing.Point(188, 42);
            this.lblSUnits.Name = "lblSUnits";
            this.lblSUnits.Size = new System.Drawing.Size(13, 14);
            this.lblSUnits.TabIndex = 147;
            this.lblSUnits.Text = "S";
            // 
            // edtSaveIntervalTime
            // 
            this.edtSaveIntervalTime.Location = new System.Drawing.Point(97, 36);
            this.edtSaveIntervalTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.edtSaveIntervalTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtSaveIntervalTime.Name = "edtSaveIntervalTime";
            this.edtSaveIntervalTime.Size = new System.Drawing.Size(88, 22);
            this.edtSaveIntervalTime.TabIndex = 146;
            this.edtSaveIntervalTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtSaveIntervalTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSaveInterval
            // 
            this.lblSaveInterval.AutoSize = true;
            this.lblSaveInterval.BackColor = System.Drawing.Color.Transparent;
            this.lblSaveInterval.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblSaveInterval.Location = new System.Drawing.Point(10, 41);
            this.lblSaveInterval.Name = "lblSaveInterval";
            this.lblSaveInterval.Size = new System.Drawing.Size(77, 14);
            this.lblSaveInterval.TabIndex = 145;
            this.lblSaveInterval.Text = "Save Interval";
            // 
            // btnBatteryRun
            // 
            this.btnBatteryRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatteryRun.BackColor = System.Drawing.Color.Transparent;
            this.btnBatteryRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBatteryRun.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnBatteryRun.Location = new System.Drawing.Point(323, 32);
            this.btnBatteryRun.Name = "btnBatteryRun";
            this.btnBatteryRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnBatteryRun.Size = new System.Drawing.Size(65, 28);
            this.btnBatteryRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnBatteryRun.TabIndex = 109;
            this.btnBatteryRun.Tag = "3";
            this.btnBatteryRun.Text = "Run";
            this.btnBatteryRun.TextColor = System.Drawing.Color.Black;
            this.btnBatteryRun.Click += new System.EventHandler(this.btnBatteryRun_Click);
            // 
            // tabBatteryTest
            // 
            this.tabBatteryTest.AttachedControl = this.superTabControlPanel3;
            this.tabBatteryTest.GlobalItem = false;
            this.tabBatteryTest.Name = "tabBatteryTest";
            this.tabBatteryTest.Text = "Battery  Test";
            this.tabBatteryTest.Visible = false;
            // 
            // superTabControlPanel28
            // 
            this.superTabControlPanel28.Controls.Add(this.panSystemSet);
            this.superTabControlPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel28.Location = new System.Drawing.Point(0, 56);
            this.superTabControlPanel28.Name = "superTabControlPanel28";
            this.superTabControlPanel28.Size = new System.Drawing.Size(395, 625);
            this.superTabControlPanel28.TabIndex = 0;
            this.superTabControlPanel28.TabItem = this.tabPowerSystemSet;
            // 
            // panSystemSet
            // 
            this.panSystemSet.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.panSystemSet.ControlBox.MenuBox.Name = "";
            this.panSystemSet.ControlBox.Name = "";
            this.panSystemSet.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panSystemSet.ControlBox.MenuBox,
            this.panSystemSet.ControlBox.CloseBox});
            this.panSystemSet.Controls.Add(this.superTabControlPanel31);
            this.panSystemSet.Controls.Add(this.superTabControlPanel30);
            this.panSystemSet.Controls.Add(this.superTabControlPanel32);
            this.panSystemSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSystemSet.Location = new System.Drawing.Point(0, 0);
            this.panSystemSet.Name = "panSystemSet";
            this.panSystemSet.ReorderTabsEnabled = true;
            this.panSystemSet.SelectedTabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.panSystemSet.SelectedTabIndex = 3;
            this.panSystemSet.Size = new System.Drawing.Size(395, 625);
            this.panSystemSet.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.panSystemSet.TabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panSystemSet.TabIndex = 1;
            this.panSystemSet.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabPowerConfig,
            this.tabPowerSystem,
            this.tabPowerProtect});
            this.panSystemSet.Text = "superTabControl6";
            // 
            // superTabControlPanel30
            // 
            this.superTabControlPanel30.Controls.Add(this.grpPowerProtectFOLDBACK);
            this.superTabControlPanel30.Controls.Add(this.grpPowerProtectUUTOTP);
            this.superTabControlPanel30.Controls.Add(this.grpPowerProtectUCP);
            this.superTabControlPanel30.Controls.Add(this.grpPowerProtectOVP);
            this.superTabControlPanel30.Controls.Add(this.grpPowerProtectUVP);
            this.superTabControlPanel30.Controls.Add(this.grpPowerProtectOPP);
            this.superTabControlPanel30.Controls.Add(this.grpPowerProtectOCP);
            this.superTabControlPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel30.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel30.Name = "superTabControlPanel30";
            this.superTabControlPanel30.Size = new System.Drawing.Size(395, 596);
            this.superTabControlPanel30.TabIndex = 0;
            this.superTabControlPanel30.TabItem = this.tabPowerProtect;
            // 
            // grpPowerProtectFOLDBACK
            // 
            this.grpPowerProtectFOLDBACK.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerProtectFOLDBACK.Controls.Add(this.lblPowerProtectFOLDBACKDelay);
            this.grpPowerProtectFOLDBACK.Controls.Add(this.edtPowerProtectFOLDBACKDelay);
            this.grpPowerProtectFOLDBACK.Controls.Add(this.rdbPowerProtectFOLDBACKCV);
            this.grpPowerProtectFOLDBACK.Controls.Add(this.rdbPowerProtectFOLDBACKCC);
            this.grpPowerProtectFOLDBACK.Controls.Add(this.rdbPowerProtectFOLDBACKOff);
            this.grpPowerProtectFOLDBACK.Location = new System.Drawing.Point(5, 447);
            this.grpPowerProtectFOLDBACK.Name = "grpPowerProtectFOLDBACK";
            this.grpPowerProtectFOLDBACK.Size = new System.Drawing.Size(378, 56);
            this.grpPowerProtectFOLDBACK.TabIndex = 58;
            this.grpPowerProtectFOLDBACK.TabStop = false;
            this.grpPowerProtectFOLDBACK.Text = "FOLDBACK";
            // 
            // lblPowerProtectFOLDBACKDelay
            // 
            this.lblPowerProtectFOLDBACKDelay.AutoSize = true;
            this.lblPowerProtectFOLDBACKDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectFOLDBACKDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectFOLDBACKDelay.Location = new System.Drawing.Point(253, 26);
            this.lblPowerProtectFOLDBACKDelay.Name = "lblPowerProtectFOLDBACKDelay";
            this.lblPowerProtectFOLDBACKDelay.Size = new System.Drawing.Size(38, 14);
            this.lblPowerProtectFOLDBACKDelay.TabIndex = 47;
            this.lblPowerProtectFOLDBACKDelay.Text = "Delay";
            // 
            // edtPowerProtectFOLDBACKDelay
            // 
            this.edtPowerProtectFOLDBACKDelay.Location = new System.Drawing.Point(297, 20);
            this.edtPowerProtectFOLDBACKDelay.Name = "edtPowerProtectFOLDBACKDelay";
            this.edtPowerProtectFOLDBACKDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectFOLDBACKDelay.OcxState")));
            this.edtPowerProtectFOLDBACKDelay.Size = new System.Drawing.Size(74, 22);
            this.edtPowerProtectFOLDBACKDelay.TabIndex = 46;
            this.edtPowerProtectFOLDBACKDelay.OnChange += new System.EventHandler(this.edtPowerProtectFOLDBACKDelay_OnChange);
            // 
            // rdbPowerProtectFOLDBACKCV
            // 
            this.rdbPowerProtectFOLDBACKCV.AutoSize = true;
            this.rdbPowerProtectFOLDBACKCV.Location = new System.Drawing.Point(110, 24);
            this.rdbPowerProtectFOLDBACKCV.Name = "rdbPowerProtectFOLDBACKCV";
            this.rdbPowerProtectFOLDBACKCV.Size = new System.Drawing.Size(38, 18);
            this.rdbPowerProtectFOLDBACKCV.TabIndex = 2;
            this.rdbPowerProtectFOLDBACKCV.Text = "CV";
            this.rdbPowerProtectFOLDBACKCV.UseVisualStyleBackColor = true;
            this.rdbPowerProtectFOLDBACKCV.Click += new System.EventHandler(this.rdbPowerProtectFOLDBACKCV_Click);
            // 
            // rdbPowerProtectFOLDBACKCC
            // 
            this.rdbPowerProtectFOLDBACKCC.AutoSize = true;
            this.rdbPowerProtectFOLDBACKCC.Location = new System.Drawing.Point(62, 24);
            this.rdbPowerProtectFOLDBACKCC.Name = "rdbPowerProtectFOLDBACKCC";
            this.rdbPowerProtectFOLDBACKCC.Size = new System.Drawing.Size(37, 18);
            this.rdbPowerProtectFOLDBACKCC.TabIndex = 1;
            this.rdbPowerProtectFOLDBACKCC.Text = "CC";
            this.rdbPowerProtectFOLDBACKCC.UseVisualStyleBackColor = true;
            this.rdbPowerProtectFOLDBACKCC.Click += new System.EventHandler(this.rdbPowerProtectFOLDBACKCC_Click);
            // 
            // rdbPowerProtectFOLDBACKOff
            // 
            this.rdbPowerProtectFOLDBACKOff.AutoSize = true;
            this.rdbPowerProtectFOLDBACKOff.Checked = true;
            this.rdbPowerProtectFOLDBACKOff.Location = new System.Drawing.Point(11, 24);
            this.rdbPowerProtectFOLDBACKOff.Name = "rdbPowerProtectFOLDBACKOff";
            this.rdbPowerProtectFOLDBACKOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectFOLDBACKOff.TabIndex = 0;
            this.rdbPowerProtectFOLDBACKOff.TabStop = true;
            this.rdbPowerProtectFOLDBACKOff.Text = "Off";
            this.rdbPowerProtectFOLDBACKOff.UseVisualStyleBackColor = true;
            this.rdbPowerProtectFOLDBACKOff.Click += new System.EventHandler(this.rdbPowerProtectFOLDBACKOff_Click);
            // 
            // grpPowerProtectUUTOTP
            // 
            this.grpPowerProtectUUTOTP.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerProtectUUTOTP.Controls.Add(this.lblPowerProtectUUTLevel);
            this.grpPowerProtectUUTOTP.Controls.Add(this.edtPowerProtectUUTLevel);
            this.grpPowerProtectUUTOTP.Controls.Add(this.rdbPowerProtectUUTOn);
            this.grpPowerProtectUUTOTP.Controls.Add(this.rdbPowerProtectUUTOff);
            this.grpPowerProtectUUTOTP.Location = new System.Drawing.Point(6, 390);
            this.grpPowerProtectUUTOTP.Name = "grpPowerProtectUUTOTP";
            this.grpPowerProtectUUTOTP.Size = new System.Drawing.Size(378, 55);
            this.grpPowerProtectUUTOTP.TabIndex = 57;
            this.grpPowerProtectUUTOTP.TabStop = false;
            this.grpPowerProtectUUTOTP.Text = "UUT OTP";
            // 
            // lblPowerProtectUUTLevel
            // 
            this.lblPowerProtectUUTLevel.AutoSize = true;
            this.lblPowerProtectUUTLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectUUTLevel.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectUUTLevel.Location = new System.Drawing.Point(105, 27);
            this.lblPowerProtectUUTLevel.Name = "lblPowerProtectUUTLevel";
            this.lblPowerProtectUUTLevel.Size = new System.Drawing.Size(35, 14);
            this.lblPowerProtectUUTLevel.TabIndex = 43;
            this.lblPowerProtectUUTLevel.Text = "Level";
            // 
            // edtPowerProtectUUTLevel
            // 
            this.edtPowerProtectUUTLevel.Location = new System.Drawing.Point(163, 22);
            this.edtPowerProtectUUTLevel.Name = "edtPowerProtectUUTLevel";
            this.edtPowerProtectUUTLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUUTLevel.OcxState")));
            this.edtPowerProtectUUTLevel.Size = new System.Drawing.Size(74, 22);
            this.edtPowerProtectUUTLevel.TabIndex = 42;
            this.edtPowerProtectUUTLevel.OnChange += new System.EventHandler(this.edtPowerProtectUUTLevel_OnChange);
            // 
            // rdbPowerProtectUUTOn
            // 
            this.rdbPowerProtectUUTOn.AutoSize = true;
            this.rdbPowerProtectUUTOn.Location = new System.Drawing.Point(61, 24);
            this.rdbPowerProtectUUTOn.Name = "rdbPowerProtectUUTOn";
            this.rdbPowerProtectUUTOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectUUTOn.TabIndex = 1;
            this.rdbPowerProtectUUTOn.Text = "On";
            this.rdbPowerProtectUUTOn.UseVisualStyleBackColor = true;
            this.rdbPowerProtectUUTOn.Click += new System.EventHandler(this.rdbPowerProtectUUTOn_Click);
            // 
            // rdbPowerProtectUUTOff
            // 
            this.rdbPowerProtectUUTOff.AutoSize = true;
            this.rdbPowerProtectUUTOff.Checked = true;
            this.rdbPowerProtectUUTOff.Location = new System.Drawing.Point(11, 24);
            this.rdbPowerProtectUUTOff.Name = "rdbPowerProtectUUTOff";
            this.rdbPowerProtectUUTOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectUUTOff.TabIndex = 0;
            this.rdbPowerProtectUUTOff.TabStop = true;
            this.rdbPowerProtectUUTOff.Text = "Off";
            this.rdbPowerProtectUUTOff.UseVisualStyleBackColor = true;
            this.rdbPowerProtectUUTOff.Click += new System.EventHandler(this.rdbPowerProtectUUTOff_Click);
            // 
            // grpPowerProtectUCP
            // 
            this.grpPowerProtectUCP.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerProtectUCP.Controls.Add(this.lblPowerProtectUCPWarmUp);
            this.grpPowerProtectUCP.Controls.Add(this.edtPowerProtectUCPWarmUp);
            this.grpPowerProtectUCP.Controls.Add(this.lblPowerProtectUCPDelay);
            this.grpPowerProtectUCP.Controls.Add(this.edtPowerProtectUCPDelay);
            this.grpPowerProtectUCP.Controls.Add(this.lblPowerProtectUCPLevel);
            this.grpPowerProtectUCP.Controls.Add(this.edtPowerProtectUCPLevel);
            this.grpPowerProtectUCP.Controls.Add(this.rdbPowerProtectUCPOn);
            this.grpPowerProtectUCP.Controls.Add(this.rdbPowerProtectUCPOff);
            this.grpPowerProtectUCP.Location = new System.Drawing.Point(6, 290);
            this.grpPowerProtectUCP.Name = "grpPowerProtectUCP";
            this.grpPowerProtectUCP.Size = new System.Drawing.Size(378, 97);
            this.grpPowerProtectUCP.TabIndex = 56;
            this.grpPowerProtectUCP.TabStop = false;
            this.grpPowerProtectUCP.Text = "UCP";
            // 
            // lblPowerProtectUCPWarmUp
            // 
            this.lblPowerProtectUCPWarmUp.AutoSize = true;
            this.lblPowerProtectUCPWarmUp.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectUCPWarmUp.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectUCPWarmUp.Location = new System.Drawing.Point(103, 24);
            this.lblPowerProtectUCPWarmUp.Name = "lblPowerProtectUCPWarmUp";
            this.lblPowerProtectUCPWarmUp.Size = new System.Drawing.Size(57, 14);
            this.lblPowerProtectUCPWarmUp.TabIndex = 53;
            this.lblPowerProtectUCPWarmUp.Text = "Warm-up";
            // 
            // edtPowerProtectUCPWarmUp
            // 
            this.edtPowerProtectUCPWarmUp.Location = new System.Drawing.Point(163, 19);
            this.edtPowerProtectUCPWarmUp.Name = "edtPowerProtectUCPWarmUp";
            this.edtPowerProtectUCPWarmUp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUCPWarmUp.OcxState")));
            this.edtPowerProtectUCPWarmUp.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectUCPWarmUp.TabIndex = 52;
            this.edtPowerProtectUCPWarmUp.OnChange += new System.EventHandler(this.edtPowerProtectUCPWarmUp_OnChange);
            // 
            // lblPowerProtectUCPDelay
            // 
            this.lblPowerProtectUCPDelay.AutoSize = true;
            this.lblPowerProtectUCPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectUCPDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectUCPDelay.Location = new System.Drawing.Point(252, 64);
            this.lblPowerProtectUCPDelay.Name = "lblPowerProtectUCPDelay";
            this.lblPowerProtectUCPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblPowerProtectUCPDelay.TabIndex = 45;
            this.lblPowerProtectUCPDelay.Text = "Delay";
            // 
            // edtPowerProtectUCPDelay
            // 
            this.edtPowerProtectUCPDelay.Location = new System.Drawing.Point(296, 59);
            this.edtPowerProtectUCPDelay.Name = "edtPowerProtectUCPDelay";
            this.edtPowerProtectUCPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUCPDelay.OcxState")));
            this.edtPowerProtectUCPDelay.Size = new System.Drawing.Size(74, 22);
            this.edtPowerProtectUCPDelay.TabIndex = 44;
            this.edtPowerProtectUCPDelay.OnChange += new System.EventHandler(this.edtPowerProtectUCPDelay_OnChange);
            // 
            // lblPowerProtectUCPLevel
            // 
            this.lblPowerProtectUCPLevel.AutoSize = true;
            this.lblPowerProtectUCPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectUCPLevel.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectUCPLevel.Location = new System.Drawing.Point(103, 64);
            this.lblPowerProtectUCPLevel.Name = "lblPowerProtectUCPLevel";
            this.lblPowerProtectUCPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblPowerProtectUCPLevel.TabIndex = 43;
            this.lblPowerProtectUCPLevel.Text = "Level";
            // 
            // edtPowerProtectUCPLevel
            // 
            this.edtPowerProtectUCPLevel.Location = new System.Drawing.Point(163, 60);
            this.edtPowerProtectUCPLevel.Name = "edtPowerProtectUCPLevel";
            this.edtPowerProtectUCPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUCPLevel.OcxState")));
            this.edtPowerProtectUCPLevel.Size = new System.Drawing.Size(74, 22);
            this.edtPowerProtectUCPLevel.TabIndex = 42;
            this.edtPowerProtectUCPLevel.OnChange += new System.EventHandler(this.edtPowerProtectUCPLevel_OnChange);
            // 
            // rdbPowerProtectUCPOn
            // 
            this.rdbPowerProtectUCPOn.AutoSize = true;
            this.rdbPowerProtectUCPOn.Location = new System.Drawing.Point(61, 24);
            this.rdbPowerProtectUCPOn.Name = "rdbPowerProtectUCPOn";
            this.rdbPowerProtectUCPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectUCPOn.TabIndex = 1;
            this.rdbPowerProtectUCPOn.Text = "On";
            this.rdbPowerProtectUCPOn.UseVisualStyleBackColor = true;
            this.rdbPowerProtectUCPOn.Click += new System.EventHandler(this.rdbPowerProtectUCPOn_Click);
            // 
            // rdbPowerProtectUCPOff
            // 
            this.rdbPowerProtectUCPOff.AutoSize = true;
            this.rdbPowerProtectUCPOff.Checked = true;
            this.rdbPowerProtectUCPOff.Location = new System.Drawing.Point(11, 24);
            this.rdbPowerProtectUCPOff.Name = "rdbPowerProtectUCPOff";
            this.rdbPowerProtectUCPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectUCPOff.TabIndex = 0;
            this.rdbPowerProtectUCPOff.TabStop = true;
            this.rdbPowerProtectUCPOff.Text = "Off";
            this.rdbPowerProtectUCPOff.UseVisualStyleBackColor = true;
            this.rdbPowerProtectUCPOff.Click += new System.EventHandler(this.rdbPowerProtectUCPOff_Click);
            // 
            // grpPowerProtectOVP
            // 
            this.grpPowerProtectOVP.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerProtectOVP.Controls.Add(this.lblPowerProtectOVPDelay);
            this.grpPowerProtectOVP.Controls.Add(this.edtPowerProtectOVPDelay);
            this.grpPowerProtectOVP.Controls.Add(this.lblPowerProtectOVPLevel);
            this.grpPowerProtectOVP.Controls.Add(this.edtPowerProtectOVPLevel);
            this.grpPowerProtectOVP.Controls.Add(this.rdbPowerProtectOVPOn);
            this.grpPowerProtectOVP.Controls.Add(this.rdbPowerProtectOVPOff);
            this.grpPowerProtectOVP.Location = new System.Drawing.Point(6, 13);
            this.grpPowerProtectOVP.Name = "grpPowerProtectOVP";
            this.grpPowerProtectOVP.Size = new System.Drawing.Size(377, 57);
            this.grpPowerProtectOVP.TabIndex = 55;
            this.grpPowerProtectOVP.TabStop = false;
            this.grpPowerProtectOVP.Text = "OVP";
            // 
            // lblPowerProtectOVPDelay
            // 
            this.lblPowerProtectOVPDelay.AutoSize = true;
            this.lblPowerProtectOVPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectOVPDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectOVPDelay.Location = new System.Drawing.Point(252, 25);
            this.lblPowerProtectOVPDelay.Name = "lblPowerProtectOVPDelay";
            this.lblPowerProtectOVPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblPowerProtectOVPDelay.TabIndex = 45;
            this.lblPowerProtectOVPDelay.Text = "Delay";
            // 
            // edtPowerProtectOVPDelay
            // 
            this.edtPowerProtectOVPDelay.Location = new System.Drawing.Point(296, 23);
            this.edtPowerProtectOVPDelay.Name = "edtPowerProtectOVPDelay";
            this.edtPowerProtectOVPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOVPDelay.OcxState")));
            this.edtPowerProtectOVPDelay.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectOVPDelay.TabIndex = 44;
            this.edtPowerProtectOVPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOVPDelay_OnChange);
            // 
            // lblPowerProtectOVPLevel
            // 
            this.lblPowerProtectOVPLevel.AutoSize = true;
            this.lblPowerProtectOVPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectOVPLevel.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectOVPLevel.Location = new System.Drawing.Point(103, 25);
            this.lblPowerProtectOVPLevel.Name = "lblPowerProtectOVPLevel";
            this.lblPowerProtectOVPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblPowerProtectOVPLevel.TabIndex = 43;
            this.lblPowerProtectOVPLevel.Text = "Level";
            // 
            // edtPowerProtectOVPLevel
            // 
            this.edtPowerProtectOVPLevel.Location = new System.Drawing.Point(163, 22);
            this.edtPowerProtectOVPLevel.Name = "edtPowerProtectOVPLevel";
            this.edtPowerProtectOVPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOVPLevel.OcxState")));
            this.edtPowerProtectOVPLevel.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectOVPLevel.TabIndex = 42;
            this.edtPowerProtectOVPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOVPLevel_OnChange);
            // 
            // rdbPowerProtectOVPOn
            // 
            this.rdbPowerProtectOVPOn.AutoSize = true;
            this.rdbPowerProtectOVPOn.Location = new System.Drawing.Point(61, 23);
            this.rdbPowerProtectOVPOn.Name = "rdbPowerProtectOVPOn";
            this.rdbPowerProtectOVPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectOVPOn.TabIndex = 1;
            this.rdbPowerProtectOVPOn.Text = "On";
            this.rdbPowerProtectOVPOn.UseVisualStyleBackColor = true;
            this.rdbPowerProtectOVPOn.Click += new System.EventHandler(this.rdbPowerProtectOVPOn_Click);
            // 
            // rdbPowerProtectOVPOff
            // 
            this.rdbPowerProtectOVPOff.AutoSize = true;
            this.rdbPowerProtectOVPOff.Checked = true;
            this.rdbPowerProtectOVPOff.Location = new System.Drawing.Point(11, 23);
            this.rdbPowerProtectOVPOff.Name = "rdbPowerProtectOVPOff";
            this.rdbPowerProtectOVPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectOVPOff.TabIndex = 0;
            this.rdbPowerProtectOVPOff.TabStop = true;
            this.rdbPowerProtectOVPOff.Text = "Off";
            this.rdbPowerProtectOVPOff.UseVisualStyleBackColor = true;
            this.rdbPowerProtectOVPOff.Click += new System.EventHandler(this.rdbPowerProtectOVPOff_Click);
            // 
            // grpPowerProtectUVP
            // 
            this.grpPowerProtectUVP.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerProtectUVP.Controls.Add(this.lblPowerProtectUVPWarmUp);
            this.grpPowerProtectUVP.Controls.Add(this.edtPowerProtectUVPWarmUp);
            this.grpPowerProtectUVP.Controls.Add(this.lblPowerProtectUVPDelay);
            this.grpPowerProtectUVP.Controls.Add(this.edtPowerProtectUVPDelay);
            this.grpPowerProtectUVP.Controls.Add(this.lblPowerProtectUVPLevel);
            this.grpPowerProtectUVP.Controls.Add(this.edtPowerProtectUVPLevel);
            this.grpPowerProtectUVP.Controls.Add(this.rdbPowerProtectUVPOn);
            this.grpPowerProtectUVP.Controls.Add(this.rdbPowerProtectUVPOff);
            this.grpPowerProtectUVP.Location = new System.Drawing.Point(6, 191);
            this.grpPowerProtectUVP.Name = "grpPowerProtectUVP";
            this.grpPowerProtectUVP.Size = new System.Drawing.Size(378, 97);
            this.grpPowerProtectUVP.TabIndex = 54;
            this.grpPowerProtectUVP.TabStop = false;
            this.grpPowerProtectUVP.Text = "UVP";
            // 
            // lblPowerProtectUVPWarmUp
            // 
            this.lblPowerProtectUVPWarmUp.AutoSize = true;
            this.lblPowerProtectUVPWarmUp.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectUVPWarmUp.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectUVPWarmUp.Location = new System.Drawing.Point(103, 24);
            this.lblPowerProtectUVPWarmUp.Name = "lblPowerProtectUVPWarmUp";
            this.lblPowerProtectUVPWarmUp.Size = new System.Drawing.Size(57, 14);
            this.lblPowerProtectUVPWarmUp.TabIndex = 53;
            this.lblPowerProtectUVPWarmUp.Text = "Warm-up";
            // 
            // edtPowerProtectUVPWarmUp
            // 
            this.edtPowerProtectUVPWarmUp.Location = new System.Drawing.Point(163, 19);
            this.edtPowerProtectUVPWarmUp.Name = "edtPowerProtectUVPWarmUp";
            this.edtPowerProtectUVPWarmUp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUVPWarmUp.OcxState")));
            this.edtPowerProtectUVPWarmUp.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectUVPWarmUp.TabIndex = 52;
            this.edtPowerProtectUVPWarmUp.OnChange += new System.EventHandler(this.edtPowerProtectUVPWarmUp_OnChange);
            // 
            // lblPowerProtectUVPDelay
            // 
            this.lblPowerProtectUVPDelay.AutoSize = true;
            this.lblPowerProtectUVPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectUVPDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectUVPDelay.Location = new System.Drawing.Point(252, 64);
            this.lblPowerProtectUVPDelay.Name = "lblPowerProtectUVPDelay";
            this.lblPowerProtectUVPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblPowerProtectUVPDelay.TabIndex = 45;
            this.lblPowerProtectUVPDelay.Text = "Delay";
            // 
            // edtPowerProtectUVPDelay
            // 
            this.edtPowerProtectUVPDelay.Location = new System.Drawing.Point(296, 59);
            this.edtPowerProtectUVPDelay.Name = "edtPowerProtectUVPDelay";
            this.edtPowerProtectUVPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUVPDelay.OcxState")));
            this.edtPowerProtectUVPDelay.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectUVPDelay.TabIndex = 44;
            this.edtPowerProtectUVPDelay.OnChange += new System.EventHandler(this.edtPowerProtectUVPDelay_OnChange);
            // 
            // lblPowerProtectUVPLevel
            // 
            this.lblPowerProtectUVPLevel.AutoSize = true;
            this.lblPowerProtectUVPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectUVPLevel.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectUVPLevel.Location = new System.Drawing.Point(103, 64);
            this.lblPowerProtectUVPLevel.Name = "lblPowerProtectUVPLevel";
            this.lblPowerProtectUVPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblPowerProtectUVPLevel.TabIndex = 43;
            this.lblPowerProtectUVPLevel.Text = "Level";
            // 
            // edtPowerProtectUVPLevel
            // 
            this.edtPowerProtectUVPLevel.Location = new System.Drawing.Point(163, 60);
            this.edtPowerProtectUVPLevel.Name = "edtPowerProtectUVPLevel";
            this.edtPowerProtectUVPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUVPLevel.OcxState")));
            this.edtPowerProtectUVPLevel.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectUVPLevel.TabIndex = 42;
            this.edtPowerProtectUVPLevel.OnChange += new System.EventHandler(this.edtPowerProtectUVPLevel_OnChange);
            // 
            // rdbPowerProtectUVPOn
            // 
            this.rdbPowerProtectUVPOn.AutoSize = true;
            this.rdbPowerProtectUVPOn.Location = new System.Drawing.Point(61, 24);
            this.rdbPowerProtectUVPOn.Name = "rdbPowerProtectUVPOn";
            this.rdbPowerProtectUVPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectUVPOn.TabIndex = 1;
            this.rdbPowerProtectUVPOn.Text = "On";
            this.rdbPowerProtectUVPOn.UseVisualStyleBackColor = true;
            this.rdbPowerProtectUVPOn.Click += new System.EventHandler(this.rdbPowerProtectUVPOn_Click);
            // 
            // rdbPowerProtectUVPOff
            // 
            this.rdbPowerProtectUVPOff.AutoSize = true;
            this.rdbPowerProtectUVPOff.Checked = true;
            this.rdbPowerProtectUVPOff.Location = new System.Drawing.Point(11, 24);
            this.rdbPowerProtectUVPOff.Name = "rdbPowerProtectUVPOff";
            this.rdbPowerProtectUVPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectUVPOff.TabIndex = 0;
            this.rdbPowerProtectUVPOff.TabStop = true;
            this.rdbPowerProtectUVPOff.Text = "Off";
            this.rdbPowerProtectUVPOff.UseVisualStyleBackColor = true;
            this.rdbPowerProtectUVPOff.Click += new System.EventHandler(this.rdbPowerProtectUVPOff_Click);
            // 
            // grpPowerProtectOPP
            // 
            this.grpPowerProtectOPP.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerProtectOPP.Controls.Add(this.lblPowerProtectOPPDelay);
            this.grpPowerProtectOPP.Controls.Add(this.edtPowerProtectOPPDelay);
            this.grpPowerProtectOPP.Controls.Add(this.lblPowerProtectOPPLevel);
            this.grpPowerProtectOPP.Controls.Add(this.edtPowerProtectOPPLevel);
            this.grpPowerProtectOPP.Controls.Add(this.rdbPowerProtectOPPOn);
            this.grpPowerProtectOPP.Controls.Add(this.rdbPowerProtectOPPOff);
            this.grpPowerProtectOPP.Location = new System.Drawing.Point(6, 132);
            this.grpPowerProtectOPP.Name = "grpPowerProtectOPP";
            this.grpPowerProtectOPP.Size = new System.Drawing.Size(378, 57);
            this.grpPowerProtectOPP.TabIndex = 53;
            this.grpPowerProtectOPP.TabStop = false;
            this.grpPowerProtectOPP.Text = "OPP";
            // 
            // lblPowerProtectOPPDelay
            // 
            this.lblPowerProtectOPPDelay.AutoSize = true;
            this.lblPowerProtectOPPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectOPPDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectOPPDelay.Location = new System.Drawing.Point(252, 26);
            this.lblPowerProtectOPPDelay.Name = "lblPowerProtectOPPDelay";
            this.lblPowerProtectOPPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblPowerProtectOPPDelay.TabIndex = 45;
            this.lblPowerProtectOPPDelay.Text = "Delay";
            // 
            // edtPowerProtectOPPDelay
            // 
            this.edtPowerProtectOPPDelay.Location = new System.Drawing.Point(296, 23);
            this.edtPowerProtectOPPDelay.Name = "edtPowerProtectOPPDelay";
            this.edtPowerProtectOPPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOPPDelay.OcxState")));
            this.edtPowerProtectOPPDelay.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectOPPDelay.TabIndex = 44;
            this.edtPowerProtectOPPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOPPDelay_OnChange);
            // 
            // lblPowerProtectOPPLevel
            // 
            this.lblPowerProtectOPPLevel.AutoSize = true;
            this.lblPowerProtectOPPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectOPPLevel.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectOPPLevel.Location = new System.Drawing.Point(103, 26);
            this.lblPowerProtectOPPLevel.Name = "lblPowerProtectOPPLevel";
            this.lblPowerProtectOPPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblPowerProtectOPPLevel.TabIndex = 43;
            this.lblPowerProtectOPPLevel.Text = "Level";
            // 
            // edtPowerProtectOPPLevel
            // 
            this.edtPowerProtectOPPLevel.Location = new System.Drawing.Point(163, 23);
            this.edtPowerProtectOPPLevel.Name = "edtPowerProtectOPPLevel";
            this.edtPowerProtectOPPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOPPLevel.OcxState")));
            this.edtPowerProtectOPPLevel.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectOPPLevel.TabIndex = 42;
            this.edtPowerProtectOPPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOPPLevel_OnChange);
            // 
            // rdbPowerProtectOPPOn
            // 
            this.rdbPowerProtectOPPOn.AutoSize = true;
            this.rdbPowerProtectOPPOn.Location = new System.Drawing.Point(61, 24);
            this.rdbPowerProtectOPPOn.Name = "rdbPowerProtectOPPOn";
            this.rdbPowerProtectOPPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectOPPOn.TabIndex = 1;
            this.rdbPowerProtectOPPOn.Text = "On";
            this.rdbPowerProtectOPPOn.UseVisualStyleBackColor = true;
            this.rdbPowerProtectOPPOn.Click += new System.EventHandler(this.rdbPowerProtectOPPOn_Click);
            // 
            // rdbPowerProtectOPPOff
            // 
            this.rdbPowerProtectOPPOff.AutoSize = true;
            this.rdbPowerProtectOPPOff.Checked = true;
            this.rdbPowerProtectOPPOff.Location = new System.Drawing.Point(11, 24);
            this.rdbPowerProtectOPPOff.Name = "rdbPowerProtectOPPOff";
            this.rdbPowerProtectOPPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectOPPOff.TabIndex = 0;
            this.rdbPowerProtectOPPOff.TabStop = true;
            this.rdbPowerProtectOPPOff.Text = "Off";
            this.rdbPowerProtectOPPOff.UseVisualStyleBackColor = true;
            this.rdbPowerProtectOPPOff.Click += new System.EventHandler(this.rdbPowerProtectOPPOff_Click);
            // 
            // grpPowerProtectOCP
            // 
            this.grpPowerProtectOCP.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerProtectOCP.Controls.Add(this.lblPowerProtectOCPDelay);
            this.grpPowerProtectOCP.Controls.Add(this.edtPowerProtectOCPDelay);
            this.grpPowerProtectOCP.Controls.Add(this.lblPowerProtectOCPLevel);
            this.grpPowerProtectOCP.Controls.Add(this.edtPowerProtectOCPLevel);
            this.grpPowerProtectOCP.Controls.Add(this.rdbPowerProtectOCPOn);
            this.grpPowerProtectOCP.Controls.Add(this.rdbPowerProtectOCPOff);
            this.grpPowerProtectOCP.Location = new System.Drawing.Point(6, 72);
            this.grpPowerProtectOCP.Name = "grpPowerProtectOCP";
            this.grpPowerProtectOCP.Size = new System.Drawing.Size(378, 57);
            this.grpPowerProtectOCP.TabIndex = 52;
            this.grpPowerProtectOCP.TabStop = false;
            this.grpPowerProtectOCP.Text = "OCP";
            // 
            // lblPowerProtectOCPDelay
            // 
            this.lblPowerProtectOCPDelay.AutoSize = true;
            this.lblPowerProtectOCPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectOCPDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectOCPDelay.Location = new System.Drawing.Point(252, 23);
            this.lblPowerProtectOCPDelay.Name = "lblPowerProtectOCPDelay";
            this.lblPowerProtectOCPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblPowerProtectOCPDelay.TabIndex = 45;
            this.lblPowerProtectOCPDelay.Text = "Delay";
            // 
            // edtPowerProtectOCPDelay
            // 
            this.edtPowerProtectOCPDelay.Location = new System.Drawing.Point(296, 20);
            this.edtPowerProtectOCPDelay.Name = "edtPowerProtectOCPDelay";
            this.edtPowerProtectOCPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOCPDelay.OcxState")));
            this.edtPowerProtectOCPDelay.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectOCPDelay.TabIndex = 44;
            this.edtPowerProtectOCPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOCPDelay_OnChange);
            // 
            // lblPowerProtectOCPLevel
            // 
            this.lblPowerProtectOCPLevel.AutoSize = true;
            this.lblPowerProtectOCPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerProtectOCPLevel.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerProtectOCPLevel.Location = new System.Drawing.Point(103, 26);
            this.lblPowerProtectOCPLevel.Name = "lblPowerProtectOCPLevel";
            this.lblPowerProtectOCPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblPowerProtectOCPLevel.TabIndex = 43;
            this.lblPowerProtectOCPLevel.Text = "Level";
            // 
            // edtPowerProtectOCPLevel
            // 
            this.edtPowerProtectOCPLevel.Location = new System.Drawing.Point(163, 24);
            this.edtPowerProtectOCPLevel.Name = "edtPowerProtectOCPLevel";
            this.edtPowerProtectOCPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOCPLevel.OcxState")));
            this.edtPowerProtectOCPLevel.Size = new System.Drawing.Size(74, 20);
            this.edtPowerProtectOCPLevel.TabIndex = 42;
            this.edtPowerProtectOCPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOCPLevel_OnChange);
            // 
            // rdbPowerProtectOCPOn
            // 
            this.rdbPowerProtectOCPOn.AutoSize = true;
            this.rdbPowerProtectOCPOn.Location = new System.Drawing.Point(61, 24);
            this.rdbPowerProtectOCPOn.Name = "rdbPowerProtectOCPOn";
            this.rdbPowerProtectOCPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectOCPOn.TabIndex = 1;
            this.rdbPowerProtectOCPOn.Text = "On";
            this.rdbPowerProtectOCPOn.UseVisualStyleBackColor = true;
            this.rdbPowerProtectOCPOn.Click += new System.EventHandler(this.rdbPowerProtectOCPOn_Click);
            // 
            // rdbPowerProtectOCPOff
            // 
            this.rdbPowerProtectOCPOff.AutoSize = true;
            this.rdbPowerProtectOCPOff.Checked = true;
            this.rdbPowerProtectOCPOff.Location = new System.Drawing.Point(11, 24);
            this.rdbPowerProtectOCPOff.Name = "rdbPowerProtectOCPOff";
            this.rdbPowerProtectOCPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerProtectOCPOff.TabIndex = 0;
            this.rdbPowerProtectOCPOff.TabStop = true;
            this.rdbPowerProtectOCPOff.Text = "Off";
            this.rdbPowerProtectOCPOff.UseVisualStyleBackColor = true;
            this.rdbPowerProtectOCPOff.Click += new System.EventHandler(this.rdbPowerProtectOCPOff_Click);
            // 
            // tabPowerProtect
            // 
            this.tabPowerProtect.AttachedControl = this.superTabControlPanel30;
            this.tabPowerProtect.GlobalItem = false;
            this.tabPowerProtect.Name = "tabPowerProtect";
            this.tabPowerProtect.Text = "Protect";
            // 
            // superTabControlPanel31
            // 
            this.superTabControlPanel31.Controls.Add(this.edtPowerConfigResistance);
            this.superTabControlPanel31.Controls.Add(this.lblPowerConfigOutputRes);
            this.superTabControlPanel31.Controls.Add(this.grpPowerConfigCCPriority);
            this.superTabControlPanel31.Controls.Add(this.grpPowerConfigCVPriority);
            this.superTabControlPanel31.Controls.Add(this.grpPowerPriority);
            this.superTabControlPanel31.Controls.Add(this.grpPowerConfigDelay);
            this.superTabControlPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel31.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel31.Name = "superTabControlPanel31";
            this.superTabControlPanel31.Size = new System.Drawing.Size(395, 596);
            this.superTabControlPanel31.TabIndex = 1;
            this.superTabControlPanel31.TabItem = this.tabPowerConfig;
            // 
            // edtPowerConfigResistance
            // 
            this.edtPowerConfigResistance.Location = new System.Drawing.Point(108, 318);
            this.edtPowerConfigResistance.Name = "edtPowerConfigResistance";
            this.edtPowerConfigResistance.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigResistance.OcxState")));
            this.edtPowerConfigResistance.Size = new System.Drawing.Size(89, 20);
            this.edtPowerConfigResistance.TabIndex = 63;
            this.edtPowerConfigResistance.OnChange += new System.EventHandler(this.edtPowerConfigResistance_OnChange);
            // 
            // lblPowerConfigOutputRes
            // 
            this.lblPowerConfigOutputRes.AutoSize = true;
            this.lblPowerConfigOutputRes.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerConfigOutputRes.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerConfigOutputRes.ForeColor = System.Drawing.Color.Black;
            this.lblPowerConfigOutputRes.Location = new System.Drawing.Point(19, 323);
            this.lblPowerConfigOutputRes.Name = "lblPowerConfigOutputRes";
            this.lblPowerConfigOutputRes.Size = new System.Drawing.Size(67, 14);
            this.lblPowerConfigOutputRes.TabIndex = 62;
            this.lblPowerConfigOutputRes.Text = "Output Res";
            // 
            // grpPowerConfigCCPriority
            // 
            this.grpPowerConfigCCPriority.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerConfigCCPriority.Controls.Add(this.edtPowerConfigIFallTime);
            this.grpPowerConfigCCPriority.Controls.Add(this.lblPowerConfigIFallTime);
            this.grpPowerConfigCCPriority.Controls.Add(this.edtPowerConfigIRiseTime);
            this.grpPowerConfigCCPriority.Controls.Add(this.lblPowerConfigIRiseTime);
            this.grpPowerConfigCCPriority.Location = new System.Drawing.Point(8, 178);
            this.grpPowerConfigCCPriority.Name = "grpPowerConfigCCPriority";
            this.grpPowerConfigCCPriority.Size = new System.Drawing.Size(380, 56);
            this.grpPowerConfigCCPriority.TabIndex = 61;
            this.grpPowerConfigCCPriority.TabStop = false;
            this.grpPowerConfigCCPriority.Text = "CC Priority";
            // 
            // edtPowerConfigIFallTime
            // 
            this.edtPowerConfigIFallTime.Location = new System.Drawing.Point(284, 18);
            this.edtPowerConfigIFallTime.Name = "edtPowerConfigIFallTime";
            this.edtPowerConfigIFallTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigIFallTime.OcxState")));
            this.edtPowerConfigIFallTime.Size = new System.Drawing.Size(89, 20);
            this.edtPowerConfigIFallTime.TabIndex = 39;
            this.edtPowerConfigIFallTime.OnChange += new System.EventHandler(this.edtPowerConfigIFallTime_OnChange);
            // 
            // lblPowerConfigIFallTime
            // 
            this.lblPowerConfigIFallTime.AutoSize = true;
            this.lblPowerConfigIFallTime.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerConfigIFallTime.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerConfigIFallTime.Location = new System.Drawing.Point(195, 21);
            this.lblPowerConfigIFallTime.Name = "lblPowerConfigIFallTime";
            this.lblPowerConfigIFallTime.Size = new System.Drawing.Size(66, 14);
            this.lblPowerConfigIFallTime.TabIndex = 40;
            this.lblPowerConfigIFallTime.Text = "I-Fall Time";
            // 
            // edtPowerConfigIRiseTime
            // 
            this.edtPowerConfigIRiseTime.Location = new System.Drawing.Point(101, 20);
            this.edtPowerConfigIRiseTime.Name = "edtPowerConfigIRiseTime";
            this.edtPowerConfigIRiseTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigIRiseTime.OcxState")));
            this.edtPowerConfigIRiseTime.Size = new System.Drawing.Size(89, 20);
            this.edtPowerConfigIRiseTime.TabIndex = 37;
            this.edtPowerConfigIRiseTime.OnChange += new System.EventHandler(this.edtPowerConfigIRiseTime_OnChange);
            // 
            // lblPowerConfigIRiseTime
            // 
            this.lblPowerConfigIRiseTime.AutoSize = true;
            this.lblPowerConfigIRiseTime.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerConfigIRiseTime.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerConfigIRiseTime.Location = new System.Drawing.Point(11, 23);
            this.lblPowerConfigIRiseTime.Name = "lblPowerConfigIRiseTime";
            this.lblPowerConfigIRiseTime.Size = new System.Drawing.Size(69, 14);
            this.lblPowerConfigIRiseTime.TabIndex = 38;
            this.lblPowerConfigIRiseTime.Text = "I-Rise Time";
            // 
            // grpPowerConfigCVPriority
            // 
            this.grpPowerConfigCVPriority.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerConfigCVPriority.Controls.Add(this.edtPowerConfigVFallTime);
            this.grpPowerConfigCVPriority.Controls.Add(this.lblPowerConfigVFallTime);
            this.grpPowerConfigCVPriority.Controls.Add(this.edtPowerConfigVRiseTime);
            this.grpPowerConfigCVPriority.Controls.Add(this.lblPowerConfigVRiseTime);
            this.grpPowerConfigCVPriority.Location = new System.Drawing.Point(8, 112);
            this.grpPowerConfigCVPriority.Name = "grpPowerConfigCVPriority";
            this.grpPowerConfigCVPriority.Size = new System.Drawing.Size(380, 58);
            this.grpPowerConfigCVPriority.TabIndex = 60;
            this.grpPowerConfigCVPriority.TabStop = false;
            this.grpPowerConfigCVPriority.Text = "CV Priority";
            // 
            // edtPowerConfigVFallTime
            // 
            this.edtPowerConfigVFallTime.Location = new System.Drawing.Point(284, 18);
            this.edtPowerConfigVFallTime.Name = "edtPowerConfigVFallTime";
            this.edtPowerConfigVFallTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigVFallTime.OcxState")));
            this.edtPowerConfigVFallTime.Size = new System.Drawing.Size(89, 20);
            this.edtPowerConfigVFallTime.TabIndex = 39;
            this.edtPowerConfigVFallTime.OnChange += new System.EventHandler(this.edtPowerConfigVFallTime_OnChange);
            // 
            // lblPowerConfigVFallTime
            // 
            this.lblPowerConfigVFallTime.AutoSize = true;
            this.lblPowerConfigVFallTime.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerConfigVFallTime.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerConfigVFallTime.Location = new System.Drawing.Point(195, 21);
            this.lblPowerConfigVFallTime.Name = "lblPowerConfigVFallTime";
            this.lblPowerConfigVFallTime.Size = new System.Drawing.Size(68, 14);
            this.lblPowerConfigVFallTime.TabIndex = 40;
            this.lblPowerConfigVFallTime.Text = "V-Fall Time";
            // 
            // edtPowerConfigVRiseTime
            // 
            this.edtPowerConfigVRiseTime.Location = new System.Drawing.Point(101, 20);
            this.edtPowerConfigVRiseTime.Name = "edtPowerConfigVRiseTime";
            this.edtPowerConfigVRiseTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigVRiseTime.OcxState")));
            this.edtPowerConfigVRiseTime.Size = new System.Drawing.Size(89, 20);
            this.edtPowerConfigVRiseTime.TabIndex = 37;
            this.edtPowerConfigVRiseTime.OnChange += new System.EventHandler(this.edtPowerConfigVRiseTime_OnChange);
            // 
            // lblPowerConfigVRiseTime
            // 
            this.lblPowerConfigVRiseTime.AutoSize = true;
            this.lblPowerConfigVRiseTime.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerConfigVRiseTime.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerConfigVRiseTime.Location = new System.Drawing.Point(11, 23);
            this.lblPowerConfigVRiseTime.Name = "lblPowerConfigVRiseTime";
            this.lblPowerConfigVRiseTime.Size = new System.Drawing.Size(71, 14);
            this.lblPowerConfigVRiseTime.TabIndex = 38;
            this.lblPowerConfigVRiseTime.Text = "V-Rise Time";
            // 
            // grpPowerPriority
            // 
            this.grpPowerPriority.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerPriority.Controls.Add(this.grpPowerConfigCCResistanceValue);
            this.grpPowerPriority.Controls.Add(this.grpPowerConfigCCResistanceState);
            this.grpPowerPriority.Controls.Add(this.rdbPowerConfigCC);
            this.grpPowerPriority.Controls.Add(this.rdbPowerConfigCV);
            this.grpPowerPriority.Location = new System.Drawing.Point(8, 7);
            this.grpPowerPriority.Name = "grpPowerPriority";
            this.grpPowerPriority.Size = new System.Drawing.Size(379, 95);
            this.grpPowerPriority.TabIndex = 59;
            this.grpPowerPriority.TabStop = false;
            this.grpPowerPriority.Text = "Priority";
            // 
            // grpPowerConfigCCResistanceValue
            // 
            this.grpPowerConfigCCResistanceValue.Controls.Add(this.edtPowerConfigCCResistanceValue);
            this.grpPowerConfigCCResistanceValue.Enabled = false;
            this.grpPowerConfigCCResistanceValue.Location = new System.Drawing.Point(248, 43);
            this.grpPowerConfigCCResistanceValue.Name = "grpPowerConfigCCResistanceValue";
            this.grpPowerConfigCCResistanceValue.Size = new System.Drawing.Size(122, 42);
            this.grpPowerConfigCCResistanceValue.TabIndex = 5;
            this.grpPowerConfigCCResistanceValue.TabStop = false;
            this.grpPowerConfigCCResistanceValue.Text = "Resistance Value";
            // 
            // edtPowerConfigCCResistanceValue
            // 
            this.edtPowerConfigCCResistanceValue.Location = new System.Drawing.Point(17, 16);
            this.edtPowerConfigCCResistanceValue.Name = "edtPowerConfigCCResistanceValue";
            this.edtPowerConfigCCResistanceValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigCCResistanceValue.OcxState")));
            this.edtPowerConfigCCResistanceValue.Size = new System.Drawing.Size(89, 20);
            this.edtPowerConfigCCResistanceValue.TabIndex = 50;
            this.edtPowerConfigCCResistanceValue.OnChange += new System.EventHandler(this.edtPowerConfigCCResistanceValue_OnChange);
            // 
            // grpPowerConfigCCResistanceState
            // 
            this.grpPowerConfigCCResistanceState.Controls.Add(this.rdbPowerConfigCCResistanceStateOff);
            this.grpPowerConfigCCResistanceState.Controls.Add(this.rdbPowerConfigCCResistanceStateOn);
            this.grpPowerConfigCCResistanceState.Enabled = false;
            this.grpPowerConfigCCResistanceState.ForeColor = System.Drawing.Color.Black;
            this.grpPowerConfigCCResistanceState.Location = new System.Drawing.Point(121, 43);
            this.grpPowerConfigCCResistanceState.Name = "grpPowerConfigCCResistanceState";
            this.grpPowerConfigCCResistanceState.Size = new System.Drawing.Size(122, 42);
            this.grpPowerConfigCCResistanceState.TabIndex = 4;
            this.grpPowerConfigCCResistanceState.TabStop = false;
            this.grpPowerConfigCCResistanceState.Text = "Resistance State";
            // 
            // rdbPowerConfigCCResistanceStateOff
            // 
            this.rdbPowerConfigCCResistanceStateOff.AutoSize = true;
            this.rdbPowerConfigCCResistanceStateOff.Checked = true;
            this.rdbPowerConfigCCResistanceStateOff.Location = new System.Drawing.Point(72, 20);
            this.rdbPowerConfigCCResistanceStateOff.Name = "rdbPowerConfigCCResistanceStateOff";
            this.rdbPowerConfigCCResistanceStateOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerConfigCCResistanceStateOff.TabIndex = 4;
            this.rdbPowerConfigCCResistanceStateOff.TabStop = true;
            this.rdbPowerConfigCCResistanceStateOff.Text = "Off";
            this.rdbPowerConfigCCResistanceStateOff.UseVisualStyleBackColor = true;
            this.rdbPowerConfigCCResistanceStateOff.Click += new System.EventHandler(this.rdbPowerConfigCCResistanceStateOff_Click);
            // 
            // rdbPowerConfigCCResistanceStateOn
            // 
            this.rdbPowerConfigCCResistanceStateOn.AutoSize = true;
            this.rdbPowerConfigCCResistanceStateOn.Checked = true;
            this.rdbPowerConfigCCResistanceStateOn.Location = new System.Drawing.Point(13, 19);
            this.rdbPowerConfigCCResistanceStateOn.Name = "rdbPowerConfigCCResistanceStateOn";
            this.rdbPowerConfigCCResistanceStateOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerConfigCCResistanceStateOn.TabIndex = 3;
            this.rdbPowerConfigCCResistanceStateOn.TabStop = true;
            this.rdbPowerConfigCCResistanceStateOn.Text = "On";
            this.rdbPowerConfigCCResistanceStateOn.UseVisualStyleBackColor = true;
        }

    }
}
#pragma warning restore 1591
