/*
 * Hosts panels for several measuring devices and records their readings into a table of an Access
 * .mdb file at a fixed interval. The constructor stores the device list and the culture's
 * separators in PublicClass, then creates the OLE DB connection without opening it; the device
 * selection window opens when the form is shown. Pressing Save asks for a table name and interval,
 * creates the table, opens the connection and starts a thread-pool timer whose callback inserts
 * one row per recognized device. FoSaveLock keeps that callback apart from device removal and from
 * StopDataSave, which closes the connection so later callbacks find it closed and return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Data.OleDb;
using System.IO;
using System.Threading;
using IT9000InterfaceDll;

namespace MulDevice
{
    public class MulDeviceForm : Form
    {
        /// <summary>
        /// Stays empty until a table is chosen in CreateTable(); SaveDataThread returns at once
        /// while it is empty.
        /// </summary>
        private string FsTableName = "";   //当前保存数据的表名
        /// <summary>
        /// Seconds between save callbacks; StartDataSave multiplies it by 1000, so 1 gives a 1000
        /// ms timer period.
        /// </summary>
        private int FiSaveInterval = 1;    //保存数据的时间间隔（S）
        public MulDeviceForm(List<CMulDeviceBaseInformation> lst)
        {
            InitializeComponent();
            // Shared with other windows through PublicClass; DeviceControlList is replaced by an
            // empty list, so any earlier list is dropped.
            PublicClass.MulDeviceBaseInformationList = lst;
            PublicClass.DeviceControlList = new List<DeviceControlClass>();
            // 获取小数点字符
            PublicClass.DecimalPoint = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

            // 获取windows系统的分割符号
            StringBuilder lpLCDataBuffer = new StringBuilder(255);
            // Fills the buffer from the Windows locale API; only its first character is kept as
            // the CSV field separator, and an empty result would make the [0] index throw inside
            // the constructor.
            GetLocaleInfo(0x0800, 0x0000000C, lpLCDataBuffer, 255);
            string slistseparator = lpLCDataBuffer.ToString();
            PublicClass.FsCSV = slistseparator[0];

            // Only builds the connection object; it stays closed until a query or StartDataSave
            // opens it.
            LinkToAccessDatabase();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnDataQuery;
        private DevComponents.DotNetBar.ButtonItem btnSelectDevice;
        public System.Windows.Forms.Panel panMain;
        public DevComponents.DotNetBar.ButtonItem btnSaveData;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.SwitchButtonItem switchOnOff;
        private DevComponents.DotNetBar.LabelItem labelItem1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MulDeviceForm));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnSelectDevice = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveData = new DevComponents.DotNetBar.ButtonItem();
            this.btnDataQuery = new DevComponents.DotNetBar.ButtonItem();
            this.panMain = new System.Windows.Forms.Panel();
            this.switchOnOff = new DevComponents.DotNetBar.SwitchButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Calibri", 9F);
            this.bar1.Images = this.imageList1;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSelectDevice,
            this.btnSaveData,
            this.btnDataQuery,
            this.labelItem1,
            this.switchOnOff});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(864, 41);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ico_OUTLLIBR0072.ico");
            this.imageList1.Images.SetKeyName(1, "ico_OUTLLIBR0074.ico");
            // 
            // btnSelectDevice
            // 
            this.btnSelectDevice.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSelectDevice.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDevice.Image")));
            this.btnSelectDevice.Name = "btnSelectDevice";
            this.btnSelectDevice.Text = "DeviceList";
            this.btnSelectDevice.Click += new System.EventHandler(this.btnSelectDevice_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveData.ImageIndex = 0;
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Tag = "0";
            this.btnSaveData.Text = "Save Data";
            this.btnSaveData.Tooltip = "Start Save Data";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // btnDataQuery
            // 
            this.btnDataQuery.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDataQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnDataQuery.Image")));
            this.btnDataQuery.ImageIndex = 1;
            this.btnDataQuery.Name = "btnDataQuery";
            this.btnDataQuery.Text = "Data Query";
            this.btnDataQuery.Click += new System.EventHandler(this.btnDataQuery_Click);
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 41);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(864, 367);
            this.panMain.TabIndex = 1;
            // 
            // switchOnOff
            // 
            this.switchOnOff.ButtonWidth = 100;
            this.switchOnOff.Name = "switchOnOff";
            this.switchOnOff.OffText = "Off";
            this.switchOnOff.OnText = "On";
            this.switchOnOff.ValueChanged += new System.EventHandler(this.switchOnOff_ValueChanged);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "  ";
            //
            // MulDeviceForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 408);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.bar1);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.Name = "MulDeviceForm";
            this.Text = "MulDeviceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MulDeviceForm_FormClosing);
            this.Shown += new System.EventHandler(this.MulDeviceForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        
        /// <summary>
        /// Created when the form is shown or from the DeviceList button, then reused; DeleteDevice
        /// adds removed aliases back to its list box.
        /// </summary>
        private frmSelectDevice FfmSelectDeviceForm;
        /// <summary>
        /// Non-null only while saving; StartDataSave checks it, so a second start doesn't create a
        /// second timer.
        /// </summary>
        private System.Threading.Timer FSaveDataTimer;
        /// <summary>
        /// Held by SaveDataThread for a whole pass and by DeleteDevice and StopDataSave, so a
        /// device isn't removed and the connection isn't closed in the middle of a pass.
        /// </summary>
        private readonly object FoSaveLock = new object();
        /// <summary>
        /// Stays null when the database file is missing; the database methods test for that before
        /// using it.
        /// </summary>
        public OleDbConnection FcnDatabaseLink = null;

        //获取当前运行所使用语言的区的Windows分割符号 
        [DllImport("kernel32.dll")]
        private static extern int GetLocaleInfo(int d, int s, StringBuilder k, int dd); 

        //读取xml文件中的语言选项
        private Dictionary<string, string> ReadUILanguage(string sXmlName, string sLanguage)
        {
            // Returns null for a missing file, for no Language element with a matching Name, or
            // for any parse error, because the catch swallows exceptions; a duplicate Label Name
            // makes Add throw and so also gives null.
            if (!File.Exists(sXmlName))
                return null;
            Dictionary<string, string> lst = new Dictionary<string, string>();
            try
            {
                XDocument xDoc = XDocument.Load(sXmlName);
                XElement el = xDoc.Element("Root");
                XElement elMulDevice = el.Element("MulDeviceForm");
                IEnumerable<XNode> nodeFRM01 = elMulDevice.Descendants("Language");
                foreach (XNode nd in nodeFRM01)
                {
                    if (nd is XElement)
                    {
                        // Only the first Language element whose Name attribute equals sLanguage is
                        // read; its Label descendants become Name-to-Title pairs, e.g. a Label
                        // with Name SaveData and Title Save maps key SaveData to Save.
                        if (((XElement)nd).Attribute("Name").Value == sLanguage)
                        {

                            IEnumerable<XNode> nodes = ((XElement)nd).Descendants("Label");
                            foreach (XNode n in nodes)
                            {
                                if (n is XElement)
                                {
                                    lst.Add(((XElement)n).Attribute("Name").Value.ToString(), ((XElement)n).Attribute("Title").Value.ToString());
                                }
                            }

                            return lst;
                        }
                    }
                }
            }
            catch
            {
            }
            return null;

        }
        //升级程序的本语言化
        public void UpdateUILanguage(string sLanguage)
        {
            try
            {
                string sXmlName = Application.StartupPath + "\\Config\\Language.xml";
                if (!File.Exists(sXmlName))
                {
                    MessageBox.Show("Language.xml isn't Exists!");
                    return;
                }
                // The dictionary is shared: btnSaveData_Click and CreateTable() look strings up in
                // it later, and the save toggle works only when the button caption set here equals
                // the SaveData entry.
                PublicClass.LanguageList = ReadUILanguage(sXmlName, sLanguage);
                if (PublicClass.LanguageList != null)
                {
                    // A key missing from the chosen language throws KeyNotFoundException, which
                    // the catch shows in a message box, leaving the remaining captions unchanged.
                    btnSelectDevice.Text = PublicClass.LanguageList["DeviceList"];
                    btnSaveData.Text = PublicClass.LanguageList["SaveData"];
                    btnDataQuery.Text = PublicClass.LanguageList["DataQuery"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //从设备列表中删除设备
        public void DeleteDevice(CMulDeviceBaseInformation dbi)
        {
            // Matches by alias; after closing the panel and removing the entry the method returns
            // at once, which also keeps the foreach from continuing over the changed list.
            foreach (DeviceControlClass deviceControl in PublicClass.DeviceControlList)
            {
                if (deviceControl.DeviceBaseInformation.DeviceAliasName.Trim().Equals(dbi.DeviceAliasName))
                {
                    if (deviceControl.DeviceBaseInformation.DeviceType.Trim().Equals("PV3100"))
                    {
                        ((PV3100)deviceControl.obj).CloseForm();
                    }
                    else if (deviceControl.DeviceBaseInformation.DeviceType.Trim().Equals("PV3100D"))
                    {
                        ((PV3100)deviceControl.obj).CloseForm();
                    }
                    else if (deviceControl.DeviceBaseInformation.DeviceType.Trim().Equals("PV3000"))
                    {
                        ((PV3000)deviceControl.obj).CloseForm();
                    }
                    // The stored object is both a device handler and a Control placed on panMain,
                    // hence this cast.
                    panMain.Controls.Remove((Control)deviceControl.obj);
                    // Removal waits for any running save pass, which enumerates a snapshot of this
                    // list.
                    lock (FoSaveLock)
                    {
                        PublicClass.DeviceControlList.Remove(deviceControl);
                    }
                    if (FfmSelectDeviceForm != null)
                    {
                        // Puts the alias back into the selection window so the device can be
                        // chosen again.
                        FfmSelectDeviceForm.lstDeviceList.Items.Add(dbi.DeviceAliasName);
                    }
                    return;
                }
            }
        }

        //退出主程序
        public void CloseForm()
        {
            try
            {
                // The selection window is disposed first, then each known device goes through
                // DeleteDevice, where devices without an open panel match nothing; any exception
                // ends the sequence silently.
                FfmSelectDeviceForm.Dispose();
                FfmSelectDeviceForm = null;
                foreach (CMulDeviceBaseInformation dbi in PublicClass.MulDeviceBaseInformationList)
                {
                    DeleteDevice(dbi);
                }
            }
            catch
            {
            }
        }

        //点击DeviceList按钮，弹出设备选择界面
        private void btnSelectDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the existing window instead of building a new one.
                if (FfmSelectDeviceForm != null)
                {
                    FfmSelectDeviceForm.Show();
                }
                else
                {
                    FfmSelectDeviceForm = new frmSelectDevice(this);
                    FfmSelectDeviceForm.Show();
                }
            }
            catch
            {
            }
        }

        //默认开启设备选择界面
        private void MulDeviceForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Opened automatically when the form first appears.
                FfmSelectDeviceForm = new frmSelectDevice(this);
                FfmSelectDeviceForm.Show();
            }
            catch
            {
            }
        }

        //关闭主界面
        private void MulDeviceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the main window removes the selection window and the device panels through
            // CloseForm.
            CloseForm();
        }

        //点击DataQuery按钮，弹出数据查询界面
        private void btnDataQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally and disposed right after it closes.
                frmQueryData form = new frmQueryData(this);
                form.ShowDialog();
                form.Dispose();
            }
            catch { }
        }
        //连接access数据库
        private void LinkToAccessDatabase()
        {
            // Path relative to the executable's folder; if the file is missing, FcnDatabaseLink
            // stays null and saving never starts.
            string sDatabaseFileName = Application.StartupPath + "\\DB\\MulDeviceDb.mdb";
            if (!File.Exists(sDatabaseFileName))
                return;
            try
            {
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDatabaseFileName;
                FcnDatabaseLink = new OleDbConnection(strCon);
            }
            catch
            {
                MessageBox.Show(PublicClass.LanguageList["DatabaseLinkFail"]);
            }
        }

        //表名加方括号
        private static string QuoteTableName(string sTableName)
        {
            // Bracket-quotes a name and doubles each closing bracket, e.g. a]b becomes [a]]b];
            // null becomes [].
            return "[" + (sTableName ?? "").Replace("]", "]]") + "]";
        }

        //判断数据库中是否存在当前表
        public bool isTableExists(string sTableName)
        {
            
            // Existence is inferred from whether a SELECT on the table succeeds; any failure,
            // including a connection error, is reported as false.
            bool bl = false;
            if (FcnDatabaseLink == null)
                return bl;
            try
            {
                string sql;
                sql = "select * from " + QuoteTableName(sTableName);
                if (FcnDatabaseLink.State == ConnectionState.Closed)
                    FcnDatabaseLink.Open();
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                OleDbDataReader reader = cmd.ExecuteReader();
                reader.Close();
                bl = true;
            }
            catch
            {
                bl = false;
            }
            finally
            {
                // Leaves the connection closed whatever state it started in; StartDataSave opens
                // it again for saving.
                if (FcnDatabaseLink.State == ConnectionState.Open)
                    FcnDatabaseLink.Close();
            }
            return bl;
        }

        //在数据库中以 sql 为结构建立表 TableName表
        public bool CreateTable(string sTableName, string sql)
        {
            try
            {
                if (FcnDatabaseLink == null)
                    return false;
                // sql holds only the column list; here it becomes CREATE TABLE [name](columns).
                sql = "CREATE TABLE " + QuoteTableName(sTableName) + "(" + sql + ")";
                if (FcnDatabaseLink.State == ConnectionState.Closed)
                    FcnDatabaseLink.Open();
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Ends with the connection closed, as in isTableExists.
                if (FcnDatabaseLink.State == ConnectionState.Open)
                    FcnDatabaseLink.Close();
            }
            return true;
        }

        //删除access数据库中的 sTableName 表
        public void DetelteTableName(string sTableName)
        {
            try
            {
                if (FcnDatabaseLink == null)
                    return;
                // Drops the table with its rows; errors are shown but not returned, so the caller
                // goes on to create the table regardless.
                string sql = "drop TABLE " + QuoteTableName(sTableName);
                if (FcnDatabaseLink.State == ConnectionState.Closed)
                    FcnDatabaseLink.Open();
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                FcnDatabaseLink.Close();
            }

        }

        //创建数据保存的数据表
        private bool CreateTable()
        {
            frmInputBox f = new frmInputBox(PublicClass.LanguageList);
            // Suggests a name made of Table and the current time as
            // year_month_day_hour_minute_second, so the default changes every second.
            f.edtTableName.Text = "Table" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.edtTableName.Text == "")
                    return false;
                FsTableName = f.edtTableName.Text;
                // Taken from the dialog's numeric input; it sets the timer period in
                // StartDataSave.
                FiSaveInterval = (int)f.edtSaveIntervalTime.Value;
                try
                {
                    string sql;
                    // Columns match the INSERT in SaveDataThread: DeviceName text, three floats,
                    // and SaveTime stored as text.
                    sql = "Id AUTOINCREMENT PRIMARY KEY,DeviceName varchar(50),Voltage float,CurrentA float,Power float,SaveTime varchar(30)";
                    if (isTableExists(FsTableName))
                    {
                        // If the user answers No, nothing is dropped and the method falls through
                        // to return true, so new rows are appended to the existing table.
                        if (MessageBox.Show(PublicClass.LanguageList["tablealreadyexists"], PublicClass.LanguageList["Overwritten"],
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DetelteTableName(FsTableName);
                            return CreateTable(FsTableName, sql);
                        }

                    }
                    else
                    {
                        return CreateTable(FsTableName, sql);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(PublicClass.LanguageList["SaveDataFail"] + "\r\n" + ex.Message);
                    return false;
                }
                return true;
            }
            return false;
        }

        //数据保存线程
        private void SaveDataThread(Object obj)
        {
            // Runs on a thread-pool thread at each timer tick; with no table chosen it does
            // nothing.
            if (FsTableName == "")
                return;
            lock (FoSaveLock)
            {
            // StopDataSave closes the connection under the same lock, so a tick that fires after
            // stopping finds it closed and returns without writing.
            if (FcnDatabaseLink.State == ConnectionState.Closed)
                return;
            try
            {
                // ToArray takes a snapshot; objects of types not tested below are skipped.
                foreach (DeviceControlClass deviceControl in PublicClass.DeviceControlList.ToArray())
                {
                    if (deviceControl.obj is PV3100)
                    {
                        CMeasureData result = ((PV3100)deviceControl.obj).GetSaveData();
                        // F4 formats with the current culture, so with a comma separator 12.5
                        // becomes 12,5000; replacing the separator gives 12.5000, a literal the
                        // SQL parser accepts.
                        string sVoltage = string.Format("{0:F4}", result.fVoltage);
                        sVoltage = sVoltage.Replace(PublicClass.DecimalPoint, ".");
                        string sCurrent = string.Format("{0:F4}", result.fCurrent);
                        sCurrent = sCurrent.Replace(PublicClass.DecimalPoint, ".");
                        string sPower = string.Format("{0:F4}", result.fPower);
                        sPower = sPower.Replace(PublicClass.DecimalPoint, ".");
                        // The first value is the ? placeholder; OLE DB binds parameters by
                        // position, so only the order of the added parameter matters, not its
                        // name. SaveTime is written as yyyy-MM-dd HH:mm:ss text.
                        string sql = "?," + sVoltage + "," + sCurrent + "," + sPower + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        sql = "INSERT INTO " + QuoteTableName(FsTableName) + "(DeviceName ,Voltage,CurrentA,Power,SaveTime) VALUES(" + sql + ")";
                        OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                        cmd.Parameters.AddWithValue("@DeviceName", result.sName ?? "");
                        // Each device's row is inserted on its own; the catch below ends the whole
                        // pass at the first failure, and rows already inserted stay.
                        cmd.ExecuteNonQuery();
                    }
                    else if (deviceControl.obj is PV3200)
                    {
                        // Same row format as the PV3100 branch.
                        CMeasureData result = ((PV3200)deviceControl.obj).GetSaveData();
                        string sVoltage = string.Format("{0:F4}", result.fVoltage);
                        sVoltage = sVoltage.Replace(PublicClass.DecimalPoint, ".");
                        string sCurrent = string.Format("{0:F4}", result.fCurrent);
                        sCurrent = sCurrent.Replace(PublicClass.DecimalPoint, ".");
                        string sPower = string.Format("{0:F4}", result.fPower);
                        sPower = sPower.Replace(PublicClass.DecimalPoint, ".");
                        string sql = "?," + sVoltage + "," + sCurrent + "," + sPower + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        sql = "INSERT INTO " + QuoteTableName(FsTableName) + "(DeviceName ,Voltage,CurrentA,Power,SaveTime) VALUES(" + sql + ")";
                        OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                        cmd.Parameters.AddWithValue("@DeviceName", result.sName ?? "");
                        cmd.ExecuteNonQuery();
                    }
                    else if (deviceControl.obj is PV3000)
                    {
                        CMeasureData result = ((PV3000)deviceControl.obj).GetSaveData();
                        string sVoltage = string.Format("{0:F4}", result.fVoltage);
                        sVoltage = sVoltage.Replace(PublicClass.DecimalPoint, ".");
                        string sCurrent = string.Format("{0:F4}", result.fCurrent);
                        sCurrent = sCurrent.Replace(PublicClass.DecimalPoint, ".");
                        string sPower = string.Format("{0:F4}", result.fPower);
                        sPower = sPower.Replace(PublicClass.DecimalPoint, ".");
                        string sql = "?," + sVoltage + "," + sCurrent + "," + sPower + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        sql = "INSERT INTO " + QuoteTableName(FsTableName) + "(DeviceName ,Voltage,CurrentA,Power,SaveTime) VALUES(" + sql + ")";
                        OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                        cmd.Parameters.AddWithValue("@DeviceName", result.sName ?? "");
                        cmd.ExecuteNonQuery();
                    }
                    else if (deviceControl.obj is PV6100)
                    {
                        CMeasureData result = ((PV6100)deviceControl.obj).GetSaveData();
                        string sVoltage = string.Format("{0:F4}", result.fVoltage);
                        sVoltage = sVoltage.Replace(PublicClass.DecimalPoint, ".");
                        string sCurrent = string.Format("{0:F4}", result.fCurrent);
                        sCurrent = sCurrent.Replace(PublicClass.DecimalPoint, ".");
                        string sPower = string.Format("{0:F4}", result.fPower);
                        sPower = sPower.Replace(PublicClass.DecimalPoint, ".");
                        string sql = "?," + sVoltage + "," + sCurrent + "," + sPower + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        sql = "INSERT INTO " + QuoteTableName(FsTableName) + "(DeviceName ,Voltage,CurrentA,Power,SaveTime) VALUES(" + sql + ")";
                        OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                        cmd.Parameters.AddWithValue("@DeviceName", result.sName ?? "");
                        cmd.ExecuteNonQuery();
                    }
                    else if (deviceControl.obj is PV6900)
                    {
                        CMeasureData result = ((PV6900)deviceControl.obj).GetSaveData();
                        string sVoltage = string.Format("{0:F4}", result.fVoltage);
                        sVoltage = sVoltage.Replace(PublicClass.DecimalPoint, ".");
                        string sCurrent = string.Format("{0:F4}", result.fCurrent);
                        sCurrent = sCurrent.Replace(PublicClass.DecimalPoint, ".");
                        string sPower = string.Format("{0:F4}", result.fPower);
                        sPower = sPower.Replace(PublicClass.DecimalPoint, ".");
                        string sql = "?," + sVoltage + "," + sCurrent + "," + sPower + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                        sql = "INSERT INTO " + QuoteTableName(FsTableName) + "(DeviceName ,Voltage,CurrentA,Power,SaveTime) VALUES(" + sql + ")";
                        OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                        cmd.Parameters.AddWithValue("@DeviceName", result.sName ?? "");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception) { }
            }
        }

        //开始数据保存
        private void StartDataSave()
        {
            try
            {
                if (FcnDatabaseLink == null)
                    return;
                // Disabled while saving, so queries don't share the connection the timer keeps
                // open.
                btnDataQuery.Enabled = false;
                if (FSaveDataTimer == null)
                {
                    // The connection is opened once here and stays open for the whole save; each
                    // tick only checks its state.
                    if (FcnDatabaseLink.State == ConnectionState.Closed)
                        FcnDatabaseLink.Open();
                    TimerCallback timerCallback = new TimerCallback(SaveDataThread);
                    int interval = FiSaveInterval * 1000;
                    // Due time 0 runs the first save at once; the period is FiSaveInterval*1000
                    // ms, e.g. 5 s gives 5000 ms, and an interval of 0 gives period 0, which fires
                    // only once.
                    FSaveDataTimer = new System.Threading.Timer(timerCallback, null, 0, interval);
                }
            }
            catch
            {
            }
        }

        private delegate void DelegateStopDataSave();

        //停止数据保存
        private void StopDataSave()
        {
            try
            {
                btnDataQuery.Enabled = true;
                if (FSaveDataTimer != null)
                {
                    // Disposing the timer stops new ticks, but a tick already running may still
                    // hold FoSaveLock; closing under the lock waits for it to finish.
                    FSaveDataTimer.Dispose();
                    FSaveDataTimer = null;
                }
                lock (FoSaveLock)
                {
                    if (FcnDatabaseLink.State == ConnectionState.Open)
                        FcnDatabaseLink.Close();
                }
            }
            catch { }
        }

        //点击保存数据按钮
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode is read from the caption: text equal to the localized SaveData entry
                // means idle, anything else means saving.
                if (btnSaveData.Text == PublicClass.LanguageList["SaveData"])
                {
                    // A cancelled dialog, an empty name or a failed CREATE leaves the caption and
                    // saving state unchanged.
                    if (!CreateTable())// 创建数据表
                        return;
                    btnSaveData.Text = PublicClass.LanguageList["StopSave"];
                    StartDataSave();
                }
                else
                {
                    btnSaveData.Text = PublicClass.LanguageList["SaveData"];
                    StopDataSave();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //改变所有设备的开关状态
        private void switchOnOff_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies the switch position to each device whose type is tested below; other
                // objects are skipped.
                if (switchOnOff.Value)
                {
                    foreach (DeviceControlClass deviceControl in PublicClass.DeviceControlList)
                    {
                        if (deviceControl.obj is PV3100)
                        {
                            ((PV3100)deviceControl.obj).SetOnOff(true);
                        }
                        else if (deviceControl.obj is PV3200)
                        {
                            ((PV3200)deviceControl.obj).SetOnOff(true);
                        }
                        else if (deviceControl.obj is PV3000)
                        {
                            ((PV3000)deviceControl.obj).SetOnOff(true);
                        }
                        else if (deviceControl.obj is PV6100)
                        {
                            ((PV6100)deviceControl.obj).SetOnOff(true);
                        }
                        else if (deviceControl.obj is PV6900)
                        {
                            ((PV6900)deviceControl.obj).SetOnOff(true);
                        }
                    }
                }
                else
                {
                    foreach (DeviceControlClass deviceControl in PublicClass.DeviceControlList)
                    {
                        if (deviceControl.obj is PV3100)
                        {
                            ((PV3100)deviceControl.obj).SetOnOff(false);
                        }
                        else if (deviceControl.obj is PV3200)
                        {
                            ((PV3200)deviceControl.obj).SetOnOff(false);
                        }
                        else if (deviceControl.obj is PV3000)
                        {
                            ((PV3000)deviceControl.obj).SetOnOff(false);
                        }
                        else if (deviceControl.obj is PV6100)
                        {
                            ((PV6100)deviceControl.obj).SetOnOff(false);
                        }
                        else if (deviceControl.obj is PV6900)
                        {
                            ((PV6900)deviceControl.obj).SetOnOff(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from one device stops the loop, so devices after it keep their
                // previous state.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
