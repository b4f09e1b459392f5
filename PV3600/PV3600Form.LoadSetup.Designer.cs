namespace PV3600
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using AxiPlotLibrary;
    
    public partial class PV3600Form : System.Windows.Forms.Form {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3600Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // grpLoadDelay
            //
            this.grpLoadDelay.Size = new System.Drawing.Size(375, 63);
            this.grpLoadDelay.TabIndex = 58;
            this.grpLoadDelay.TabStop = false;
            this.grpLoadDelay.Text = "Delay";
            //
            // edtLoadOffDelay
            //
            this.edtLoadOffDelay.Location = new System.Drawing.Point(294, 25);
            this.edtLoadOffDelay.Name = "edtLoadOffDelay";
            this.edtLoadOffDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOffDelay.OcxState")));
            this.edtLoadOffDelay.Size = new System.Drawing.Size(76, 20);
            this.edtLoadOffDelay.TabIndex = 54;
            this.edtLoadOffDelay.OnChange += new System.EventHandler(this.edtLoadOffDelay_OnChange);
            //
            // lblOffDelay
            //
            this.lblOffDelay.AutoSize = true;
            this.lblOffDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblOffDelay.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblOffDelay.Location = new System.Drawing.Point(206, 28);
            this.lblOffDelay.Name = "lblOffDelay";
            this.lblOffDelay.Size = new System.Drawing.Size(56, 14);
            this.lblOffDelay.TabIndex = 55;
            this.lblOffDelay.Text = "Off Delay";
            //
            // edtLoadOnDelay
            //
            this.edtLoadOnDelay.Location = new System.Drawing.Point(99, 25);
            this.edtLoadOnDelay.Name = "edtLoadOnDelay";
            this.edtLoadOnDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOnDelay.OcxState")));
            this.edtLoadOnDelay.Size = new System.Drawing.Size(81, 20);
            this.edtLoadOnDelay.TabIndex = 52;
            this.edtLoadOnDelay.OnChange += new System.EventHandler(this.edtLoadOnDelay_OnChange);
            //
            // lblOnDelay
            //
            this.lblOnDelay.AutoSize = true;
            this.lblOnDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblOnDelay.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblOnDelay.Location = new System.Drawing.Point(9, 28);
            this.lblOnDelay.Name = "lblOnDelay";
            this.lblOnDelay.Size = new System.Drawing.Size(56, 14);
            this.lblOnDelay.TabIndex = 53;
            this.lblOnDelay.Text = "On Delay";
            //
            // grpLoadSlope
            //
            this.grpLoadSlope.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadSlope.Controls.Add(this.edtLoadIFallSlope);
            this.grpLoadSlope.Controls.Add(this.lblConfigIFall);
            this.grpLoadSlope.Controls.Add(this.edtLoadIRiseSlope);
            this.grpLoadSlope.Controls.Add(this.lblConfigIRise);
            this.grpLoadSlope.Location = new System.Drawing.Point(9, 138);
            this.grpLoadSlope.Name = "grpLoadSlope";
            this.grpLoadSlope.Size = new System.Drawing.Size(375, 63);
            this.grpLoadSlope.TabIndex = 57;
            this.grpLoadSlope.TabStop = false;
            this.grpLoadSlope.Text = "Slope";
            //
            // edtLoadIFallSlope
            //
            this.edtLoadIFallSlope.Location = new System.Drawing.Point(294, 25);
            this.edtLoadIFallSlope.Name = "edtLoadIFallSlope";
            this.edtLoadIFallSlope.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadIFallSlope.OcxState")));
            this.edtLoadIFallSlope.Size = new System.Drawing.Size(76, 20);
            this.edtLoadIFallSlope.TabIndex = 58;
            this.edtLoadIFallSlope.OnChange += new System.EventHandler(this.edtLoadIFallSlope_OnChange);
            //
            // lblConfigIFall
            //
            this.lblConfigIFall.AutoSize = true;
            this.lblConfigIFall.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigIFall.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblConfigIFall.Location = new System.Drawing.Point(206, 29);
            this.lblConfigIFall.Name = "lblConfigIFall";
            this.lblConfigIFall.Size = new System.Drawing.Size(39, 14);
            this.lblConfigIFall.TabIndex = 59;
            this.lblConfigIFall.Text = "I-Fall ";
            //
            // edtLoadIRiseSlope
            //
            this.edtLoadIRiseSlope.Location = new System.Drawing.Point(99, 25);
            this.edtLoadIRiseSlope.Name = "edtLoadIRiseSlope";
            this.edtLoadIRiseSlope.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadIRiseSlope.OcxState")));
            this.edtLoadIRiseSlope.Size = new System.Drawing.Size(81, 20);
            this.edtLoadIRiseSlope.TabIndex = 56;
            this.edtLoadIRiseSlope.OnChange += new System.EventHandler(this.edtLoadIRiseSlope_OnChange);
            //
            // lblConfigIRise
            //
            this.lblConfigIRise.AutoSize = true;
            this.lblConfigIRise.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigIRise.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblConfigIRise.Location = new System.Drawing.Point(9, 29);
            this.lblConfigIRise.Name = "lblConfigIRise";
            this.lblConfigIRise.Size = new System.Drawing.Size(42, 14);
            this.lblConfigIRise.TabIndex = 57;
            this.lblConfigIRise.Text = "I-Rise ";
            //
            // grpLoadVon
            //
            this.grpLoadVon.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadVon.Controls.Add(this.rdbLoadVonLiving);
            this.grpLoadVon.Controls.Add(this.edtLoadConfigVonLatchLevel);
            this.grpLoadVon.Controls.Add(this.lblConfigVonLatchLevel);
            this.grpLoadVon.Controls.Add(this.rdbLoadVonLatch);
            this.grpLoadVon.Location = new System.Drawing.Point(9, 299);
            this.grpLoadVon.Name = "grpLoadVon";
            this.grpLoadVon.Size = new System.Drawing.Size(375, 82);
            this.grpLoadVon.TabIndex = 56;
            this.grpLoadVon.TabStop = false;
            this.grpLoadVon.Text = "Von";
            //
            // rdbLoadVonLiving
            //
            this.rdbLoadVonLiving.AutoSize = true;
            this.rdbLoadVonLiving.Location = new System.Drawing.Point(209, 24);
            this.rdbLoadVonLiving.Name = "rdbLoadVonLiving";
            this.rdbLoadVonLiving.Size = new System.Drawing.Size(56, 18);
            this.rdbLoadVonLiving.TabIndex = 52;
            this.rdbLoadVonLiving.Text = "Living";
            this.rdbLoadVonLiving.UseVisualStyleBackColor = true;
            this.rdbLoadVonLiving.Click += new System.EventHandler(this.rdbLoadVonLiving_Click);
            //
            // edtLoadConfigVonLatchLevel
            //
            this.edtLoadConfigVonLatchLevel.Location = new System.Drawing.Point(99, 49);
            this.edtLoadConfigVonLatchLevel.Name = "edtLoadConfigVonLatchLevel";
            this.edtLoadConfigVonLatchLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadConfigVonLatchLevel.OcxState")));
            this.edtLoadConfigVonLatchLevel.Size = new System.Drawing.Size(81, 20);
            this.edtLoadConfigVonLatchLevel.TabIndex = 50;
            this.edtLoadConfigVonLatchLevel.OnChange += new System.EventHandler(this.edtLoadConfigVonLatchLevel_OnChange);
            //
            // lblConfigVonLatchLevel
            //
            this.lblConfigVonLatchLevel.AutoSize = true;
            this.lblConfigVonLatchLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblConfigVonLatchLevel.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblConfigVonLatchLevel.Location = new System.Drawing.Point(9, 51);
            this.lblConfigVonLatchLevel.Name = "lblConfigVonLatchLevel";
            this.lblConfigVonLatchLevel.Size = new System.Drawing.Size(35, 14);
            this.lblConfigVonLatchLevel.TabIndex = 51;
            this.lblConfigVonLatchLevel.Text = "Level";
            //
            // rdbLoadVonLatch
            //
            this.rdbLoadVonLatch.AutoSize = true;
            this.rdbLoadVonLatch.Checked = true;
            this.rdbLoadVonLatch.Location = new System.Drawing.Point(12, 24);
            this.rdbLoadVonLatch.Name = "rdbLoadVonLatch";
            this.rdbLoadVonLatch.Size = new System.Drawing.Size(53, 18);
            this.rdbLoadVonLatch.TabIndex = 0;
            this.rdbLoadVonLatch.TabStop = true;
            this.rdbLoadVonLatch.Text = "Latch";
            this.rdbLoadVonLatch.UseVisualStyleBackColor = true;
            this.rdbLoadVonLatch.Click += new System.EventHandler(this.rdbLoadVonLatch_Click);
            //
            // grpLoadMode
            //
            this.grpLoadMode.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadMode.Controls.Add(this.rdbModeBatterySim);
            this.grpLoadMode.Controls.Add(this.rdbModeVCWR);
            this.grpLoadMode.Controls.Add(this.rdbModeCCCR);
            this.grpLoadMode.Controls.Add(this.rdbModeCVCR);
            this.grpLoadMode.Controls.Add(this.rdbModeCVCC);
            this.grpLoadMode.Controls.Add(this.rdbModeCR);
            this.grpLoadMode.Controls.Add(this.rdbModeCP);
            this.grpLoadMode.Controls.Add(this.rdbModeCV);
            this.grpLoadMode.Controls.Add(this.rdbModeCC);
            this.grpLoadMode.Location = new System.Drawing.Point(9, 9);
            this.grpLoadMode.Name = "grpLoadMode";
            this.grpLoadMode.Size = new System.Drawing.Size(372, 111);
            this.grpLoadMode.TabIndex = 47;
            this.grpLoadMode.TabStop = false;
            this.grpLoadMode.Text = "Mode";
            //
            // rdbModeBatterySim
            //
            this.rdbModeBatterySim.AutoSize = true;
            this.rdbModeBatterySim.Location = new System.Drawing.Point(12, 80);
            this.rdbModeBatterySim.Name = "rdbModeBatterySim";
            this.rdbModeBatterySim.Size = new System.Drawing.Size(86, 18);
            this.rdbModeBatterySim.TabIndex = 8;
            this.rdbModeBatterySim.Text = "Battery Sim";
            this.rdbModeBatterySim.UseVisualStyleBackColor = true;
            this.rdbModeBatterySim.Click += new System.EventHandler(this.rdbModeBatterySim_Click);
            //
            // rdbModeVCWR
            //
            this.rdbModeVCWR.AutoSize = true;
            this.rdbModeVCWR.Location = new System.Drawing.Point(306, 52);
            this.rdbModeVCWR.Name = "rdbModeVCWR";
            this.rdbModeVCWR.Size = new System.Drawing.Size(51, 18);
            this.rdbModeVCWR.TabIndex = 7;
            this.rdbModeVCWR.Text = "VCPR";
            this.rdbModeVCWR.UseVisualStyleBackColor = true;
            this.rdbModeVCWR.Click += new System.EventHandler(this.rdbModeVCWR_Click);
            //
            // rdbModeCCCR
            //
            this.rdbModeCCCR.AutoSize = true;
            this.rdbModeCCCR.Location = new System.Drawing.Point(208, 52);
            this.rdbModeCCCR.Name = "rdbModeCCCR";
            this.rdbModeCCCR.Size = new System.Drawing.Size(56, 18);
            this.rdbModeCCCR.TabIndex = 6;
            this.rdbModeCCCR.Text = "CC+CR";
            this.rdbModeCCCR.UseVisualStyleBackColor = true;
            this.rdbModeCCCR.Click += new System.EventHandler(this.rdbModeCCCR_Click);
            //
            // rdbModeCVCR
            //
            this.rdbModeCVCR.AutoSize = true;
            this.rdbModeCVCR.Location = new System.Drawing.Point(110, 52);
            this.rdbModeCVCR.Name = "rdbModeCVCR";
            this.rdbModeCVCR.Size = new System.Drawing.Size(57, 18);
            this.rdbModeCVCR.TabIndex = 5;
            this.rdbModeCVCR.Text = "CV+CR";
            this.rdbModeCVCR.UseVisualStyleBackColor = true;
            this.rdbModeCVCR.Click += new System.EventHandler(this.rdbModeCVCR_Click);
            //
            // rdbModeCVCC
            //
            this.rdbModeCVCC.AutoSize = true;
            this.rdbModeCVCC.Location = new System.Drawing.Point(12, 52);
            this.rdbModeCVCC.Name = "rdbModeCVCC";
            this.rdbModeCVCC.Size = new System.Drawing.Size(56, 18);
            this.rdbModeCVCC.TabIndex = 4;
            this.rdbModeCVCC.Text = "CV+CC";
            this.rdbModeCVCC.UseVisualStyleBackColor = true;
            this.rdbModeCVCC.Click += new System.EventHandler(this.rdbModeCVCC_Click);
            //
            // rdbModeCR
            //
            this.rdbModeCR.AutoSize = true;
            this.rdbModeCR.Location = new System.Drawing.Point(306, 23);
            this.rdbModeCR.Name = "rdbModeCR";
            this.rdbModeCR.Size = new System.Drawing.Size(38, 18);
            this.rdbModeCR.TabIndex = 3;
            this.rdbModeCR.Text = "CR";
            this.rdbModeCR.UseVisualStyleBackColor = true;
            this.rdbModeCR.Click += new System.EventHandler(this.rdbModeCR_Click);
            //
            // rdbModeCP
            //
            this.rdbModeCP.AutoSize = true;
            this.rdbModeCP.Location = new System.Drawing.Point(208, 23);
            this.rdbModeCP.Name = "rdbModeCP";
            this.rdbModeCP.Size = new System.Drawing.Size(37, 18);
            this.rdbModeCP.TabIndex = 2;
            this.rdbModeCP.Text = "CP";
            this.rdbModeCP.UseVisualStyleBackColor = true;
            this.rdbModeCP.Click += new System.EventHandler(this.rdbModeCP_Click);
            //
            // rdbModeCV
            //
            this.rdbModeCV.AutoSize = true;
            this.rdbModeCV.Location = new System.Drawing.Point(12, 23);
            this.rdbModeCV.Name = "rdbModeCV";
            this.rdbModeCV.Size = new System.Drawing.Size(38, 18);
            this.rdbModeCV.TabIndex = 1;
            this.rdbModeCV.Text = "CV";
            this.rdbModeCV.UseVisualStyleBackColor = true;
            this.rdbModeCV.Click += new System.EventHandler(this.rdbModeCV_Click);
            //
            // rdbModeCC
            //
            this.rdbModeCC.AutoSize = true;
            this.rdbModeCC.Checked = true;
            this.rdbModeCC.Location = new System.Drawing.Point(110, 23);
            this.rdbModeCC.Name = "rdbModeCC";
            this.rdbModeCC.Size = new System.Drawing.Size(37, 18);
            this.rdbModeCC.TabIndex = 0;
            this.rdbModeCC.TabStop = true;
            this.rdbModeCC.Text = "CC";
            this.rdbModeCC.UseVisualStyleBackColor = true;
            this.rdbModeCC.Click += new System.EventHandler(this.rdbModeCC_Click);
            //
            // tabLoadSystemSetConfig
            //
            this.tabLoadSystemSetConfig.AttachedControl = this.superTabControlPanel8;
            this.tabLoadSystemSetConfig.GlobalItem = false;
            this.tabLoadSystemSetConfig.Name = "tabLoadSystemSetConfig";
            this.tabLoadSystemSetConfig.Text = "Config";
            //
            // superTabControlPanel26
            //
            this.superTabControlPanel26.Controls.Add(this.grpLoadUUTOTP);
            this.superTabControlPanel26.Controls.Add(this.grpLoadUVP);
            this.superTabControlPanel26.Controls.Add(this.grpLoadOPP);
            this.superTabControlPanel26.Controls.Add(this.grpLoadOCP);
            this.superTabControlPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel26.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel26.Name = "superTabControlPanel26";
            this.superTabControlPanel26.Size = new System.Drawing.Size(393, 623);
            this.superTabControlPanel26.TabIndex = 0;
            this.superTabControlPanel26.TabItem = this.tabLoadSystemSetProtect;
            //
            // grpLoadUUTOTP
            //
            this.grpLoadUUTOTP.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadUUTOTP.Controls.Add(this.lblLoadUUTLevel);
            this.grpLoadUUTOTP.Controls.Add(this.edtLoadUUTLevel);
            this.grpLoadUUTOTP.Controls.Add(this.rdbLoadUUTOn);
            this.grpLoadUUTOTP.Controls.Add(this.rdbLoadUUTOff);
            this.grpLoadUUTOTP.Location = new System.Drawing.Point(7, 208);
            this.grpLoadUUTOTP.Name = "grpLoadUUTOTP";
            this.grpLoadUUTOTP.Size = new System.Drawing.Size(378, 55);
            this.grpLoadUUTOTP.TabIndex = 58;
            this.grpLoadUUTOTP.TabStop = false;
            this.grpLoadUUTOTP.Text = "UUT OTP";
            //
            // lblLoadUUTLevel
            //
            this.lblLoadUUTLevel.AutoSize = true;
            this.lblLoadUUTLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadUUTLevel.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadUUTLevel.Location = new System.Drawing.Point(105, 27);
            this.lblLoadUUTLevel.Name = "lblLoadUUTLevel";
            this.lblLoadUUTLevel.Size = new System.Drawing.Size(35, 14);
            this.lblLoadUUTLevel.TabIndex = 43;
            this.lblLoadUUTLevel.Text = "Level";
            //
            // edtLoadUUTLevel
            //
            this.edtLoadUUTLevel.Location = new System.Drawing.Point(163, 23);
            this.edtLoadUUTLevel.Name = "edtLoadUUTLevel";
            this.edtLoadUUTLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadUUTLevel.OcxState")));
            this.edtLoadUUTLevel.Size = new System.Drawing.Size(74, 20);
            this.edtLoadUUTLevel.TabIndex = 42;
            this.edtLoadUUTLevel.OnChange += new System.EventHandler(this.edtPowerProtectUUTLevel_OnChange);
            //
            // rdbLoadUUTOn
            //
            this.rdbLoadUUTOn.AutoSize = true;
            this.rdbLoadUUTOn.Location = new System.Drawing.Point(61, 24);
            this.rdbLoadUUTOn.Name = "rdbLoadUUTOn";
            this.rdbLoadUUTOn.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadUUTOn.TabIndex = 1;
            this.rdbLoadUUTOn.Text = "On";
            this.rdbLoadUUTOn.UseVisualStyleBackColor = true;
            this.rdbLoadUUTOn.Click += new System.EventHandler(this.rdbPowerProtectUUTOn_Click);
            //
            // rdbLoadUUTOff
            //
            this.rdbLoadUUTOff.AutoSize = true;
            this.rdbLoadUUTOff.Checked = true;
            this.rdbLoadUUTOff.Location = new System.Drawing.Point(11, 24);
            this.rdbLoadUUTOff.Name = "rdbLoadUUTOff";
            this.rdbLoadUUTOff.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadUUTOff.TabIndex = 0;
            this.rdbLoadUUTOff.TabStop = true;
            this.rdbLoadUUTOff.Text = "Off";
            this.rdbLoadUUTOff.UseVisualStyleBackColor = true;
            this.rdbLoadUUTOff.Click += new System.EventHandler(this.rdbPowerProtectUUTOff_Click);
            //
            // grpLoadUVP
            //
            this.grpLoadUVP.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadUVP.Controls.Add(this.lblLoadUVPDelay);
            this.grpLoadUVP.Controls.Add(this.edtLoadUVPDelay);
            this.grpLoadUVP.Controls.Add(this.lblLoadUVPLevel);
            this.grpLoadUVP.Controls.Add(this.edtLoadUVPLevel);
            this.grpLoadUVP.Controls.Add(this.rdbLoadUVPOn);
            this.grpLoadUVP.Controls.Add(this.rdbLoadUVPOff);
            this.grpLoadUVP.Location = new System.Drawing.Point(7, 141);
            this.grpLoadUVP.Name = "grpLoadUVP";
            this.grpLoadUVP.Size = new System.Drawing.Size(378, 55);
            this.grpLoadUVP.TabIndex = 54;
            this.grpLoadUVP.TabStop = false;
            this.grpLoadUVP.Text = "UVP";
            //
            // lblLoadUVPDelay
            //
            this.lblLoadUVPDelay.AutoSize = true;
            this.lblLoadUVPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadUVPDelay.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadUVPDelay.Location = new System.Drawing.Point(252, 25);
            this.lblLoadUVPDelay.Name = "lblLoadUVPDelay";
            this.lblLoadUVPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblLoadUVPDelay.TabIndex = 45;
            this.lblLoadUVPDelay.Text = "Delay";
            //
            // edtLoadUVPDelay
            //
            this.edtLoadUVPDelay.Location = new System.Drawing.Point(296, 20);
            this.edtLoadUVPDelay.Name = "edtLoadUVPDelay";
            this.edtLoadUVPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadUVPDelay.OcxState")));
            this.edtLoadUVPDelay.Size = new System.Drawing.Size(74, 20);
            this.edtLoadUVPDelay.TabIndex = 44;
            this.edtLoadUVPDelay.OnChange += new System.EventHandler(this.edtPowerProtectUVPDelay_OnChange);
            //
            // lblLoadUVPLevel
            //
            this.lblLoadUVPLevel.AutoSize = true;
            this.lblLoadUVPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadUVPLevel.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadUVPLevel.Location = new System.Drawing.Point(100, 25);
            this.lblLoadUVPLevel.Name = "lblLoadUVPLevel";
            this.lblLoadUVPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblLoadUVPLevel.TabIndex = 43;
            this.lblLoadUVPLevel.Text = "Level";
            //
            // edtLoadUVPLevel
            //
            this.edtLoadUVPLevel.Location = new System.Drawing.Point(163, 21);
            this.edtLoadUVPLevel.Name = "edtLoadUVPLevel";
            this.edtLoadUVPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadUVPLevel.OcxState")));
            this.edtLoadUVPLevel.Size = new System.Drawing.Size(74, 20);
            this.edtLoadUVPLevel.TabIndex = 42;
            this.edtLoadUVPLevel.OnChange += new System.EventHandler(this.edtPowerProtectUVPLevel_OnChange);
            //
            // rdbLoadUVPOn
            //
            this.rdbLoadUVPOn.AutoSize = true;
            this.rdbLoadUVPOn.Location = new System.Drawing.Point(61, 24);
            this.rdbLoadUVPOn.Name = "rdbLoadUVPOn";
            this.rdbLoadUVPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadUVPOn.TabIndex = 1;
            this.rdbLoadUVPOn.Text = "On";
            this.rdbLoadUVPOn.UseVisualStyleBackColor = true;
            this.rdbLoadUVPOn.Click += new System.EventHandler(this.rdbPowerProtectUVPOn_Click);
            //
            // rdbLoadUVPOff
            //
            this.rdbLoadUVPOff.AutoSize = true;
            this.rdbLoadUVPOff.Checked = true;
            this.rdbLoadUVPOff.Location = new System.Drawing.Point(11, 24);
            this.rdbLoadUVPOff.Name = "rdbLoadUVPOff";
            this.rdbLoadUVPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadUVPOff.TabIndex = 0;
            this.rdbLoadUVPOff.TabStop = true;
            this.rdbLoadUVPOff.Text = "Off";
            this.rdbLoadUVPOff.UseVisualStyleBackColor = true;
            this.rdbLoadUVPOff.Click += new System.EventHandler(this.rdbPowerProtectUVPOff_Click);
            //
            // grpLoadOPP
            //
            this.grpLoadOPP.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadOPP.Controls.Add(this.lblLoadOPPDelay);
            this.grpLoadOPP.Controls.Add(this.edtLoadOPPDelay);
            this.grpLoadOPP.Controls.Add(this.lblLoadOPPLevel);
            this.grpLoadOPP.Controls.Add(this.edtLoadOPPLevel);
            this.grpLoadOPP.Controls.Add(this.rdbLoadOPPOn);
            this.grpLoadOPP.Controls.Add(this.rdbLoadOPPOff);
            this.grpLoadOPP.Location = new System.Drawing.Point(7, 74);
            this.grpLoadOPP.Name = "grpLoadOPP";
            this.grpLoadOPP.Size = new System.Drawing.Size(378, 55);
            this.grpLoadOPP.TabIndex = 53;
            this.grpLoadOPP.TabStop = false;
            this.grpLoadOPP.Text = "OPP";
            //
            // lblLoadOPPDelay
            //
            this.lblLoadOPPDelay.AutoSize = true;
            this.lblLoadOPPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadOPPDelay.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadOPPDelay.Location = new System.Drawing.Point(252, 26);
            this.lblLoadOPPDelay.Name = "lblLoadOPPDelay";
            this.lblLoadOPPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblLoadOPPDelay.TabIndex = 45;
            this.lblLoadOPPDelay.Text = "Delay";
            //
            // edtLoadOPPDelay
            //
            this.edtLoadOPPDelay.Location = new System.Drawing.Point(296, 23);
            this.edtLoadOPPDelay.Name = "edtLoadOPPDelay";
            this.edtLoadOPPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOPPDelay.OcxState")));
            this.edtLoadOPPDelay.Size = new System.Drawing.Size(74, 20);
            this.edtLoadOPPDelay.TabIndex = 44;
            this.edtLoadOPPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOPPDelay_OnChange);
            //
            // lblLoadOPPLevel
            //
            this.lblLoadOPPLevel.AutoSize = true;
            this.lblLoadOPPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadOPPLevel.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadOPPLevel.Location = new System.Drawing.Point(100, 26);
            this.lblLoadOPPLevel.Name = "lblLoadOPPLevel";
            this.lblLoadOPPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblLoadOPPLevel.TabIndex = 43;
            this.lblLoadOPPLevel.Text = "Level";
            //
            // edtLoadOPPLevel
            //
            this.edtLoadOPPLevel.Location = new System.Drawing.Point(163, 23);
            this.edtLoadOPPLevel.Name = "edtLoadOPPLevel";
            this.edtLoadOPPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOPPLevel.OcxState")));
            this.edtLoadOPPLevel.Size = new System.Drawing.Size(74, 20);
            this.edtLoadOPPLevel.TabIndex = 42;
            this.edtLoadOPPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOPPLevel_OnChange);
            //
            // rdbLoadOPPOn
            //
            this.rdbLoadOPPOn.AutoSize = true;
            this.rdbLoadOPPOn.Location = new System.Drawing.Point(61, 24);
            this.rdbLoadOPPOn.Name = "rdbLoadOPPOn";
            this.rdbLoadOPPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadOPPOn.TabIndex = 1;
            this.rdbLoadOPPOn.Text = "On";
            this.rdbLoadOPPOn.UseVisualStyleBackColor = true;
            this.rdbLoadOPPOn.Click += new System.EventHandler(this.rdbPowerProtectOPPOn_Click);
            //
            // rdbLoadOPPOff
            //
            this.rdbLoadOPPOff.AutoSize = true;
            this.rdbLoadOPPOff.Checked = true;
            this.rdbLoadOPPOff.Location = new System.Drawing.Point(11, 24);
            this.rdbLoadOPPOff.Name = "rdbLoadOPPOff";
            this.rdbLoadOPPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadOPPOff.TabIndex = 0;
            this.rdbLoadOPPOff.TabStop = true;
            this.rdbLoadOPPOff.Text = "Off";
            this.rdbLoadOPPOff.UseVisualStyleBackColor = true;
            this.rdbLoadOPPOff.Click += new System.EventHandler(this.rdbPowerProtectOPPOff_Click);
            //
            // grpLoadOCP
            //
            this.grpLoadOCP.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadOCP.Controls.Add(this.lblLoadOCPDelay);
            this.grpLoadOCP.Controls.Add(this.edtLoadOCPDelay);
            this.grpLoadOCP.Controls.Add(this.lblLoadOCPLevel);
            this.grpLoadOCP.Controls.Add(this.edtLoadOCPLevel);
            this.grpLoadOCP.Controls.Add(this.rdbLoadOCPOn);
            this.grpLoadOCP.Controls.Add(this.rdbLoadOCPOff);
            this.grpLoadOCP.Location = new System.Drawing.Point(7, 7);
            this.grpLoadOCP.Name = "grpLoadOCP";
            this.grpLoadOCP.Size = new System.Drawing.Size(378, 55);
            this.grpLoadOCP.TabIndex = 52;
            this.grpLoadOCP.TabStop = false;
            this.grpLoadOCP.Text = "OCP";
            //
            // lblLoadOCPDelay
            //
            this.lblLoadOCPDelay.AutoSize = true;
            this.lblLoadOCPDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadOCPDelay.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadOCPDelay.Location = new System.Drawing.Point(252, 23);
            this.lblLoadOCPDelay.Name = "lblLoadOCPDelay";
            this.lblLoadOCPDelay.Size = new System.Drawing.Size(38, 14);
            this.lblLoadOCPDelay.TabIndex = 45;
            this.lblLoadOCPDelay.Text = "Delay";
            //
            // edtLoadOCPDelay
            //
            this.edtLoadOCPDelay.Location = new System.Drawing.Point(296, 21);
            this.edtLoadOCPDelay.Name = "edtLoadOCPDelay";
            this.edtLoadOCPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOCPDelay.OcxState")));
            this.edtLoadOCPDelay.Size = new System.Drawing.Size(74, 20);
            this.edtLoadOCPDelay.TabIndex = 44;
            this.edtLoadOCPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOCPDelay_OnChange);
            //
            // lblLoadOCPLevel
            //
            this.lblLoadOCPLevel.AutoSize = true;
            this.lblLoadOCPLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadOCPLevel.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadOCPLevel.Location = new System.Drawing.Point(100, 24);
            this.lblLoadOCPLevel.Name = "lblLoadOCPLevel";
            this.lblLoadOCPLevel.Size = new System.Drawing.Size(35, 14);
            this.lblLoadOCPLevel.TabIndex = 43;
            this.lblLoadOCPLevel.Text = "Level";
            //
            // edtLoadOCPLevel
            //
            this.edtLoadOCPLevel.Location = new System.Drawing.Point(163, 21);
            this.edtLoadOCPLevel.Name = "edtLoadOCPLevel";
            this.edtLoadOCPLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOCPLevel.OcxState")));
            this.edtLoadOCPLevel.Size = new System.Drawing.Size(74, 20);
            this.edtLoadOCPLevel.TabIndex = 42;
            this.edtLoadOCPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOCPLevel_OnChange);
            //
            // rdbLoadOCPOn
            //
            this.rdbLoadOCPOn.AutoSize = true;
            this.rdbLoadOCPOn.Location = new System.Drawing.Point(61, 24);
            this.rdbLoadOCPOn.Name = "rdbLoadOCPOn";
            this.rdbLoadOCPOn.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadOCPOn.TabIndex = 1;
            this.rdbLoadOCPOn.Text = "On";
            this.rdbLoadOCPOn.UseVisualStyleBackColor = true;
            this.rdbLoadOCPOn.Click += new System.EventHandler(this.rdbPowerProtectOCPOn_Click);
            //
            // rdbLoadOCPOff
            //
            this.rdbLoadOCPOff.AutoSize = true;
            this.rdbLoadOCPOff.Checked = true;
            this.rdbLoadOCPOff.Location = new System.Drawing.Point(11, 24);
            this.rdbLoadOCPOff.Name = "rdbLoadOCPOff";
            this.rdbLoadOCPOff.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadOCPOff.TabIndex = 0;
            this.rdbLoadOCPOff.TabStop = true;
            this.rdbLoadOCPOff.Text = "Off";
            this.rdbLoadOCPOff.UseVisualStyleBackColor = true;
            this.rdbLoadOCPOff.Click += new System.EventHandler(this.rdbPowerProtectOCPOff_Click);
            //
            // tabLoadSystemSetProtect
            //
            this.tabLoadSystemSetProtect.AttachedControl = this.superTabControlPanel26;
            this.tabLoadSystemSetProtect.GlobalItem = false;
            this.tabLoadSystemSetProtect.Name = "tabLoadSystemSetProtect";
            this.tabLoadSystemSetProtect.Text = "Protect";
            //
            // superTabControlPanel25
            //
            this.superTabControlPanel25.Controls.Add(this.grpLoadShort);
            this.superTabControlPanel25.Controls.Add(this.grpLoadSystemSense);
            this.superTabControlPanel25.Controls.Add(this.grpLoadSystemPowerOn);
            this.superTabControlPanel25.Controls.Add(this.grpLoadSystemBeep);
            this.superTabControlPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel25.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel25.Name = "superTabControlPanel25";
            this.superTabControlPanel25.Size = new System.Drawing.Size(393, 623);
            this.superTabControlPanel25.TabIndex = 0;
            this.superTabControlPanel25.TabItem = this.tabLoadSystemSetSystem;
            //
            // grpLoadShort
            //
            this.grpLoadShort.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadShort.Controls.Add(this.rdbLoadShortOn);
            this.grpLoadShort.Controls.Add(this.rdbLoadShortOff);
            this.grpLoadShort.Location = new System.Drawing.Point(15, 189);
            this.grpLoadShort.Name = "grpLoadShort";
            this.grpLoadShort.Size = new System.Drawing.Size(171, 58);
            this.grpLoadShort.TabIndex = 51;
            this.grpLoadShort.TabStop = false;
            this.grpLoadShort.Text = "Short";
            //
            // rdbLoadShortOn
            //
            this.rdbLoadShortOn.AutoSize = true;
            this.rdbLoadShortOn.Location = new System.Drawing.Point(99, 27);
            this.rdbLoadShortOn.Name = "rdbLoadShortOn";
            this.rdbLoadShortOn.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadShortOn.TabIndex = 3;
            this.rdbLoadShortOn.Text = "On";
            this.rdbLoadShortOn.UseVisualStyleBackColor = true;
            this.rdbLoadShortOn.Click += new System.EventHandler(this.rdbLoadShortOn_Click);
            //
            // rdbLoadShortOff
            //
            this.rdbLoadShortOff.AutoSize = true;
            this.rdbLoadShortOff.Checked = true;
            this.rdbLoadShortOff.Location = new System.Drawing.Point(10, 27);
            this.rdbLoadShortOff.Name = "rdbLoadShortOff";
            this.rdbLoadShortOff.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadShortOff.TabIndex = 2;
            this.rdbLoadShortOff.TabStop = true;
            this.rdbLoadShortOff.Text = "Off";
            this.rdbLoadShortOff.UseVisualStyleBackColor = true;
            this.rdbLoadShortOff.Click += new System.EventHandler(this.rdbLoadShortOff_Click);
            //
            // grpLoadSystemSense
            //
            this.grpLoadSystemSense.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadSystemSense.Controls.Add(this.rdbLoadSystemSenseOn);
            this.grpLoadSystemSense.Controls.Add(this.rdbLoadSystemSenseOff);
            this.grpLoadSystemSense.Location = new System.Drawing.Point(210, 17);
            this.grpLoadSystemSense.Name = "grpLoadSystemSense";
            this.grpLoadSystemSense.Size = new System.Drawing.Size(171, 58);
            this.grpLoadSystemSense.TabIndex = 50;
            this.grpLoadSystemSense.TabStop = false;
            this.grpLoadSystemSense.Text = "Sense";
            //
            // rdbLoadSystemSenseOn
            //
            this.rdbLoadSystemSenseOn.AutoSize = true;
            this.rdbLoadSystemSenseOn.Location = new System.Drawing.Point(99, 27);
            this.rdbLoadSystemSenseOn.Name = "rdbLoadSystemSenseOn";
            this.rdbLoadSystemSenseOn.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadSystemSenseOn.TabIndex = 3;
            this.rdbLoadSystemSenseOn.Text = "On";
            this.rdbLoadSystemSenseOn.UseVisualStyleBackColor = true;
            this.rdbLoadSystemSenseOn.Click += new System.EventHandler(this.rdbPowerSystemSenseOn_Click);
            //
            // rdbLoadSystemSenseOff
            //
            this.rdbLoadSystemSenseOff.AutoSize = true;
            this.rdbLoadSystemSenseOff.Checked = true;
            this.rdbLoadSystemSenseOff.Location = new System.Drawing.Point(10, 27);
            this.rdbLoadSystemSenseOff.Name = "rdbLoadSystemSenseOff";
            this.rdbLoadSystemSenseOff.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadSystemSenseOff.TabIndex = 2;
            this.rdbLoadSystemSenseOff.TabStop = true;
            this.rdbLoadSystemSenseOff.Text = "Off";
            this.rdbLoadSystemSenseOff.UseVisualStyleBackColor = true;
            this.rdbLoadSystemSenseOff.Click += new System.EventHandler(this.rdbPowerSystemSenseOff_Click);
            //
            // grpLoadSystemPowerOn
            //
            this.grpLoadSystemPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadSystemPowerOn.Controls.Add(this.rdbLoadSystemLastOff);
            this.grpLoadSystemPowerOn.Controls.Add(this.rdbLoadSystemLast);
            this.grpLoadSystemPowerOn.Controls.Add(this.rdbLoadSystemReset);
            this.grpLoadSystemPowerOn.Location = new System.Drawing.Point(15, 104);
            this.grpLoadSystemPowerOn.Name = "grpLoadSystemPowerOn";
            this.grpLoadSystemPowerOn.Size = new System.Drawing.Size(366, 58);
            this.grpLoadSystemPowerOn.TabIndex = 48;
            this.grpLoadSystemPowerOn.TabStop = false;
            this.grpLoadSystemPowerOn.Text = "PowerOn";
            //
            // rdbLoadSystemLastOff
            //
            this.rdbLoadSystemLastOff.AutoSize = true;
            this.rdbLoadSystemLastOff.Location = new System.Drawing.Point(267, 24);
            this.rdbLoadSystemLastOff.Name = "rdbLoadSystemLastOff";
            this.rdbLoadSystemLastOff.Size = new System.Drawing.Size(74, 18);
            this.rdbLoadSystemLastOff.TabIndex = 2;
            this.rdbLoadSystemLastOff.Text = "Last + Off";
            this.rdbLoadSystemLastOff.UseVisualStyleBackColor = true;
            this.rdbLoadSystemLastOff.Click += new System.EventHandler(this.rdbLoadSystemLastOff_Click);
            //
            // rdbLoadSystemLast
            //
            this.rdbLoadSystemLast.AutoSize = true;
            this.rdbLoadSystemLast.Location = new System.Drawing.Point(142, 24);
            this.rdbLoadSystemLast.Name = "rdbLoadSystemLast";
            this.rdbLoadSystemLast.Size = new System.Drawing.Size(47, 18);
            this.rdbLoadSystemLast.TabIndex = 1;
            this.rdbLoadSystemLast.Text = "Last";
            this.rdbLoadSystemLast.UseVisualStyleBackColor = true;
            this.rdbLoadSystemLast.Click += new System.EventHandler(this.rdbLoadSystemLast_Click);
            //
            // rdbLoadSystemReset
            //
            this.rdbLoadSystemReset.AutoSize = true;
            this.rdbLoadSystemReset.Checked = true;
            this.rdbLoadSystemReset.Location = new System.Drawing.Point(11, 24);
            this.rdbLoadSystemReset.Name = "rdbLoadSystemReset";
            this.rdbLoadSystemReset.Size = new System.Drawing.Size(56, 18);
            this.rdbLoadSystemReset.TabIndex = 0;
            this.rdbLoadSystemReset.TabStop = true;
            this.rdbLoadSystemReset.Text = "Reset";
            this.rdbLoadSystemReset.UseVisualStyleBackColor = true;
            this.rdbLoadSystemReset.Click += new System.EventHandler(this.rdbLoadSystemReset_Click);
            //
            // grpLoadSystemBeep
            //
            this.grpLoadSystemBeep.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadSystemBeep.Controls.Add(this.rdbLoadSystemBeepOn);
            this.grpLoadSystemBeep.Controls.Add(this.rdbLoadSystemBeepOff);
            this.grpLoadSystemBeep.Location = new System.Drawing.Point(15, 17);
            this.grpLoadSystemBeep.Name = "grpLoadSystemBeep";
            this.grpLoadSystemBeep.Size = new System.Drawing.Size(171, 58);
            this.grpLoadSystemBeep.TabIndex = 47;
            this.grpLoadSystemBeep.TabStop = false;
            this.grpLoadSystemBeep.Text = "Beep";
            //
            // rdbLoadSystemBeepOn
            //
            this.rdbLoadSystemBeepOn.AutoSize = true;
            this.rdbLoadSystemBeepOn.Location = new System.Drawing.Point(100, 27);
            this.rdbLoadSystemBeepOn.Name = "rdbLoadSystemBeepOn";
            this.rdbLoadSystemBeepOn.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadSystemBeepOn.TabIndex = 1;
            this.rdbLoadSystemBeepOn.Text = "On";
            this.rdbLoadSystemBeepOn.UseVisualStyleBackColor = true;
            this.rdbLoadSystemBeepOn.Click += new System.EventHandler(this.rdbPowerSystemBeepOn_Click);
            //
            // rdbLoadSystemBeepOff
            //
            this.rdbLoadSystemBeepOff.AutoSize = true;
            this.rdbLoadSystemBeepOff.Checked = true;
            this.rdbLoadSystemBeepOff.Location = new System.Drawing.Point(11, 27);
            this.rdbLoadSystemBeepOff.Name = "rdbLoadSystemBeepOff";
            this.rdbLoadSystemBeepOff.Size = new System.Drawing.Size(40, 18);
            this.rdbLoadSystemBeepOff.TabIndex = 0;
            this.rdbLoadSystemBeepOff.TabStop = true;
            this.rdbLoadSystemBeepOff.Text = "Off";
            this.rdbLoadSystemBeepOff.UseVisualStyleBackColor = true;
            this.rdbLoadSystemBeepOff.Click += new System.EventHandler(this.rdbPowerSystemBeepOff_Click);
            //
            // tabLoadSystemSetSystem
            //
            this.tabLoadSystemSetSystem.AttachedControl = this.superTabControlPanel25;
            this.tabLoadSystemSetSystem.GlobalItem = false;
            this.tabLoadSystemSetSystem.Name = "tabLoadSystemSetSystem";
            this.tabLoadSystemSetSystem.Text = "System";
            //
            // tabLoadSystemSet
            //
            this.tabLoadSystemSet.AttachedControl = this.superTabControlPanel7;
            this.tabLoadSystemSet.GlobalItem = false;
            this.tabLoadSystemSet.Name = "tabLoadSystemSet";
            this.tabLoadSystemSet.Text = "SystemSet";
            //
            // superTabControlPanel15
            //
            this.superTabControlPanel15.Controls.Add(this.pltLoadBattery);
            this.superTabControlPanel15.Controls.Add(this.groupBox3);
            this.superTabControlPanel15.Controls.Add(this.panel10);
            this.superTabControlPanel15.Controls.Add(this.grpLoadStopCondition);
            this.superTabControlPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel15.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel15.Name = "superTabControlPanel15";
            this.superTabControlPanel15.Size = new System.Drawing.Size(393, 681);
            this.superTabControlPanel15.TabIndex = 0;
            this.superTabControlPanel15.TabItem = this.tabLoadBattery;
            //
            // pltLoadBattery
            //
            this.pltLoadBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltLoadBattery.Enabled = true;
            this.pltLoadBattery.Location = new System.Drawing.Point(0, 295);
            this.pltLoadBattery.Name = "pltLoadBattery";
            this.pltLoadBattery.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltLoadBattery.OcxState")));
            this.pltLoadBattery.Size = new System.Drawing.Size(393, 345);
            this.pltLoadBattery.TabIndex = 123;
            this.pltLoadBattery.Tag = "6";
            this.pltLoadBattery.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.edtLoadBatteryTestTime);
            this.groupBox3.Controls.Add(this.edtLoadDischargeCapability);
            this.groupBox3.Controls.Add(this.lblLoadDischargeCapability);
            this.groupBox3.Controls.Add(this.lblLoadDischargeTime);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(393, 125);
            this.groupBox3.TabIndex = 111;
            this.groupBox3.TabStop = false;
            //
            // edtLoadBatteryTestTime
            //
            this.edtLoadBatteryTestTime.BackColor = System.Drawing.Color.Black;
            this.edtLoadBatteryTestTime.Font = new System.Drawing.Font("Calibri", 21.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtLoadBatteryTestTime.ForeColor = System.Drawing.Color.Red;
            this.edtLoadBatteryTestTime.Location = new System.Drawing.Point(184, 13);
            this.edtLoadBatteryTestTime.Name = "edtLoadBatteryTestTime";
            this.edtLoadBatteryTestTime.Size = new System.Drawing.Size(175, 43);
            this.edtLoadBatteryTestTime.TabIndex = 77;
            this.edtLoadBatteryTestTime.Text = "00:00:00";
            this.edtLoadBatteryTestTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // edtLoadDischargeCapability
            //
            this.edtLoadDischargeCapability.Enabled = true;
            this.edtLoadDischargeCapability.Location = new System.Drawing.Point(184, 60);
            this.edtLoadDischargeCapability.Name = "edtLoadDischargeCapability";
            this.edtLoadDischargeCapability.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadDischargeCapability.OcxState")));
            this.edtLoadDischargeCapability.Size = new System.Drawing.Size(172, 34);
            this.edtLoadDischargeCapability.TabIndex = 75;
            //
            // lblLoadDischargeCapability
            //
            this.lblLoadDischargeCapability.AutoSize = true;
            this.lblLoadDischargeCapability.Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0x86)));
            this.lblLoadDischargeCapability.Location = new System.Drawing.Point(7, 84);
            this.lblLoadDischargeCapability.Name = "lblLoadDischargeCapability";
            this.lblLoadDischargeCapability.Size = new System.Drawing.Size(125, 12);
            this.lblLoadDischargeCapability.TabIndex = 11;
            this.lblLoadDischargeCapability.Text = "Discharge Capability";
            //
            // lblLoadDischargeTime
            //
            this.lblLoadDischargeTime.AutoSize = true;
            this.lblLoadDischargeTime.Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0x86)));
            this.lblLoadDischargeTime.Location = new System.Drawing.Point(7, 28);
            this.lblLoadDischargeTime.Name = "lblLoadDischargeTime";
            this.lblLoadDischargeTime.Size = new System.Drawing.Size(89, 12);
            this.lblLoadDischargeTime.TabIndex = 10;
            this.lblLoadDischargeTime.Text = "Discharge Time";
            //
            // panel10
            //
            this.panel10.Controls.Add(this.edtLoadWorkCurrent);
            this.panel10.Controls.Add(this.lblLoadWorkCurrent);
            this.panel10.Controls.Add(this.label5);
            this.panel10.Controls.Add(this.edtLoadSaveIntervalTime);
            this.panel10.Controls.Add(this.lblLoadBatterySaveInterval);
            this.panel10.Controls.Add(this.btnLoadBatteryRun);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 640);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(393, 41);
            this.panel10.TabIndex = 110;
            //
            // edtLoadWorkCurrent
            //
            this.edtLoadWorkCurrent.Location = new System.Drawing.Point(85, 7);
            this.edtLoadWorkCurrent.Name = "edtLoadWorkCurrent";
            this.edtLoadWorkCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadWorkCurrent.OcxState")));
            this.edtLoadWorkCurrent.Size = new System.Drawing.Size(63, 23);
            this.edtLoadWorkCurrent.TabIndex = 154;
            //
            // lblLoadWorkCurrent
            //
            this.lblLoadWorkCurrent.AutoSize = true;
            this.lblLoadWorkCurrent.Location = new System.Drawing.Point(4, 13);
            this.lblLoadWorkCurrent.Name = "lblLoadWorkCurrent";
            this.lblLoadWorkCurrent.Size = new System.Drawing.Size(76, 14);
            this.lblLoadWorkCurrent.TabIndex = 153;
            this.lblLoadWorkCurrent.Text = "Work Current";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(299, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 14);
            this.label5.TabIndex = 150;
            this.label5.Text = "S";
            //
            // edtLoadSaveIntervalTime
            //
            this.edtLoadSaveIntervalTime.Location = new System.Drawing.Point(232, 8);
            this.edtLoadSaveIntervalTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.edtLoadSaveIntervalTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtLoadSaveIntervalTime.Name = "edtLoadSaveIntervalTime";
            this.edtLoadSaveIntervalTime.Size = new System.Drawing.Size(63, 22);
            this.edtLoadSaveIntervalTime.TabIndex = 149;
            this.edtLoadSaveIntervalTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtLoadSaveIntervalTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // lblLoadBatterySaveInterval
            //
            this.lblLoadBatterySaveInterval.AutoSize = true;
            this.lblLoadBatterySaveInterval.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadBatterySaveInterval.Font = new System.Drawing.Font("Calibri", 9f);
            this.lblLoadBatterySaveInterval.Location = new System.Drawing.Point(152, 13);
            this.lblLoadBatterySaveInterval.Name = "lblLoadBatterySaveInterval";
            this.lblLoadBatterySaveInterval.Size = new System.Drawing.Size(77, 14);
            this.lblLoadBatterySaveInterval.TabIndex = 148;
            this.lblLoadBatterySaveInterval.Text = "Save Interval";
            //
            // btnLoadBatteryRun
            //
            this.btnLoadBatteryRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadBatteryRun.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadBatteryRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnLoadBatteryRun.Font = new System.Drawing.Font("Calibri", 14.25f);
            this.btnLoadBatteryRun.Location = new System.Drawing.Point(323, 5);
            this.btnLoadBatteryRun.Name = "btnLoadBatteryRun";
            this.btnLoadBatteryRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnLoadBatteryRun.Size = new System.Drawing.Size(65, 28);
            this.btnLoadBatteryRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoadBatteryRun.TabIndex = 109;
            this.btnLoadBatteryRun.Tag = "3";
            this.btnLoadBatteryRun.Text = "Run";
            this.btnLoadBatteryRun.TextColor = System.Drawing.Color.Black;
            this.btnLoadBatteryRun.Click += new System.EventHandler(this.btnLoadBatteryRun_Click);
            //
            // grpLoadStopCondition
            //
            this.grpLoadStopCondition.Controls.Add(this.btnLoadBatterySetStopCurrent);
            this.grpLoadStopCondition.Controls.Add(this.lblLoadStopCurrent);
            this.grpLoadStopCondition.Controls.Add(this.edtLoadStopCurrent);
            this.grpLoadStopCondition.Controls.Add(this.btnLoadBatterySetStopTime);
            this.grpLoadStopCondition.Controls.Add(this.btnLoadBatterySetStopCapability);
            this.grpLoadStopCondition.Controls.Add(this.btnLoadBatterySetStopVoltage);
            this.grpLoadStopCondition.Controls.Add(this.lblLoadStopTime);
            this.grpLoadStopCondition.Controls.Add(this.lblLoadStopCapability);
            this.grpLoadStopCondition.Controls.Add(this.lblLoadStopVoltage);
            this.grpLoadStopCondition.Controls.Add(this.label10);
            this.grpLoadStopCondition.Controls.Add(this.edtLoadStopTimeS);
            this.grpLoadStopCondition.Controls.Add(this.label11);
            this.grpLoadStopCondition.Controls.Add(this.edtLoadStopTimeM);
            this.grpLoadStopCondition.Controls.Add(this.label12);
            this.grpLoadStopCondition.Controls.Add(this.edtLoadStopTimeH);
            this.grpLoadStopCondition.Controls.Add(this.edtLoadStopCapability);
            this.grpLoadStopCondition.Controls.Add(this.edtLoadStopVoltage);
            this.grpLoadStopCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLoadStopCondition.Font = new System.Drawing.Font("Calibri", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0x86)));
            this.grpLoadStopCondition.Location = new System.Drawing.Point(0, 0);
            this.grpLoadStopCondition.Name = "grpLoadStopCondition";
            this.grpLoadStopCondition.Size = new System.Drawing.Size(393, 170);
            this.grpLoadStopCondition.TabIndex = 92;
            this.grpLoadStopCondition.TabStop = false;
            this.grpLoadStopCondition.Text = "Stop Condition";
            //
            // btnLoadBatterySetStopCurrent
            //
            this.btnLoadBatterySetStopCurrent.Location = new System.Drawing.Point(333, 50);
            this.btnLoadBatterySetStopCurrent.Name = "btnLoadBatterySetStopCurrent";
            this.btnLoadBatterySetStopCurrent.Size = new System.Drawing.Size(53, 24);
            this.btnLoadBatterySetStopCurrent.TabIndex = 36;
            this.btnLoadBatterySetStopCurrent.Text = "Set";
            this.btnLoadBatterySetStopCurrent.UseVisualStyleBackColor = true;
            this.btnLoadBatterySetStopCurrent.Click += new System.EventHandler(this.btnLoadBatterySetStopCurrent_Click);
            //
            // lblLoadStopCurrent
            //
            this.lblLoadStopCurrent.AutoSize = true;
            this.lblLoadStopCurrent.Location = new System.Drawing.Point(7, 64);
            this.lblLoadStopCurrent.Name = "lblLoadStopCurrent";
            this.lblLoadStopCurrent.Size = new System.Drawing.Size(91, 14);
            this.lblLoadStopCurrent.TabIndex = 35;
            this.lblLoadStopCurrent.Text = "Stop Current";
            //
            // edtLoadStopCurrent
            //
            this.edtLoadStopCurrent.Location = new System.Drawing.Point(138, 50);
            this.edtLoadStopCurrent.Name = "edtLoadStopCurrent";
            this.edtLoadStopCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadStopCurrent.OcxState")));
            this.edtLoadStopCurrent.Size = new System.Drawing.Size(104, 23);
            this.edtLoadStopCurrent.TabIndex = 34;
            //
            // btnLoadBatterySetStopTime
            //
            this.btnLoadBatterySetStopTime.Location = new System.Drawing.Point(332, 126);
            this.btnLoadBatterySetStopTime.Name = "btnLoadBatterySetStopTime";
            this.btnLoadBatterySetStopTime.Size = new System.Drawing.Size(53, 24);
            this.btnLoadBatterySetStopTime.TabIndex = 33;
            this.btnLoadBatterySetStopTime.Text = "Set";
            this.btnLoadBatterySetStopTime.UseVisualStyleBackColor = true;
            this.btnLoadBatterySetStopTime.Click += new System.EventHandler(this.btnLoadBatterySetStopTime_Click);
            //
            // btnLoadBatterySetStopCapability
            //
            this.btnLoadBatterySetStopCapability.Location = new System.Drawing.Point(332, 80);
            this.btnLoadBatterySetStopCapability.Name = "btnLoadBatterySetStopCapability";
            this.btnLoadBatterySetStopCapability.Size = new System.Drawing.Size(53, 24);
            this.btnLoadBatterySetStopCapability.TabIndex = 32;
            this.btnLoadBatterySetStopCapability.Text = "Set";
            this.btnLoadBatterySetStopCapability.UseVisualStyleBackColor = true;
            this.btnLoadBatterySetStopCapability.Click += new System.EventHandler(this.btnLoadBatterySetStopCapability_Click);
            //
            // btnLoadBatterySetStopVoltage
            //
            this.btnLoadBatterySetStopVoltage.Location = new System.Drawing.Point(332, 18);
            this.btnLoadBatterySetStopVoltage.Name = "btnLoadBatterySetStopVoltage";
            this.btnLoadBatterySetStopVoltage.Size = new System.Drawing.Size(53, 24);
            this.btnLoadBatterySetStopVoltage.TabIndex = 31;
            this.btnLoadBatterySetStopVoltage.Text = "设置";
            this.btnLoadBatterySetStopVoltage.UseVisualStyleBackColor = true;
            this.btnLoadBatterySetStopVoltage.Click += new System.EventHandler(this.btnLoadBatterySetStopVoltage_Click);
            //
            // lblLoadStopTime
            //
            this.lblLoadStopTime.AutoSize = true;
            this.lblLoadStopTime.Location = new System.Drawing.Point(6, 129);
            this.lblLoadStopTime.Name = "lblLoadStopTime";
            this.lblLoadStopTime.Size = new System.Drawing.Size(70, 14);
            this.lblLoadStopTime.TabIndex = 30;
            this.lblLoadStopTime.Text = "Stop Time";
            //
            // lblLoadStopCapability
            //
            this.lblLoadStopCapability.AutoSize = true;
            this.lblLoadStopCapability.Location = new System.Drawing.Point(6, 96);
            this.lblLoadStopCapability.Name = "lblLoadStopCapability";
            this.lblLoadStopCapability.Size = new System.Drawing.Size(112, 14);
            this.lblLoadStopCapability.TabIndex = 29;
            this.lblLoadStopCapability.Text = "Stop Capability";
            //
            // lblLoadStopVoltage
            //
            this.lblLoadStopVoltage.AutoSize = true;
            this.lblLoadStopVoltage.Location = new System.Drawing.Point(6, 31);
            this.lblLoadStopVoltage.Name = "lblLoadStopVoltage";
            this.lblLoadStopVoltage.Size = new System.Drawing.Size(91, 14);
            this.lblLoadStopVoltage.TabIndex = 28;
            this.lblLoadStopVoltage.Text = "Stop Voltage";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(311, 131);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 14);
            this.label10.TabIndex = 10;
            this.label10.Text = "S";
            //
            // edtLoadStopTimeS
            //
            this.edtLoadStopTimeS.Location = new System.Drawing.Point(264, 127);
            this.edtLoadStopTimeS.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.edtLoadStopTimeS.Name = "edtLoadStopTimeS";
            this.edtLoadStopTimeS.Size = new System.Drawing.Size(43, 25);
            this.edtLoadStopTimeS.TabIndex = 9;
            this.edtLoadStopTimeS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(247, 131);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 14);
            this.label11.TabIndex = 8;
            this.label11.Text = "M";
            //
            // edtLoadStopTimeM
            //
            this.edtLoadStopTimeM.Location = new System.Drawing.Point(198, 127);
            this.edtLoadStopTimeM.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.edtLoadStopTimeM.Name = "edtLoadStopTimeM";
            this.edtLoadStopTimeM.Size = new System.Drawing.Size(43, 25);
            this.edtLoadStopTimeM.TabIndex = 7;
            this.edtLoadStopTimeM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtLoadStopTimeM.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(183, 131);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 14);
            this.label12.TabIndex = 6;
            this.label12.Text = "H";
            //
            // edtLoadStopTimeH
            //
            this.edtLoadStopTimeH.Location = new System.Drawing.Point(137, 127);
            this.edtLoadStopTimeH.Name = "edtLoadStopTimeH";
            this.edtLoadStopTimeH.Size = new System.Drawing.Size(43, 25);
            this.edtLoadStopTimeH.TabIndex = 5;
            this.edtLoadStopTimeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // edtLoadStopCapability
            //
            this.edtLoadStopCapability.Location = new System.Drawing.Point(137, 79);
            this.edtLoadStopCapability.Name = "edtLoadStopCapability";
            this.edtLoadStopCapability.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadStopCapability.OcxState")));
            this.edtLoadStopCapability.Size = new System.Drawing.Size(104, 23);
            this.edtLoadStopCapability.TabIndex = 4;
            //
            // edtLoadStopVoltage
            //
            this.edtLoadStopVoltage.Location = new System.Drawing.Point(137, 22);
            this.edtLoadStopVoltage.Name = "edtLoadStopVoltage";
            this.edtLoadStopVoltage.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadStopVoltage.OcxState")));
            this.edtLoadStopVoltage.Size = new System.Drawing.Size(104, 23);
            this.edtLoadStopVoltage.TabIndex = 3;
            //
            // tabLoadBattery
            //
            this.tabLoadBattery.AttachedControl = this.superTabControlPanel15;
            this.tabLoadBattery.GlobalItem = false;
            this.tabLoadBattery.Name = "tabLoadBattery";
            this.tabLoadBattery.Text = "Battery";
            //
            // superTabControlPanel4
            //
            this.superTabControlPanel4.Controls.Add(this.grpLoadList);
            this.superTabControlPanel4.Controls.Add(this.panel3);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(393, 681);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tabLoadList;
            //
            // grpLoadList
            //
            this.grpLoadList.AllowUserToAddRows = false;
            this.grpLoadList.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grpLoadList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
        }
    }
}
