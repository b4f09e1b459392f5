/*
 * Brings a PV3600 form online and keeps the instrument's load settings in step with its controls,
 * sending text commands through IteVirtualLayerClass. The online button checks communication.
 * GetMachineInitStatus then reads system-wide settings through GetSystemInitStatus and reads the
 * power and/or load settings according to FiMachineType, and finally the polling thread for the
 * active side is started. Every command is prefixed with FsChannelNumber, which the Load handler
 * builds, and numeric replies are parsed after '.' is swapped for FsDecimalPoint. FbFirstRun is
 * raised while controls are filled from the instrument so the handlers that write to it return
 * early, and those handlers bracket their writes with GlobalVariable.LockSession.WaitOne and Set.
 */
using System;
using System.Threading;
using System.Resources;
using System.Net.Sockets;
using CommonClassLib;
using System.Security.Permissions;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using DevComponents.DotNetBar;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        /// <summary>
        /// Reads the on and off delay ranges and current values, the beep and sense states and, on
        /// a dual-purpose machine, the source or load function, and pushes each into its controls.
        /// Each query stands alone: a reply code other than 1 skips only that control. A reply that
        /// will not parse as a number throws out of the method after FbFirstRun is cleared, and
        /// GetMachineInitStatus turns that into a false return.
        /// </summary>
        private void GetSystemInitStatus()
        {
            // One 255-byte reply buffer serves every query; it is cleared before each read so
            // bytes from a longer earlier reply cannot trail a shorter one.
            Byte[] tbMsg = new Byte[255];
            String lsTemp = "";
            string lsStatus;

            // Raised for the whole read so that setting Value, ValueMin or ValueMax on the delay
            // editors does not let their OnChange handlers write the values back; the finally
            // block lowers it even when a parse throws.
            FbFirstRun = true;
            try
            {

            //取得最大的相对 on delay time
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            // Only a return of 1 counts as a reply; the channel prefix makes the command read, for
            // a form whose Tag is 1, "CHAN 1;:OUTP:DEL:RISE? MAX".
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:RISE? MAX", tbMsg) == 1)
            {
                // The whole buffer is decoded, so the unused tail comes back as NUL characters
                // that the next line strips.
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                // The same limit goes to both the load and the power delay editors, so both pages
                // share one range.
                this.edtLoadOnDelay.ValueMax = Convert.ToDouble(lsTemp);

                //取得最大的相对 on delay time
                edtPowerConfigOnDelay.ValueMax = Convert.ToDouble(lsTemp);
            }

            //取得最小的相对 on delay time
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            // Maximum and minimum are read before the current value, so by the time Value is
            // assigned both editors already carry the instrument's range.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:RISE? MIN", tbMsg) == 1)
            {
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                this.edtLoadOnDelay.ValueMin = Convert.ToDouble(lsTemp);

                //取得最小的相对 on delay time
                edtPowerConfigOnDelay.ValueMin = Convert.ToDouble(lsTemp);
            }

            //取得现在的相对 on delay time
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            // Current rise delay; because FbFirstRun is raised, edtLoadOnDelay_OnChange returns
            // before sending OUTP:DEL:RISE back.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:RISE?", tbMsg) == 1)
            {
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                this.edtLoadOnDelay.Value = Convert.ToDouble(lsTemp);

                //取得现在的相对 on delay time
                edtPowerConfigOnDelay.Value = Convert.ToDouble(lsTemp);
            }

            //取得最大的相对 off delay time
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            // The off delay repeats the same max, min and current sequence with the FALL queries,
            // feeding edtLoadOffDelay and edtPowerConfigOffDelay.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:FALL? MAX", tbMsg) == 1)
            {
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                this.edtLoadOffDelay.ValueMax = Convert.ToDouble(lsTemp);

                //取得最大的相对 off delay time
                edtPowerConfigOffDelay.ValueMax = Convert.ToDouble(lsTemp);
            }

            //取得最小的相对 off delay time
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:FALL? MIN", tbMsg) == 1)
            {
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                this.edtLoadOffDelay.ValueMin = Convert.ToDouble(lsTemp);

                //取得最小的相对 off delay time
                edtPowerConfigOffDelay.ValueMin = Convert.ToDouble(lsTemp);
            }

            //取得现在的相对 off delay time
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:FALL?", tbMsg) == 1)
            {
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                this.edtLoadOffDelay.Value = Convert.ToDouble(lsTemp);

                //取得现在的相对 off delay time
                edtPowerConfigOffDelay.Value = Convert.ToDouble(lsTemp);
            }

            //取得执行机器时的音效状态
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            // The beep state is read as text with no decimal handling.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "SYST:BEEP:STAT?", tbMsg) == 1)
            {
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                // Only "0" or "OFF" selects the off button; any other reply, an empty one
                // included, selects on.
                if (lsTemp.Trim() == "0" || lsTemp.Trim() == "OFF")
                    rdbPowerSystemBeepOff.Checked = true;
                else
                    rdbPowerSystemBeepOn.Checked = true;
            }


            //取得检知电压方式
            System.Array.Clear(tbMsg, 0, tbMsg.Length);
            // Sense state: the reply is trimmed and upper-cased before it is compared.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "SENS?", tbMsg) == 1)
            {
                lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                lsStatus = lsTemp.Trim().ToUpper();
                // Only an exact "1" turns sense on; "ON", "0" or an empty reply all select off.
                if (lsStatus == "1")
                    rdbPowerSystemSenseOn.Checked = true;
                else
                    rdbPowerSystemSenseOff.Checked = true;
            }

            //是否是两用机
            if (FiMachineType == (Int32)CommonClassLib.MACHINE_TYPE.POWERLOAD_MACHINE)
            {
                //取得现在是电源还是负载模式
                System.Array.Clear(tbMsg, 0, tbMsg.Length);
                // Only the dual-purpose type asks for the active function.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "SYST:FUNC?", tbMsg) == 1)
                {
                    lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                    lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                    lsStatus = lsTemp.Trim().ToUpper();
                    // "SOURCE" means power mode and any other reply means load mode.
                    if (lsStatus == "SOURCE")
                    {
                        switchPowerOrLoad.Value = true;
                    }
                    else
                    {
                        switchPowerOrLoad.Value = false;
                    }
                    // The switch value sets the visible tab, the shared GlobalVariable.IsPower
                    // flag and the battery button, so all three match the instrument before
                    // GetMachineInitStatus branches on switchPowerOrLoad.
                    this.tabPower.Visible = switchPowerOrLoad.Value;
                    this.tabLoad.Visible = !switchPowerOrLoad.Value;
                    GlobalVariable.IsPower = switchPowerOrLoad.Value;
                    btnBattery.Enabled = switchPowerOrLoad.Value;
                }
            }
            }
            finally
            {
                FbFirstRun = false;
            }
        }

        /// <summary>
        /// Runs the whole initial read and reports whether it finished. The load-only type reads
        /// load settings and refreshes the load page. The DC type reads power settings and
        /// refreshes the priority form. Every other type is treated as dual-purpose and reads both
        /// sides. Any exception from the reads or parses is swallowed and becomes false.
        /// </summary>
        private Boolean GetMachineInitStatus()
        {
            try
            {
                //取得系统的初期状态
                GetSystemInitStatus();

                //是否为模组负载
                if (FiMachineType == (Int32)CommonClassLib.MACHINE_TYPE.LOAD_MACHINE)
                {
                    //取得负载的初期状态
                    GetLoadInitStatus();

                    // Called after GetLoadInitStatus so the load page is filled from the settings
                    // just read.
                    SetLoadFormParamter();
                }
                else if (FiMachineType == (Int32)CommonClassLib.MACHINE_TYPE.DC_MACHINE)
                {
                    //取得电源的初期状态
                    GetPowerInitStatus();

                    SetPriorityForm();
                }
                else
                {
                    //两用机
                    if (switchPowerOrLoad.Value)
                    {
                        //取得电源的初期状态
                        GetPowerInitStatus();

                        // To read the other side, the instrument's function is switched to LOAD
                        // and the load settings are read, then it is switched back to SOURCE. This
                        // leaves the instrument in the function GetSystemInitStatus reported.
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SYST:FUNC LOAD");
                        // Waits 500 ms on the UI thread after each function switch before the next
                        // commands are sent.
                        System.Threading.Thread.Sleep(500);
                        // 取得负载的初期状态
                        GetLoadInitStatus();

                        // Returns the instrument to SOURCE, the function it was in when this
                        // branch began.
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SYST:FUNC SOURCE");
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        //取得负载的初期状态
                        GetLoadInitStatus();

                        // Mirror of the branch above for an instrument that started in load mode:
                        // read load first, switch to SOURCE, read power, then go back to LOAD.
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SYST:FUNC SOURCE");
                        System.Threading.Thread.Sleep(500);

                        //取得电源的初期状态
                        GetPowerInitStatus();

                        // Restores LOAD, matching the function reported at the start.
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SYST:FUNC LOAD");
                        System.Threading.Thread.Sleep(500);
                    }

                    // Both form setups run here because both sides have just been read.
                    SetPriorityForm();

                    SetLoadFormParamter();

                    // Set again after the switching above; the values come from the switch state,
                    // which this method does not change.
                    GlobalVariable.IsPower = this.switchPowerOrLoad.Value;
                    btnBattery.Enabled = this.switchPowerOrLoad.Value;
                }
            }
            catch
            {
                // Any failure ends initialisation here; btnOnLine_Click then only hides the
                // splash, so no message reaches the user from this path.
                return false;
            }
            // Returns false when the catch block has run, so the caller stops before polling
            // starts.
            return true;

        }

        /// <summary>
        /// Online button: shows the splash, checks communication, reads the initial state, starts
        /// the polling thread for the active side and switches the UI to online mode. Each failure
        /// hides the splash and returns before any thread is started.
        /// </summary>
        private void btnOnLine_Click(object sender, EventArgs e)
        {
            // The splash window is created once and reused on later clicks.
            if (FfmTitleWindow == null)
            {
                FfmTitleWindow = new frmSplash();
            }
            FfmTitleWindow.lblText.Text = FlanguageList["Initializing"];
            FfmTitleWindow.Show();
            // Refresh paints the splash now, since the work that follows runs on the UI thread
            // until the splash is hidden.
            FfmTitleWindow.Refresh();

            if (!IsCommunicationSuccess())
            {
                // The failure text comes from FlanguageList under the key CommunicationError.
                MessageBox.Show(FlanguageList["CommunicationError"]);
                FfmTitleWindow.Hide();
                return;
            }

            // The initial read must finish before polling starts, because the thread for a
            // dual-purpose machine is chosen from the switchPowerOrLoad value it sets.
            if (!GetMachineInitStatus())
            {
                FfmTitleWindow.Hide();
                return;
            }

            // Load-only machines poll with the load thread and DC machines with the power thread;
            // the dual-purpose machine picks by its active function.
            if (FiMachineType == (Int32)CommonClassLib.MACHINE_TYPE.LOAD_MACHINE)
            {
                //启动负载读取资料的线程
                StartReadLoadMeasureDataThread();
            }
            else if (FiMachineType == (Int32)CommonClassLib.MACHINE_TYPE.DC_MACHINE)
            {
                //启动电源读取资料的线程
                StartReadMeasureDataThread();
            }
            else
            {
                //两用机
                if (switchPowerOrLoad.Value)
                {
                    StartReadMeasureDataThread();
                }
                else
                {
                    StartReadLoadMeasureDataThread();
                }
            }


            //将LOCK的COMPONENT开放,WINDOW变成启用,且设置成ONLINE MODE 的样式
            SetOnLineMode(true);

            FfmTitleWindow.Hide();

            // The control panel becomes visible only after online mode is set and the splash is
            // hidden.
            panControlForm.Visible = true;
        }

        #region 事件处理函数
        /// <summary>
        /// Builds the channel prefix from the form's Tag; Tag 3 gives "CHAN 3;:", so every later
        /// command selects this form's channel before its own keywords.
        /// </summary>
        private void PV3600Form_Load(object sender, EventArgs e)
        {
            try
            {
                FsChannelNumber = "CHAN " + this.Tag.ToString() + ";:";
                cbxBatteryEmulatorFileIndex.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                // A null Tag, or a battery file list with no items when index 0 is selected,
                // throws and is shown here instead of ending the load.
                MessageBox.Show(ex.Message);
                return;
            }

        }

        /// <summary>
        /// The list mode buttons only retarget the value column's limits to the matching range in
        /// FcLoadMaxMinValue. They send nothing to the instrument and do not check FbFirstRun.
        /// </summary>
        private void rdbLoadListModeCP_Click(object sender, EventArgs e)
        {
            colLoadListValue.MaxValue = FcLoadMaxMinValue.fMaxPower;
            colLoadListValue.MinValue = FcLoadMaxMinValue.fMinPower;
        }

        private void rdbLoadListModeCV_Click(object sender, EventArgs e)
        {
            colLoadListValue.MaxValue = FcLoadMaxMinValue.fMaxVoltage;
            colLoadListValue.MinValue = FcLoadMaxMinValue.fMinVoltage;
        }

        private void rdbLoadListModeCC_Click(object sender, EventArgs e)
        {
            colLoadListValue.MaxValue = FcLoadMaxMinValue.fMaxCurrent;
            colLoadListValue.MinValue = FcLoadMaxMinValue.fMinCurrent;
        }

        private void rdbLoadListModeCR_Click(object sender, EventArgs e)
        {
            colLoadListValue.MaxValue = FcLoadMaxMinValue.fMaxResistance;
            colLoadListValue.MinValue = FcLoadMaxMinValue.fMinResistance;
        }








        /// <summary>
        /// Switches the load to CV. SaveLoadCurrentSet runs first, then FUNC VOLT is sent under the
        /// session lock and FiLoadOperationMode is updated. A cached fSetVoltage of -1 marks a set
        /// point never read, so only then is VOLT? queried; later switches reuse the cached value.
        /// SetLoadFormParamter runs after the lock is released.
        /// </summary>
        private void rdbModeCV_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {
                // WaitOne blocks until the session handle is signalled; the finally block's Set
                // signals it again even if a write or parse throws.
                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC VOLT");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CV;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetVoltage == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    // The reply is parsed as in GetSystemInitStatus. If the read fails the cache
                    // stays at -1, so the next CV click asks again.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetVoltage = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();

        }

        /// <summary>
        /// Same sequence as rdbModeCV_Click for CC, with fSetCurrent filled from CURR? while it is
        /// still -1.
        /// </summary>
        private void rdbModeCC_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {
                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC CURR");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CC;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetCurrent == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetCurrent = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// CP mode: sends FUNC POW and fills fSetPower from POWER? while it is still -1.
        /// </summary>
        private void rdbModeCP_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {
                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC POW");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CP;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetPower == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POWER?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetPower = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// CR mode: sends FUNC RES and fills fSetResistance from RES? while it is still -1.
        /// </summary>
        private void rdbModeCR_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {
                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC RES");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CR;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetResistance == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetResistance = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// CV+CC mode keeps its own voltage and current caches, separate from the single-mode
        /// fields; each one still at -1 is queried.
        /// </summary>
        private void rdbModeCVCC_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {
                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC CV+CC");
                // CV+CC is recorded as MODE_CV, like plain CV. CV+CR and the four-way mode do the
                // same, while CC+CR and battery simulation record MODE_CC.
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CV;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetCVCCVoltage == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetCVCCVoltage = Convert.ToDouble(lsTemp);
                    }
                }

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetCVCCCurrent == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetCVCCCurrent = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// CV+CR mode: fills fSetCVCRVoltage from VOLT? and fSetCVCRRes from RES?, each only while
        /// still -1.
        /// </summary>
        private void rdbModeCVCR_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {

                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC CV+CR");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CV;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetCVCRVoltage == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetCVCRVoltage = Convert.ToDouble(lsTemp);
                    }
                }

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetCVCRRes == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetCVCRRes = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// CC+CR mode: fills fSetCCCRCurrent from CURR? and fSetCCCRRes from RES?, each only while
        /// still -1.
        /// </summary>
        private void rdbModeCCCR_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {
                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC CC+CR");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CC;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetCCCRCurrent == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetCCCRCurrent = Convert.ToDouble(lsTemp);
                    }
                }

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetCCCRRes == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetCCCRRes = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// Sends the four-way FUNC CV+CC+CP+CR and fills four caches, for voltage, current,
        /// resistance and power, each from its own query only while still -1.
        /// </summary>
        private void rdbModeVCWR_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {
                GlobalVariable.LockSession.WaitOne();

                Byte[] tbMsg = new Byte[255];
                String lsTemp = "";

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC CV+CC+CP+CR");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CV;

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetVCRWVoltage == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetVCRWVoltage = Convert.ToDouble(lsTemp);
                    }
                }

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetVCRWCurrent == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetVCRWCurrent = Convert.ToDouble(lsTemp);
                    }
                }

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetVCRWRes == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetVCRWRes = Convert.ToDouble(lsTemp);
                    }
                }

                //如果为初始状态的话取得负载的资料输设定值
                if (FcLoadMaxMinValue.fSetVCRWPower == -1)
                {
                    System.Array.Clear(tbMsg, 0, tbMsg.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POWER?", tbMsg) == 1)
                    {
                        lsTemp = System.Text.Encoding.Default.GetString(tbMsg, 0, tbMsg.Length);
                        lsTemp = lsTemp.Trim(new Char[] { (Char)0 });
                        lsTemp = lsTemp.Replace(".", FsDecimalPoint);
                        FcLoadMaxMinValue.fSetVCRWPower = Convert.ToDouble(lsTemp);
                    }
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// Battery simulation only sends FUNC BSIM and records MODE_CC; no set point is read back
        /// here.
        /// </summary>
        private void rdbModeBatterySim_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            SaveLoadCurrentSet();

            try
            {

                GlobalVariable.LockSession.WaitOne();

                //设定工作模式
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "FUNC BSIM");
                FiLoadOperationMode = (int)LOAD_MODE.MODE_CC;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            //更新画面参数
            SetLoadFormParamter();
        }

        /// <summary>
        /// The slew and delay editors send their value as soon as it changes, skipping the change
        /// events raised while FbFirstRun is up.
        /// </summary>
        private void edtLoadIRiseSlope_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            try
            {
                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadIRiseSlope.Value.ToString();
                // The value is formatted with the current culture and FsDecimalPoint is turned
                // back into '.'; with ',' as separator, 0,5 is sent as "CURR:SLEW:POS 0.5".
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS " + lsTemp);

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Falling current slew, sent as CURR:SLEW:NEG in the same way.
        /// </summary>
        private void edtLoadIFallSlope_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            try
            {
                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadIFallSlope.Value.ToString();
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG " + lsTemp);

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

        }

        /// <summary>
        /// Writes the load on-delay only. GetSystemInitStatus fills both the load and power delay
        /// editors, but this handler leaves edtPowerConfigOnDelay unchanged.
        /// </summary>
        private void edtLoadOnDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            try
            {

                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadOnDelay.Value.ToString();
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:RISE " + lsTemp);

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

        }

        /// <summary>
        /// Off-delay counterpart, sent as OUTP:DEL:FALL.
        /// </summary>
        private void edtLoadOffDelay_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            try
            {

                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadOffDelay.Value.ToString();
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "OUTP:DEL:FALL " + lsTemp);

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

        }


        /// <summary>
        /// The latch button sends VOLT:LATCH 1 and the living button below sends 0; neither reads
        /// back or caches anything.
        /// </summary>
        private void rdbLoadVonLatch_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LATCH 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void rdbLoadVonLiving_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LATCH 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the Von threshold as VOLT:ON, with '.' as the decimal separator.
        /// </summary>
        private void edtLoadConfigVonLatchLevel_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;

            try
            {

                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadConfigVonLatchLevel.Value.ToString();
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT:ON " + lsTemp);

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

        }

        /// <summary>
        /// Sends VOLT and stores the value in the cache field for the checked mode; single CV and
        /// any mode not listed fall through to fSetVoltage. The knob mirrors this editor only while
        /// btnVSet is highlighted BlueOrb.
        /// </summary>
        private void SetLoadVValue()
        {
            // Returns at once while FbFirstRun is raised, both during the initial read and while
            // any of the three setters moves the knob.
            if (FbFirstRun)
                return;

            try
            {

                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadSetVValue.Value.ToString();
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "VOLT " + lsTemp);

                // The checked mode button decides which cache is written; with CV+CR checked, 12.5
                // goes to fSetCVCRVoltage and fSetVoltage is left alone.
                if (rdbModeCVCC.Checked)
                {
                    // Parsed from lsTemp after '.' has been restored, so the invariant culture
                    // is used for the parse.
                    FcLoadMaxMinValue.fSetCVCCVoltage = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (rdbModeCVCR.Checked)
                {
                    FcLoadMaxMinValue.fSetCVCRVoltage = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (rdbModeVCWR.Checked)
                {
                    FcLoadMaxMinValue.fSetVCRWVoltage = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    FcLoadMaxMinValue.fSetVoltage = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // The flag is raised only around the knob assignment, so handlers here that check
            // FbFirstRun ignore any change event it raises.
            if (this.btnVSet.ColorTable == eButtonColor.BlueOrb)
            {
                FbFirstRun = true;
                this.knobSetLoadValue.Position = edtLoadSetVValue.Value;
                FbFirstRun = false;
            }
        }

        /// <summary>
        /// The editor's change event and the set button both send the same VOLT command.
        /// </summary>
        private void edtLoadSetVValue_OnChange(object sender, EventArgs e)
        {
            SetLoadVValue();
        }

        private void btnLoadSetVValue_Click(object sender, EventArgs e)
        {
            SetLoadVValue();
        }

        /// <summary>
        /// Current setter: sends CURR and caches the value for the checked mode (CV+CC, CC+CR or
        /// the four-way mode), falling through to fSetCurrent for CC or any other mode. As in
        /// SetLoadVValue, it parses with the invariant culture after '.' is restored.
        /// </summary>
        private void SetLoadAValue()
        {
            if (FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadSetAValue.Value.ToString();
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "CURR " + lsTemp);

                if (rdbModeCVCC.Checked)
                {
                    FcLoadMaxMinValue.fSetCVCCCurrent = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (rdbModeCCCR.Checked)
                {
                    FcLoadMaxMinValue.fSetCCCRCurrent = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (rdbModeVCWR.Checked)
                {
                    FcLoadMaxMinValue.fSetVCRWCurrent = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    FcLoadMaxMinValue.fSetCurrent = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // The knob follows the current editor only while btnASet shows BlueOrb.
            if (this.btnASet.ColorTable == eButtonColor.BlueOrb)
            {
                FbFirstRun = true;

                this.knobSetLoadValue.Position = edtLoadSetAValue.Value;
                FbFirstRun = false;
            }
        }

        /// <summary>
        /// Both the editor change and the set button route to SetLoadAValue.
        /// </summary>
        private void edtLoadSetAValue_OnChange(object sender, EventArgs e)
        {
            SetLoadAValue();
        }

        private void btnLoadSetAValue_Click(object sender, EventArgs e)
        {
            SetLoadAValue();
        }

        /// <summary>
        /// Resistance setter: sends RES and caches the value in fSetCVCRRes, fSetCCCRRes or
        /// fSetVCRWRes by checked mode, otherwise in fSetResistance. The knob follows only while
        /// btnRSet shows BlueOrb.
        /// </summary>
        private void SetLoadRValue()
        {
            if (FbFirstRun)
                return;

            try
            {
                GlobalVariable.LockSession.WaitOne();

                String lsTemp;

                lsTemp = edtLoadSetRValue.Value.ToString();
                lsTemp = lsTemp.Replace(FsDecimalPoint, ".");

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "RES " + lsTemp);

                if (rdbModeCVCR.Checked)
                {
                    FcLoadMaxMinValue.fSetCVCRRes = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (rdbModeCCCR.Checked)
                {
                    FcLoadMaxMinValue.fSetCCCRRes = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (rdbModeVCWR.Checked)
                {
                    FcLoadMaxMinValue.fSetVCRWRes = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    FcLoadMaxMinValue.fSetResistance = Convert.ToDouble(lsTemp, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            if (this.btnRSet.ColorTable == eButtonColor.BlueOrb)
            {
                FbFirstRun = true;
                this.knobSetLoadValue.Position = edtLoadSetRValue.Value;
                FbFirstRun = false;
            }
        }

        /// <summary>
        /// Both the editor change and the set button route to SetLoadRValue.
        /// </summary>
        private void edtLoadSetRValue_OnChange(object sender, EventArgs e)
        {
            SetLoadRValue();
        }

        private void btnLoadSetRValue_Click(object sender, EventArgs e)
        {
            SetLoadRValue();
        }

        #endregion

    }
}
