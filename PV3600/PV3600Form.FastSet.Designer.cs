using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        /// <summary>
        /// 设定scan界面填加line按钮显示设
        /// </summary>
        private void InitializeComponentPart8()
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3600Form));
            this.panel11.Controls.Add(this.btnScanDelete);
            this.panel11.Controls.Add(this.btnScanAdd);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(3, 518);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(389, 38);
            this.panel11.TabIndex = 0;

            // 
            // lblPowerScanCount
            // 
            this.lblPowerScanCount.AutoSize = true;
            this.lblPowerScanCount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblPowerScanCount.ForeColor = System.Drawing.Color.Blue;
            this.lblPowerScanCount.Location = new System.Drawing.Point(185, 8);
            this.lblPowerScanCount.Name = "lblPowerScanCount";
            this.lblPowerScanCount.Size = new System.Drawing.Size(20, 23);
            this.lblPowerScanCount.TabIndex = 104;
            this.lblPowerScanCount.Text = "1";
            this.lblPowerScanCount.Visible = false;

            // 
            // btnScanRun
            // 
            this.btnScanRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScanRun.BackColor = System.Drawing.Color.Transparent;
            this.btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnScanRun.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnScanRun.Location = new System.Drawing.Point(307, 5);
            this.btnScanRun.Name = "btnScanRun";
            this.btnScanRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnScanRun.Size = new System.Drawing.Size(65, 28);
            this.btnScanRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnScanRun.TabIndex = 103;
            this.btnScanRun.Tag = "3";
            this.btnScanRun.Text = "Run";
            this.btnScanRun.TextColor = System.Drawing.Color.Black;
            this.btnScanRun.Click += new System.EventHandler(this.btnScanRun_Click);

            // 
            // btnScanDelete
            // 
            this.btnScanDelete.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnScanDelete.Location = new System.Drawing.Point(69, 5);
            this.btnScanDelete.Name = "btnScanDelete";
            this.btnScanDelete.Size = new System.Drawing.Size(59, 30);
            this.btnScanDelete.TabIndex = 62;
            this.btnScanDelete.Text = "Delete";
            this.btnScanDelete.UseVisualStyleBackColor = true;
            this.btnScanDelete.Click += new System.EventHandler(this.btnScanDelete_Click);

            // 
            // btnScanAdd
            // 
            this.btnScanAdd.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnScanAdd.Location = new System.Drawing.Point(6, 5);
            this.btnScanAdd.Name = "btnScanAdd";
            this.btnScanAdd.Size = new System.Drawing.Size(59, 30);
            this.btnScanAdd.TabIndex = 61;
            this.btnScanAdd.Text = "Add";
            this.btnScanAdd.UseVisualStyleBackColor = true;
            this.btnScanAdd.Click += new System.EventHandler(this.btnScanAdd_Click);

            this.panel8.Controls.Add(this.grpHotKey);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(395, 122);
            this.panel8.TabIndex = 0;


            // 
            // grpHotKey
            // 
            this.grpHotKey.Controls.Add(this.lblPSub);
            this.grpHotKey.Controls.Add(this.label13);
            this.grpHotKey.Controls.Add(this.edtSetPSub);
            this.grpHotKey.Controls.Add(this.btnSetPSub);
            this.grpHotKey.Controls.Add(this.edtSetPAdd);
            this.grpHotKey.Controls.Add(this.btnSetPAdd);

            this.grpHotKey.Controls.Add(this.lblISub);
            this.grpHotKey.Controls.Add(this.lblIAdd);
            this.grpHotKey.Controls.Add(this.lblVs);

            this.grpHotKey.Controls.Add(this.edtSetVsValue);
            this.grpHotKey.Controls.Add(this.btnSetVsValue);
            this.grpHotKey.Controls.Add(this.edtSetLower);
            this.grpHotKey.Controls.Add(this.btnSetLower);
            this.grpHotKey.Controls.Add(this.edtSetHigh);
            this.grpHotKey.Controls.Add(this.btnSetHigh);
            this.grpHotKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHotKey.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpHotKey.Location = new System.Drawing.Point(0, 0);
            this.grpHotKey.Name = "grpHotKey";
            this.grpHotKey.Size = new System.Drawing.Size(395, 131);
            this.grpHotKey.TabIndex = 91;
            this.grpHotKey.TabStop = false;
            this.grpHotKey.Text = "HotKey";

            // 
            // lblPSub
            // 
            this.lblPSub.AutoSize = true;
            this.lblPSub.Location = new System.Drawing.Point(197, 96);
            this.lblPSub.Name = "lblPSub";
            this.lblPSub.Size = new System.Drawing.Size(19, 17);
            this.lblPSub.TabIndex = 159;
            this.lblPSub.Text = "P-";

            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 17);
            this.label13.TabIndex = 158;
            this.label13.Text = "P+";

            // 
            // edtSetPSub
            // 
            this.edtSetPSub.Location = new System.Drawing.Point(224, 93);
            this.edtSetPSub.Name = "edtSetPSub";
            this.edtSetPSub.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSetPSub.OcxState")));
            this.edtSetPSub.Size = new System.Drawing.Size(95, 23);
            this.edtSetPSub.TabIndex = 157;
            this.edtSetPSub.OnChange += new System.EventHandler(this.edtSetPSub_OnChange);

            // 
            // btnSetPSub
            // 
            this.btnSetPSub.Location = new System.Drawing.Point(322, 93);
            this.btnSetPSub.Name = "btnSetPSub";
            this.btnSetPSub.Size = new System.Drawing.Size(49, 23);
            this.btnSetPSub.TabIndex = 156;
            this.btnSetPSub.Text = "Set";
            this.btnSetPSub.UseVisualStyleBackColor = true;
            this.btnSetPSub.Click += new System.EventHandler(this.btnSetPSub_Click);

            // 
            // edtSetPAdd
            // 
            this.edtSetPAdd.Location = new System.Drawing.Point(38, 93);
            this.edtSetPAdd.Name = "edtSetPAdd";
            this.edtSetPAdd.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSetPAdd.OcxState")));
            this.edtSetPAdd.Size = new System.Drawing.Size(95, 23);
            this.edtSetPAdd.TabIndex = 155;
            this.edtSetPAdd.OnChange += new System.EventHandler(this.edtSetPAdd_OnChange);

            // 
            // btnSetPAdd
            // 
            this.btnSetPAdd.Location = new System.Drawing.Point(136, 93);
            this.btnSetPAdd.Name = "btnSetPAdd";
            this.btnSetPAdd.Size = new System.Drawing.Size(49, 23);
            this.btnSetPAdd.TabIndex = 154;
            this.btnSetPAdd.Text = "Set";
            this.btnSetPAdd.UseVisualStyleBackColor = true;
            this.btnSetPAdd.Click += new System.EventHandler(this.btnSetPAdd_Click);

            // 
            // lblISub
            // 
            this.lblISub.AutoSize = true;
            this.lblISub.Location = new System.Drawing.Point(197, 65);
            this.lblISub.Name = "lblISub";
            this.lblISub.Size = new System.Drawing.Size(16, 17);
            this.lblISub.TabIndex = 146;
            this.lblISub.Text = "I-";

            // 
            // lblIAdd
            // 
            this.lblIAdd.AutoSize = true;
            this.lblIAdd.Location = new System.Drawing.Point(3, 61);
            this.lblIAdd.Name = "lblIAdd";
            this.lblIAdd.Size = new System.Drawing.Size(19, 17);
            this.lblIAdd.TabIndex = 144;
            this.lblIAdd.Text = "I+";

            // 
            // lblVs
            // 
            this.lblVs.AutoSize = true;
            this.lblVs.Location = new System.Drawing.Point(3, 28);
            this.lblVs.Name = "lblVs";
            this.lblVs.Size = new System.Drawing.Size(20, 17);
            this.lblVs.TabIndex = 143;
            this.lblVs.Text = "Vs";

            // 
            // edtSetVsValue
            // 
            this.edtSetVsValue.Location = new System.Drawing.Point(38, 24);
            this.edtSetVsValue.Name = "edtSetVsValue";
            this.edtSetVsValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSetVsValue.OcxState")));
            this.edtSetVsValue.Size = new System.Drawing.Size(95, 23);
            this.edtSetVsValue.TabIndex = 142;
            this.edtSetVsValue.OnChange += new System.EventHandler(this.edtSetVsValue_OnChange);

            // 
            // btnSetVsValue
            // 
            this.btnSetVsValue.Location = new System.Drawing.Point(137, 22);
            this.btnSetVsValue.Name = "btnSetVsValue";
            this.btnSetVsValue.Size = new System.Drawing.Size(49, 27);
            this.btnSetVsValue.TabIndex = 141;
            this.btnSetVsValue.Text = "Set";
            this.btnSetVsValue.UseVisualStyleBackColor = true;
            this.btnSetVsValue.Click += new System.EventHandler(this.btnSetVsValue_Click);

            // 
            // edtSetLower
            // 
            this.edtSetLower.Location = new System.Drawing.Point(224, 59);
            this.edtSetLower.Name = "edtSetLower";
            this.edtSetLower.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSetLower.OcxState")));
            this.edtSetLower.Size = new System.Drawing.Size(95, 23);
            this.edtSetLower.TabIndex = 136;
            this.edtSetLower.OnChange += new System.EventHandler(this.edtSetLower_OnChange);

            // 
            // btnSetLower
            // 
            this.btnSetLower.Location = new System.Drawing.Point(322, 58);
            this.btnSetLower.Name = "btnSetLower";
            this.btnSetLower.Size = new System.Drawing.Size(49, 27);
            this.btnSetLower.TabIndex = 135;
            this.btnSetLower.Text = "Set";
            this.btnSetLower.UseVisualStyleBackColor = true;
            this.btnSetLower.Click += new System.EventHandler(this.btnSetLower_Click);

            // 
            // edtSetHigh
            // 
            this.edtSetHigh.Location = new System.Drawing.Point(38, 59);
            this.edtSetHigh.Name = "edtSetHigh";
            this.edtSetHigh.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSetHigh.OcxState")));
            this.edtSetHigh.Size = new System.Drawing.Size(95, 23);
            this.edtSetHigh.TabIndex = 134;
            this.edtSetHigh.OnChange += new System.EventHandler(this.edtSetHigh_OnChange);

            // 
            // btnSetHigh
            // 
            this.btnSetHigh.Location = new System.Drawing.Point(136, 58);
            this.btnSetHigh.Name = "btnSetHigh";
            this.btnSetHigh.Size = new System.Drawing.Size(49, 27);
            this.btnSetHigh.TabIndex = 133;
            this.btnSetHigh.Text = "Set";
            this.btnSetHigh.UseVisualStyleBackColor = true;
            this.btnSetHigh.Click += new System.EventHandler(this.btnSetHigh_Click);


            // 
            // tabFastSet
            // 
            this.tabFastSet.AttachedControl = this.superTabControlPanel1;
            this.tabFastSet.GlobalItem = false;
            this.tabFastSet.Name = "tabFastSet";
            this.tabFastSet.Text = "FastSet";

            // 
            // tabPower
            // 
            this.tabPower.AttachedControl = this.panPower;
            this.tabPower.GlobalItem = false;
            this.tabPower.Name = "tabPower";
            this.tabPower.Text = "Power";

            // 
            // tabSequence
            // 
            this.tabSequence.GlobalItem = false;
            this.tabSequence.Name = "tabSequence";
            this.tabSequence.Text = "Sequence";

            // 
            // popMenu
            // 
            this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popResume,
            this.popZoomOut,
            this.popZoomIn,
            this.popPartialZoom});
            this.popMenu.Name = "contextMenuStrip1";
            this.popMenu.Size = new System.Drawing.Size(141, 92);
            this.popMenu.Opening += new System.ComponentModel.CancelEventHandler(this.popMenu_Opening);

            // 
            // popResume
            // 
            this.popResume.Font = new System.Drawing.Font("Calibri", 9F);
            this.popResume.Name = "popResume";
            this.popResume.Size = new System.Drawing.Size(140, 22);
            this.popResume.Text = "Resume";
            this.popResume.Click += new System.EventHandler(this.popResume_Click);

            // 
            // popZoomOut
            // 
            this.popZoomOut.Font = new System.Drawing.Font("Calibri", 9F);
            this.popZoomOut.Name = "popZoomOut";
            this.popZoomOut.Size = new System.Drawing.Size(140, 22);
            this.popZoomOut.Text = "Zoom Out";
            this.popZoomOut.Click += new System.EventHandler(this.popZoomOut_Click);

            // 
            // popZoomIn
            // 
            this.popZoomIn.Font = new System.Drawing.Font("Calibri", 9F);
            this.popZoomIn.Name = "popZoomIn";
            this.popZoomIn.Size = new System.Drawing.Size(140, 22);
            this.popZoomIn.Text = "Zoom In";
            this.popZoomIn.Click += new System.EventHandler(this.popZoomIn_Click);

            // 
            // popPartialZoom
            // 
            this.popPartialZoom.Font = new System.Drawing.Font("Calibri", 9F);
            this.popPartialZoom.Name = "popPartialZoom";
            this.popPartialZoom.Size = new System.Drawing.Size(140, 22);
            this.popPartialZoom.Text = "PartialZoom";
            this.popPartialZoom.Click += new System.EventHandler(this.popPartialZoom_Click);

            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 751);
            this.Controls.Add(this.panControlForm);
            this.Controls.Add(this.barToolBar);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PV3600Form";
            this.Tag = "1";
            this.Text = "PV3000Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PV3600Form_FormClosing);
            this.Load += new System.EventHandler(this.PV3600Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panControlForm)).EndInit();
            this.panControlForm.ResumeLayout(false);
            this.panLoad.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panPlot.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltLoadCurrent)).EndInit();
            this.panPltVoltage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltLoadVoltage)).EndInit();
            this.panel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knobSetLoadValue)).EndInit();
            this.panDisplayArea.ResumeLayout(false);
            this.panDisplayArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadMeasureW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadMeasureR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadVoltage)).EndInit();
            this.panSetLoadStatues.ResumeLayout(false);
            this.panSetLoadStatues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadCW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLoadOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchInputOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLoadControlPanel)).EndInit();
            this.panLoadControlPanel.ResumeLayout(false);
            this.superTabControlPanel17.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.grpLoadScan.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLoadScan)).EndInit();
            this.panScanControl.ResumeLayout(false);
            this.panScanControl.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.grpLoadHotkey.ResumeLayout(false);
            this.grpLoadHotkey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadSetWValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadSetRValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadSetAValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadSetVValue)).EndInit();
            this.superTabControlPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panLoadSystemSet)).EndInit();
            this.panLoadSystemSet.ResumeLayout(false);
            this.superTabControlPanel8.ResumeLayout(false);
            this.grpLoadDelay.ResumeLayout(false);
            this.grpLoadDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadOffDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadOnDelay)).EndInit();
            this.grpLoadSlope.ResumeLayout(false);
            this.grpLoadSlope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadIFallSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadIRiseSlope)).EndInit();
            this.grpLoadVon.ResumeLayout(false);
            this.grpLoadVon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadConfigVonLatchLevel)).EndInit();
            this.grpLoadMode.ResumeLayout(false);
            this.grpLoadMode.PerformLayout();
            this.superTabControlPanel26.ResumeLayout(false);
            this.grpLoadUUTOTP.ResumeLayout(false);
            this.grpLoadUUTOTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadUUTLevel)).EndInit();
            this.grpLoadUVP.ResumeLayout(false);
            this.grpLoadUVP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadUVPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadUVPLevel)).EndInit();
            this.grpLoadOPP.ResumeLayout(false);
            this.grpLoadOPP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadOPPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadOPPLevel)).EndInit();
            this.grpLoadOCP.ResumeLayout(false);
            this.grpLoadOCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadOCPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadOCPLevel)).EndInit();
            this.superTabControlPanel25.ResumeLayout(false);
            this.grpLoadShort.ResumeLayout(false);
            this.grpLoadShort.PerformLayout();
            this.grpLoadSystemSense.ResumeLayout(false);
            this.grpLoadSystemSense.PerformLayout();
            this.grpLoadSystemPowerOn.ResumeLayout(false);
            this.grpLoadSystemPowerOn.PerformLayout();
            this.grpLoadSystemBeep.ResumeLayout(false);
            this.grpLoadSystemBeep.PerformLayout();
            this.superTabControlPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltLoadBattery)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadDischargeCapability)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadWorkCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadSaveIntervalTime)).EndInit();
            this.grpLoadStopCondition.ResumeLayout(false);
            this.grpLoadStopCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadStopCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadStopTimeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadStopTimeM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadStopTimeH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadStopCapability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadStopVoltage)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLoadList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.btnLoadListMode.ResumeLayout(false);
            this.btnLoadListMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadListRepeat)).EndInit();
            this.grpLoadListEndState.ResumeLayout(false);
            this.grpLoadListEndState.PerformLayout();
            this.grpLoadListSaveArea.ResumeLayout(false);
            this.grpLoadListSaveArea.PerformLayout();
            this.superTabControlPanel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLoadProgram)).EndInit();
            this.panel22.ResumeLayout(false);
            this.grpLoadRunTimes.ResumeLayout(false);
            this.grpLoadRunTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadProgramRunCount)).EndInit();
            this.superTabControlPanel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGONG)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panPower.ResumeLayout(false);
            this.panDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pltVoltage)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panSetAcutalValue.ResumeLayout(false);
            this.panSetAcutalValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetIAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetISub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetVs)).EndInit();
            this.panDisplayAcutalValue.ResumeLayout(false);
            this.panDisplayAcutalValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasurePower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).EndInit();
            this.panSetStatues.ResumeLayout(false);
            this.panSetStatues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledSRvs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledFOLDBACK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBatteryEmulato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPowerControlPanel)).EndInit();
            this.panPowerControlPanel.ResumeLayout(false);
            this.panPowerControlPanel.PerformLayout();
            this.superTabControlPanel33.ResumeLayout(false);
            this.superTabControlPanel33.PerformLayout();
            this.grpCellProperties.ResumeLayout(false);
            this.grpCellProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorInnerResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorEmptyVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorFullVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pltBatteryEmulator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmulatorCapability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCurrentSoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaveBatteryEmulatorIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInitialSoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorI_LIMSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorI_LIMAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryEmulatorParallel)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltCapt)).EndInit();
            this.panel31.ResumeLayout(false);
            this.grpBatteryStopCondition.ResumeLayout(false);
            this.grpBatteryStopCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopCapability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopVoltage)).EndInit();
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChargeCapability)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtWorkVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWorkCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaveIntervalTime)).EndInit();
            this.superTabControlPanel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSystemSet)).EndInit();
            this.panSystemSet.ResumeLayout(false);
            this.superTabControlPanel30.ResumeLayout(false);
            this.grpPowerProtectFOLDBACK.ResumeLayout(false);
            this.grpPowerProtectFOLDBACK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectFOLDBACKDelay)).EndInit();
            this.grpPowerProtectUUTOTP.ResumeLayout(false);
            this.grpPowerProtectUUTOTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUUTLevel)).EndInit();
            this.grpPowerProtectUCP.ResumeLayout(false);
            this.grpPowerProtectUCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPWarmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPLevel)).EndInit();
            this.grpPowerProtectOVP.ResumeLayout(false);
            this.grpPowerProtectOVP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOVPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOVPLevel)).EndInit();
            this.grpPowerProtectUVP.ResumeLayout(false);
            this.grpPowerProtectUVP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPWarmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPLevel)).EndInit();
            this.grpPowerProtectOPP.ResumeLayout(false);
            this.grpPowerProtectOPP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOPPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOPPLevel)).EndInit();
            this.grpPowerProtectOCP.ResumeLayout(false);
            this.grpPowerProtectOCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOCPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOCPLevel)).EndInit();
            this.superTabControlPanel31.ResumeLayout(false);
            this.superTabControlPanel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigResistance)).EndInit();
            this.grpPowerConfigCCPriority.ResumeLayout(false);
            this.grpPowerConfigCCPriority.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigIFallTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigIRiseTime)).EndInit();
            this.grpPowerConfigCVPriority.ResumeLayout(false);
            this.grpPowerConfigCVPriority.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigVFallTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigVRiseTime)).EndInit();
            this.grpPowerPriority.ResumeLayout(false);
            this.grpPowerPriority.PerformLayout();
            this.grpPowerConfigCCResistanceValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigCCResistanceValue)).EndInit();
            this.grpPowerConfigCCResistanceState.ResumeLayout(false);
            this.grpPowerConfigCCResistanceState.PerformLayout();
            this.grpPowerConfigDelay.ResumeLayout(false);
            this.grpPowerConfigDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigOffDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigOnDelay)).EndInit();
            this.superTabControlPanel32.ResumeLayout(false);
            this.grpPowerSystemSense.ResumeLayout(false);
            this.grpPowerSystemSense.PerformLayout();
            this.grpPowerSystemPowerOn.ResumeLayout(false);
            this.grpPowerSystemPowerOn.PerformLayout();
            this.grpPowerSystemBeep.ResumeLayout(false);
            this.grpPowerSystemBeep.PerformLayout();
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerListILimSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerListILimAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerListVLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerListVHigh)).EndInit();
            this.grpListRunMode.ResumeLayout(false);
            this.grpListRunMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListRepeat)).EndInit();
            this.grpListEndState.ResumeLayout(false);
            this.grpListEndState.PerformLayout();
            this.grpListSaveArea.ResumeLayout(false);
            this.grpListSaveArea.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProgram)).EndInit();
            this.panel14.ResumeLayout(false);
            this.grpRunTimes.ResumeLayout(false);
            this.grpRunTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.grpScan.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdScan)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.grpHotKey.ResumeLayout(false);
            this.grpHotKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetPSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetPAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetVsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetHigh)).EndInit();
            this.popMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
