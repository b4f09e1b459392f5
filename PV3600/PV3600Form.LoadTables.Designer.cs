namespace PV3600
{
    using AxiPlotLibrary;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PV3600Form : global::System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3600Form));
            this.grpLoadList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grpLoadList.Columns.AddRange(this.dataGridViewTextBoxColumn2, this.colLoadListValue, this.colLoadListSlope, this.colLoadListTime);
            var c1 = new System.Windows.Forms.DataGridViewCellStyle();
            c1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            c1.BackColor = System.Drawing.SystemColors.Window;
            c1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c1.ForeColor = System.Drawing.SystemColors.ControlText;
            c1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            c1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            c1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grpLoadList.DefaultCellStyle = c1;
            this.grpLoadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLoadList.Location = new System.Drawing.Point(0, 0);
            this.grpLoadList.MultiSelect = false;
            this.grpLoadList.Name = "grpLoadList";
            this.grpLoadList.RowHeadersVisible = false;
            this.grpLoadList.RowHeadersWidth = 50;
            this.grpLoadList.RowTemplate.Height = 23;
            this.grpLoadList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grpLoadList.Size = new System.Drawing.Size(393, 462);
            this.grpLoadList.TabIndex = 38;

            this.dataGridViewTextBoxColumn2.HeaderText = "Step";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 80;

            this.colLoadListValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colLoadListValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            var c5 = new System.Windows.Forms.DataGridViewCellStyle();
            c5.Format = "N3";
            c5.NullValue = null;
            this.colLoadListValue.DefaultCellStyle = c5;
            this.colLoadListValue.DisplayFormat = "N3";
            this.colLoadListValue.HeaderText = "Value";
            this.colLoadListValue.Increment = 1D;
            this.colLoadListValue.MaxValue = 999999D;
            this.colLoadListValue.MinValue = 0.001;
            this.colLoadListValue.Name = "colLoadListValue";
            this.colLoadListValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLoadListValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.colLoadListSlope.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colLoadListSlope.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            var c6 = new System.Windows.Forms.DataGridViewCellStyle();
            c6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            c6.Format = "N3";
            this.colLoadListSlope.DefaultCellStyle = c6;
            this.colLoadListSlope.DisplayFormat = "N3";
            this.colLoadListSlope.HeaderText = "Slope(S)";
            this.colLoadListSlope.Increment = 1D;
            this.colLoadListSlope.MaxValue = 9999D;
            this.colLoadListSlope.MinValue = 0D;
            this.colLoadListSlope.Name = "colLoadListSlope";
            this.colLoadListSlope.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLoadListSlope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.colLoadListTime.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colLoadListTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            var c7 = new System.Windows.Forms.DataGridViewCellStyle();
            c7.Format = "N5";
            c7.NullValue = null;
            this.colLoadListTime.DefaultCellStyle = c7;
            this.colLoadListTime.DisplayFormat = "N3";
            this.colLoadListTime.HeaderText = "Time(S)";
            this.colLoadListTime.Increment = 1D;
            this.colLoadListTime.MaxValue = 3600D;
            this.colLoadListTime.MinValue = 0.1;
            this.colLoadListTime.Name = "colLoadListTime";
            this.colLoadListTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLoadListTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadListTime.Width = 80;

            this.panel3.Controls.Add(btnLoadListMode);
            this.panel3.Controls.Add(lblLoadListRepeat);
            this.panel3.Controls.Add(lblLoadListRunCount);
            this.panel3.Controls.Add(edtLoadListRepeat);
            this.panel3.Controls.Add(grpLoadListEndState);
            this.panel3.Controls.Add(grpLoadListSaveArea);
            this.panel3.Controls.Add(btnLoadListRun);

            this.panel3.Controls.Add(btnLoadListExport);
            this.panel3.Controls.Add(btnLoadListImport);
            this.panel3.Controls.Add(btnLoadListInsert);
            this.panel3.Controls.Add(btnLoadListDelete);
            this.panel3.Controls.Add(btnLoadListAdd);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 462);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(393, 219);
            this.panel3.TabIndex = 37;

            this.btnLoadListMode.Controls.Add(this.rdbLoadListModeCR);
            this.btnLoadListMode.Controls.Add(this.rdbLoadListModeCP);
            this.btnLoadListMode.Controls.Add(this.rdbLoadListModeCC);
            this.btnLoadListMode.Controls.Add(this.rdbLoadListModeCV);
            this.btnLoadListMode.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadListMode.Location = new System.Drawing.Point(9, 42);
            this.btnLoadListMode.Name = "btnLoadListMode";
            this.btnLoadListMode.Size = new System.Drawing.Size(222, 61);
            this.btnLoadListMode.TabIndex = 136;
            this.btnLoadListMode.TabStop = false;
            this.btnLoadListMode.Text = "Mode";

            this.rdbLoadListModeCR.AutoSize = true;
            this.rdbLoadListModeCR.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadListModeCR.Location = new System.Drawing.Point(177, 26);
            this.rdbLoadListModeCR.Name = "rdbLoadListModeCR";
            this.rdbLoadListModeCR.Size = new System.Drawing.Size(41, 21);
            this.rdbLoadListModeCR.TabIndex = 70;
            this.rdbLoadListModeCR.Text = "CR";
            this.rdbLoadListModeCR.UseVisualStyleBackColor = true;
            this.rdbLoadListModeCR.Click += new System.EventHandler(this.rdbLoadListModeCR_Click);

            this.rdbLoadListModeCP.AutoSize = true;
            this.rdbLoadListModeCP.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadListModeCP.Location = new System.Drawing.Point(123, 26);
            this.rdbLoadListModeCP.Name = "rdbLoadListModeCP";
            this.rdbLoadListModeCP.Size = new System.Drawing.Size(40, 21);
            this.rdbLoadListModeCP.TabIndex = 69;
            this.rdbLoadListModeCP.Text = "CP";
            this.rdbLoadListModeCP.UseVisualStyleBackColor = true;
            this.rdbLoadListModeCP.Click += new System.EventHandler(this.rdbLoadListModeCP_Click);

            this.rdbLoadListModeCC.AutoSize = true;
            this.rdbLoadListModeCC.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadListModeCC.Location = new System.Drawing.Point(69, 26);
            this.rdbLoadListModeCC.Name = "rdbLoadListModeCC";
            this.rdbLoadListModeCC.Size = new System.Drawing.Size(40, 21);
            this.rdbLoadListModeCC.TabIndex = 68;
            this.rdbLoadListModeCC.Text = "CC";
            this.rdbLoadListModeCC.UseVisualStyleBackColor = true;
            this.rdbLoadListModeCC.Click += new System.EventHandler(this.rdbLoadListModeCC_Click);

            this.rdbLoadListModeCV.AutoSize = true;
            this.rdbLoadListModeCV.Checked = true;
            this.rdbLoadListModeCV.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadListModeCV.Location = new System.Drawing.Point(15, 26);
            this.rdbLoadListModeCV.Name = "rdbLoadListModeCV";
            this.rdbLoadListModeCV.Size = new System.Drawing.Size(41, 21);
            this.rdbLoadListModeCV.TabIndex = 67;
            this.rdbLoadListModeCV.TabStop = true;
            this.rdbLoadListModeCV.Text = "CV";
            this.rdbLoadListModeCV.UseVisualStyleBackColor = true;
            this.rdbLoadListModeCV.Click += new System.EventHandler(this.rdbLoadListModeCV_Click);

            this.lblLoadListRepeat.AutoSize = true;
            this.lblLoadListRepeat.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblLoadListRepeat.Location = new System.Drawing.Point(17, 179);
            this.lblLoadListRepeat.Name = "lblLoadListRepeat";
            this.lblLoadListRepeat.Size = new System.Drawing.Size(49, 17);
            this.lblLoadListRepeat.TabIndex = 135;
            this.lblLoadListRepeat.Text = "Repeat";
            this.lblLoadListRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lblLoadListRunCount.AutoSize = true;
            this.lblLoadListRunCount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblLoadListRunCount.ForeColor = System.Drawing.Color.Blue;
            this.lblLoadListRunCount.Location = new System.Drawing.Point(144, 178);
            this.lblLoadListRunCount.Name = "lblLoadListRunCount";
            this.lblLoadListRunCount.Size = new System.Drawing.Size(20, 23);
            this.lblLoadListRunCount.TabIndex = 134;
            this.lblLoadListRunCount.Text = "1";

            this.edtLoadListRepeat.Location = new System.Drawing.Point(79, 177);
            this.edtLoadListRepeat.Name = "edtLoadListRepeat";
            this.edtLoadListRepeat.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadListRepeat.OcxState")));
            this.edtLoadListRepeat.Size = new System.Drawing.Size(59, 22);
            this.edtLoadListRepeat.TabIndex = 133;

            this.grpLoadListEndState.Controls.Add(this.rdbLoadListLast);
            this.grpLoadListEndState.Controls.Add(this.rdbLoadListNormal);
            this.grpLoadListEndState.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpLoadListEndState.Location = new System.Drawing.Point(238, 42);
            this.grpLoadListEndState.Name = "grpLoadListEndState";
            this.grpLoadListEndState.Size = new System.Drawing.Size(145, 61);
            this.grpLoadListEndState.TabIndex = 130;
            this.grpLoadListEndState.TabStop = false;
            this.grpLoadListEndState.Text = "End State";

            this.rdbLoadListLast.AutoSize = true;
            this.rdbLoadListLast.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadListLast.Location = new System.Drawing.Point(88, 26);
            this.rdbLoadListLast.Name = "rdbLoadListLast";
            this.rdbLoadListLast.Size = new System.Drawing.Size(49, 21);
            this.rdbLoadListLast.TabIndex = 68;
            this.rdbLoadListLast.Text = "Last";
            this.rdbLoadListLast.UseVisualStyleBackColor = true;

            this.rdbLoadListNormal.AutoSize = true;
            this.rdbLoadListNormal.Checked = true;
            this.rdbLoadListNormal.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadListNormal.Location = new System.Drawing.Point(15, 26);
            this.rdbLoadListNormal.Name = "rdbLoadListNormal";
            this.rdbLoadListNormal.Size = new System.Drawing.Size(68, 21);
            this.rdbLoadListNormal.TabIndex = 67;
            this.rdbLoadListNormal.TabStop = true;
            this.rdbLoadListNormal.Text = "Normal";
            this.rdbLoadListNormal.UseVisualStyleBackColor = true;

            this.grpLoadListSaveArea.Controls.Add(this.prgLoadList);
            this.grpLoadListSaveArea.Controls.Add(this.btnLoadListDownLoad);
            this.grpLoadListSaveArea.Controls.Add(this.btnLoadListLoad);
            this.grpLoadListSaveArea.Controls.Add(this.cbxLoadListFileIndex);
            this.grpLoadListSaveArea.Controls.Add(this.lblLoadListFileIndex);
            this.grpLoadListSaveArea.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpLoadListSaveArea.Location = new System.Drawing.Point(5, 106);
            this.grpLoadListSaveArea.Name = "grpLoadListSaveArea";
            this.grpLoadListSaveArea.Size = new System.Drawing.Size(383, 63);
            this.grpLoadListSaveArea.TabIndex = 129;
            this.grpLoadListSaveArea.TabStop = false;
            this.grpLoadListSaveArea.Text = "List Save Area";

            this.prgLoadList.Location = new System.Drawing.Point(4, 20);
            this.prgLoadList.Name = "prgLoadList";
            this.prgLoadList.Size = new System.Drawing.Size(374, 35);
            this.prgLoadList.Step = 1;
            this.prgLoadList.TabIndex = 139;
            this.prgLoadList.Visible = false;

            this.btnLoadListDownLoad.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLoadListDownLoad.Location = new System.Drawing.Point(303, 23);
            this.btnLoadListDownLoad.Name = "btnLoadListDownLoad";
            this.btnLoadListDownLoad.Size = new System.Drawing.Size(76, 30);
            this.btnLoadListDownLoad.TabIndex = 131;
            this.btnLoadListDownLoad.Text = "DownLoad";
            this.btnLoadListDownLoad.UseVisualStyleBackColor = true;
            this.btnLoadListDownLoad.Click += new System.EventHandler(this.btnLoadListDownLoad_Click);

            this.btnLoadListLoad.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLoadListLoad.Location = new System.Drawing.Point(226, 23);
            this.btnLoadListLoad.Name = "btnLoadListLoad";
            this.btnLoadListLoad.Size = new System.Drawing.Size(76, 30);
            this.btnLoadListLoad.TabIndex = 122;
            this.btnLoadListLoad.Text = "Load";
            this.btnLoadListLoad.UseVisualStyleBackColor = true;
            this.btnLoadListLoad.Click += new System.EventHandler(this.btnLoadListLoad_Click);

            this.cbxLoadListFileIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLoadListFileIndex.FormattingEnabled = true;
            this.cbxLoadListFileIndex.Items.AddRange(new object[] { "FILE01", "FILE02", "FILE03", "FILE04", "FILE05", "FILE06", "FILE07", "FILE08", "FILE09", "FILE10" });
            this.cbxLoadListFileIndex.Location = new System.Drawing.Point(74, 27);
            this.cbxLoadListFileIndex.Name = "cbxLoadListFileIndex";
            this.cbxLoadListFileIndex.Size = new System.Drawing.Size(152, 22);
            this.cbxLoadListFileIndex.TabIndex = 1;

            this.lblLoadListFileIndex.AutoSize = true;
            this.lblLoadListFileIndex.Location = new System.Drawing.Point(3, 30);
            this.lblLoadListFileIndex.Name = "lblLoadListFileIndex";
            this.lblLoadListFileIndex.Size = new System.Drawing.Size(70, 14);
            this.lblLoadListFileIndex.TabIndex = 0;
            this.lblLoadListFileIndex.Text = "FileIndex";

            this.btnLoadListRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadListRun.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadListRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLoadListRun.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadListRun.Location = new System.Drawing.Point(318, 178);
            this.btnLoadListRun.Name = "btnLoadListRun";
            this.btnLoadListRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnLoadListRun.Size = new System.Drawing.Size(65, 29);
            this.btnLoadListRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoadListRun.TabIndex = 128;
            this.btnLoadListRun.Tag = "0";
            this.btnLoadListRun.Text = "Run";
            this.btnLoadListRun.TextColor = System.Drawing.Color.Black;
            this.btnLoadListRun.Click += new System.EventHandler(this.btnLoadListRun_Click);

            this.btnLoadListExport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadListExport.Location = new System.Drawing.Point(252, 7);
            this.btnLoadListExport.Name = "btnLoadListExport";
            this.btnLoadListExport.Size = new System.Drawing.Size(57, 30);
            this.btnLoadListExport.TabIndex = 124;
            this.btnLoadListExport.Text = "Export";
            this.btnLoadListExport.UseVisualStyleBackColor = true;
            this.btnLoadListExport.Click += new System.EventHandler(this.btnLoadListExport_Click);

            this.btnLoadListImport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadListImport.Location = new System.Drawing.Point(192, 7);
            this.btnLoadListImport.Name = "btnLoadListImport";
            this.btnLoadListImport.Size = new System.Drawing.Size(57, 30);
            this.btnLoadListImport.TabIndex = 123;
            this.btnLoadListImport.Text = "Import";
            this.btnLoadListImport.UseVisualStyleBackColor = true;
            this.btnLoadListImport.Click += new System.EventHandler(this.btnLoadListImport_Click);

            this.btnLoadListInsert.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadListInsert.Location = new System.Drawing.Point(68, 7);
            this.btnLoadListInsert.Name = "btnLoadListInsert";
            this.btnLoadListInsert.Size = new System.Drawing.Size(59, 30);
            this.btnLoadListInsert.TabIndex = 122;
            this.btnLoadListInsert.Text = "Insert";
            this.btnLoadListInsert.UseVisualStyleBackColor = true;
            this.btnLoadListInsert.Click += new System.EventHandler(this.btnLoadListInsert_Click);

            this.btnLoadListDelete.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadListDelete.Location = new System.Drawing.Point(130, 7);
            this.btnLoadListDelete.Name = "btnLoadListDelete";
            this.btnLoadListDelete.Size = new System.Drawing.Size(59, 30);
            this.btnLoadListDelete.TabIndex = 121;
            this.btnLoadListDelete.Text = "Delete";
            this.btnLoadListDelete.UseVisualStyleBackColor = true;
            this.btnLoadListDelete.Click += new System.EventHandler(this.btnLoadListDelete_Click);

            this.btnLoadListAdd.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadListAdd.Location = new System.Drawing.Point(6, 7);
            this.btnLoadListAdd.Name = "btnLoadListAdd";
            this.btnLoadListAdd.Size = new System.Drawing.Size(59, 30);
            this.btnLoadListAdd.TabIndex = 120;
            this.btnLoadListAdd.Text = "Add";
            this.btnLoadListAdd.UseVisualStyleBackColor = true;
            this.btnLoadListAdd.Click += new System.EventHandler(this.btnLoadListAdd_Click);

            this.tabLoadList.AttachedControl = this.superTabControlPanel4;
            this.tabLoadList.GlobalItem = false;
            this.tabLoadList.Name = "tabLoadList";
            this.tabLoadList.Text = "List";

            this.superTabControlPanel24.Controls.Add(this.grpLoadProgram);
            this.superTabControlPanel24.Controls.Add(this.panel22);
            this.superTabControlPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel24.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel24.Name = "superTabControlPanel24";
            this.superTabControlPanel24.Size = new System.Drawing.Size(393, 681);
            this.superTabControlPanel24.TabIndex = 0;
            this.superTabControlPanel24.TabItem = this.tabLoadProgram;

            this.grpLoadProgram.AllowUserToAddRows = false;
            this.grpLoadProgram.AllowUserToResizeRows = false;
            var c2 = new System.Windows.Forms.DataGridViewCellStyle();
            c2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            c2.BackColor = System.Drawing.SystemColors.Control;
            c2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c2.ForeColor = System.Drawing.SystemColors.WindowText;
            c2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            c2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            c2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grpLoadProgram.ColumnHeadersDefaultCellStyle = c2;
            this.grpLoadProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grpLoadProgram.Columns.AddRange(this.dataGridViewTextBoxColumn8, this.colLoadProgramValue, this.dataGridViewDoubleInputColumn12);
            var c3 = new System.Windows.Forms.DataGridViewCellStyle();
            c3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            c3.BackColor = System.Drawing.SystemColors.Window;
            c3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c3.ForeColor = System.Drawing.SystemColors.ControlText;
            c3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            c3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            c3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grpLoadProgram.DefaultCellStyle = c3;
            this.grpLoadProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLoadProgram.Location = new System.Drawing.Point(0, 0);
            this.grpLoadProgram.MultiSelect = false;
            this.grpLoadProgram.Name = "grpLoadProgram";
            this.grpLoadProgram.RowHeadersVisible = false;
            this.grpLoadProgram.RowHeadersWidth = 50;
            this.grpLoadProgram.RowTemplate.Height = 23;
            this.grpLoadProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grpLoadProgram.Size = new System.Drawing.Size(393, 570);
            this.grpLoadProgram.TabIndex = 35;

            this.dataGridViewTextBoxColumn8.HeaderText = "Step";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.colLoadProgramValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colLoadProgramValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            var c8 = new System.Windows.Forms.DataGridViewCellStyle();
            c8.Format = "N3";
            c8.NullValue = null;
            this.colLoadProgramValue.DefaultCellStyle = c8;
            this.colLoadProgramValue.DisplayFormat = "N2";
            this.colLoadProgramValue.HeaderText = "Value";
            this.colLoadProgramValue.Increment = 1D;
            this.colLoadProgramValue.Name = "colLoadProgramValue";
            this.colLoadProgramValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadProgramValue.Width = 150;

            this.dataGridViewDoubleInputColumn12.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            var c9 = new System.Windows.Forms.DataGridViewCellStyle();
            c9.Format = "N5";
            c9.NullValue = null;
            this.dataGridViewDoubleInputColumn12.DefaultCellStyle = c9;
            this.dataGridViewDoubleInputColumn12.DisplayFormat = "N1";
            this.dataGridViewDoubleInputColumn12.HeaderText = "Delay(S)";
            this.dataGridViewDoubleInputColumn12.Increment = 1D;
            this.dataGridViewDoubleInputColumn12.MaxValue = 3600D;
            this.dataGridViewDoubleInputColumn12.MinValue = 0.1;
            this.dataGridViewDoubleInputColumn12.Name = "dataGridViewDoubleInputColumn12";
            this.dataGridViewDoubleInputColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewDoubleInputColumn12.Width = 120;

            this.panel22.Controls.Add(this.btnLoadProgramExport);
            this.panel22.Controls.Add(this.btnLoadProgramImport);
            this.panel22.Controls.Add(this.btnLoadProgramInsert);
            this.panel22.Controls.Add(this.btnLoadProgramDelete);
            this.panel22.Controls.Add(this.btnLoadProgramAdd);
            this.panel22.Controls.Add(this.btnLoadProgramRun);
            this.panel22.Controls.Add(this.grpLoadRunTimes);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Location = new System.Drawing.Point(0, 570);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(393, 111);
            this.panel22.TabIndex = 34;

            this.btnLoadProgramExport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadProgramExport.Location = new System.Drawing.Point(252, 7);
            this.btnLoadProgramExport.Name = "btnLoadProgramExport";
            this.btnLoadProgramExport.Size = new System.Drawing.Size(57, 30);
            this.btnLoadProgramExport.TabIndex = 124;
            this.btnLoadProgramExport.Text = "Export";
            this.btnLoadProgramExport.UseVisualStyleBackColor = true;
            this.btnLoadProgramExport.Click += new System.EventHandler(this.btnLoadProgramExport_Click);

            this.btnLoadProgramImport.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadProgramImport.Location = new System.Drawing.Point(192, 7);
            this.btnLoadProgramImport.Name = "btnLoadProgramImport";
            this.btnLoadProgramImport.Size = new System.Drawing.Size(57, 30);
            this.btnLoadProgramImport.TabIndex = 123;
            this.btnLoadProgramImport.Text = "Import";
            this.btnLoadProgramImport.UseVisualStyleBackColor = true;
            this.btnLoadProgramImport.Click += new System.EventHandler(this.btnLoadProgramImport_Click);

            this.btnLoadProgramInsert.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadProgramInsert.Location = new System.Drawing.Point(68, 7);
            this.btnLoadProgramInsert.Name = "btnLoadProgramInsert";
            this.btnLoadProgramInsert.Size = new System.Drawing.Size(59, 30);
            this.btnLoadProgramInsert.TabIndex = 122;
            this.btnLoadProgramInsert.Text = "Insert";
            this.btnLoadProgramInsert.UseVisualStyleBackColor = true;
            this.btnLoadProgramInsert.Click += new System.EventHandler(this.btnLoadProgramInsert_Click);

            this.btnLoadProgramDelete.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadProgramDelete.Location = new System.Drawing.Point(130, 7);
            this.btnLoadProgramDelete.Name = "btnLoadProgramDelete";
            this.btnLoadProgramDelete.Size = new System.Drawing.Size(59, 30);
            this.btnLoadProgramDelete.TabIndex = 121;
            this.btnLoadProgramDelete.Text = "Delete";
            this.btnLoadProgramDelete.UseVisualStyleBackColor = true;
            this.btnLoadProgramDelete.Click += new System.EventHandler(this.btnLoadProgramDelete_Click);

            this.btnLoadProgramAdd.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.btnLoadProgramAdd.Location = new System.Drawing.Point(6, 7);
            this.btnLoadProgramAdd.Name = "btnLoadProgramAdd";
            this.btnLoadProgramAdd.Size = new System.Drawing.Size(59, 30);
            this.btnLoadProgramAdd.TabIndex = 120;
            this.btnLoadProgramAdd.Text = "Add";
            this.btnLoadProgramAdd.UseVisualStyleBackColor = true;
            this.btnLoadProgramAdd.Click += new System.EventHandler(this.btnLoadProgramAdd_Click);

            this.btnLoadProgramRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadProgramRun.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLoadProgramRun.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnLoadProgramRun.Location = new System.Drawing.Point(320, 9);
            this.btnLoadProgramRun.Name = "btnLoadProgramRun";
            this.btnLoadProgramRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnLoadProgramRun.Size = new System.Drawing.Size(65, 28);
            this.btnLoadProgramRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoadProgramRun.TabIndex = 104;
            this.btnLoadProgramRun.Tag = "3";
            this.btnLoadProgramRun.Text = "Run";
            this.btnLoadProgramRun.TextColor = System.Drawing.Color.Black;
            this.btnLoadProgramRun.Click += new System.EventHandler(this.btnLoadProgramRun_Click);

            this.grpLoadRunTimes.Controls.Add(this.lblLoadProgramRunCount);
            this.grpLoadRunTimes.Controls.Add(this.edtLoadProgramRunCount);
            this.grpLoadRunTimes.Controls.Add(this.rdbLoadRunTimesCustom);
            this.grpLoadRunTimes.Controls.Add(this.rdbLoadRunTimesRepeat);
            this.grpLoadRunTimes.Controls.Add(this.rdbLoadRunTimesOnce);
            this.grpLoadRunTimes.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.grpLoadRunTimes.Location = new System.Drawing.Point(8, 44);
            this.grpLoadRunTimes.Name = "grpLoadRunTimes";
            this.grpLoadRunTimes.Size = new System.Drawing.Size(382, 63);
            this.grpLoadRunTimes.TabIndex = 62;
            this.grpLoadRunTimes.TabStop = false;
            this.grpLoadRunTimes.Text = "RunTimes";

            this.lblLoadProgramRunCount.AutoSize = true;
            this.lblLoadProgramRunCount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblLoadProgramRunCount.ForeColor = System.Drawing.Color.Blue;
            this.lblLoadProgramRunCount.Location = new System.Drawing.Point(323, 25);
            this.lblLoadProgramRunCount.Name = "lblLoadProgramRunCount";
            this.lblLoadProgramRunCount.Size = new System.Drawing.Size(20, 23);
            this.lblLoadProgramRunCount.TabIndex = 71;
            this.lblLoadProgramRunCount.Text = "1";

            this.edtLoadProgramRunCount.Location = new System.Drawing.Point(262, 25);
            this.edtLoadProgramRunCount.Name = "edtLoadProgramRunCount";
            this.edtLoadProgramRunCount.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadProgramRunCount.OcxState")));
            this.edtLoadProgramRunCount.Size = new System.Drawing.Size(59, 23);
            this.edtLoadProgramRunCount.TabIndex = 70;

            this.rdbLoadRunTimesCustom.AutoSize = true;
            this.rdbLoadRunTimesCustom.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadRunTimesCustom.Location = new System.Drawing.Point(189, 26);
            this.rdbLoadRunTimesCustom.Name = "rdbLoadRunTimesCustom";
            this.rdbLoadRunTimesCustom.Size = new System.Drawing.Size(68, 21);
            this.rdbLoadRunTimesCustom.TabIndex = 69;
            this.rdbLoadRunTimesCustom.Text = "Custom";
            this.rdbLoadRunTimesCustom.UseVisualStyleBackColor = true;

            this.rdbLoadRunTimesRepeat.AutoSize = true;
            this.rdbLoadRunTimesRepeat.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadRunTimesRepeat.Location = new System.Drawing.Point(95, 26);
            this.rdbLoadRunTimesRepeat.Name = "rdbLoadRunTimesRepeat";
            this.rdbLoadRunTimesRepeat.Size = new System.Drawing.Size(67, 21);
            this.rdbLoadRunTimesRepeat.TabIndex = 68;
            this.rdbLoadRunTimesRepeat.Text = "Repeat";
            this.rdbLoadRunTimesRepeat.UseVisualStyleBackColor = true;

            this.rdbLoadRunTimesOnce.AutoSize = true;
            this.rdbLoadRunTimesOnce.Checked = true;
            this.rdbLoadRunTimesOnce.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.rdbLoadRunTimesOnce.Location = new System.Drawing.Point(15, 26);
            this.rdbLoadRunTimesOnce.Name = "rdbLoadRunTimesOnce";
            this.rdbLoadRunTimesOnce.Size = new System.Drawing.Size(55, 21);
            this.rdbLoadRunTimesOnce.TabIndex = 67;
            this.rdbLoadRunTimesOnce.TabStop = true;
            this.rdbLoadRunTimesOnce.Text = "Once";
            this.rdbLoadRunTimesOnce.UseVisualStyleBackColor = true;

            this.tabLoadProgram.AttachedControl = this.superTabControlPanel24;
            this.tabLoadProgram.GlobalItem = false;
            this.tabLoadProgram.Name = "tabLoadProgram";
            this.tabLoadProgram.Text = "Program";

            this.superTabControlPanel16.Controls.Add(this.panel17);
            this.superTabControlPanel16.Controls.Add(this.panel16);
            this.superTabControlPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel16.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel16.Name = "superTabControlPanel16";
            this.superTabControlPanel16.Size = new System.Drawing.Size(393, 681);
            this.superTabControlPanel16.TabIndex = 0;
            this.superTabControlPanel16.TabItem = this.tabLoadGONG;

            this.panel17.Controls.Add(this.grdGONG);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(393, 643);
            this.panel17.TabIndex = 1;

            this.grdGONG.AllowUserToAddRows = false;
            this.grdGONG.AllowUserToResizeRows = false;
            var c4 = new System.Windows.Forms.DataGridViewCellStyle();
            c4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            c4.BackColor = System.Drawing.SystemColors.Control;
            c4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            c4.ForeColor = System.Drawing.SystemColors.WindowText;
            c4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            c4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            c4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdGONG.ColumnHeadersDefaultCellStyle = c4;
            this.grdGONG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdGONG.Columns.AddRange(this.dataGridViewTextBoxColumn1,
                this.colShort,
                this.colGongMode,
                this.dataGridViewDoubleInputColumn15,
                this.dataGridViewDoubleInputColumn16,
                this.colType,
                this.colMax,
                this.colMin,
                this.colDelay,
                this.colPass);
            this.grdGONG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGONG.Location = new System.Drawing.Point(0, 0);
            this.grdGONG.MultiSelect = false;
            this.grdGONG.Name = "grdGONG";
            this.grdGONG.RowHeadersVisible = false;
            this.grdGONG.RowHeadersWidth = 50;
            this.grdGONG.RowTemplate.Height = 23;
            this.grdGONG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGONG.Size = new System.Drawing.Size(393, 643);
            this.grdGONG.TabIndex = 33;

            this.dataGridViewTextBoxColumn1.HeaderText = "Step";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 60;

            this.colShort.HeaderText = "Short";
            this.colShort.Name = "colShort";
            this.colShort.Width = 50;

            this.colGongMode.HeaderText = "Mode";
            this.colGongMode.Items.AddRange(new object[] { "CV", "CC", "CR", "CP" });
            this.colGongMode.Name = "colGongMode";
            this.colGongMode.Width = 60;

            this.dataGridViewDoubleInputColumn15.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn15.DisplayFormat = "N4";
            this.dataGridViewDoubleInputColumn15.HeaderText = "Set";
            this.dataGridViewDoubleInputColumn15.Increment = 1D;
            this.dataGridViewDoubleInputColumn15.MaxValue = 65535D;
            this.dataGridViewDoubleInputColumn15.MinValue = 0D;
            this.dataGridViewDoubleInputColumn15.Name = "dataGridViewDoubleInputColumn15";
            this.dataGridViewDoubleInputColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewDoubleInputColumn15.Width = 120;

            this.dataGridViewDoubleInputColumn16.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn16.DisplayFormat = "N4";
            this.dataGridViewDoubleInputColumn16.HeaderText = "Measure";
            this.dataGridViewDoubleInputColumn16.Increment = 1D;
            this.dataGridViewDoubleInputColumn16.MaxValue = 99999D;
            this.dataGridViewDoubleInputColumn16.MinValue = -99999D;
            this.dataGridViewDoubleInputColumn16.Name = "dataGridViewDoubleInputColumn16";
            this.dataGridViewDoubleInputColumn16.ReadOnly = true;
            this.dataGridViewDoubleInputColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewDoubleInputColumn16.Width = 140;

            this.colType.HeaderText = "Type";
            this.colType.Items.AddRange(new object[] { "V", "I", "R", "P" });
            this.colType.Name = "colType";
            this.colType.Width = 50;

            this.colMax.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colMax.DisplayFormat = "N4";
            this.colMax.HeaderText = "Max";
            this.colMax.Increment = 1D;
            this.colMax.MaxValue = 65535D;
            this.colMax.MinValue = 0D;
            this.colMax.Name = "colMax";
            this.colMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMax.Width = 120;

            this.colMin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colMin.DisplayFormat = "N4";
            this.colMin.HeaderText = "Min";
            this.colMin.Increment = 1D;
            this.colMin.MaxValue = 65535D;
            this.colMin.MinValue = 0D;
            this.colMin.Name = "colMin";
            this.colMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMin.Width = 120;

            this.colDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colDelay.HeaderText = "Delay(S)";
            this.colDelay.Increment = 1D;
            this.colDelay.MaxValue = 65535D;
            this.colDelay.MinValue = 0.1;
            this.colDelay.Name = "colDelay";
            this.colDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 80;

            this.colPass.HeaderText = "Pass";
            this.colPass.Name = "colPass";
            this.colPass.ReadOnly = true;
            this.colPass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPass.Width = 50;

            this.panel16.Controls.Add(this.btnGoNGExport);
            this.panel16.Controls.Add(this.btnGoNGImport);
            this.panel16.Controls.Add(this.btnGONGInsert);
            this.panel16.Controls.Add(this.btnGONGDelete);
            this.panel16.Controls.Add(this.btnGONGAdd);
            this.panel16.Controls.Add(this.btnGONGRun);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(0, 643);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(393, 38);
            this.panel16.TabIndex = 0;

            this.btnGoNGExport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGoNGExport.Location = new System.Drawing.Point(258, 3);
            this.btnGoNGExport.Name = "btnGoNGExport";
            this.btnGoNGExport.Size = new System.Drawing.Size(57, 30);
            this.btnGoNGExport.TabIndex = 119;
            this.btnGoNGExport.Text = "Export";
            this.btnGoNGExport.UseVisualStyleBackColor = true;
            this.btnGoNGExport.Click += new System.EventHandler(this.btnGoNGExport_Click);

            this.btnGoNGImport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGoNGImport.Location = new System.Drawing.Point(196, 3);
            this.btnGoNGImport.Name = "btnGoNGImport";
            this.btnGoNGImport.Size = new System.Drawing.Size(57, 30);
            this.btnGoNGImport.TabIndex = 118;
            this.btnGoNGImport.Text = "Import";
            this.btnGoNGImport.UseVisualStyleBackColor = true;
            this.btnGoNGImport.Click += new System.EventHandler(this.btnGoNGImport_Click);

            this.btnGONGInsert.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGONGInsert.Location = new System.Drawing.Point(68, 3);
            this.btnGONGInsert.Name = "btnGONGInsert";
            this.btnGONGInsert.Size = new System.Drawing.Size(59, 30);
            this.btnGONGInsert.TabIndex = 108;
            this.btnGONGInsert.Text = "Insert";
            this.btnGONGInsert.UseVisualStyleBackColor = true;
            this.btnGONGInsert.Click += new System.EventHandler(this.btnGONGInsert_Click);

            this.btnGONGDelete.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGONGDelete.Location = new System.Drawing.Point(132, 3);
            this.btnGONGDelete.Name = "btnGONGDelete";
            this.btnGONGDelete.Size = new System.Drawing.Size(59, 30);
            this.btnGONGDelete.TabIndex = 107;
            this.btnGONGDelete.Text = "Delete";
            this.btnGONGDelete.UseVisualStyleBackColor = true;
            this.btnGONGDelete.Click += new System.EventHandler(this.btnGONGDelete_Click);

            this.btnGONGAdd.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGONGAdd.Location = new System.Drawing.Point(4, 3);
            this.btnGONGAdd.Name = "btnGONGAdd";
            this.btnGONGAdd.Size = new System.Drawing.Size(59, 30);
            this.btnGONGAdd.TabIndex = 106;
            this.btnGONGAdd.Text = "Add";
            this.btnGONGAdd.UseVisualStyleBackColor = true;
            this.btnGONGAdd.Click += new System.EventHandler(this.btnGONGAdd_Click);

            this.btnGONGRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGONGRun.BackColor = System.Drawing.Color.Transparent;
            this.btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGONGRun.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btnGONGRun.Location = new System.Drawing.Point(321, 7);
            this.btnGONGRun.Name = "btnGONGRun";
            this.btnGONGRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnGONGRun.Size = new System.Drawing.Size(65, 28);
            this.btnGONGRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGONGRun.TabIndex = 105;
            this.btnGONGRun.Tag = "3";
            this.btnGONGRun.Text = "Run";
            this.btnGONGRun.TextColor = System.Drawing.Color.Black;
            this.btnGONGRun.Click += new System.EventHandler(this.btnGONGRun_Click);

            this.tabLoadGONG.AttachedControl = this.superTabControlPanel16;
            this.tabLoadGONG.GlobalItem = false;
            this.tabLoadGONG.Name = "tabLoadGONG";
            this.tabLoadGONG.Text = "GO/NG";

            this.tabLoad.AttachedControl = this.panLoad;
            this.tabLoad.GlobalItem = false;
            this.tabLoad.Name = "tabLoad";
            this.tabLoad.Text = "Load";
            this.tabLoad.Visible = false;

            this.panPower.Controls.Add(this.panDisplay);
            this.panPower.Controls.Add(this.panPowerControlPanel);
            this.panPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPower.Location = new System.Drawing.Point(0, 0);
            this.panPower.Name = "panPower";
            this.panPower.Size = new System.Drawing.Size(1085, 681);
            this.panPower.TabIndex = 1;
            this.panPower.TabItem = this.tabPower;

            this.panDisplay.Controls.Add(this.pltCurrent);
            this.panDisplay.Controls.Add(this.pltVoltage);
            this.panDisplay.Controls.Add(this.panel5);
            this.panDisplay.Controls.Add(this.panSetStatues);
            this.panDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDisplay.Location = new System.Drawing.Point(0, 0);
            this.panDisplay.Name = "panDisplay";
            this.panDisplay.Size = new System.Drawing.Size(690, 681);
            this.panDisplay.TabIndex = 15;
            this.panDisplay.Resize += new System.EventHandler(this.panDisplay_Resize);

            this.pltCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltCurrent.Enabled = true;
            this.pltCurrent.Location = new System.Drawing.Point(0, 274);
            this.pltCurrent.Name = "pltCurrent";
            this.pltCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltCurrent.OcxState")));
            this.pltCurrent.Size = new System.Drawing.Size(400, 320);
            this.pltCurrent.TabIndex = 13;
            this.pltCurrent.Tag = "1";
            this.pltCurrent.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);

            this.pltVoltage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pltVoltage.Enabled = true;
            this.pltVoltage.Location = new System.Drawing.Point(0, 0);
            this.pltVoltage.Name = "pltVoltage";
            this.pltVoltage.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltVoltage.OcxState")));
            this.pltVoltage.Size = new System.Drawing.Size(400, 274);
            this.pltVoltage.TabIndex = 12;
            this.pltVoltage.Tag = "0";
            this.pltVoltage.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);

            this.panel5.Controls.Add(this.panSetAcutalValue);
            this.panel5.Controls.Add(this.panDisplayAcutalValue);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(400, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(290, 594);
            this.panel5.TabIndex = 2;

            this.panSetAcutalValue.Controls.Add(this.lblKnokIAdd);
            this.panSetAcutalValue.Controls.Add(this.knobSetIAdd);
            this.panSetAcutalValue.Controls.Add(this.lblKnokISub);
            this.panSetAcutalValue.Controls.Add(this.lblKnokVs);
            this.panSetAcutalValue.Controls.Add(this.knobSetISub);
            this.panSetAcutalValue.Controls.Add(this.knobSetVs);
            this.panSetAcutalValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSetAcutalValue.Location = new System.Drawing.Point(0, 128);
            this.panSetAcutalValue.Name = "panSetAcutalValue";
            this.panSetAcutalValue.Size = new System.Drawing.Size(290, 466);
            this.panSetAcutalValue.TabIndex = 15;
            this.panSetAcutalValue.Resize += new System.EventHandler(this.panSetAcutalValue_Resize);

            //
            // lblKnokIAdd
            //
            this.lblKnokIAdd.AutoSize = true;
            this.lblKnokIAdd.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKnokIAdd.ForeColor = System.Drawing.Color.Blue;
            this.lblKnokIAdd.Location = new System.Drawing.Point(135, 269);
            this.lblKnokIAdd.Name = "lblKnokIAdd";
            this.lblKnokIAdd.Size = new System.Drawing.Size(21, 19);
            this.lblKnokIAdd.TabIndex = 32;
            this.lblKnokIAdd.Text = "I+";
            //
            // knobSetIAdd
            //
            this.knobSetIAdd.Location = new System.Drawing.Point(3, 126);
            this.knobSetIAdd.Name = "knobSetIAdd";
            this.knobSetIAdd.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetIAdd.OcxState")));
            this.knobSetIAdd.Size = new System.Drawing.Size(285, 120);
            this.knobSetIAdd.TabIndex = 31;
            this.knobSetIAdd.OnPositionChangeFinished += new System.EventHandler(this.knobSetIAdd_OnPositionChangeFinished);
            //
            // lblKnokISub
            //
            this.lblKnokISub.AutoSize = true;
            this.lblKnokISub.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKnokISub.ForeColor = System.Drawing.Color.Blue;
            this.lblKnokISub.Location = new System.Drawing.Point(134, 408);
            this.lblKnokISub.Name = "lblKnokISub";
            this.lblKnokISub.Size = new System.Drawing.Size(18, 19);
            this.lblKnokISub.TabIndex = 28;
            this.lblKnokISub.Text = "I-";
            //
            // lblKnokVs
            //
            this.lblKnokVs.AutoSize = true;
            this.lblKnokVs.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKnokVs.ForeColor = System.Drawing.Color.Blue;
            this.lblKnokVs.Location = new System.Drawing.Point(130, 109);
            this.lblKnokVs.Name = "lblKnokVs";
            this.lblKnokVs.Size = new System.Drawing.Size(24, 19);
            this.lblKnokVs.TabIndex = 26;
            this.lblKnokVs.Text = "Vs";
            //
            // knobSetISub
            //
            this.knobSetISub.Location = new System.Drawing.Point(0, 264);
            this.knobSetISub.Name = "knobSetISub";
            this.knobSetISub.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetISub.OcxState")));
            this.knobSetISub.Size = new System.Drawing.Size(290, 125);
            this.knobSetISub.TabIndex = 25;
            this.knobSetISub.OnPositionChangeFinished += new System.EventHandler(this.knobSetISub_OnPositionChangeFinished);
            //
            // knobSetVs
            //
            this.knobSetVs.Location = new System.Drawing.Point(0, 0);
            this.knobSetVs.Name = "knobSetVs";
            this.knobSetVs.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetVs.OcxState")));
            this.knobSetVs.Size = new System.Drawing.Size(290, 109);
            this.knobSetVs.TabIndex = 23;
            this.knobSetVs.OnPositionChangeFinished += new System.EventHandler(this.knobSetVs_OnPositionChangeFinished);

            this.panDisplayAcutalValue.Controls.Add(this.edtMeasurePower);
            this.panDisplayAcutalValue.Controls.Add(this.lblCurrent);
            this.panDisplayAcutalValue.Controls.Add(this.lblMeasureA);
            this.panDisplayAcutalValue.Controls.Add(this.edtMeasureA);
            this.panDisplayAcutalValue.Controls.Add(this.lblPower);
            this.panDisplayAcutalValue.Controls.Add(this.label2);
            this.panDisplayAcutalValue.Controls.Add(this.lblVoltage);
            this.panDisplayAcutalValue.Controls.Add(this.lblMeasureV);
            this.panDisplayAcutalValue.Controls.Add(this.edtMeasureV);
            this.panDisplayAcutalValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDisplayAcutalValue.Location = new System.Drawing.Point(0, 0);
            this.panDisplayAcutalValue.Name = "panDisplayAcutalValue";
            this.panDisplayAcutalValue.Size = new System.Drawing.Size(290, 128);
            this.panDisplayAcutalValue.TabIndex = 14;

            this.edtMeasurePower.Enabled = true;
            this.edtMeasurePower.Location = new System.Drawing.Point(108, 8);
            this.edtMeasurePower.Name = "edtMeasurePower";
            this.edtMeasurePower.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasurePower.OcxState")));
            this.edtMeasurePower.Size = new System.Drawing.Size(142, 28);
            this.edtMeasurePower.TabIndex = 87;

            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrent.Location = new System.Drawing.Point(3, 88);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(94, 21);
            this.lblCurrent.TabIndex = 86;
            this.lblCurrent.Text = "Current";

            this.lblMeasureA.AutoSize = true;
        }
    }
}
