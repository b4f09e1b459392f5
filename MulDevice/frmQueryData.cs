/*
 * Lets the user browse a database through an OleDb connection taken from the calling form. On
 * construction it opens the connection only long enough to list the user tables. Each pick in the
 * list then fills the read-only grid with every row of that table. Both public constructors only
 * pass the connection and a localized title to the private one. Database errors are shown in a
 * message box instead of being thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MulDevice
{
    /// <summary>
    /// Shows the tables of the caller's logging database and the rows of the chosen one.
    /// </summary>
    public class frmQueryData : Form
    {
        private OleDbConnection FcnDatabaseLink;
        private ListBox lstTableList;
        private DataGridView grdData;

        public frmQueryData(MulDeviceForm fm)
            : this(fm.FcnDatabaseLink, PublicClass.LanguageList["DataQuery"])
        {
        }

        public frmQueryData(PV3600.PV3600Form fm)
            : this(fm.FcnDatabaseLink, fm.FlanguageList["DataQuery"])
        {
        }

        private frmQueryData(OleDbConnection cnDatabaseLink, string sTitle)
        {
            FcnDatabaseLink = cnDatabaseLink;
            grdData = new DataGridView();
            grdData.Dock = DockStyle.Fill;
            grdData.ReadOnly = true;
            grdData.AllowUserToAddRows = false;
            lstTableList = new ListBox();
            lstTableList.Dock = DockStyle.Left;
            lstTableList.Width = 220;
            lstTableList.SelectedIndexChanged += new EventHandler(lstTableList_SelectedIndexChanged);
            Controls.Add(grdData);
            Controls.Add(lstTableList);
            Text = sTitle;
            ClientSize = new System.Drawing.Size(800, 450);
            StartPosition = FormStartPosition.CenterParent;
            // With no connection the window still opens, but the list stays empty, so the
            // selection handler never runs a query.
            if (FcnDatabaseLink == null)
                return;
            try
            {
                FcnDatabaseLink.Open();
                // The fourth restriction filters on TABLE_TYPE, so only user tables are listed,
                // not views or system tables.
                DataTable tables = FcnDatabaseLink.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow row in tables.Rows)
                    lstTableList.Items.Add(row["TABLE_NAME"].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is left closed for the adapter, which opens a closed connection
                // itself around Fill and closes it again.
                FcnDatabaseLink.Close();
            }
        }

        //显示选中表格的数据
        private void lstTableList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstTableList.SelectedItem == null)
                return;
            try
            {
                DataTable data = new DataTable();
                // Doubling each ] keeps a name that contains one inside the bracketed identifier;
                // for example, a]b becomes [a]]b].
                string sql = "select * from [" + lstTableList.SelectedItem.ToString().Replace("]", "]]") + "]";
                new OleDbDataAdapter(sql, FcnDatabaseLink).Fill(data);
                grdData.DataSource = data;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
