using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxisAnalogLibrary;

namespace PV3600
{
    /// <summary>
    /// 电池: sets the power side's Vs, I+ and I- together. The caller gives the edits the unit's
    /// ranges before ShowDialog; OK writes the three values to the unit.
    /// </summary>
    public class frmBattery : Form
    {
        public AxiAnalogOutputX edtVs;
        public AxiAnalogOutputX edtIAdd;
        public AxiAnalogOutputX edtISub;
        private PV3600Form FfmMain;

        public frmBattery(PV3600Form fmMain)
        {
            FfmMain = fmMain;
            TableLayoutPanel panMain = new TableLayoutPanel();
            panMain.Dock = DockStyle.Fill;
            panMain.ColumnCount = 2;
            edtVs = AddEdit(panMain, "Vs", "V", 2);
            edtIAdd = AddEdit(panMain, "I+", "A", 3);
            edtISub = AddEdit(panMain, "I-", "A", 3);
            Button btnOK = new Button();
            btnOK.Text = Caption("OK");
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = Caption("Cancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            panMain.Controls.Add(btnOK);
            panMain.Controls.Add(btnCancel);
            Controls.Add(panMain);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = Caption("Battery");
            ClientSize = new System.Drawing.Size(260, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        private string Caption(string sKey)
        {
            Dictionary<string, string> lst = FfmMain.FlanguageList;
            return lst != null && lst.ContainsKey(sKey) ? lst[sKey] : sKey;
        }

        private static AxiAnalogOutputX AddEdit(TableLayoutPanel panMain, string sName, string sUnits, int iPrecision)
        {
            AxiAnalogOutputX edt = new AxiAnalogOutputX();
            edt.UnitsText = sUnits;
            edt.Precision = iPrecision;
            edt.Size = new System.Drawing.Size(140, 22);
            panMain.Controls.Add(new Label { Text = sName, AutoSize = true });
            panMain.Controls.Add(edt);
            return edt;
        }

        /// <summary>
        /// The ranges are set by now. Under CV priority the form's Vs, high and lower edits hold
        /// the unit's Vs, I+ and I-, so the dialog starts from them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (GlobalVariable.ConfigParamter.PriorityCV)
            {
                edtVs.Value = FfmMain.edtSetVsValue.Value;
                edtIAdd.Value = FfmMain.edtSetHigh.Value;
                edtISub.Value = FfmMain.edtSetLower.Value;
            }
        }

        private void WriteValue(string sCmd, double fValue)
        {
            IteVirtualLayerClass.IteDC_WriteCmd(FfmMain.FiHardwareAddr, FfmMain.FsChannelNumber + sCmd + fValue.ToString().Replace(FfmMain.FsDecimalPoint, "."));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                WriteValue("VOLT ", edtVs.Value);
                WriteValue("CURR:LIM ", edtIAdd.Value);
                WriteValue("CURR:LIM:NEG ", edtISub.Value);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // Under CV priority the form's edits show these values; setting them runs the form's
            // own handlers, which keep its knobs and stored set values in step.
            if (GlobalVariable.ConfigParamter.PriorityCV)
            {
                FfmMain.edtSetVsValue.Value = edtVs.Value;
                FfmMain.edtSetHigh.Value = edtIAdd.Value;
                FfmMain.edtSetLower.Value = edtISub.Value;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
