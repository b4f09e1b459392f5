namespace PV3600
{
    partial class PV3600Form
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3600Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rdbPowerConfigCCResistanceStateOn.Click += new System.EventHandler(this.rdbPowerConfigCCResistanceStateOn_Click);
            // 
            // rdbPowerConfigCC
            // 
            this.rdbPowerConfigCC.AutoSize = true;
            this.rdbPowerConfigCC.Location = new System.Drawing.Point(121, 22);
            this.rdbPowerConfigCC.Name = "rdbPowerConfigCC";
            this.rdbPowerConfigCC.Size = new System.Drawing.Size(64, 18);
            this.rdbPowerConfigCC.TabIndex = 1;
            this.rdbPowerConfigCC.Text = "Current";
            this.rdbPowerConfigCC.UseVisualStyleBackColor = true;
            this.rdbPowerConfigCC.Click += new System.EventHandler(this.rdbPowerConfigCC_Click);
            // 
            // rdbPowerConfigCV
            // 
            this.rdbPowerConfigCV.AutoSize = true;
            this.rdbPowerConfigCV.Checked = true;
            this.rdbPowerConfigCV.Location = new System.Drawing.Point(11, 22);
            this.rdbPowerConfigCV.Name = "rdbPowerConfigCV";
            this.rdbPowerConfigCV.Size = new System.Drawing.Size(66, 18);
            this.rdbPowerConfigCV.TabIndex = 0;
            this.rdbPowerConfigCV.TabStop = true;
            this.rdbPowerConfigCV.Text = "Voltage";
            this.rdbPowerConfigCV.UseVisualStyleBackColor = true;
            this.rdbPowerConfigCV.Click += new System.EventHandler(this.rdbPowerConfigCV_Click);
            // 
            // grpPowerConfigDelay
            // 
            this.grpPowerConfigDelay.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerConfigDelay.Controls.Add(this.edtPowerConfigOffDelay);
            this.grpPowerConfigDelay.Controls.Add(this.lblPowerConfigOffDelay);
            this.grpPowerConfigDelay.Controls.Add(this.edtPowerConfigOnDelay);
            this.grpPowerConfigDelay.Controls.Add(this.lblPowerConfigOnDelay);
            this.grpPowerConfigDelay.Location = new System.Drawing.Point(8, 241);
            this.grpPowerConfigDelay.Name = "grpPowerConfigDelay";
            this.grpPowerConfigDelay.Size = new System.Drawing.Size(382, 63);
            this.grpPowerConfigDelay.TabIndex = 58;
            this.grpPowerConfigDelay.TabStop = false;
            this.grpPowerConfigDelay.Text = "Delay";
            // 
            // edtPowerConfigOffDelay
            // 
            this.edtPowerConfigOffDelay.Location = new System.Drawing.Point(284, 26);
            this.edtPowerConfigOffDelay.Name = "edtPowerConfigOffDelay";
            this.edtPowerConfigOffDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigOffDelay.OcxState")));
            this.edtPowerConfigOffDelay.Size = new System.Drawing.Size(89, 20);
            this.edtPowerConfigOffDelay.TabIndex = 54;
            this.edtPowerConfigOffDelay.OnChange += new System.EventHandler(this.edtPowerConfigOffDelay_OnChange);
            // 
            // lblPowerConfigOffDelay
            // 
            this.lblPowerConfigOffDelay.AutoSize = true;
            this.lblPowerConfigOffDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerConfigOffDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerConfigOffDelay.Location = new System.Drawing.Point(195, 28);
            this.lblPowerConfigOffDelay.Name = "lblPowerConfigOffDelay";
            this.lblPowerConfigOffDelay.Size = new System.Drawing.Size(56, 14);
            this.lblPowerConfigOffDelay.TabIndex = 55;
            this.lblPowerConfigOffDelay.Text = "Off Delay";
            // 
            // edtPowerConfigOnDelay
            // 
            this.edtPowerConfigOnDelay.Location = new System.Drawing.Point(101, 26);
            this.edtPowerConfigOnDelay.Name = "edtPowerConfigOnDelay";
            this.edtPowerConfigOnDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigOnDelay.OcxState")));
            this.edtPowerConfigOnDelay.Size = new System.Drawing.Size(81, 20);
            this.edtPowerConfigOnDelay.TabIndex = 52;
            this.edtPowerConfigOnDelay.OnChange += new System.EventHandler(this.edtPowerConfigOnDelay_OnChange);
            // 
            // lblPowerConfigOnDelay
            // 
            this.lblPowerConfigOnDelay.AutoSize = true;
            this.lblPowerConfigOnDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerConfigOnDelay.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPowerConfigOnDelay.Location = new System.Drawing.Point(11, 28);
            this.lblPowerConfigOnDelay.Name = "lblPowerConfigOnDelay";
            this.lblPowerConfigOnDelay.Size = new System.Drawing.Size(56, 14);
            this.lblPowerConfigOnDelay.TabIndex = 53;
            this.lblPowerConfigOnDelay.Text = "On Delay";
            // 
            // tabPowerConfig
            // 
            this.tabPowerConfig.AttachedControl = this.superTabControlPanel31;
            this.tabPowerConfig.GlobalItem = false;
            this.tabPowerConfig.Name = "tabPowerConfig";
            this.tabPowerConfig.Text = "Config";
            // 
            // superTabControlPanel32
            // 
            this.superTabControlPanel32.Controls.Add(this.grpPowerSystemSense);
            this.superTabControlPanel32.Controls.Add(this.grpPowerSystemPowerOn);
            this.superTabControlPanel32.Controls.Add(this.grpPowerSystemBeep);
            this.superTabControlPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel32.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel32.Name = "superTabControlPanel32";
            this.superTabControlPanel32.Size = new System.Drawing.Size(395, 596);
            this.superTabControlPanel32.TabIndex = 0;
            this.superTabControlPanel32.TabItem = this.tabPowerSystem;
            // 
            // grpPowerSystemSense
            // 
            this.grpPowerSystemSense.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerSystemSense.Controls.Add(this.rdbPowerSystemSenseOn);
            this.grpPowerSystemSense.Controls.Add(this.rdbPowerSystemSenseOff);
            this.grpPowerSystemSense.Location = new System.Drawing.Point(215, 10);
            this.grpPowerSystemSense.Name = "grpPowerSystemSense";
            this.grpPowerSystemSense.Size = new System.Drawing.Size(171, 58);
            this.grpPowerSystemSense.TabIndex = 50;
            this.grpPowerSystemSense.TabStop = false;
            this.grpPowerSystemSense.Text = "Sense";
            // 
            // rdbPowerSystemSenseOn
            // 
            this.rdbPowerSystemSenseOn.AutoSize = true;
            this.rdbPowerSystemSenseOn.Location = new System.Drawing.Point(99, 27);
            this.rdbPowerSystemSenseOn.Name = "rdbPowerSystemSenseOn";
            this.rdbPowerSystemSenseOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerSystemSenseOn.TabIndex = 3;
            this.rdbPowerSystemSenseOn.Text = "On";
            this.rdbPowerSystemSenseOn.UseVisualStyleBackColor = true;
            this.rdbPowerSystemSenseOn.Click += new System.EventHandler(this.rdbPowerSystemSenseOn_Click);
            // 
            // rdbPowerSystemSenseOff
            // 
            this.rdbPowerSystemSenseOff.AutoSize = true;
            this.rdbPowerSystemSenseOff.Checked = true;
            this.rdbPowerSystemSenseOff.Location = new System.Drawing.Point(10, 27);
            this.rdbPowerSystemSenseOff.Name = "rdbPowerSystemSenseOff";
            this.rdbPowerSystemSenseOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerSystemSenseOff.TabIndex = 2;
            this.rdbPowerSystemSenseOff.TabStop = true;
            this.rdbPowerSystemSenseOff.Text = "Off";
            this.rdbPowerSystemSenseOff.UseVisualStyleBackColor = true;
            this.rdbPowerSystemSenseOff.Click += new System.EventHandler(this.rdbPowerSystemSenseOff_Click);
            // 
            // grpPowerSystemPowerOn
            // 
            this.grpPowerSystemPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerSystemPowerOn.Controls.Add(this.rdbPowerSystemPowerOnLastOff);
            this.grpPowerSystemPowerOn.Controls.Add(this.rdbPowerSystemPowerOnLast);
            this.grpPowerSystemPowerOn.Controls.Add(this.rdbPowerSystemPowerOnReset);
            this.grpPowerSystemPowerOn.Location = new System.Drawing.Point(8, 69);
            this.grpPowerSystemPowerOn.Name = "grpPowerSystemPowerOn";
            this.grpPowerSystemPowerOn.Size = new System.Drawing.Size(379, 58);
            this.grpPowerSystemPowerOn.TabIndex = 48;
            this.grpPowerSystemPowerOn.TabStop = false;
            this.grpPowerSystemPowerOn.Text = "PowerOn";
            // 
            // rdbPowerSystemPowerOnLastOff
            // 
            this.rdbPowerSystemPowerOnLastOff.AutoSize = true;
            this.rdbPowerSystemPowerOnLastOff.Location = new System.Drawing.Point(285, 27);
            this.rdbPowerSystemPowerOnLastOff.Name = "rdbPowerSystemPowerOnLastOff";
            this.rdbPowerSystemPowerOnLastOff.Size = new System.Drawing.Size(74, 18);
            this.rdbPowerSystemPowerOnLastOff.TabIndex = 2;
            this.rdbPowerSystemPowerOnLastOff.Text = "Last + Off";
            this.rdbPowerSystemPowerOnLastOff.UseVisualStyleBackColor = true;
            this.rdbPowerSystemPowerOnLastOff.Click += new System.EventHandler(this.rdbPowerSystemPowerOnLastOff_Click);
            // 
            // rdbPowerSystemPowerOnLast
            // 
            this.rdbPowerSystemPowerOnLast.AutoSize = true;
            this.rdbPowerSystemPowerOnLast.Location = new System.Drawing.Point(151, 24);
            this.rdbPowerSystemPowerOnLast.Name = "rdbPowerSystemPowerOnLast";
            this.rdbPowerSystemPowerOnLast.Size = new System.Drawing.Size(47, 18);
            this.rdbPowerSystemPowerOnLast.TabIndex = 1;
            this.rdbPowerSystemPowerOnLast.Text = "Last";
            this.rdbPowerSystemPowerOnLast.UseVisualStyleBackColor = true;
            this.rdbPowerSystemPowerOnLast.Click += new System.EventHandler(this.rdbPowerSystemPowerOnLast_Click);
            // 
            // rdbPowerSystemPowerOnReset
            // 
            this.rdbPowerSystemPowerOnReset.AutoSize = true;
            this.rdbPowerSystemPowerOnReset.Checked = true;
            this.rdbPowerSystemPowerOnReset.Location = new System.Drawing.Point(11, 24);
            this.rdbPowerSystemPowerOnReset.Name = "rdbPowerSystemPowerOnReset";
            this.rdbPowerSystemPowerOnReset.Size = new System.Drawing.Size(56, 18);
            this.rdbPowerSystemPowerOnReset.TabIndex = 0;
            this.rdbPowerSystemPowerOnReset.TabStop = true;
            this.rdbPowerSystemPowerOnReset.Text = "Reset";
            this.rdbPowerSystemPowerOnReset.UseVisualStyleBackColor = true;
            this.rdbPowerSystemPowerOnReset.Click += new System.EventHandler(this.rdbPowerSystemPowerOnReset_Click);
            // 
            // grpPowerSystemBeep
            // 
            this.grpPowerSystemBeep.BackColor = System.Drawing.Color.Transparent;
            this.grpPowerSystemBeep.Controls.Add(this.rdbPowerSystemBeepOn);
            this.grpPowerSystemBeep.Controls.Add(this.rdbPowerSystemBeepOff);
            this.grpPowerSystemBeep.Location = new System.Drawing.Point(8, 7);
            this.grpPowerSystemBeep.Name = "grpPowerSystemBeep";
            this.grpPowerSystemBeep.Size = new System.Drawing.Size(171, 58);
            this.grpPowerSystemBeep.TabIndex = 47;
            this.grpPowerSystemBeep.TabStop = false;
            this.grpPowerSystemBeep.Text = "Beep";
            // 
            // rdbPowerSystemBeepOn
            // 
            this.rdbPowerSystemBeepOn.AutoSize = true;
            this.rdbPowerSystemBeepOn.Location = new System.Drawing.Point(100, 27);
            this.rdbPowerSystemBeepOn.Name = "rdbPowerSystemBeepOn";
            this.rdbPowerSystemBeepOn.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerSystemBeepOn.TabIndex = 1;
            this.rdbPowerSystemBeepOn.Text = "On";
            this.rdbPowerSystemBeepOn.UseVisualStyleBackColor = true;
            this.rdbPowerSystemBeepOn.Click += new System.EventHandler(this.rdbPowerSystemBeepOn_Click);
            // 
            // rdbPowerSystemBeepOff
            // 
            this.rdbPowerSystemBeepOff.AutoSize = true;
            this.rdbPowerSystemBeepOff.Checked = true;
            this.rdbPowerSystemBeepOff.Location = new System.Drawing.Point(11, 27);
            this.rdbPowerSystemBeepOff.Name = "rdbPowerSystemBeepOff";
            this.rdbPowerSystemBeepOff.Size = new System.Drawing.Size(40, 18);
            this.rdbPowerSystemBeepOff.TabIndex = 0;
            this.rdbPowerSystemBeepOff.TabStop = true;
            this.rdbPowerSystemBeepOff.Text = "Off";
            this.rdbPowerSystemBeepOff.UseVisualStyleBackColor = true;
            this.rdbPowerSystemBeepOff.Click += new System.EventHandler(this.rdbPowerSystemBeepOff_Click);
            // 
            // tabPowerSystem
            // 
            this.tabPowerSystem.AttachedControl = this.superTabControlPanel32;
            this.tabPowerSystem.GlobalItem = false;
            this.tabPowerSystem.Name = "tabPowerSystem";
            this.tabPowerSystem.Text = "System";
            // 
            // tabPowerSystemSet
            // 
            this.tabPowerSystemSet.AttachedControl = this.superTabControlPanel28;
            this.tabPowerSystemSet.GlobalItem = false;
            this.tabPowerSystemSet.Name = "tabPowerSystemSet";
            this.tabPowerSystemSet.Text = "SystemSet";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.grpList);
            this.superTabControlPanel5.Controls.Add(this.panel2);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(395, 681);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.tabList;
            // 
            // grpList
            // 
            this.grpList.AllowUserToAddRows = false;
            this.grpList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grpList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grpList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grpList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colListStep,
            this.colListValue,
            this.colListSlope,
            this.colListTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grpList.DefaultCellStyle = dataGridViewCellStyle2;
            this.grpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpList.Location = new System.Drawing.Point(0, 0);
            this.grpList.MultiSelect = false;
            this.grpList.Name = "grpList";
            this.grpList.RowHeadersVisible = false;
            this.grpList.RowHeadersWidth = 50;
            this.grpList.RowTemplate.Height = 23;
            this.grpList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grpList.Size = new System.Drawing.Size(395, 357);
            this.grpList.TabIndex = 36;
            // 
            // colListStep
            // 
            this.colListStep.HeaderText = "Step";
            this.colListStep.Name = "colListStep";
            this.colListStep.ReadOnly = true;
            this.colListStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colListStep.Width = 80;
            // 
            // colListValue
            // 
            this.colListValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colListValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = null;
            this.colListValue.DefaultCellStyle = dataGridViewCellStyle3;
            this.colListValue.DisplayFormat = "N3";
            this.colListValue.HeaderText = "Value";
            this.colListValue.Increment = 1D;
            this.colListValue.MaxValue = 999999D;
            this.colListValue.MinValue = 0.001D;
            this.colListValue.Name = "colListValue";
            this.colListValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colListValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colListSlope
            // 
            this.colListSlope.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colListSlope.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N3";
            this.colListSlope.DefaultCellStyle = dataGridViewCellStyle4;
            this.colListSlope.DisplayFormat = "N3";
            this.colListSlope.HeaderText = "Slope(S)";
            this.colListSlope.Increment = 1D;
            this.colListSlope.MaxValue = 3600D;
            this.colListSlope.MinValue = 0.001D;
            this.colListSlope.Name = "colListSlope";
            this.colListSlope.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colListSlope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colListTime
            // 
            this.colListTime.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colListTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle5.Format = "N5";
            dataGridViewCellStyle5.NullValue = null;
            this.colListTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.colListTime.DisplayFormat = "N3";
            this.colListTime.HeaderText = "Time(S)";
            this.colListTime.Increment = 1D;
            this.colListTime.MaxValue = 3600D;
            this.colListTime.MinValue = 0.001D;
            this.colListTime.Name = "colListTime";
            this.colListTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colListTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colListTime.Width = 80;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.grpListRunMode);
            this.panel2.Controls.Add(this.lblListRepeat);
            this.panel2.Controls.Add(this.lblListRunCount);
            this.panel2.Controls.Add(this.edtListRepeat);
            this.panel2.Controls.Add(this.grpListEndState);
            this.panel2.Controls.Add(this.grpListSaveArea);
            this.panel2.Controls.Add(this.btnListTrig);
            this.panel2.Controls.Add(this.btnListExport);
            this.panel2.Controls.Add(this.btnListImport);
            this.panel2.Controls.Add(this.btnListInsert);
            this.panel2.Controls.Add(this.btnListDelete);
            this.panel2.Controls.Add(this.btnListAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 357);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(395, 324);
            this.panel2.TabIndex = 35;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblPowerListILimSub);
            this.groupBox1.Controls.Add(this.edtPowerListILimSub);
            this.groupBox1.Controls.Add(this.lblPowerListILimAdd);
            this.groupBox1.Controls.Add(this.edtPowerListILimAdd);
            this.groupBox1.Controls.Add(this.lblPowerListVLow);
            this.groupBox1.Controls.Add(this.edtPowerListVLow);
            this.groupBox1.Controls.Add(this.lblPowerListVHigh);
            this.groupBox1.Controls.Add(this.edtPowerListVHigh);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(10, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 90);
            this.groupBox1.TabIndex = 137;
            this.groupBox1.TabStop = false;
            // 
            // lblPowerListILimSub
            // 
            this.lblPowerListILimSub.AutoSize = true;
            this.lblPowerListILimSub.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblPowerListILimSub.Location = new System.Drawing.Point(198, 63);
            this.lblPowerListILimSub.Name = "lblPowerListILimSub";
            this.lblPowerListILimSub.Size = new System.Drawing.Size(43, 17);
            this.lblPowerListILimSub.TabIndex = 151;
            this.lblPowerListILimSub.Text = "I_Lim-";
            // 
            // edtPowerListILimSub
            // 
            this.edtPowerListILimSub.Location = new System.Drawing.Point(255, 60);
            this.edtPowerListILimSub.Name = "edtPowerListILimSub";
            this.edtPowerListILimSub.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerListILimSub.OcxState")));
            this.edtPowerListILimSub.Size = new System.Drawing.Size(109, 22);
            this.edtPowerListILimSub.TabIndex = 150;
            // 
            // lblPowerListILimAdd
            // 
            this.lblPowerListILimAdd.AutoSize = true;
            this.lblPowerListILimAdd.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblPowerListILimAdd.Location = new System.Drawing.Point(6, 63);
            this.lblPowerListILimAdd.Name = "lblPowerListILimAdd";
            this.lblPowerListILimAdd.Size = new System.Drawing.Size(46, 17);
            this.lblPowerListILimAdd.TabIndex = 149;
            this.lblPowerListILimAdd.Text = "I_Lim+";
            // 
            // edtPowerListILimAdd
            // 
            this.edtPowerListILimAdd.Location = new System.Drawing.Point(63, 60);
            this.edtPowerListILimAdd.Name = "edtPowerListILimAdd";
            this.edtPowerListILimAdd.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerListILimAdd.OcxState")));
            this.edtPowerListILimAdd.Size = new System.Drawing.Size(109, 22);
            this.edtPowerListILimAdd.TabIndex = 148;
            // 
            // lblPowerListVLow
            // 
            this.lblPowerListVLow.AutoSize = true;
            this.lblPowerListVLow.Enabled = false;
            this.lblPowerListVLow.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblPowerListVLow.Location = new System.Drawing.Point(197, 23);
            this.lblPowerListVLow.Name = "lblPowerListVLow";
            this.lblPowerListVLow.Size = new System.Drawing.Size(46, 17);
            this.lblPowerListVLow.TabIndex = 147;
            this.lblPowerListVLow.Text = "V_Low";
            // 
            // edtPowerListVLow
            // 
            this.edtPowerListVLow.Location = new System.Drawing.Point(254, 20);
            this.edtPowerListVLow.Name = "edtPowerListVLow";
            this.edtPowerListVLow.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerListVLow.OcxState")));
            this.edtPowerListVLow.Size = new System.Drawing.Size(109, 22);
            this.edtPowerListVLow.TabIndex = 146;
            // 
            // lblPowerListVHigh
            // 
            this.lblPowerListVHigh.AutoSize = true;
            this.lblPowerListVHigh.Enabled = false;
            this.lblPowerListVHigh.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblPowerListVHigh.Location = new System.Drawing.Point(5, 23);
            this.lblPowerListVHigh.Name = "lblPowerListVHigh";
            this.lblPowerListVHigh.Size = new System.Drawing.Size(49, 17);
            this.lblPowerListVHigh.TabIndex = 145;
            this.lblPowerListVHigh.Text = "V_High";
            // 
            // edtPowerListVHigh
            // 
            this.edtPowerListVHigh.Location = new System.Drawing.Point(62, 20);
            this.edtPowerListVHigh.Name = "edtPowerListVHigh";
            this.edtPowerListVHigh.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerListVHigh.OcxState")));
            this.edtPowerListVHigh.Size = new System.Drawing.Size(109, 22);
            this.edtPowerListVHigh.TabIndex = 144;
            // 
            // grpListRunMode
            // 
            this.grpListRunMode.Controls.Add(this.rdbListRunModeCC);
            this.grpListRunMode.Controls.Add(this.rdbListRunModeCV);
            this.grpListRunMode.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpListRunMode.Location = new System.Drawing.Point(9, 42);
            this.grpListRunMode.Name = "grpListRunMode";
            this.grpListRunMode.Size = new System.Drawing.Size(145, 68);
            this.grpListRunMode.TabIndex = 136;
            this.grpListRunMode.TabStop = false;
            this.grpListRunMode.Text = "Mode";
            // 
            // rdbListRunModeCC
            // 
            this.rdbListRunModeCC.AutoSize = true;
            this.rdbListRunModeCC.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbListRunModeCC.Location = new System.Drawing.Point(88, 26);
            this.rdbListRunModeCC.Name = "rdbListRunModeCC";
            this.rdbListRunModeCC.Size = new System.Drawing.Size(40, 21);
            this.rdbListRunModeCC.TabIndex = 68;
            this.rdbListRunModeCC.Text = "CC";
            this.rdbListRunModeCC.UseVisualStyleBackColor = true;
            this.rdbListRunModeCC.Click += new System.EventHandler(this.rdbListRunModeCC_Click);
            // 
            // rdbListRunModeCV
            // 
            this.rdbListRunModeCV.AutoSize = true;
            this.rdbListRunModeCV.Checked = true;
            this.rdbListRunModeCV.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbListRunModeCV.Location = new System.Drawing.Point(15, 26);
            this.rdbListRunModeCV.Name = "rdbListRunModeCV";
            this.rdbListRunModeCV.Size = new System.Drawing.Size(41, 21);
            this.rdbListRunModeCV.TabIndex = 67;
            this.rdbListRunModeCV.TabStop = true;
            this.rdbListRunModeCV.Text = "CV";
            this.rdbListRunModeCV.UseVisualStyleBackColor = true;
            this.rdbListRunModeCV.Click += new System.EventHandler(this.rdbListRunModeCV_Click);
            // 
            // lblListRepeat
            // 
            this.lblListRepeat.AutoSize = true;
            this.lblListRepeat.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblListRepeat.Location = new System.Drawing.Point(17, 290);
            this.lblListRepeat.Name = "lblListRepeat";
            this.lblListRepeat.Size = new System.Drawing.Size(49, 17);
            this.lblListRepeat.TabIndex = 135;
            this.lblListRepeat.Text = "Repeat";
            this.lblListRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblListRunCount
            // 
            this.lblListRunCount.AutoSize = true;
            this.lblListRunCount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblListRunCount.ForeColor = System.Drawing.Color.Blue;
            this.lblListRunCount.Location = new System.Drawing.Point(144, 288);
            this.lblListRunCount.Name = "lblListRunCount";
            this.lblListRunCount.Size = new System.Drawing.Size(20, 23);
            this.lblListRunCount.TabIndex = 134;
            this.lblListRunCount.Text = "1";
            // 
            // edtListRepeat
            // 
            this.edtListRepeat.Location = new System.Drawing.Point(79, 288);
            this.edtListRepeat.Name = "edtListRepeat";
            this.edtListRepeat.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtListRepeat.OcxState")));
            this.edtListRepeat.Size = new System.Drawing.Size(59, 22);
            this.edtListRepeat.TabIndex = 133;
            // 
            // grpListEndState
            // 
            this.grpListEndState.Controls.Add(this.rdbListEndStateLast);
            this.grpListEndState.Controls.Add(this.rdbListEndStateNormal);
            this.grpListEndState.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpListEndState.Location = new System.Drawing.Point(238, 42);
            this.grpListEndState.Name = "grpListEndState";
            this.grpListEndState.Size = new System.Drawing.Size(145, 61);
            this.grpListEndState.TabIndex = 130;
            this.grpListEndState.TabStop = false;
            this.grpListEndState.Text = "End State";
            // 
            // rdbListEndStateLast
            // 
            this.rdbListEndStateLast.AutoSize = true;
            this.rdbListEndStateLast.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbListEndStateLast.Location = new System.Drawing.Point(88, 26);
            this.rdbListEndStateLast.Name = "rdbListEndStateLast";
            this.rdbListEndStateLast.Size = new System.Drawing.Size(49, 21);
            this.rdbListEndStateLast.TabIndex = 68;
            this.rdbListEndStateLast.Text = "Last";
            this.rdbListEndStateLast.UseVisualStyleBackColor = true;
            // 
            // rdbListEndStateNormal
            // 
            this.rdbListEndStateNormal.AutoSize = true;
            this.rdbListEndStateNormal.Checked = true;
            this.rdbListEndStateNormal.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbListEndStateNormal.Location = new System.Drawing.Point(15, 26);
            this.rdbListEndStateNormal.Name = "rdbListEndStateNormal";
            this.rdbListEndStateNormal.Size = new System.Drawing.Size(68, 21);
            this.rdbListEndStateNormal.TabIndex = 67;
            this.rdbListEndStateNormal.TabStop = true;
            this.rdbListEndStateNormal.Text = "Normal";
            this.rdbListEndStateNormal.UseVisualStyleBackColor = true;
            // 
            // grpListSaveArea
            // 
            this.grpListSaveArea.Controls.Add(this.prgList);
            this.grpListSaveArea.Controls.Add(this.btnListDownLoad);
            this.grpListSaveArea.Controls.Add(this.btnListLoad);
            this.grpListSaveArea.Controls.Add(this.cbxListFileIndex);
            this.grpListSaveArea.Controls.Add(this.lblListFileIndex);
            this.grpListSaveArea.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpListSaveArea.Location = new System.Drawing.Point(5, 213);
            this.grpListSaveArea.Name = "grpListSaveArea";
            this.grpListSaveArea.Size = new System.Drawing.Size(383, 63);
            this.grpListSaveArea.TabIndex = 129;
            this.grpListSaveArea.TabStop = false;
            this.grpListSaveArea.Text = "List Save Area";
            // 
            // prgList
            // 
            this.prgList.Location = new System.Drawing.Point(5, 21);
            this.prgList.Name = "prgList";
            this.prgList.Size = new System.Drawing.Size(374, 35);
            this.prgList.Step = 1;
            this.prgList.TabIndex = 139;
            this.prgList.Visible = false;
            // 
            // btnListDownLoad
            // 
            this.btnListDownLoad.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnListDownLoad.Location = new System.Drawing.Point(303, 23);
            this.btnListDownLoad.Name = "btnListDownLoad";
            this.btnListDownLoad.Size = new System.Drawing.Size(76, 30);
            this.btnListDownLoad.TabIndex = 131;
            this.btnListDownLoad.Text = "DownLoad";
            this.btnListDownLoad.UseVisualStyleBackColor = true;
            this.btnListDownLoad.Click += new System.EventHandler(this.btnListDownLoad_Click);
            // 
            // btnListLoad
            // 
            this.btnListLoad.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnListLoad.Location = new System.Drawing.Point(226, 23);
            this.btnListLoad.Name = "btnListLoad";
            this.btnListLoad.Size = new System.Drawing.Size(76, 30);
            this.btnListLoad.TabIndex = 122;
            this.btnListLoad.Text = "Load";
            this.btnListLoad.UseVisualStyleBackColor = true;
            this.btnListLoad.Click += new System.EventHandler(this.btnListLoad_Click);
            // 
            // cbxListFileIndex
            // 
            this.cbxListFileIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxListFileIndex.FormattingEnabled = true;
            this.cbxListFileIndex.Items.AddRange(new object[] {
            "FILE01",
            "FILE02",
            "FILE03",
            "FILE04",
            "FILE05",
            "FILE06",
            "FILE07",
            "FILE08",
            "FILE09",
            "FILE10"});
            this.cbxListFileIndex.Location = new System.Drawing.Point(74, 27);
            this.cbxListFileIndex.Name = "cbxListFileIndex";
            this.cbxListFileIndex.Size = new System.Drawing.Size(152, 22);
            this.cbxListFileIndex.TabIndex = 1;
            // 
            // lblListFileIndex
            // 
            this.lblListFileIndex.AutoSize = true;
            this.lblListFileIndex.Location = new System.Drawing.Point(3, 30);
            this.lblListFileIndex.Name = "lblListFileIndex";
            this.lblListFileIndex.Size = new System.Drawing.Size(70, 14);
            this.lblListFileIndex.TabIndex = 0;
            this.lblListFileIndex.Text = "FileIndex";
            // 
            // btnListTrig
            // 
            this.btnListTrig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnListTrig.BackColor = System.Drawing.Color.Transparent;
            this.btnListTrig.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnListTrig.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnListTrig.Location = new System.Drawing.Point(318, 286);
            this.btnListTrig.Name = "btnListTrig";
            this.btnListTrig.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnListTrig.Size = new System.Drawing.Size(65, 29);
            this.btnListTrig.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnListTrig.TabIndex = 128;
            this.btnListTrig.Tag = "0";
            this.btnListTrig.Text = "Run";
            this.btnListTrig.TextColor = System.Drawing.Color.Black;
            this.btnListTrig.Click += new System.EventHandler(this.btnListTrig_Click);
            // 
            // btnListExport
            // 
            this.btnListExport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnListExport.Location = new System.Drawing.Point(252, 7);
            this.btnListExport.Name = "btnListExport";
            this.btnListExport.Size = new System.Drawing.Size(57, 30);
            this.btnListExport.TabIndex = 124;
            this.btnListExport.Text = "Export";
            this.btnListExport.UseVisualStyleBackColor = true;
            this.btnListExport.Click += new System.EventHandler(this.btnListExport_Click);
            // 
            // btnListImport
            // 
            this.btnListImport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnListImport.Location = new System.Drawing.Point(192, 7);
            this.btnListImport.Name = "btnListImport";
            this.btnListImport.Size = new System.Drawing.Size(57, 30);
            this.btnListImport.TabIndex = 123;
            this.btnListImport.Text = "Import";
            this.btnListImport.UseVisualStyleBackColor = true;
            this.btnListImport.Click += new System.EventHandler(this.btnListImport_Click);
            // 
            // btnListInsert
            // 
            this.btnListInsert.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnListInsert.Location = new System.Drawing.Point(68, 7);
            this.btnListInsert.Name = "btnListInsert";
            this.btnListInsert.Size = new System.Drawing.Size(59, 30);
            this.btnListInsert.TabIndex = 122;
            this.btnListInsert.Text = "Insert";
            this.btnListInsert.UseVisualStyleBackColor = true;
            this.btnListInsert.Click += new System.EventHandler(this.btnListInsert_Click);
            // 
            // btnListDelete
            // 
            this.btnListDelete.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnListDelete.Location = new System.Drawing.Point(130, 7);
            this.btnListDelete.Name = "btnListDelete";
            this.btnListDelete.Size = new System.Drawing.Size(59, 30);
            this.btnListDelete.TabIndex = 121;
            this.btnListDelete.Text = "Delete";
            this.btnListDelete.UseVisualStyleBackColor = true;
            this.btnListDelete.Click += new System.EventHandler(this.btnListDelete_Click);
            // 
            // btnListAdd
            // 
            this.btnListAdd.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnListAdd.Location = new System.Drawing.Point(6, 7);
            this.btnListAdd.Name = "btnListAdd";
            this.btnListAdd.Size = new System.Drawing.Size(59, 30);
            this.btnListAdd.TabIndex = 120;
            this.btnListAdd.Text = "Add";
            this.btnListAdd.UseVisualStyleBackColor = true;
            this.btnListAdd.Click += new System.EventHandler(this.btnListAdd_Click);
            // 
            // tabList
            // 
            this.tabList.AttachedControl = this.superTabControlPanel5;
            this.tabList.GlobalItem = false;
            this.tabList.Name = "tabList";
            this.tabList.Text = "List";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panel15);
            this.superTabControlPanel2.Controls.Add(this.panel14);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(395, 681);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabProgram;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.grdProgram);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(395, 570);
            this.panel15.TabIndex = 2;
            // 
            // grdProgram
            // 
            this.grdProgram.AllowUserToAddRows = false;
            this.grdProgram.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProgram.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProgramStep,
            this.colProgramVs,
            this.colProgramDelayValue});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProgram.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProgram.Location = new System.Drawing.Point(0, 0);
            this.grdProgram.MultiSelect = false;
            this.grdProgram.Name = "grdProgram";
            this.grdProgram.RowHeadersVisible = false;
            this.grdProgram.RowHeadersWidth = 50;
            this.grdProgram.RowTemplate.Height = 23;
            this.grdProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProgram.Size = new System.Drawing.Size(395, 570);
            this.grdProgram.TabIndex = 33;
            // 
            // colProgramStep
            // 
            this.colProgramStep.HeaderText = "Step";
            this.colProgramStep.Name = "colProgramStep";
            this.colProgramStep.ReadOnly = true;
            this.colProgramStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colProgramVs
            // 
            this.colProgramVs.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colProgramVs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = null;
            this.colProgramVs.DefaultCellStyle = dataGridViewCellStyle8;
            this.colProgramVs.DisplayFormat = "N2";
            this.colProgramVs.HeaderText = "Vs(V)";
            this.colProgramVs.Increment = 1D;
            this.colProgramVs.Name = "colProgramVs";
            this.colProgramVs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProgramVs.Width = 150;
            // 
            // colProgramDelayValue
            // 
            this.colProgramDelayValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colProgramDelayValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Format = "N5";
            dataGridViewCellStyle9.NullValue = null;
            this.colProgramDelayValue.DefaultCellStyle = dataGridViewCellStyle9;
            this.colProgramDelayValue.DisplayFormat = "N1";
            this.colProgramDelayValue.HeaderText = "Delay(S)";
            this.colProgramDelayValue.Increment = 1D;
            this.colProgramDelayValue.MaxValue = 3600D;
            this.colProgramDelayValue.MinValue = 0.1D;
            this.colProgramDelayValue.Name = "colProgramDelayValue";
            this.colProgramDelayValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProgramDelayValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProgramDelayValue.Width = 120;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.btnProgramExport);
            this.panel14.Controls.Add(this.btnProgramImport);
            this.panel14.Controls.Add(this.btnProgramInsert);
            this.panel14.Controls.Add(this.btnProgramDelete);
            this.panel14.Controls.Add(this.btnProgramAdd);
            this.panel14.Controls.Add(this.btnProgramRun);
            this.panel14.Controls.Add(this.grpRunTimes);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 570);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(395, 111);
            this.panel14.TabIndex = 0;
            // 
            // btnProgramExport
            // 
            this.btnProgramExport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnProgramExport.Location = new System.Drawing.Point(252, 7);
            this.btnProgramExport.Name = "btnProgramExport";
            this.btnProgramExport.Size = new System.Drawing.Size(57, 30);
            this.btnProgramExport.TabIndex = 124;
            this.btnProgramExport.Text = "Export";
            this.btnProgramExport.UseVisualStyleBackColor = true;
            this.btnProgramExport.Click += new System.EventHandler(this.btnProgramExport_Click);
            // 
            // btnProgramImport
            // 
            this.btnProgramImport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnProgramImport.Location = new System.Drawing.Point(192, 7);
            this.btnProgramImport.Name = "btnProgramImport";
            this.btnProgramImport.Size = new System.Drawing.Size(57, 30);
            this.btnProgramImport.TabIndex = 123;
            this.btnProgramImport.Text = "Import";
            this.btnProgramImport.UseVisualStyleBackColor = true;
            this.btnProgramImport.Click += new System.EventHandler(this.btnProgramImport_Click);
            // 
            // btnProgramInsert
            // 
            this.btnProgramInsert.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnProgramInsert.Location = new System.Drawing.Point(68, 7);
            this.btnProgramInsert.Name = "btnProgramInsert";
            this.btnProgramInsert.Size = new System.Drawing.Size(59, 30);
            this.btnProgramInsert.TabIndex = 122;
            this.btnProgramInsert.Text = "Insert";
            this.btnProgramInsert.UseVisualStyleBackColor = true;
            this.btnProgramInsert.Click += new System.EventHandler(this.btnProgramInsert_Click);
            // 
            // btnProgramDelete
            // 
            this.btnProgramDelete.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnProgramDelete.Location = new System.Drawing.Point(130, 7);
            this.btnProgramDelete.Name = "btnProgramDelete";
            this.btnProgramDelete.Size = new System.Drawing.Size(59, 30);
            this.btnProgramDelete.TabIndex = 121;
            this.btnProgramDelete.Text = "Delete";
            this.btnProgramDelete.UseVisualStyleBackColor = true;
            this.btnProgramDelete.Click += new System.EventHandler(this.btnProgramDelete_Click);
            // 
            // btnProgramAdd
            // 
            this.btnProgramAdd.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnProgramAdd.Location = new System.Drawing.Point(6, 7);
            this.btnProgramAdd.Name = "btnProgramAdd";
            this.btnProgramAdd.Size = new System.Drawing.Size(59, 30);
            this.btnProgramAdd.TabIndex = 120;
            this.btnProgramAdd.Text = "Add";
            this.btnProgramAdd.UseVisualStyleBackColor = true;
            this.btnProgramAdd.Click += new System.EventHandler(this.btnProgramAdd_Click);
            // 
            // btnProgramRun
            // 
            this.btnProgramRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProgramRun.BackColor = System.Drawing.Color.Transparent;
            this.btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnProgramRun.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnProgramRun.Location = new System.Drawing.Point(320, 9);
            this.btnProgramRun.Name = "btnProgramRun";
            this.btnProgramRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnProgramRun.Size = new System.Drawing.Size(65, 28);
            this.btnProgramRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnProgramRun.TabIndex = 104;
            this.btnProgramRun.Tag = "3";
            this.btnProgramRun.Text = "Run";
            this.btnProgramRun.TextColor = System.Drawing.Color.Black;
            this.btnProgramRun.Click += new System.EventHandler(this.btnProgramRun_Click);
            // 
            // grpRunTimes
            // 
            this.grpRunTimes.Controls.Add(this.lblProgramRunCount);
            this.grpRunTimes.Controls.Add(this.edtRunTimes);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesCustom);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesRepeat);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesOnce);
            this.grpRunTimes.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpRunTimes.Location = new System.Drawing.Point(8, 44);
            this.grpRunTimes.Name = "grpRunTimes";
            this.grpRunTimes.Size = new System.Drawing.Size(382, 63);
            this.grpRunTimes.TabIndex = 62;
            this.grpRunTimes.TabStop = false;
            this.grpRunTimes.Text = "RunTimes";
            // 
            // lblProgramRunCount
            // 
            this.lblProgramRunCount.AutoSize = true;
            this.lblProgramRunCount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblProgramRunCount.ForeColor = System.Drawing.Color.Blue;
            this.lblProgramRunCount.Location = new System.Drawing.Point(323, 25);
            this.lblProgramRunCount.Name = "lblProgramRunCount";
            this.lblProgramRunCount.Size = new System.Drawing.Size(20, 23);
            this.lblProgramRunCount.TabIndex = 71;
            this.lblProgramRunCount.Text = "1";
            // 
            // edtRunTimes
            // 
            this.edtRunTimes.Location = new System.Drawing.Point(262, 25);
            this.edtRunTimes.Name = "edtRunTimes";
            this.edtRunTimes.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtRunTimes.OcxState")));
            this.edtRunTimes.Size = new System.Drawing.Size(59, 22);
            this.edtRunTimes.TabIndex = 70;
            // 
            // rdbRunTimesCustom
            // 
            this.rdbRunTimesCustom.AutoSize = true;
            this.rdbRunTimesCustom.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbRunTimesCustom.Location = new System.Drawing.Point(189, 26);
            this.rdbRunTimesCustom.Name = "rdbRunTimesCustom";
            this.rdbRunTimesCustom.Size = new System.Drawing.Size(68, 21);
            this.rdbRunTimesCustom.TabIndex = 69;
            this.rdbRunTimesCustom.Text = "Custom";
            this.rdbRunTimesCustom.UseVisualStyleBackColor = true;
            // 
            // rdbRunTimesRepeat
            // 
            this.rdbRunTimesRepeat.AutoSize = true;
            this.rdbRunTimesRepeat.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbRunTimesRepeat.Location = new System.Drawing.Point(95, 26);
            this.rdbRunTimesRepeat.Name = "rdbRunTimesRepeat";
            this.rdbRunTimesRepeat.Size = new System.Drawing.Size(67, 21);
            this.rdbRunTimesRepeat.TabIndex = 68;
            this.rdbRunTimesRepeat.Text = "Repeat";
            this.rdbRunTimesRepeat.UseVisualStyleBackColor = true;
            // 
            // rdbRunTimesOnce
            // 
            this.rdbRunTimesOnce.AutoSize = true;
            this.rdbRunTimesOnce.Checked = true;
            this.rdbRunTimesOnce.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbRunTimesOnce.Location = new System.Drawing.Point(15, 26);
            this.rdbRunTimesOnce.Name = "rdbRunTimesOnce";
            this.rdbRunTimesOnce.Size = new System.Drawing.Size(55, 21);
            this.rdbRunTimesOnce.TabIndex = 67;
            this.rdbRunTimesOnce.TabStop = true;
            this.rdbRunTimesOnce.Text = "Once";
            this.rdbRunTimesOnce.UseVisualStyleBackColor = true;
            // 
            // tabProgram
            // 
            this.tabProgram.AttachedControl = this.superTabControlPanel2;
            this.tabProgram.GlobalItem = false;
            this.tabProgram.Name = "tabProgram";
            this.tabProgram.Text = "Program";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panel9);
            this.superTabControlPanel1.Controls.Add(this.panel8);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(395, 681);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabFastSet;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.grpScan);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 122);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(395, 559);
            this.panel9.TabIndex = 1;
            // 
            // grpScan
            // 
            this.grpScan.Controls.Add(this.panel13);
            this.grpScan.Controls.Add(this.panel11);
            this.grpScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpScan.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpScan.Location = new System.Drawing.Point(0, 0);
            this.grpScan.Name = "grpScan";
            this.grpScan.Size = new System.Drawing.Size(395, 559);
            this.grpScan.TabIndex = 92;
            this.grpScan.TabStop = false;
            this.grpScan.Text = "Scan";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.grdScan);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(389, 497);
            this.panel13.TabIndex = 1;
            // 
            // grdScan
            // 
            this.grdScan.AllowUserToAddRows = false;
            this.grdScan.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 10.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdScan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colScanStart,
            this.colScanStop,
            this.colScanStep,
            this.colScanDelay,
            this.colScanLoop});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 10.5F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdScan.DefaultCellStyle = dataGridViewCellStyle11;
            this.grdScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdScan.Location = new System.Drawing.Point(0, 0);
            this.grdScan.MultiSelect = false;
            this.grdScan.Name = "grdScan";
            this.grdScan.RowHeadersVisible = false;
            this.grdScan.RowHeadersWidth = 50;
            this.grdScan.RowTemplate.Height = 23;
            this.grdScan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdScan.Size = new System.Drawing.Size(389, 497);
            this.grdScan.TabIndex = 36;
            // 
            // colScanStart
            // 
            this.colScanStart.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanStart.DisplayFormat = "N2";
            this.colScanStart.HeaderText = "Start";
            this.colScanStart.Increment = 1D;
            this.colScanStart.MaxValue = 65535D;
            this.colScanStart.MinValue = 0D;
            this.colScanStart.Name = "colScanStart";
            this.colScanStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colScanStop
            // 
            this.colScanStop.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanStop.DisplayFormat = "N2";
            this.colScanStop.HeaderText = "Stop";
            this.colScanStop.Increment = 1D;
            this.colScanStop.MaxValue = 65535D;
            this.colScanStop.MinValue = 0D;
            this.colScanStop.Name = "colScanStop";
            this.colScanStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colScanStep
            // 
            this.colScanStep.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanStep.DisplayFormat = "N2";
            this.colScanStep.HeaderText = "Step";
            this.colScanStep.Increment = 1D;
            this.colScanStep.MaxValue = 1000D;
            this.colScanStep.MinValue = 0.0001D;
            this.colScanStep.Name = "colScanStep";
            this.colScanStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colScanDelay
            // 
            this.colScanDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanDelay.HeaderText = "Delay";
            this.colScanDelay.Increment = 1D;
            this.colScanDelay.MaxValue = 65535D;
            this.colScanDelay.MinValue = 0.1D;
            this.colScanDelay.Name = "colScanDelay";
            this.colScanDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colScanLoop
            // 
            this.colScanLoop.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanLoop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanLoop.HeaderText = "Loop";
            this.colScanLoop.MaxValue = 99999;
            this.colScanLoop.MinValue = 1;
            this.colScanLoop.Name = "colScanLoop";
            this.colScanLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colScanLoop.Width = 60;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lblPowerScanCount);
            this.panel11.Controls.Add(this.btnScanRun);
        }
    }
}
