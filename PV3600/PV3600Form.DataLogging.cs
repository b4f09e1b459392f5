/*
 * Drives list programs and battery-test logging for a power supply and electronic load. The two
 * list loaders select a stored list on the instrument, read its settings and steps into the form's
 * grids, and hold the shared session lock for the whole exchange. The Access helpers share one
 * OleDbConnection, FcnDatabaseLink: each table helper opens it when closed and closes it
 * afterwards, a Start method reopens it and starts a periodic timer, and each timer callback
 * inserts one row of on-screen readings until the matching Stop method disposes the timer and
 * closes the connection. InitVariable sets up plots, locale separators and the database link, and
 * ReadUILanguage builds the label dictionary from an XML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using MulDevice;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        /// <summary>
        /// 设置负载运行按钮与界面
        /// </summary>
        /// <param name="bRun">true为运行状态</param>
        private void SetLoadListRunFormStatue(bool bRun)
        {
            // Every control here follows the same rule: disabled while a load list runs (bRun
            // true) and enabled again when it stops, which StopListRun does by passing false.
            switchPowerOrLoad.Enabled = !bRun;
            grpLoadHotkey.Enabled = !bRun;
            btnLoadScanRun.Enabled = !bRun;
            grpLoadStopCondition.Enabled = !bRun;
            btnLoadBatteryRun.Enabled = !bRun;
            knobSetLoadValue.Enabled = !bRun;
            panLoadSystemSet.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnLoadProgramRun.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;
        }

        /// <summary>
        /// 停止List运行
        /// </summary>
        /// <param name="bPower">true为电源，false为电子负载</param>
        private void StopListRun(bool bPower)
        {
            // The flag is cleared before the instrument is switched back to fixed mode, so
            // anything checking FbListRun sees the list as stopped first.
            FbListRun = false;
            //恢复仪器的FIX输出
            ChangeFunctionMode("FIX");

            // Only the button text and control states depend on bPower; the FIX mode change above
            // applies to both power and load.
            if (bPower)
            {
                btnListTrig.Text = FlanguageList["Run"];
                SetListRunFormStatue(false);
            }
            else
            {
                btnLoadListRun.Text = FlanguageList["Run"];
                SetLoadListRunFormStatue(false);
            }
        }

        /// <summary>
        /// 读取List文件
        /// </summary>
        /// <param name="iIndex">文件的索引位置</param>
        /// <returns></returns>
        private bool LoadListFileIndex(int iIndex)
        {
            // One 255-byte reply buffer is reused for every query and cleared before each read, so
            // a short reply never carries trailing characters from a longer earlier one.
            byte[] arrByte = new byte[255];
            string stemp;
            int iStep, iRepeat;

            try
            {
                // Every instrument command below runs while the shared session lock is held; the
                // finally block releases it on every exit path, including the early returns and
                // the catch.
                GlobalVariable.LockSession.WaitOne();

                //设置列表列位
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:REC " + iIndex.ToString()) == 0)
                {
                    return false;
                }
                //步数
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:COUN?", arrByte) == 0)
                {
                    return false;
                }
                // Replies are decoded with the system default encoding and stripped of NUL padding
                // and whitespace before parsing; a non-numeric reply makes Convert throw and the
                // catch returns false.
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                iStep = Convert.ToInt32(stemp);
                // A list with zero steps counts as a failed load, and no grid rows are added.
                if (iStep == 0)
                {
                    return false;
                }

                //重复次数
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:REP?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                iRepeat = Convert.ToInt32(stemp);
                // A negative repeat count is clamped to 0 before it reaches the numeric editor.
                if (iRepeat < 0)
                {
                    iRepeat = 0;
                }
                edtListRepeat.Value = iRepeat;

                //终止状态
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:TERM?", arrByte) == 0)
                {
                    return false;
                }
                // The terminal state is compared case-insensitively: "LAST" selects the last-value
                // option and any other reply selects the normal option.
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim().ToUpper();
                if (stemp.ToUpper() == "LAST")
                {
                    rdbListEndStateLast.Checked = true;
                }
                else
                {
                    rdbListEndStateNormal.Checked = true;
                }

                //运行模式
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:FUNC?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim().ToUpper();
                // Only VOLTAGE and CURRENT are handled; any other reply leaves both mode radios
                // and the list function mode as they were.
                if (stemp.ToUpper() == "VOLTAGE")
                {
                    rdbListRunModeCV.Checked = true;
                    SetPowerListFunctionMode(true);
                }
                else if (stemp.ToUpper() == "CURRENT")
                {
                    rdbListRunModeCC.Checked = true;
                    SetPowerListFunctionMode(false);
                }

                //限制高压
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                stemp = stemp.Replace(".", FsDecimalPoint);
                edtPowerListVHigh.Value = Convert.ToDouble(stemp);

                //限制低压
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM:LOW?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                stemp = stemp.Replace(".", FsDecimalPoint);
                edtPowerListVLow.Value = Convert.ToDouble(stemp);

                //限制正电流
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                stemp = stemp.Replace(".", FsDecimalPoint);
                edtPowerListILimAdd.Value = Convert.ToDouble(stemp);

                //限制负电流
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM:NEG?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                stemp = stemp.Replace(".", FsDecimalPoint);
                edtPowerListILimSub.Value = Convert.ToDouble(stemp);

                // The progress bar runs from 1 up to the step count, one tick per step as each row
                // is read.
                prgList.Visible = true;
                prgList.Maximum = iStep;
                // FbFirstRun stays true while rows are being filled and is reset before SortList
                // runs.
                FbFirstRun = true;
                for (int i = 1; i <= iStep; i++)
                {
                    this.prgList.Value = i;
                    // Steps are numbered from 1 on the instrument; each one appends a grid row
                    // whose cells 1 to 3 hold value, slew and width.
                    int iNewRow = grpList.Rows.Add();
                    //电压或电流值
                    Array.Clear(arrByte, 0, arrByte.Length);
                    // The CV or CC radio set above decides whether a voltage or a current query is
                    // sent for the step value; this read's result is not checked, so a failed read
                    // leaves an empty cell because the buffer was cleared.
                    if (rdbListRunModeCV.Checked)
                    {
                        IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:VOLT? " + i.ToString(), arrByte);
                    }
                    else
                    {
                        IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:CURR? " + i.ToString(), arrByte);
                    }
                    stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                    stemp = stemp.Replace(".", FsDecimalPoint);
                    grpList.Rows[iNewRow].Cells[1].Value = stemp;
                    //斜率
                    Array.Clear(arrByte, 0, arrByte.Length);
                    // Slew and width reads are checked, and a failure ends the load with false,
                    // leaving the rows added so far in the grid.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:SLEW? " + i.ToString(), arrByte) == 0)
                    {
                        return false;
                    }
                    stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                    stemp = stemp.Replace(".", FsDecimalPoint);
                    grpList.Rows[iNewRow].Cells[2].Value = stemp;
                    //延时
                    Array.Clear(arrByte, 0, arrByte.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:WIDT? " + i.ToString(), arrByte) == 0)
                    {
                        return false;
                    }
                    stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                    stemp = stemp.Replace(".", FsDecimalPoint);
                    grpList.Rows[iNewRow].Cells[3].Value = stemp;
                }
                FbFirstRun = false;
                SortList();
            }
            catch
            {
                return false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            return true;
        }

        /// <summary>
        /// 读取负载List文件
        /// </summary>
        /// <param name="iIndex">文件的索引位置</param>
        /// <returns></returns>
        private bool LoadLoadListFileIndex(int iIndex)
        {
            // Follows the same sequence as LoadListFileIndex against the load-side controls, but
            // reads no voltage or current limits and supports four step modes.
            byte[] arrByte = new byte[255];
            string stemp;
            int iStep, iRepeat;

            try
            {
                GlobalVariable.LockSession.WaitOne();

                //设置列表列位
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "LIST:REC " + iIndex.ToString()) == 0)
                {
                    return false;
                }
                //步数
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:COUN?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                iStep = Convert.ToInt32(stemp);
                // A list with zero steps counts as a failed load, and no grid rows are added.
                if (iStep == 0)
                {
                    return false;
                }

                //重复次数
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:REP?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                iRepeat = Convert.ToInt32(stemp);
                // A negative repeat count is clamped to 0 before it reaches the numeric editor.
                if (iRepeat < 0)
                {
                    iRepeat = 0;
                }
                edtLoadListRepeat.Value = iRepeat;

                //终止状态
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:TERM?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim().ToUpper();
                if (stemp.ToUpper() == "LAST")
                {
                    rdbLoadListLast.Checked = true;
                }
                else
                {
                    rdbLoadListNormal.Checked = true;
                }

                //运行模式
                Array.Clear(arrByte, 0, arrByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:FUNC?", arrByte) == 0)
                {
                    return false;
                }
                stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim().ToUpper();
                // VOLTAGE passes true to SetPowerListFunctionMode, while CURRENT, POWER and
                // RESISTANCE all pass false; any other reply changes neither radios nor mode.
                if (stemp.ToUpper() == "VOLTAGE")
                {
                    //设置负载运行模式为定压
                    rdbLoadListModeCV.Checked = true;
                    SetPowerListFunctionMode(true);
                }
                else if (stemp.ToUpper() == "CURRENT")
                {
                    //设置定流
                    rdbLoadListModeCC.Checked = true;
                    SetPowerListFunctionMode(false);
                }
                else if (stemp.ToUpper() == "POWER")
                {
                    //设置定功率
                    rdbLoadListModeCP.Checked = true;
                    SetPowerListFunctionMode(false);
                }
                else if (stemp.ToUpper() == "RESISTANCE")
                {
                    //设置定阻
                    rdbLoadListModeCR.Checked = true;
                    SetPowerListFunctionMode(false);
                }

                prgLoadList.Visible = true;
                prgLoadList.Maximum = iStep;
                FbFirstRun = true;
                for (int i = 1; i <= iStep; i++)
                {
                    this.prgLoadList.Value = i;
                    int iNewRow = grpLoadList.Rows.Add();
                    //电压或电流值
                    Array.Clear(arrByte, 0, arrByte.Length);
                    // The step-value query follows the checked mode radio: VOLT, CURR, POW or RES.
                    // If none is checked no query is sent and the cell receives an empty string.
                    if (rdbLoadListModeCV.Checked)
                    {
                        IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:VOLT? " + i.ToString(), arrByte);
                    }
                    else if (rdbLoadListModeCC.Checked)
                    {
                        IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:CURR? " + i.ToString(), arrByte);
                    }
                    else if (rdbLoadListModeCP.Checked)
                    {
                        IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:POW? " + i.ToString(), arrByte);
                    }
                    else if (rdbLoadListModeCR.Checked)
                    {
                        IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:RES? " + i.ToString(), arrByte);
                    }
                    stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                    stemp = stemp.Replace(".", FsDecimalPoint);
                    grpLoadList.Rows[iNewRow].Cells[1].Value = stemp;
                    //斜率
                    Array.Clear(arrByte, 0, arrByte.Length);
                    // Slew and width reads are checked, and a failure ends the load with false,
                    // leaving the rows added so far in the grid.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:SLEW? " + i.ToString(), arrByte) == 0)
                    {
                        return false;
                    }
                    stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                    stemp = stemp.Replace(".", FsDecimalPoint);
                    grpLoadList.Rows[iNewRow].Cells[2].Value = stemp;
                    //延时
                    Array.Clear(arrByte, 0, arrByte.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:STEP:WIDT? " + i.ToString(), arrByte) == 0)
                    {
                        return false;
                    }
                    stemp = System.Text.Encoding.Default.GetString(arrByte, 0, 255).Trim('\0').Trim();
                    stemp = stemp.Replace(".", FsDecimalPoint);
                    grpLoadList.Rows[iNewRow].Cells[3].Value = stemp;
                }
                FbFirstRun = false;
                SortLoadList();
            }
            catch
            {
                return false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            return true;
        }
        /// <summary>
        /// 链接ACCESS数据库
        /// </summary>
        private void LinkToAccessDatabase()
        {
            // The database is expected in a DB folder under the application's startup directory.
            string database = Application.StartupPath + "\\DB\\BatteryDB.mdb";
            if (!System.IO.File.Exists(database))
            {
                // When the file is missing FcnDatabaseLink is not assigned here; if it is still
                // null, the table helpers and Start methods return early because of their null
                // checks.
                return;
            }

            try
            {
                // Uses the Jet 4.0 OLE DB provider for the .mdb file; building the connection
                // object does not open it, so the helpers open it on demand.
                string fileanme = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database;
                FcnDatabaseLink = new OleDbConnection(fileanme);
            }
            catch
            {
                MessageBox.Show(FlanguageList["DatabaseLinkFail"]);
            }
        }

        /// <summary>
        /// 将表名加上方括号，用于SQL语句
        /// </summary>
        /// <param name="sTableName">表名称</param>
        /// <returns>加括号后的表名</returns>
        private static string QuoteTableName(string sTableName)
        {
            // Wraps the name in brackets and doubles any ']' inside it so the name stays a single
            // identifier, e.g. "a]b" becomes "[a]]b]"; null becomes "[]".
            return "[" + (sTableName ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 判断某一张表是否存在
        /// </summary>
        /// <param name="sTableName">字符对象，表名</param>
        /// <returns>true为存在，false为不存在</returns>
        public bool isTableExists(string sTableName)
        {
            // Existence is tested by running SELECT * on the table: a reader that opens without
            // error means the table exists, and any exception, including a connection failure, is
            // reported as not existing.
            if (FcnDatabaseLink == null)
            {
                return false;
            }
            bool bIs = false;
            try
            {
                string Sql = "select * from " + QuoteTableName(sTableName);
                if (FcnDatabaseLink.State == System.Data.ConnectionState.Closed)
                {
                    FcnDatabaseLink.Open();
                }
                System.Data.OleDb.OleDbCommand getRecord = new System.Data.OleDb.OleDbCommand(Sql, FcnDatabaseLink);
                System.Data.OleDb.OleDbDataReader myRead = getRecord.ExecuteReader();
                myRead.Close();
                bIs = true;
            }
            catch { bIs = false; }
            finally
            {
                // The connection is closed afterwards even if it was open before the call, so
                // callers that need it open must reopen it.
                if (FcnDatabaseLink.State == System.Data.ConnectionState.Open)
                {
                    FcnDatabaseLink.Close();
                }
            }

            return bIs;
        }

        /// <summary>
        /// 创建一个表
        /// </summary>
        /// <param name="sTableName">表名称</param>
        /// <param name="sql">SQL语句字段参数，如ID AUTOINCREMENT PRIMARY KEY,NAM VARCHAR(20)</param>
        /// <returns>true为成功，false为失败</returns>
        public bool CreateTable(String sTableName, String sql)
        {
            try
            {
                if (FcnDatabaseLink == null)
                {
                    return false;
                }
                // The caller supplies only the column list, which is wrapped in the CREATE
                // statement, e.g. table T and "Id AUTOINCREMENT PRIMARY KEY,Voltage float" give
                // "CREATE TABLE [T](Id AUTOINCREMENT PRIMARY KEY,Voltage float)".
                sql = "CREATE TABLE " + QuoteTableName(sTableName) + "(" + sql + ")";
                if (FcnDatabaseLink.State == System.Data.ConnectionState.Closed)
                {
                    FcnDatabaseLink.Open();
                }
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                // Failures are shown to the user and reported as false rather than thrown.
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                if (FcnDatabaseLink.State == System.Data.ConnectionState.Open)
                {
                    FcnDatabaseLink.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// 删除一个表
        /// </summary>
        /// <param name="sTableName">表名称</param>
        public void DetelteTableName(string sTableName)
        {
            try
            {
                if (FcnDatabaseLink == null)
                {
                    return;
                }
                // A failed DROP, such as a table that does not exist, is only shown in a message
                // box and nothing is reported back to the caller.
                string Sql = "drop TABLE " + QuoteTableName(sTableName);
                if (FcnDatabaseLink.State == System.Data.ConnectionState.Closed)
                {
                    FcnDatabaseLink.Open();
                }
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(Sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                FcnDatabaseLink.Close();
            }

        }

        /// <summary>
        /// 创建一个电源测试相关的表格
        /// </summary>
        /// <returns></returns>
        private bool CreateBatteryTable()
        {
            frmInputBox frmInput = new frmInputBox(FlanguageList);
            // The suggested name is "Table" followed by the current time as
            // year_month_day_hour_minute_second, so a new suggestion differs from one made a
            // second earlier.
            frmInput.edtTableName.Text = "Table" + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
            if (frmInput.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            // Cancelling the dialog or clearing the name returns false and leaves
            // FsBatteryTableName unchanged.
            if (frmInput.edtTableName.Text == "")
            {
                return false;
            }
            // The name is stored before the table is checked or created, so it stays set even if
            // CreateTable later returns false.
            FsBatteryTableName = frmInput.edtTableName.Text;
            try
            {
                // Column list for power and load logging; SaveDataThread and SaveLoadDataThread
                // insert into these five non-key columns.
                string sql = "Id AUTOINCREMENT PRIMARY KEY,Voltage float,CurrentA float,Capability float,TestTime varchar(20),SaveTime varchar(30)";
                if (isTableExists(FsBatteryTableName))
                {
                    // Declining the overwrite still returns true and keeps the existing table, so
                    // later inserts append to its rows.
                    if (MessageBox.Show(FlanguageList["tablealreadyexists"], FlanguageList["Overwritten"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return true;
                    }
                    // Overwrite means drop then create; each call closes the connection when it
                    // finishes.
                    DetelteTableName(FsBatteryTableName);
                    return CreateTable(FsBatteryTableName, sql);
                }
                else
                {
                    return CreateTable(FsBatteryTableName, sql);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(FlanguageList["SaveDataFail"] + "\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 创建一个电池模拟器测试相关的表格
        /// </summary>
        /// <returns></returns>
        private bool CreateBatteryEmulatorTable()
        {
            frmInputBox frmInput = new frmInputBox(FlanguageList);
            // Same flow as CreateBatteryTable, with a "BatteryEmulator" prefix and its own name
            // field.
            frmInput.edtTableName.Text = "BatteryEmulator" + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
            if (frmInput.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            if (frmInput.edtTableName.Text == "")
            {
                return false;
            }
            FsBatteryEmulatorTableName = frmInput.edtTableName.Text;
            try
            {
                // Adds Power and Soc columns, matching the seven columns
                // SaveBatteryEmulatorDataThread inserts.
                string sql = "Id AUTOINCREMENT PRIMARY KEY,Voltage float,CurrentA float,Power float,Capability float,Soc float,TestTime varchar(20),SaveTime varchar(30)";
                if (isTableExists(FsBatteryEmulatorTableName))
                {
                    // Declining the overwrite still returns true and keeps the existing table, so
                    // later inserts append to its rows.
                    if (MessageBox.Show(FlanguageList["tablealreadyexists"], FlanguageList["Overwritten"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return true;
                    }
                    DetelteTableName(FsBatteryEmulatorTableName);
                    return CreateTable(FsBatteryEmulatorTableName, sql);
                }
                else
                {
                    return CreateTable(FsBatteryEmulatorTableName, sql);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(FlanguageList["SaveDataFail"] + "\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 保存电源控测数据
        /// </summary>
        /// <param name="obj"></param>
        private void SaveDataThread(object obj)
        {
            //没有选择数据记录的表格，表示不需要保存数据
            if (FsBatteryTableName == "")
            {
                // Runs as a System.Threading.Timer callback started by StartDataSave; an empty
                // table name or a closed connection skips the tick without stopping the timer.
                return;
            }
            //数据库连接无效
            if (this.FcnDatabaseLink.State == ConnectionState.Closed)
            {
                return;
            }
            // Numbers are formatted with the invariant culture so the SQL literal always uses '.',
            // e.g. 12.5 V, 1.2 A, capacity 3.4567 and time text 00:10:00 give
            // "12.5000,1.2000,3.457,'00:10:00','<now>'". Single quotes in the time text are
            // doubled so it stays one string literal.
            string sValues = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", edtMeasureV.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", edtMeasureA.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", edtChargeCapability.Value) + ",'"
                + edtBatteryTestTime.Text.Replace("'", "''") + "','"
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            try
            {
                string sql = "INSERT INTO " + QuoteTableName(FsBatteryTableName) + "(Voltage,CurrentA,Capability,TestTime,SaveTime) VALUES(" + sValues + ")"; ;
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                // Insert errors are swallowed, so a failed row is skipped and the timer keeps
                // firing.
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存电池充电数据
        /// </summary>
        /// <param name="obj"></param>
        private void SaveBatteryEmulatorDataThread(object obj)
        {
            //没有选择数据记录的表格，表示不需要保存数据
            if (FsBatteryEmulatorTableName == "")
            {
                // Runs as the callback of FSaveBatteryEmulatorDataTimer and skips the tick when no
                // emulator table is chosen or the connection is closed.
                return;
            }
            //数据库连接无效
            if (this.FcnDatabaseLink.State == ConnectionState.Closed)
            {
                return;
            }
            // Same invariant formatting as SaveDataThread, adding power at four decimals and SOC
            // at three, in the order of the emulator table's columns.
            string sValues = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", edtMeasureV.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", edtMeasureA.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", edtMeasurePower.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", edtEmulatorCapability.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", edtCurrentSoc.Value) + ","
                + "'" + edtBatteryTestTime.Text.Replace("'", "''") + "'" + ","
                + "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            try
            {
                string sql = "INSERT INTO " + QuoteTableName(FsBatteryEmulatorTableName) + "(Voltage,CurrentA,Power,Capability,Soc,TestTime,SaveTime) VALUES(" + sValues + ")"; ;
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex0)
            {
                // Unlike the other two save callbacks, an insert error here is shown in a message
                // box on every failing tick.
                MessageBox.Show(ex0.Message);
            }
        }

        /// <summary>
        /// 保存电子负载数据
        /// </summary>
        /// <param name="obj"></param>
        private void SaveLoadDataThread(object obj)
        {
            //没有选择数据记录的表格，表示不需要保存数据
            if (FsBatteryTableName == "")
            {
                // Checks and writes the same table name as SaveDataThread, so load readings go to
                // the table chosen through CreateBatteryTable.
                return;
            }
            //数据库连接无效
            if (this.FcnDatabaseLink.State == ConnectionState.Closed)
            {
                return;
            }
            // Values come from the load-side readings and test time, formatted the same way as in
            // SaveDataThread.
            string sValues = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", edtLoadVoltage.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", edtLoadCurrent.Value) + ","
                + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", edtLoadDischargeCapability.Value) + ",'"
                + edtLoadBatteryTestTime.Text.Replace("'", "''") + "','"
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            try
            {
                string sql = "INSERT INTO " + QuoteTableName(FsBatteryTableName) + "(Voltage,CurrentA,Capability,TestTime,SaveTime) VALUES(" + sValues + ")"; ;
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                // Insert errors are swallowed, so a failed row is skipped and the timer keeps
                // firing.
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }


        /// <summary>
        /// 开始记录电源测试数据
        /// </summary>
        private void StartDataSave()
        {
            // Without a connection object nothing starts and the query button keeps its state.
            if (FcnDatabaseLink == null)
            {
                return;
            }
            btnQueryData.Enabled = false;
            // A timer is created only if none exists, so a second start while logging keeps the
            // running timer and its interval.
            if (FSaveDataTimer == null)
            {
                //数据库连接无效，重新链接
                if (FcnDatabaseLink.State == System.Data.ConnectionState.Closed)
                {
                    // The table helpers close the connection when they finish, so it is reopened
                    // here and stays open for the callbacks until StopDataSave.
                    FcnDatabaseLink.Open();
                }
                TimerCallback tcb = SaveDataThread;
                // The value is cast to int before multiplying, so fractions are dropped: 2.5 s
                // gives a 2000 ms period.
                int interval = (int)edtSaveIntervalTime.Value * 1000;
                // Due time 0 makes the first row get saved at once, then one every interval on a
                // thread-pool thread.
                FSaveDataTimer = new System.Threading.Timer(tcb, null, 0, interval);
            }
        }

        /// <summary>
        /// 开始记录电池充电数据
        /// </summary>
        private void StartBatteryEmulatorDataSave()
        {
            if (FcnDatabaseLink == null)
            {
                return;
            }
            btnQueryData.Enabled = false;
            // A timer is created only if none exists, so a second start while logging keeps the
            // running timer and its interval.
            if (FSaveBatteryEmulatorDataTimer == null)
            {
                //数据库连接无效，重新链接
                if (FcnDatabaseLink.State == ConnectionState.Closed)
                {
                    FcnDatabaseLink.Open();
                }
                TimerCallback tcb = SaveBatteryEmulatorDataThread;
                // Here the multiply happens before the cast, so fractions are kept: 2.5 s gives a
                // 2500 ms period.
                int interval = (int)(edtSaveBatteryEmulatorIntervalTime.Value * 1000);
                FSaveBatteryEmulatorDataTimer = new System.Threading.Timer(tcb, null, 0, interval);
            }
        }

        /// <summary>
        /// 开始记录电子负载测试数据
        /// </summary>
        private void StartLoadBatteryDataSave()
        {
            if (FcnDatabaseLink == null)
            {
                return;
            }
            btnQueryData.Enabled = false;
            // A timer is created only if none exists, so a second start while logging keeps the
            // running timer and its interval.
            if (FLoadSaveDataTimer == null)
            {
                //数据库连接无效，重新链接
                if (FcnDatabaseLink.State == System.Data.ConnectionState.Closed)
                {
                    FcnDatabaseLink.Open();
                }
                TimerCallback tcb = SaveLoadDataThread;
                // As in StartDataSave, the cast comes first: 2.5 s gives a 2000 ms period.
                int interval = (int)edtLoadSaveIntervalTime.Value * 1000;
                FLoadSaveDataTimer = new System.Threading.Timer(tcb, null, 0, interval);
            }
        }

        /// <summary>
        /// 停止保存电源测试数据
        /// </summary>
        private void StopDataSave()
        {
            btnQueryData.Enabled = true;
            //断开数据记录
            if (FSaveDataTimer != null)
            {
                // Disposing and nulling the timer lets the next StartDataSave create a fresh one.
                FSaveDataTimer.Dispose();
                FSaveDataTimer = null;
            }
            // All three loggers share this connection, so closing it here also makes any other
            // running logger skip its ticks through its closed-connection check.
            if (this.FcnDatabaseLink.State == ConnectionState.Open)
            {
                FcnDatabaseLink.Close();
            }
        }

        /// <summary>
        /// 停止保存电池充电测试数据
        /// </summary>
        private void StopBatteryEmulatorDataSave()
        {
            btnQueryData.Enabled = true;
            //断开数据记录
            if (FSaveBatteryEmulatorDataTimer != null)
            {
                // Disposing and nulling the timer lets the next StartBatteryEmulatorDataSave
                // create a fresh one.
                FSaveBatteryEmulatorDataTimer.Dispose();
                FSaveBatteryEmulatorDataTimer = null;
            }
            // All three loggers share this connection, so closing it here also makes any other
            // running logger skip its ticks through its closed-connection check.
            if (this.FcnDatabaseLink.State == ConnectionState.Open)
            {
                FcnDatabaseLink.Close();
            }
        }

        /// <summary>
        /// 停止保存电子负载测试数据
        /// </summary>
        private void StopLoadDataSave()
        {
            btnQueryData.Enabled = true;
            //断开数据记录
            if (FLoadSaveDataTimer != null)
            {
                // Disposing and nulling the timer lets the next StartLoadBatteryDataSave create a
                // fresh one.
                FLoadSaveDataTimer.Dispose();
                FLoadSaveDataTimer = null;
            }
            // All three loggers share this connection, so closing it here also makes any other
            // running logger skip its ticks through its closed-connection check.
            if (this.FcnDatabaseLink.State == ConnectionState.Open)
            {
                FcnDatabaseLink.Close();
            }
        }

        /// <summary>
        /// 读取XML文件中的界面语言
        /// </summary>
        /// <param name="sXmlName">XML文件名</param>
        /// <param name="sLanguage">语言名称</param>
        /// <returns>返回本地语言名称的对应关系</returns>
        private Dictionary<string, string> ReadUILanguage(string sXmlName, string sLanguage)
        {
            if (!System.IO.File.Exists(sXmlName))
            {
                // A missing file returns null rather than an empty dictionary.
                return null;
            }
            // This local dictionary has the same name as the form field and hides it; the field is
            // not changed here, and only the caller can assign the result.
            Dictionary<string, string> FlanguageList = new Dictionary<string, string>();
            try
            {
                XDocument doc = XDocument.Load(sXmlName);
                XElement root = doc.Element("Root");
                XElement xmlInstru = root.Element("PV3600");
                IEnumerable<XNode> xmlLanguage = xmlInstru.Descendants("Language");
                foreach (XNode nodeLanguage in xmlLanguage)
                {
                    // Expects Root/PV3600 and, beneath it, Language elements matched by their Name
                    // attribute; the first match ends the search.
                    if (nodeLanguage is XElement && ((XElement)nodeLanguage).Attribute("Name").Value == sLanguage)
                    {
                        IEnumerable<XNode> xmlLanguage1 = ((XElement)nodeLanguage).Descendants("Label");
                        foreach (XNode node in xmlLanguage1)
                        {
                            if (node is XElement)
                            {
                                // Each Label maps its Name attribute to its Title text; a
                                // duplicate Name makes Add throw and the method returns null.
                                FlanguageList.Add(((XElement)node).Attribute("Name").Value.ToString(), ((XElement)node).Attribute("Title").Value.ToString());
                            }
                        }
                        return FlanguageList;
                    }
                }
            }
            catch
            {
            }
            // Reached when no Language matches or when any step throws, such as a missing element
            // or attribute.
            return null;
        }

        /// <summary>
        /// 初始化变量
        /// </summary>
        private void InitVariable()
        {
            FcMaxMinValue = new CMaxMinValue();
            FSetParamter = new CPowerSetParamter();
            FcLoadMaxMinValue = new CLoadMaxMinValue();
            FLoadSetParamter = new CLoadSetParamter();

            // Both plots start with a Y axis from 0 spanning 1, restart elapsed time and keep at
            // most 10000 points per channel.
            pltVoltage.get_YAxis(0).Min = 0;
            pltVoltage.get_YAxis(0).Span = 1;
            pltVoltage.get_Channel(0).ResetElapsedStartTime();
            pltVoltage.get_Channel(0).RingBufferSize = 10000;
            pltCurrent.get_YAxis(0).Min = 0;
            pltCurrent.get_YAxis(0).Span = 1;
            pltCurrent.get_Channel(0).ResetElapsedStartTime();
            pltCurrent.get_Channel(0).RingBufferSize = 10000;
            // Seven zoom flags with only the first one set.
            FarPartialZoom = new bool[7] { true, false, false, false, false, false, false };

            // Cached for the list loaders, which swap the instrument's '.' for this separator
            // before parsing.
            FsDecimalPoint = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            StringBuilder sValue = new StringBuilder(255);
            // Reads the LOCALE_SLIST list separator into a 255-character buffer; only its first
            // character is kept in FsCSV.
            GetLocaleInfo(0x0800, LOCALE_SLIST, sValue, 255);
            string localstr = sValue.ToString();
            FsCSV = localstr[0];

            // Runs last, after the parameter objects and separators are set up; if the database
            // file is missing the link stays null and data logging does not start.
            LinkToAccessDatabase();
        }
    }
}
