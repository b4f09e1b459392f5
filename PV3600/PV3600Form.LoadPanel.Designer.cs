namespace PV3600
{
    public partial class PV3600Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3600Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnOnLine.Text = "OnLine";
            this.btnOnLine.Click += new System.EventHandler(this.btnOnLine_Click);
            this.btnOffLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOffLine.Enabled = false;
            this.btnOffLine.Image = ((System.Drawing.Image)(resources.GetObject("btnOffLine.Image")));
            this.btnOffLine.Name = "btnOffLine";
            this.btnOffLine.Text = "OffLine";
            this.btnOffLine.Click += new System.EventHandler(this.btnOffLine_Click);
            this.labelItem1.Name = "labelItem1";
            this.labelItem3.Name = "labelItem3";
            this.btnQueryData.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQueryData.Image = ((System.Drawing.Image)(resources.GetObject("btnQueryData.Image")));
            this.btnQueryData.ImageIndex = 1;
            this.btnQueryData.Name = "btnQueryData";
            this.btnQueryData.Text = "Battery Data Query";
            this.btnQueryData.Click += new System.EventHandler(this.btnQueryData_Click);
            this.btnBattery.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnBattery.Enabled = false;
            this.btnBattery.Image = ((System.Drawing.Image)(resources.GetObject("btnBattery.Image")));
            this.btnBattery.Name = "btnBattery";
            this.btnBattery.Text = "Battery";
            this.btnBattery.Click += new System.EventHandler(this.btnBattery_Click);
            this.btnClearProtect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClearProtect.Enabled = false;
            this.btnClearProtect.Image = ((System.Drawing.Image)(resources.GetObject("btnClearProtect.Image")));
            this.btnClearProtect.Name = "btnClearProtect";
            this.btnClearProtect.Text = "ClearProtect";
            this.btnClearProtect.Click += new System.EventHandler(this.btnClearProtect_Click);
            this.btnLoadParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoadParamter.Enabled = false;
            this.btnLoadParamter.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadParamter.Image")));
            this.btnLoadParamter.Name = "btnLoadParamter";
            this.btnLoadParamter.Text = "LoadParamter";
            this.btnLoadParamter.Click += new System.EventHandler(this.btnLoadParamter_Click);
            this.btnSaveParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveParamter.Enabled = false;
            this.btnSaveParamter.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParamter.Image")));
            this.btnSaveParamter.Name = "btnSaveParamter";
            this.btnSaveParamter.Text = "SaveParamter";
            this.btnSaveParamter.Click += new System.EventHandler(this.btnSaveParamter_Click);
            //
            // switchPowerOrLoad
            //
            this.switchPowerOrLoad.ButtonWidth = 100;
            this.switchPowerOrLoad.Enabled = false;
            this.switchPowerOrLoad.Name = "switchPowerOrLoad";
            this.switchPowerOrLoad.OffText = "Load";
            this.switchPowerOrLoad.OnText = "Power";
            this.switchPowerOrLoad.Value = true;
            this.switchPowerOrLoad.ValueChanged += new System.EventHandler(this.switchPowerOrLoad_ValueChanged);
            // 
            // panControlForm
            // 
            this.panControlForm.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.panControlForm.ControlBox.MenuBox.Name = "";
            this.panControlForm.ControlBox.Name = "";
            this.panControlForm.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panControlForm.ControlBox.MenuBox,
            this.panControlForm.ControlBox.CloseBox});
            this.panControlForm.Controls.Add(this.panPower);
            this.panControlForm.Controls.Add(this.panLoad);
            this.panControlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panControlForm.Location = new System.Drawing.Point(0, 41);
            this.panControlForm.Name = "panControlForm";

            this.panControlForm.ReorderTabsEnabled = true;
            this.panControlForm.SelectedTabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.panControlForm.SelectedTabIndex = 0;
            this.panControlForm.Size = new System.Drawing.Size(1085, 710);
            this.panControlForm.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.panControlForm.TabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panControlForm.TabIndex = 8;
            this.panControlForm.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabPower,
            this.tabLoad});
            this.panControlForm.Visible = false;
            // 
            // panLoad
            // 
            this.panLoad.Controls.Add(this.panel23);
            this.panLoad.Controls.Add(this.panSetLoadStatues);
            this.panLoad.Controls.Add(this.panLoadControlPanel);
            this.panLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panLoad.Location = new System.Drawing.Point(0, 0);
            this.panLoad.Name = "panLoad";
            this.panLoad.Size = new System.Drawing.Size(1085, 681);
            this.panLoad.TabIndex = 0;
            this.panLoad.TabItem = this.tabLoad;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.panPlot);
            this.panel23.Controls.Add(this.panel25);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(692, 598);
            this.panel23.TabIndex = 10;
            // 
            // panPlot
            // 
            this.panPlot.Controls.Add(this.panel24);
            this.panPlot.Controls.Add(this.panPltVoltage);
            this.panPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPlot.Location = new System.Drawing.Point(0, 0);
            this.panPlot.Name = "panPlot";
            this.panPlot.Size = new System.Drawing.Size(272, 598);
            this.panPlot.TabIndex = 1;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.pltLoadCurrent);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(0, 313);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(272, 285);
            this.panel24.TabIndex = 3;
            // 
            // pltLoadCurrent
            // 
            this.pltLoadCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltLoadCurrent.Enabled = true;
            this.pltLoadCurrent.Location = new System.Drawing.Point(0, 0);
            this.pltLoadCurrent.Name = "pltLoadCurrent";
            this.pltLoadCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltLoadCurrent.OcxState")));
            this.pltLoadCurrent.Size = new System.Drawing.Size(272, 285);
            this.pltLoadCurrent.TabIndex = 3;
            this.pltLoadCurrent.Tag = "5";
            this.pltLoadCurrent.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
            // 
            // panPltVoltage
            // 
            this.panPltVoltage.Controls.Add(this.pltLoadVoltage);
            this.panPltVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPltVoltage.Location = new System.Drawing.Point(0, 0);
            this.panPltVoltage.Name = "panPltVoltage";
            this.panPltVoltage.Size = new System.Drawing.Size(272, 313);
            this.panPltVoltage.TabIndex = 0;
            // 
            // pltLoadVoltage
            // 
            this.pltLoadVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltLoadVoltage.Enabled = true;
            this.pltLoadVoltage.Location = new System.Drawing.Point(0, 0);
            this.pltLoadVoltage.Name = "pltLoadVoltage";
            this.pltLoadVoltage.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltLoadVoltage.OcxState")));
            this.pltLoadVoltage.Size = new System.Drawing.Size(272, 313);
            this.pltLoadVoltage.TabIndex = 3;
            this.pltLoadVoltage.Tag = "4";
            this.pltLoadVoltage.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel25.Controls.Add(this.knobSetLoadValue);
            this.panel25.Controls.Add(this.panDisplayArea);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel25.Location = new System.Drawing.Point(272, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(420, 598);
            this.panel25.TabIndex = 0;
            // 
            // knobSetLoadValue
            // 
            this.knobSetLoadValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.knobSetLoadValue.Location = new System.Drawing.Point(0, 185);
            this.knobSetLoadValue.Name = "knobSetLoadValue";
            this.knobSetLoadValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetLoadValue.OcxState")));
            this.knobSetLoadValue.Size = new System.Drawing.Size(416, 409);
            this.knobSetLoadValue.TabIndex = 16;
            this.knobSetLoadValue.OnPositionChangeFinished += new System.EventHandler(this.knobSetLoadValue_OnPositionChangeFinished);
            // 
            // panDisplayArea
            // 
            this.panDisplayArea.Controls.Add(this.btnPSet);
            this.panDisplayArea.Controls.Add(this.btnRSet);
            this.panDisplayArea.Controls.Add(this.btnASet);
            this.panDisplayArea.Controls.Add(this.btnVSet);
            this.panDisplayArea.Controls.Add(this.edtLoadMeasureW);
            this.panDisplayArea.Controls.Add(this.edtLoadMeasureR);
            this.panDisplayArea.Controls.Add(this.lblMeasureW);
            this.panDisplayArea.Controls.Add(this.lblMeasureR);
            this.panDisplayArea.Controls.Add(this.edtLoadCurrent);
            this.panDisplayArea.Controls.Add(this.label51);
            this.panDisplayArea.Controls.Add(this.edtLoadVoltage);
            this.panDisplayArea.Controls.Add(this.label52);
            this.panDisplayArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDisplayArea.Location = new System.Drawing.Point(0, 0);
            this.panDisplayArea.Name = "panDisplayArea";
            this.panDisplayArea.Size = new System.Drawing.Size(416, 185);
            this.panDisplayArea.TabIndex = 15;
            // 
            // btnPSet
            // 
            this.btnPSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPSet.BackColor = System.Drawing.Color.Transparent;
            this.btnPSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPSet.Enabled = false;
            this.btnPSet.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnPSet.Location = new System.Drawing.Point(333, 140);
            this.btnPSet.Name = "btnPSet";
            this.btnPSet.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnPSet.Size = new System.Drawing.Size(74, 37);
            this.btnPSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPSet.TabIndex = 101;
            this.btnPSet.Tag = "4";
            this.btnPSet.Text = "P-Set";
            this.btnPSet.TextColor = System.Drawing.Color.Black;
            this.btnPSet.Click += new System.EventHandler(this.btnPSet_Click);
            // 
            // btnRSet
            // 
            this.btnRSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRSet.BackColor = System.Drawing.Color.Transparent;
            this.btnRSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRSet.Enabled = false;
            this.btnRSet.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnRSet.Location = new System.Drawing.Point(224, 140);
            this.btnRSet.Name = "btnRSet";
            this.btnRSet.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnRSet.Size = new System.Drawing.Size(74, 37);
            this.btnRSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRSet.TabIndex = 100;
            this.btnRSet.Tag = "3";
            this.btnRSet.Text = "R-Set";
            this.btnRSet.TextColor = System.Drawing.Color.Black;
            this.btnRSet.Click += new System.EventHandler(this.btnRSet_Click);
            // 
            // btnASet
            // 
            this.btnASet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnASet.BackColor = System.Drawing.Color.Transparent;
            this.btnASet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnASet.Enabled = false;
            this.btnASet.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnASet.Location = new System.Drawing.Point(115, 140);
            this.btnASet.Name = "btnASet";
            this.btnASet.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnASet.Size = new System.Drawing.Size(74, 37);
            this.btnASet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnASet.TabIndex = 99;
            this.btnASet.Tag = "2";
            this.btnASet.Text = "A-Set";
            this.btnASet.TextColor = System.Drawing.Color.Black;
            this.btnASet.Click += new System.EventHandler(this.btnASet_Click);
            // 
            // btnVSet
            // 
            this.btnVSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVSet.BackColor = System.Drawing.Color.Transparent;
            this.btnVSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVSet.Enabled = false;
            this.btnVSet.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnVSet.Location = new System.Drawing.Point(6, 140);
            this.btnVSet.Name = "btnVSet";
            this.btnVSet.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnVSet.Size = new System.Drawing.Size(74, 37);
            this.btnVSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVSet.TabIndex = 98;
            this.btnVSet.Tag = "1";
            this.btnVSet.Text = "V-Set";
            this.btnVSet.TextColor = System.Drawing.Color.Black;
            this.btnVSet.Click += new System.EventHandler(this.btnVSet_Click);
            // 
            // edtLoadMeasureW
            // 
            this.edtLoadMeasureW.Enabled = true;
            this.edtLoadMeasureW.Location = new System.Drawing.Point(230, 66);
            this.edtLoadMeasureW.Name = "edtLoadMeasureW";
            this.edtLoadMeasureW.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadMeasureW.OcxState")));
            this.edtLoadMeasureW.Size = new System.Drawing.Size(156, 34);
            this.edtLoadMeasureW.TabIndex = 80;
            // 
            // edtLoadMeasureR
            // 
            this.edtLoadMeasureR.Enabled = true;
            this.edtLoadMeasureR.Location = new System.Drawing.Point(6, 66);
            this.edtLoadMeasureR.Name = "edtLoadMeasureR";
            this.edtLoadMeasureR.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadMeasureR.OcxState")));
            this.edtLoadMeasureR.Size = new System.Drawing.Size(156, 34);
            this.edtLoadMeasureR.TabIndex = 79;
            // 
            // lblMeasureW
            // 
            this.lblMeasureW.AutoSize = true;
            this.lblMeasureW.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMeasureW.Location = new System.Drawing.Point(390, 76);
            this.lblMeasureW.Name = "lblMeasureW";
            this.lblMeasureW.Size = new System.Drawing.Size(19, 19);
            this.lblMeasureW.TabIndex = 78;
            this.lblMeasureW.Text = "W";
            // 
            // lblMeasureR
            // 
            this.lblMeasureR.AutoSize = true;
            this.lblMeasureR.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMeasureR.Location = new System.Drawing.Point(165, 78);
            this.lblMeasureR.Name = "lblMeasureR";
            this.lblMeasureR.Size = new System.Drawing.Size(39, 19);
            this.lblMeasureR.TabIndex = 77;
            this.lblMeasureR.Text = "Ohm";
            // 
            // edtLoadCurrent
            // 
            this.edtLoadCurrent.Enabled = true;
            this.edtLoadCurrent.Location = new System.Drawing.Point(230, 15);
            this.edtLoadCurrent.Name = "edtLoadCurrent";
            this.edtLoadCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadCurrent.OcxState")));
            this.edtLoadCurrent.Size = new System.Drawing.Size(156, 34);
            this.edtLoadCurrent.TabIndex = 76;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(391, 31);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(19, 19);
            this.label51.TabIndex = 75;
            this.label51.Text = "A";
            // 
            // edtLoadVoltage
            // 
            this.edtLoadVoltage.Enabled = true;
            this.edtLoadVoltage.Location = new System.Drawing.Point(6, 15);
            this.edtLoadVoltage.Name = "edtLoadVoltage";
            this.edtLoadVoltage.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadVoltage.OcxState")));
            this.edtLoadVoltage.Size = new System.Drawing.Size(156, 34);
            this.edtLoadVoltage.TabIndex = 74;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(167, 31);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(19, 19);
            this.label52.TabIndex = 73;
            this.label52.Text = "V";
            // 
            // panSetLoadStatues
            // 
            this.panSetLoadStatues.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSetLoadStatues.Controls.Add(this.ledLoadCR);
            this.panSetLoadStatues.Controls.Add(this.label8);
            this.panSetLoadStatues.Controls.Add(this.ledLoadCW);
            this.panSetLoadStatues.Controls.Add(this.label9);
            this.panSetLoadStatues.Controls.Add(this.ledLoadUV);
            this.panSetLoadStatues.Controls.Add(this.label47);
            this.panSetLoadStatues.Controls.Add(this.ledLoadList);
            this.panSetLoadStatues.Controls.Add(this.label48);
            this.panSetLoadStatues.Controls.Add(this.ledLoadOP);
            this.panSetLoadStatues.Controls.Add(this.label49);
            this.panSetLoadStatues.Controls.Add(this.ledLoadOC);
            this.panSetLoadStatues.Controls.Add(this.label50);
            this.panSetLoadStatues.Controls.Add(this.ledLoadCC);
            this.panSetLoadStatues.Controls.Add(this.label53);
            this.panSetLoadStatues.Controls.Add(this.ledLoadCV);
            this.panSetLoadStatues.Controls.Add(this.label54);
            this.panSetLoadStatues.Controls.Add(this.ledLoadOT);
            this.panSetLoadStatues.Controls.Add(this.label55);
            this.panSetLoadStatues.Controls.Add(this.lblInputOff);
            this.panSetLoadStatues.Controls.Add(this.lblInputOn);
            this.panSetLoadStatues.Controls.Add(this.switchInputOnOff);
            this.panSetLoadStatues.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSetLoadStatues.Location = new System.Drawing.Point(0, 598);
            this.panSetLoadStatues.Name = "panSetLoadStatues";
            this.panSetLoadStatues.Size = new System.Drawing.Size(692, 83);
            this.panSetLoadStatues.TabIndex = 9;
            // 
            // ledLoadCR
            // 
            this.ledLoadCR.Location = new System.Drawing.Point(268, 42);
            this.ledLoadCR.Name = "ledLoadCR";
            this.ledLoadCR.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadCR.OcxState")));
            this.ledLoadCR.Size = new System.Drawing.Size(27, 24);
            this.ledLoadCR.TabIndex = 147;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 12F);
            this.label8.Location = new System.Drawing.Point(293, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 19);
            this.label8.TabIndex = 146;
            this.label8.Text = "CR";
            // 
            // ledLoadCW
            // 
            this.ledLoadCW.Location = new System.Drawing.Point(268, 4);
            this.ledLoadCW.Name = "ledLoadCW";
            this.ledLoadCW.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadCW.OcxState")));
            this.ledLoadCW.Size = new System.Drawing.Size(27, 24);
            this.ledLoadCW.TabIndex = 145;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 12F);
            this.label9.Location = new System.Drawing.Point(292, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 19);
            this.label9.TabIndex = 144;
            this.label9.Text = "CW";
            // 
            // ledLoadUV
            // 
            this.ledLoadUV.Location = new System.Drawing.Point(325, 5);
            this.ledLoadUV.Name = "ledLoadUV";
            this.ledLoadUV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadUV.OcxState")));
            this.ledLoadUV.Size = new System.Drawing.Size(27, 24);
            this.ledLoadUV.TabIndex = 139;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Calibri", 12F);
            this.label47.Location = new System.Drawing.Point(350, 9);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(28, 19);
            this.label47.TabIndex = 138;
            this.label47.Text = "UV";
            // 
            // ledLoadList
            // 
            this.ledLoadList.Location = new System.Drawing.Point(434, 6);
            this.ledLoadList.Name = "ledLoadList";
            this.ledLoadList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadList.OcxState")));
            this.ledLoadList.Size = new System.Drawing.Size(27, 24);
            this.ledLoadList.TabIndex = 137;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Calibri", 12F);
            this.label48.Location = new System.Drawing.Point(463, 8);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(35, 19);
            this.label48.TabIndex = 136;
            this.label48.Text = "LIST";
            // 
            // ledLoadOP
            // 
            this.ledLoadOP.Location = new System.Drawing.Point(380, 5);
            this.ledLoadOP.Name = "ledLoadOP";
            this.ledLoadOP.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadOP.OcxState")));
            this.ledLoadOP.Size = new System.Drawing.Size(27, 24);
            this.ledLoadOP.TabIndex = 135;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Calibri", 12F);
            this.label49.Location = new System.Drawing.Point(405, 9);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(28, 19);
            this.label49.TabIndex = 134;
            this.label49.Text = "OP";
            // 
            // ledLoadOC
            // 
            this.ledLoadOC.Location = new System.Drawing.Point(325, 43);
            this.ledLoadOC.Name = "ledLoadOC";
            this.ledLoadOC.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadOC.OcxState")));
            this.ledLoadOC.Size = new System.Drawing.Size(27, 24);
            this.ledLoadOC.TabIndex = 133;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Calibri", 12F);
            this.label50.Location = new System.Drawing.Point(350, 45);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(29, 19);
            this.label50.TabIndex = 132;
            this.label50.Text = "OC";
            // 
            // ledLoadCC
            // 
            this.ledLoadCC.Location = new System.Drawing.Point(212, 43);
            this.ledLoadCC.Name = "ledLoadCC";
            this.ledLoadCC.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadCC.OcxState")));
            this.ledLoadCC.Size = new System.Drawing.Size(27, 24);
            this.ledLoadCC.TabIndex = 131;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Calibri", 12F);
            this.label53.Location = new System.Drawing.Point(237, 45);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(27, 19);
            this.label53.TabIndex = 130;
            this.label53.Text = "CC";
            // 
            // ledLoadCV
            // 
            this.ledLoadCV.Location = new System.Drawing.Point(212, 5);
            this.ledLoadCV.Name = "ledLoadCV";
            this.ledLoadCV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadCV.OcxState")));
            this.ledLoadCV.Size = new System.Drawing.Size(27, 24);
            this.ledLoadCV.TabIndex = 129;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Calibri", 12F);
            this.label54.Location = new System.Drawing.Point(238, 8);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(27, 19);
            this.label54.TabIndex = 128;
            this.label54.Text = "CV";
            // 
            // ledLoadOT
            // 
            this.ledLoadOT.Location = new System.Drawing.Point(380, 43);
            this.ledLoadOT.Name = "ledLoadOT";
            this.ledLoadOT.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ledLoadOT.OcxState")));
            this.ledLoadOT.Size = new System.Drawing.Size(27, 24);
            this.ledLoadOT.TabIndex = 127;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Calibri", 12F);
            this.label55.Location = new System.Drawing.Point(406, 45);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(28, 19);
            this.label55.TabIndex = 126;
            this.label55.Text = "OT";
            // 
            // lblInputOff
            // 
            this.lblInputOff.AutoSize = true;
            this.lblInputOff.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInputOff.Location = new System.Drawing.Point(41, 57);
            this.lblInputOff.Name = "lblInputOff";
            this.lblInputOff.Size = new System.Drawing.Size(70, 14);
            this.lblInputOff.TabIndex = 53;
            this.lblInputOff.Text = "Input Off";
            // 
            // lblInputOn
            // 
            this.lblInputOn.AutoSize = true;
            this.lblInputOn.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInputOn.Location = new System.Drawing.Point(41, 10);
            this.lblInputOn.Name = "lblInputOn";
            this.lblInputOn.Size = new System.Drawing.Size(63, 14);
            this.lblInputOn.TabIndex = 52;
            this.lblInputOn.Text = "Input On";
            // 
            // switchInputOnOff
            // 
            this.switchInputOnOff.Location = new System.Drawing.Point(3, 6);
            this.switchInputOnOff.Name = "switchInputOnOff";
            this.switchInputOnOff.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("switchInputOnOff.OcxState")));
            this.switchInputOnOff.Size = new System.Drawing.Size(38, 61);
            this.switchInputOnOff.TabIndex = 51;
            this.switchInputOnOff.OnChange += new System.EventHandler(this.switchInputOnOff_OnChange);
            // 
            // panLoadControlPanel
            // 
            this.panLoadControlPanel.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.panLoadControlPanel.ControlBox.MenuBox.Name = "";
            this.panLoadControlPanel.ControlBox.Name = "";
            this.panLoadControlPanel.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panLoadControlPanel.ControlBox.MenuBox,
            this.panLoadControlPanel.ControlBox.CloseBox});
            this.panLoadControlPanel.Controls.Add(this.superTabControlPanel7);
            this.panLoadControlPanel.Controls.Add(this.superTabControlPanel17);
            this.panLoadControlPanel.Controls.Add(this.superTabControlPanel15);
            this.panLoadControlPanel.Controls.Add(this.superTabControlPanel4);
            this.panLoadControlPanel.Controls.Add(this.superTabControlPanel24);
            this.panLoadControlPanel.Controls.Add(this.superTabControlPanel16);
            this.panLoadControlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.panLoadControlPanel.Location = new System.Drawing.Point(692, 0);
            this.panLoadControlPanel.Name = "panLoadControlPanel";
            this.panLoadControlPanel.ReorderTabsEnabled = true;
            this.panLoadControlPanel.SelectedTabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.panLoadControlPanel.SelectedTabIndex = 0;
            this.panLoadControlPanel.Size = new System.Drawing.Size(393, 681);
            this.panLoadControlPanel.TabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panLoadControlPanel.TabIndex = 5;
            this.panLoadControlPanel.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabLoadSystemSet,
            this.tabLoadFastSet,
            this.tabLoadProgram,
            this.tabLoadGONG,
            this.tabLoadList,
            this.tabLoadBattery});
            // 
            // superTabControlPanel17
            // 
            this.superTabControlPanel17.Controls.Add(this.panel12);
            this.superTabControlPanel17.Controls.Add(this.panel19);
            this.superTabControlPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel17.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel17.Name = "superTabControlPanel17";
            this.superTabControlPanel17.Size = new System.Drawing.Size(393, 681);
            this.superTabControlPanel17.TabIndex = 1;
            this.superTabControlPanel17.TabItem = this.tabLoadFastSet;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.grpLoadScan);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 112);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(393, 569);
            this.panel12.TabIndex = 1;
            // 
            // grpLoadScan
            // 
            this.grpLoadScan.Controls.Add(this.panel18);
            this.grpLoadScan.Controls.Add(this.panScanControl);
            this.grpLoadScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLoadScan.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpLoadScan.Location = new System.Drawing.Point(0, 0);
            this.grpLoadScan.Name = "grpLoadScan";
            this.grpLoadScan.Size = new System.Drawing.Size(393, 569);
            this.grpLoadScan.TabIndex = 93;
            this.grpLoadScan.TabStop = false;
            this.grpLoadScan.Text = "Scan";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.grdLoadScan);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(3, 21);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(387, 507);
            this.panel18.TabIndex = 1;
            // 
            // grdLoadScan
            // 
            this.grdLoadScan.AllowUserToAddRows = false;
            this.grdLoadScan.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLoadScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLoadScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLoadScan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLoadScanStart,
            this.colLoadScanStop,
            this.dataGridViewDoubleInputColumn4,
            this.dataGridViewDoubleInputColumn5,
            this.colLoop});
            this.grdLoadScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLoadScan.Location = new System.Drawing.Point(0, 0);
            this.grdLoadScan.MultiSelect = false;
            this.grdLoadScan.Name = "grdLoadScan";
            this.grdLoadScan.RowHeadersVisible = false;
            this.grdLoadScan.RowHeadersWidth = 50;
            this.grdLoadScan.RowTemplate.Height = 23;
            this.grdLoadScan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLoadScan.Size = new System.Drawing.Size(387, 507);
            this.grdLoadScan.TabIndex = 36;
            // 
            // colLoadScanStart
            // 
            this.colLoadScanStart.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colLoadScanStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colLoadScanStart.HeaderText = "Start";
            this.colLoadScanStart.Increment = 1;
            this.colLoadScanStart.MaxValue = 65535;
            this.colLoadScanStart.MinValue = 0;
            this.colLoadScanStart.Name = "colLoadScanStart";
            this.colLoadScanStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadScanStart.Width = 90;
            // 
            // colLoadScanStop
            // 
            this.colLoadScanStop.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colLoadScanStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colLoadScanStop.HeaderText = "Stop";
            this.colLoadScanStop.Increment = 1;
            this.colLoadScanStop.MaxValue = 65535;
            this.colLoadScanStop.MinValue = 0;
            this.colLoadScanStop.Name = "colLoadScanStop";
            this.colLoadScanStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadScanStop.Width = 90;
            // 
            // dataGridViewDoubleInputColumn4
            // 
            this.dataGridViewDoubleInputColumn4.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn4.HeaderText = "Step";
            this.dataGridViewDoubleInputColumn4.Increment = 1;
            this.dataGridViewDoubleInputColumn4.MaxValue = 9999;
            this.dataGridViewDoubleInputColumn4.MinValue = 0.0001;
            this.dataGridViewDoubleInputColumn4.Name = "dataGridViewDoubleInputColumn4";
            this.dataGridViewDoubleInputColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewDoubleInputColumn4.Width = 90;
            // 
            // dataGridViewDoubleInputColumn5
            // 
            this.dataGridViewDoubleInputColumn5.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn5.HeaderText = "Delay";
            this.dataGridViewDoubleInputColumn5.Increment = 1;
            this.dataGridViewDoubleInputColumn5.MaxValue = 65535;
            this.dataGridViewDoubleInputColumn5.MinValue = 0.1;
            this.dataGridViewDoubleInputColumn5.Name = "dataGridViewDoubleInputColumn5";
            this.dataGridViewDoubleInputColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewDoubleInputColumn5.Width = 90;
            // 
            // colLoop
            // 
            this.colLoop.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colLoop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colLoop.HeaderText = "Loop";
            this.colLoop.MaxValue = 65535;
            this.colLoop.MinValue = 1;
            this.colLoop.Name = "colLoop";
            this.colLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoop.Width = 90;
            // 
            // panScanControl
            // 
            this.panScanControl.Controls.Add(this.lblLoadScanCount);
            this.panScanControl.Controls.Add(this.btnLoadScanRun);
            this.panScanControl.Controls.Add(this.btnLoadScanDelete);
            this.panScanControl.Controls.Add(this.btnLoadScanAdd);
            this.panScanControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panScanControl.Location = new System.Drawing.Point(3, 528);
            this.panScanControl.Name = "panScanControl";
            this.panScanControl.Size = new System.Drawing.Size(387, 38);
            this.panScanControl.TabIndex = 0;
            // 
            // lblLoadScanCount
            // 
            this.lblLoadScanCount.AutoSize = true;
            this.lblLoadScanCount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblLoadScanCount.ForeColor = System.Drawing.Color.Blue;
            this.lblLoadScanCount.Location = new System.Drawing.Point(183, 8);
            this.lblLoadScanCount.Name = "lblLoadScanCount";
            this.lblLoadScanCount.Size = new System.Drawing.Size(20, 23);
            this.lblLoadScanCount.TabIndex = 105;
            this.lblLoadScanCount.Text = "1";
            this.lblLoadScanCount.Visible = false;
            // 
            // btnLoadScanRun
            // 
            this.btnLoadScanRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadScanRun.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLoadScanRun.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnLoadScanRun.Location = new System.Drawing.Point(304, 5);
            this.btnLoadScanRun.Name = "btnLoadScanRun";
            this.btnLoadScanRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnLoadScanRun.Size = new System.Drawing.Size(65, 28);
            this.btnLoadScanRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoadScanRun.TabIndex = 103;
            this.btnLoadScanRun.Tag = "3";
            this.btnLoadScanRun.Text = "Run";
            this.btnLoadScanRun.TextColor = System.Drawing.Color.Black;
            this.btnLoadScanRun.Click += new System.EventHandler(this.btnLoadScanRun_Click);
            // 
            // btnLoadScanDelete
            // 
            this.btnLoadScanDelete.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLoadScanDelete.Location = new System.Drawing.Point(69, 5);
            this.btnLoadScanDelete.Name = "btnLoadScanDelete";
            this.btnLoadScanDelete.Size = new System.Drawing.Size(59, 30);
            this.btnLoadScanDelete.TabIndex = 62;
            this.btnLoadScanDelete.Text = "Delete";
            this.btnLoadScanDelete.UseVisualStyleBackColor = true;
            this.btnLoadScanDelete.Click += new System.EventHandler(this.btnLoadScanDelete_Click);
            // 
            // btnLoadScanAdd
            // 
            this.btnLoadScanAdd.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLoadScanAdd.Location = new System.Drawing.Point(6, 5);
            this.btnLoadScanAdd.Name = "btnLoadScanAdd";
            this.btnLoadScanAdd.Size = new System.Drawing.Size(59, 30);
            this.btnLoadScanAdd.TabIndex = 61;
            this.btnLoadScanAdd.Text = "Add";
            this.btnLoadScanAdd.UseVisualStyleBackColor = true;
            this.btnLoadScanAdd.Click += new System.EventHandler(this.btnLoadScanAdd_Click);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.grpLoadHotkey);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(393, 112);
            this.panel19.TabIndex = 0;
            // 
            // grpLoadHotkey
            // 
            this.grpLoadHotkey.Controls.Add(this.edtLoadSetWValue);
            this.grpLoadHotkey.Controls.Add(this.btnLoadSetWValue);
            this.grpLoadHotkey.Controls.Add(this.lblLoadSetWValue);
            this.grpLoadHotkey.Controls.Add(this.edtLoadSetRValue);
            this.grpLoadHotkey.Controls.Add(this.btnLoadSetRValue);
            this.grpLoadHotkey.Controls.Add(this.lblLoadSetRValue);
            this.grpLoadHotkey.Controls.Add(this.edtLoadSetAValue);
            this.grpLoadHotkey.Controls.Add(this.btnLoadSetAValue);
            this.grpLoadHotkey.Controls.Add(this.lblLoadSetAValue);
            this.grpLoadHotkey.Controls.Add(this.edtLoadSetVValue);
            this.grpLoadHotkey.Controls.Add(this.btnLoadSetVValue);
            this.grpLoadHotkey.Controls.Add(this.lblLoadSetVValue);
            this.grpLoadHotkey.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpLoadHotkey.Location = new System.Drawing.Point(4, 2);
            this.grpLoadHotkey.Name = "grpLoadHotkey";
            this.grpLoadHotkey.Size = new System.Drawing.Size(381, 105);
            this.grpLoadHotkey.TabIndex = 91;
            this.grpLoadHotkey.TabStop = false;
            this.grpLoadHotkey.Text = "HotKey";
            // 
            // edtLoadSetWValue
            // 
            this.edtLoadSetWValue.Location = new System.Drawing.Point(249, 69);
            this.edtLoadSetWValue.Name = "edtLoadSetWValue";
            this.edtLoadSetWValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSetWValue.OcxState")));
            this.edtLoadSetWValue.Size = new System.Drawing.Size(69, 23);
            this.edtLoadSetWValue.TabIndex = 175;
            this.edtLoadSetWValue.OnChange += new System.EventHandler(this.edtLoadSetWValue_OnChange);
            // 
            // btnLoadSetWValue
            // 
            this.btnLoadSetWValue.Location = new System.Drawing.Point(320, 65);
            this.btnLoadSetWValue.Name = "btnLoadSetWValue";
            this.btnLoadSetWValue.Size = new System.Drawing.Size(55, 27);
            this.btnLoadSetWValue.TabIndex = 174;
            this.btnLoadSetWValue.Text = "设置";
            this.btnLoadSetWValue.UseVisualStyleBackColor = true;
            this.btnLoadSetWValue.Click += new System.EventHandler(this.btnLoadSetWValue_Click);
            // 
            // lblLoadSetWValue
            // 
            this.lblLoadSetWValue.AutoSize = true;
            this.lblLoadSetWValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoadSetWValue.Location = new System.Drawing.Point(199, 73);
            this.lblLoadSetWValue.Name = "lblLoadSetWValue";
            this.lblLoadSetWValue.Size = new System.Drawing.Size(40, 14);
            this.lblLoadSetWValue.TabIndex = 173;
            this.lblLoadSetWValue.Text = "Power";
            // 
            // edtLoadSetRValue
            // 
            this.edtLoadSetRValue.Location = new System.Drawing.Point(70, 69);
            this.edtLoadSetRValue.Name = "edtLoadSetRValue";
            this.edtLoadSetRValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSetRValue.OcxState")));
            this.edtLoadSetRValue.Size = new System.Drawing.Size(69, 23);
            this.edtLoadSetRValue.TabIndex = 172;
            this.edtLoadSetRValue.OnChange += new System.EventHandler(this.edtLoadSetRValue_OnChange);
            // 
            // btnLoadSetRValue
            // 
            this.btnLoadSetRValue.Location = new System.Drawing.Point(142, 65);
            this.btnLoadSetRValue.Name = "btnLoadSetRValue";
            this.btnLoadSetRValue.Size = new System.Drawing.Size(55, 27);
            this.btnLoadSetRValue.TabIndex = 171;
            this.btnLoadSetRValue.Text = "设置";
            this.btnLoadSetRValue.UseVisualStyleBackColor = true;
            this.btnLoadSetRValue.Click += new System.EventHandler(this.btnLoadSetRValue_Click);
            // 
            // lblLoadSetRValue
            // 
            this.lblLoadSetRValue.AutoSize = true;
            this.lblLoadSetRValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoadSetRValue.Location = new System.Drawing.Point(3, 74);
            this.lblLoadSetRValue.Name = "lblLoadSetRValue";
            this.lblLoadSetRValue.Size = new System.Drawing.Size(67, 14);
            this.lblLoadSetRValue.TabIndex = 170;
            this.lblLoadSetRValue.Text = "Resistance";
            // 
            // edtLoadSetAValue
            // 
            this.edtLoadSetAValue.Location = new System.Drawing.Point(249, 22);
            this.edtLoadSetAValue.Name = "edtLoadSetAValue";
            this.edtLoadSetAValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSetAValue.OcxState")));
            this.edtLoadSetAValue.Size = new System.Drawing.Size(69, 23);
            this.edtLoadSetAValue.TabIndex = 169;
            this.edtLoadSetAValue.OnChange += new System.EventHandler(this.edtLoadSetAValue_OnChange);
            // 
            // btnLoadSetAValue
            // 
            this.btnLoadSetAValue.Location = new System.Drawing.Point(320, 20);
            this.btnLoadSetAValue.Name = "btnLoadSetAValue";
            this.btnLoadSetAValue.Size = new System.Drawing.Size(55, 27);
            this.btnLoadSetAValue.TabIndex = 168;
            this.btnLoadSetAValue.Text = "设置";
            this.btnLoadSetAValue.UseVisualStyleBackColor = true;
            this.btnLoadSetAValue.Click += new System.EventHandler(this.btnLoadSetAValue_Click);
            // 
            // lblLoadSetAValue
            // 
            this.lblLoadSetAValue.AutoSize = true;
            this.lblLoadSetAValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoadSetAValue.Location = new System.Drawing.Point(199, 26);
            this.lblLoadSetAValue.Name = "lblLoadSetAValue";
            this.lblLoadSetAValue.Size = new System.Drawing.Size(46, 14);
            this.lblLoadSetAValue.TabIndex = 167;
            this.lblLoadSetAValue.Text = "Current";
            // 
            // edtLoadSetVValue
            // 
            this.edtLoadSetVValue.Location = new System.Drawing.Point(70, 22);
            this.edtLoadSetVValue.Name = "edtLoadSetVValue";
            this.edtLoadSetVValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSetVValue.OcxState")));
            this.edtLoadSetVValue.Size = new System.Drawing.Size(69, 23);
            this.edtLoadSetVValue.TabIndex = 166;
            this.edtLoadSetVValue.OnChange += new System.EventHandler(this.edtLoadSetVValue_OnChange);
            // 
            // btnLoadSetVValue
            // 
            this.btnLoadSetVValue.Location = new System.Drawing.Point(142, 22);
            this.btnLoadSetVValue.Name = "btnLoadSetVValue";
            this.btnLoadSetVValue.Size = new System.Drawing.Size(55, 27);
            this.btnLoadSetVValue.TabIndex = 165;
            this.btnLoadSetVValue.Text = "设置";
            this.btnLoadSetVValue.UseVisualStyleBackColor = true;
            this.btnLoadSetVValue.Click += new System.EventHandler(this.btnLoadSetVValue_Click);
            // 
            // lblLoadSetVValue
            // 
            this.lblLoadSetVValue.AutoSize = true;
            this.lblLoadSetVValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoadSetVValue.Location = new System.Drawing.Point(3, 27);
            this.lblLoadSetVValue.Name = "lblLoadSetVValue";
            this.lblLoadSetVValue.Size = new System.Drawing.Size(48, 14);
            this.lblLoadSetVValue.TabIndex = 164;
            this.lblLoadSetVValue.Text = "Voltage";
            // 
            // tabLoadFastSet
            // 
            this.tabLoadFastSet.AttachedControl = this.superTabControlPanel17;
            this.tabLoadFastSet.GlobalItem = false;
            this.tabLoadFastSet.Name = "tabLoadFastSet";
            this.tabLoadFastSet.Text = "FastSet";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.panLoadSystemSet);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 29);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(393, 652);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.tabLoadSystemSet;
            // 
            // panLoadSystemSet
            // 
            this.panLoadSystemSet.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.panLoadSystemSet.ControlBox.MenuBox.Name = "";
            this.panLoadSystemSet.ControlBox.Name = "";
            this.panLoadSystemSet.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panLoadSystemSet.ControlBox.MenuBox,
            this.panLoadSystemSet.ControlBox.CloseBox});
            this.panLoadSystemSet.Controls.Add(this.superTabControlPanel8);
            this.panLoadSystemSet.Controls.Add(this.superTabControlPanel26);
            this.panLoadSystemSet.Controls.Add(this.superTabControlPanel25);
            this.panLoadSystemSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panLoadSystemSet.Location = new System.Drawing.Point(0, 0);
            this.panLoadSystemSet.Name = "panLoadSystemSet";
            this.panLoadSystemSet.ReorderTabsEnabled = true;
            this.panLoadSystemSet.SelectedTabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.panLoadSystemSet.SelectedTabIndex = 3;
            this.panLoadSystemSet.Size = new System.Drawing.Size(393, 652);
            this.panLoadSystemSet.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.panLoadSystemSet.TabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panLoadSystemSet.TabIndex = 0;
            this.panLoadSystemSet.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabLoadSystemSetConfig,
            this.tabLoadSystemSetSystem,
            this.tabLoadSystemSetProtect});
            this.panLoadSystemSet.Text = "superTabControl5";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.grpLoadDelay);
            this.superTabControlPanel8.Controls.Add(this.grpLoadSlope);
            this.superTabControlPanel8.Controls.Add(this.grpLoadVon);
            this.superTabControlPanel8.Controls.Add(this.grpLoadMode);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(393, 623);
            this.superTabControlPanel8.TabIndex = 1;
            this.superTabControlPanel8.TabItem = this.tabLoadSystemSetConfig;
            // 
            // grpLoadDelay
            // 
            this.grpLoadDelay.BackColor = System.Drawing.Color.Transparent;
            this.grpLoadDelay.Controls.Add(this.edtLoadOffDelay);
            this.grpLoadDelay.Controls.Add(this.lblOffDelay);
            this.grpLoadDelay.Controls.Add(this.edtLoadOnDelay);
            this.grpLoadDelay.Controls.Add(this.lblOnDelay);
            this.grpLoadDelay.Location = new System.Drawing.Point(9, 218);
            this.grpLoadDelay.Name = "grpLoadDelay";
        }
    }
}
