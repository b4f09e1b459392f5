/*
 * Lists the host units that have no panel yet and, on Add, creates the matching panel, docks it in
 * the main form and records it. A unit counts as shown when some DeviceControlList entry holds it
 * as DeviceBaseInformation. The list is filled once, at construction, and afterwards only shrinks.
 * The alias links the list to the data: btnAdd_Click looks the chosen alias up again in
 * MulDeviceBaseInformationList.
 */
using System;
using System.Windows.Forms;
using IT9000InterfaceDll;

namespace MulDevice
{
    /// <summary>
    /// Lists the aliases of the host's units that have no panel yet. Choosing one adds the panel
    /// for its DeviceType to the main form; closing the window only hides it, so the main form can
    /// show it again.
    /// </summary>
    public class frmSelectDevice : Form
    {
        private MulDeviceForm FMainWindow;
        public ListBox lstDeviceList;
        private Button btnAdd;

        public frmSelectDevice(MulDeviceForm fm)
        {
            FMainWindow = fm;
            lstDeviceList = new ListBox();
            lstDeviceList.Dock = DockStyle.Fill;
            btnAdd = new Button();
            btnAdd.Dock = DockStyle.Bottom;
            btnAdd.Text = PublicClass.LanguageList["Add"];
            btnAdd.Click += new EventHandler(btnAdd_Click);
            Controls.Add(lstDeviceList);
            Controls.Add(btnAdd);
            Text = PublicClass.LanguageList["DeviceList"];
            ClientSize = new System.Drawing.Size(240, 260);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Owner = fm;
            foreach (CMulDeviceBaseInformation dbi in PublicClass.MulDeviceBaseInformationList)
            {
                bool bShown = false;
                foreach (DeviceControlClass deviceControl in PublicClass.DeviceControlList)
                {
                    if (deviceControl.DeviceBaseInformation == dbi)
                    {
                        bShown = true;
                    }
                }
                if (!bShown)
                {
                    lstDeviceList.Items.Add(dbi.DeviceAliasName);
                }
            }
        }

        //把选中的设备加入主界面
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lstDeviceList.SelectedItem == null)
            {
                return;
            }
            string sAlias = lstDeviceList.SelectedItem.ToString();
            CMulDeviceBaseInformation dbi = null;
            // The loop does not stop at a match, so when aliases repeat, the last unit with that
            // alias is taken.
            foreach (CMulDeviceBaseInformation dbiItem in PublicClass.MulDeviceBaseInformationList)
            {
                if (dbiItem.DeviceAliasName == sAlias)
                {
                    dbi = dbiItem;
                }
            }
            UserControl panel;
            // Trim lets a type padded with spaces still match. The PV3100, PV3100D and PV3000
            // panels are PV3200 panels, so their title is set through that cast. An unknown type
            // returns before anything is added, and its alias stays in the list.
            switch (dbi.DeviceType.Trim())
            {
                case "PV3100":
                case "PV3100D":
                    panel = new PV3100(dbi, FMainWindow);
                    ((PV3200)panel).panTitle.TitleText = sAlias;
                    break;
                case "PV3200":
                    panel = new PV3200(dbi, FMainWindow);
                    ((PV3200)panel).panTitle.TitleText = sAlias;
                    break;
                case "PV3000":
                    panel = new PV3000(dbi, FMainWindow);
                    ((PV3200)panel).panTitle.TitleText = sAlias;
                    break;
                case "PV6100":
                    panel = new PV6100(dbi, FMainWindow);
                    ((PV6100)panel).panTitle.TitleText = sAlias;
                    break;
                case "PV6900":
                    panel = new PV6900(dbi, FMainWindow);
                    ((PV6900)panel).panTitle.TitleText = sAlias;
                    break;
                default:
                    return;
            }
            // BringToFront moves the new panel to the front of the z-order, so among top-docked
            // controls it docks last and sits below the panels already there.
            panel.Dock = DockStyle.Top;
            FMainWindow.panMain.Controls.Add(panel);
            panel.BringToFront();
            DeviceControlClass deviceControl = new DeviceControlClass();
            deviceControl.DeviceBaseInformation = dbi;
            deviceControl.obj = panel;
            // This record keeps the unit out of any list built later, and removing the alias keeps
            // it out of this one.
            PublicClass.DeviceControlList.Add(deviceControl);
            lstDeviceList.Items.Remove(sAlias);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user becomes a Hide; closes for other reasons, such as the owner
            // closing, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
