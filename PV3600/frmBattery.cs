using System;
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
            btnOK.Text = FfmMain.FlanguageList["OK"];
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = FfmMain.FlanguageList["Cancel"];
            btnCancel.DialogResult = DialogResult.Cancel;
            panMain.Controls.Add(btnOK);
            panMain.Controls.Add(btnCancel);
            Controls.Add(panMain);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = FfmMain.FlanguageList["Battery"];
            ClientSize = new System.Drawing.Size(260, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        private static AxiAnalogOutputX AddEdit(TableLayoutPanel panMain, string sName, string sUnits, int iPrecision)
        {
            AxiAnalogOutputX edt = new AxiAnalogOutputX();
            edt.UnitsText = sUnits;
            edt.Precision = iPrecision;
            edt.Size = new System.Drawing.Size(140, 22);
            Label lblName = new Label();
            lblName.Text = sName;
            lblName.AutoSize = true;
            panMain.Controls.Add(lblName);
            panMain.Controls.Add(edt);
            return edt;
        }

        /// <summary>
        /// The ranges are set by now. The dialog starts from the unit's Vs, I+ and I- as the form
        /// keeps them, under either priority.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            edtVs.Value = FfmMain.FcMaxMinValue.fSetVoltage;
            edtIAdd.Value = FfmMain.FcMaxMinValue.fCVPriorityIAdd;
            edtISub.Value = FfmMain.FcMaxMinValue.fCVPriorityISub;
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
            FfmMain.FcMaxMinValue.fSetVoltage = edtVs.Value;
            FfmMain.FcMaxMinValue.fCVPriorityIAdd = edtIAdd.Value;
            FfmMain.FcMaxMinValue.fCVPriorityISub = edtISub.Value;
            // Under CV priority the form's edits show these values; setting them runs the form's
            // own handlers, which keep its knobs in step.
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
