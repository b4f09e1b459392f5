/*
 * Builds, in code, a fixed-size dialog that asks for a table name and a save interval, with every
 * caption taken from the caller's dictionary. The TableLayoutPanel has two columns, so the
 * controls fill it in pairs: label and box, label and box, then OK and Cancel. The buttons'
 * DialogResult values end ShowDialog, and Enter and Esc map to them through AcceptButton and
 * CancelButton.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MulDevice
{
    /// <summary>
    /// Asks for the name of the table that logged data goes into, and how often a row is saved.
    /// The caller reads edtTableName and edtSaveIntervalTime after OK.
    /// </summary>
    public class frmInputBox : Form
    {
        public TextBox edtTableName;
        public NumericUpDown edtSaveIntervalTime;

        /// <summary>
        /// lst must hold the keys OK, Cancel, TableName, SaveIntervalTime and SaveData, or the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        public frmInputBox(Dictionary<string, string> lst)
        {
            TableLayoutPanel panMain = new TableLayoutPanel();
            panMain.Dock = DockStyle.Fill;
            panMain.ColumnCount = 2;
            edtTableName = new TextBox();
            edtTableName.Width = 220;
            edtSaveIntervalTime = new NumericUpDown();
            // Minimum keeps the NumericUpDown default of 0, so the interval runs from 0 to 3600
            // and starts at 1.
            edtSaveIntervalTime.Maximum = 3600;
            edtSaveIntervalTime.Value = 1;
            Button btnOK = new Button();
            btnOK.Text = lst["OK"];
            btnOK.DialogResult = DialogResult.OK;
            Button btnCancel = new Button();
            btnCancel.Text = lst["Cancel"];
            btnCancel.DialogResult = DialogResult.Cancel;
            Label lblTableName = new Label();
            lblTableName.Text = lst["TableName"];
            lblTableName.AutoSize = true;
            Label lblSaveIntervalTime = new Label();
            lblSaveIntervalTime.Text = lst["SaveIntervalTime"];
            lblSaveIntervalTime.AutoSize = true;
            panMain.Controls.Add(lblTableName);
            panMain.Controls.Add(edtTableName);
            panMain.Controls.Add(lblSaveIntervalTime);
            panMain.Controls.Add(edtSaveIntervalTime);
            panMain.Controls.Add(btnOK);
            panMain.Controls.Add(btnCancel);
            Controls.Add(panMain);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = lst["SaveData"];
            ClientSize = new System.Drawing.Size(360, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
