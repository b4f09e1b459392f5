/*
 * Fills the load-side controls of PV3600Form with the instrument's current state by sending a
 * fixed sequence of queries through IteVirtualLayerClass.IteDC_ReadCmd. Each query is prefixed
 * with FsChannelNumber and sent to FiHardwareAddr. Every reply lands in one shared 255-byte buffer
 * and is decoded and trimmed of '\0' and whitespace. It is then either matched against keywords to
 * pick radio buttons or converted to a double for an editor's ValueMax, ValueMin or Value, often
 * also kept in FcLoadMaxMinValue. FUNC? is read before the set-value queries because the mode
 * buttons it checks decide which FcLoadMaxMinValue field each set value goes into. FbFirstRun is
 * true while the controls are filled, and SetLoadFormParamter runs afterwards even if an exception
 * stopped the reads.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
namespace PV3600
{
    public partial class PV3600Form : Form
    {
        #region 载入窗口初始化
        /// <summary>
        /// 获取LOAD初始化状态
        /// </summary>
        /// <returns></returns>
        private bool GetLoadInitStatus()
        {
            // One buffer serves every query in the sequence. A read counts only when IteDC_ReadCmd
            // returns 1. For any other result that block is skipped and its controls keep what
            // they held, and the later queries still run.
            byte[] bfTemp = new byte[255];
            // sReturn is shared by most blocks below; each block overwrites it before reading it,
            // so nothing carries over from one query to the next.
            string sReturn = "";
            // Set before any control is touched and left true through the whole sequence,
            // including an early stop caused by an exception, until it is cleared after the catch
            // block.
            FbFirstRun = true;
            try
            {
                // The buffer is zeroed before each read because GetString decodes all 255 bytes.
                // If a read writes fewer bytes than an earlier one, the earlier bytes would remain
                // after the new reply, where trimming '\0' from the ends could not remove them.
                // With the tail zeroed, only the new reply survives the trim.
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                
                //INP?
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "INP?", bfTemp) == 1)
                {
                    // All 255 bytes are decoded with Encoding.Default, so the string still carries
                    // the zero padding; the next line strips it.
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    // Trimming '\0' first, then whitespace, then upper-casing makes "on", " ON "
                    // and a padded "ON" all compare equal to "ON".
                    string strReturn = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    // Only "1" or "ON" switch the input on; any other reply, including "0", "OFF"
                    // or an unexpected word, turns the switch off.
                    if (strReturn == "1" || strReturn == "ON")
                    {
                        switchInputOnOff.Active = true;
                    }
                    else
                    {
                        switchInputOnOff.Active = false;
                    }
                }

                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //INP:SHORT?
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "INP:SHORT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    string strReturn = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    // Same rule as the input state: "1" or "ON" checks rdbLoadShortOn, anything
                    // else checks rdbLoadShortOff, so after a successful read one of the pair is
                    // checked.
                    if (strReturn == "1" || strReturn == "ON")
                    {
                        rdbLoadShortOn.Checked = true;
                    }
                    else
                    {
                        rdbLoadShortOff.Checked = true;
                    }
                }

                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // FUNC? is read here, ahead of the VOLT?, CURR?, RES? and POW? set values, because
                // those blocks test the mode buttons checked here to decide where each value is
                // stored.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "FUNC?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    string sMode = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    // Each mode button is assigned the result of its own comparison. A recognised
                    // reply checks exactly one of the nine, and an unrecognised reply leaves all
                    // nine unchecked. The reply was upper-cased, so "voltage" also selects CV.
                    rdbModeCV.Checked     = (sMode == "VOLTAGE");
                    rdbModeCC.Checked     = (sMode == "CURRENT");
                    rdbModeCR.Checked     = (sMode == "RESISTANCE");
                    rdbModeCP.Checked     = (sMode == "POWER");
                    rdbModeCVCC.Checked   = (sMode == "CV+CC");
                    rdbModeCVCR.Checked   = (sMode == "CV+CR");
                    rdbModeCCCR.Checked   = (sMode == "CC+CR");
                    rdbModeVCWR.Checked   = (sMode == "CV+CC+CP+CR");
                    rdbModeBatterySim.Checked = (sMode == "CRCC");

                    // FiLoadOperationMode is 0 for CV and the three combined modes containing CV,
                    // 1 for CC and CC+CR, and 2 for CP. It is 3 for everything else: CR, the CRCC
                    // battery mode, and an unrecognised reply that left every button unchecked.
                    // Because the CV group is tested first, CV+CC maps to 0, not 1. If the FUNC?
                    // read fails, neither the buttons nor FiLoadOperationMode change here.
                    if(rdbModeCV.Checked || rdbModeCVCC.Checked || rdbModeCVCR.Checked || rdbModeVCWR.Checked)
                        FiLoadOperationMode = 0;
                    else if (rdbModeCC.Checked || rdbModeCCCR.Checked)
                        FiLoadOperationMode = 1;
                    else if (rdbModeCP.Checked)
                        FiLoadOperationMode = 2;
                    else
                        FiLoadOperationMode = 3;

                } 
                
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // The MAX reply sets the stored limit and the upper bound of two editors, the
                // set-voltage editor and the battery stop-voltage editor. The stop-voltage bounds
                // are replaced later by the BATT:STOP:VOLT? replies when those reads succeed.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // A reply that cannot be parsed, including an empty one, throws here. Control
                    // jumps to the catch block and every later query in the sequence is skipped.
                    FcLoadMaxMinValue.fMaxVoltage = Convert.ToDouble(sReturn);
                    edtLoadSetVValue.ValueMax = FcLoadMaxMinValue.fMaxVoltage;
                    edtLoadStopVoltage.ValueMax = FcLoadMaxMinValue.fMaxVoltage;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT? MIN", bfTemp) == 1)
                {
                    // MIN replies go to the same two editors as the MAX reply above; if only the
                    // MIN read fails, those editors take the new upper bound but keep their
                    // earlier lower bound.
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fMinVoltage = Convert.ToDouble(sReturn);
                    edtLoadSetVValue.ValueMin = FcLoadMaxMinValue.fMinVoltage;
                    edtLoadStopVoltage.ValueMin = FcLoadMaxMinValue.fMinVoltage;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // For each quantity the limits are queried and applied before its present value,
                // so the editor has its range in place when Value is assigned.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // The set voltage is kept in the FcLoadMaxMinValue field for the checked mode.
                    // Only CV and the three combined CV modes have a field in this chain, so in
                    // CC, CR, CP, CC+CR or battery mode no field is written.
                    if (rdbModeCV.Checked)
                    {
                        FcLoadMaxMinValue.fSetVoltage = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCVoltage = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRVoltage = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWVoltage = Convert.ToDouble(sReturn);
                    }
                    // The editor gets the reply in every mode, whether or not a field above was
                    // written.
                    edtLoadSetVValue.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // Current limits go only to FcLoadMaxMinValue and the set-current editor; no
                // second editor shares them the way the stop-voltage editor shares the voltage
                // limits.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fMaxCurrent = Convert.ToDouble(sReturn);
                    edtLoadSetAValue.ValueMax = FcLoadMaxMinValue.fMaxCurrent;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fMinCurrent = Convert.ToDouble(sReturn);
                    edtLoadSetAValue.ValueMin = FcLoadMaxMinValue.fMinCurrent;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // Current is stored for CC, CV+CC, CC+CR and CV+CC+CP+CR. The chain stops at
                    // the first match, so at most one field is written.
                    if (rdbModeCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCurrent = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeCVCC.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCCCurrent = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRCurrent = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWCurrent = Convert.ToDouble(sReturn);
                    }
                    // As with voltage, the set-current editor receives the reply in every mode.
                    edtLoadSetAValue.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fMaxResistance = Convert.ToDouble(sReturn);
                    // Resistance limits are kept in FcLoadMaxMinValue and applied only to
                    // edtLoadSetRValue.
                    edtLoadSetRValue.ValueMax = FcLoadMaxMinValue.fMaxResistance;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fMinResistance = Convert.ToDouble(sReturn);
                    edtLoadSetRValue.ValueMin = FcLoadMaxMinValue.fMinResistance;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // Resistance is stored for CR, CV+CR, CC+CR and CV+CC+CP+CR. CRCC has no field
                    // in this chain even though FiLoadOperationMode groups it with CR under 3.
                    if (rdbModeCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetResistance = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeCVCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCVCRRes = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeCCCR.Checked)
                    {
                        FcLoadMaxMinValue.fSetCCCRRes = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWRes = Convert.ToDouble(sReturn);
                    }
                    // edtLoadSetRValue takes the value whatever mode is checked, like the voltage
                    // and current editors.
                    edtLoadSetRValue.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fMaxPower = Convert.ToDouble(sReturn);
                    // Power limits are kept in FcLoadMaxMinValue and applied only to
                    // edtLoadSetWValue.
                    edtLoadSetWValue.ValueMax = FcLoadMaxMinValue.fMaxPower;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fMinPower = Convert.ToDouble(sReturn);
                    edtLoadSetWValue.ValueMin = FcLoadMaxMinValue.fMinPower;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // Only CP and CV+CC+CP+CR keep a power set value in FcLoadMaxMinValue; the
                    // editor below still receives it in every mode.
                    if (rdbModeCP.Checked)
                    {
                        FcLoadMaxMinValue.fSetPower = Convert.ToDouble(sReturn);
                    }
                    else if (rdbModeVCWR.Checked)
                    {
                        FcLoadMaxMinValue.fSetVCRWPower = Convert.ToDouble(sReturn);
                    }
                    edtLoadSetWValue.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // The rising and falling current slope editors take their bounds and values
                // straight from the replies; none of these six numbers is kept in
                // FcLoadMaxMinValue.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadIRiseSlope.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // If this MIN read fails while MAX succeeded, only the upper bound of the
                    // rising slope editor changes.
                    edtLoadIRiseSlope.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // The slope value is assigned after both bounds, in the same MAX, MIN, value
                    // order as the set-value editors.
                    edtLoadIRiseSlope.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // The falling slope editor repeats the same three-step pattern with the NEG
                    // queries.
                    edtLoadIFallSlope.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadIFallSlope.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadIFallSlope.Value = Convert.ToDouble(sReturn);
                }
                // VOLT:LATCH? picks between the two Von radio buttons: "1" or "ON" checks
                // rdbLoadVonLatch, any other reply checks rdbLoadVonLiving.
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //VOLT:ON
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LATCH?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    string strReturn = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    if (strReturn == "1" || strReturn == "ON")
                    {
                        rdbLoadVonLatch.Checked = true;
                    }
                    else
                    {
                        rdbLoadVonLiving.Checked = true;
                    }
                }
                // The three Von level replies are kept only in FcLoadMaxMinValue during the reads.
                // The editor is updated from those fields once all three reads are done.
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //VOLT:ON
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:ON? MAX", bfTemp) == 1)
                {
                    // This reply is upper-cased and gets the same decimal-separator
                    // replacement used for the other numeric replies before it is parsed.
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    string strReturn = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    strReturn = strReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fVonLatchMax = Convert.ToDouble(strReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //VOLT:ON
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:ON? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    string strReturn = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    strReturn = strReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fVonLatchMin = Convert.ToDouble(strReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //VOLT:ON
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:ON?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    string strReturn = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    strReturn = strReturn.Replace(".", FsDecimalPoint);
                    // fVonLatch changes only on a successful read; the editor below takes the
                    // field either way.
                    FcLoadMaxMinValue.fVonLatch = Convert.ToDouble(strReturn);
                }
                // These assignments run whether or not the three reads succeeded, so after a
                // failed read the editor receives whatever the matching FcLoadMaxMinValue field
                // already held. Bounds are set before the value, in the same order as the other
                // editors.
                edtLoadConfigVonLatchLevel.ValueMax = FcLoadMaxMinValue.fVonLatchMax;
                edtLoadConfigVonLatchLevel.ValueMin = FcLoadMaxMinValue.fVonLatchMin;
                edtLoadConfigVonLatchLevel.Value = FcLoadMaxMinValue.fVonLatch;
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // INP:PON? picks one of the three power-on radio buttons by keyword.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "INP:PON?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    // This reply has its '\0' characters and then its whitespace trimmed before it
                    // is compared. A reply that is not exactly "RST", "LAST" or "LOFF" leaves all
                    // three power-on radio buttons as they were.
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
                    if (sReturn == "RST") rdbLoadSystemReset.Checked = true;
                    else if (sReturn == "LAST") rdbLoadSystemLast.Checked = true;
                    else if (sReturn == "LOFF") rdbLoadSystemLastOff.Checked = true;
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //CURR:PROT:STAT
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:STAT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    // Protection states are not upper-cased, so this comparison is exact and
                    // case-sensitive. Only "0" or "OFF" check rdbLoadOCPOff; any other reply
                    // checks rdbLoadOCPOn. The extra Trim calls find nothing more to remove, since
                    // the line above already trimmed.
                    if (sReturn.Trim() == "0" || sReturn.Trim() == "OFF")
                    {
                        rdbLoadOCPOff.Checked = true;
                    }
                    else
                    {
                        rdbLoadOCPOn.Checked = true;
                    }
                }
                // The OCP level and OCP delay editors each follow MAX, then MIN, then present
                // value, read straight into the control without touching FcLoadMaxMinValue.
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //CURR:PROT  MAX
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOCPLevel.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOCPLevel.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // A failed MAX or MIN read leaves that bound as it was, and the value is still
                    // assigned when its own read succeeds.
                    edtLoadOCPLevel.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:DEL? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOCPDelay.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:DEL? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOCPDelay.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:DEL?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOCPDelay.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:STAT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    // Same rule as OCP: exactly "0" or "OFF" checks rdbLoadOPPOff, anything else
                    // checks rdbLoadOPPOn.
                    if (sReturn.Trim() == "0" || sReturn.Trim() == "OFF")
                    {
                        rdbLoadOPPOff.Checked = true;
                    }
                    else
                    {
                        rdbLoadOPPOn.Checked = true;
                    }
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // The OPP level and delay editors follow the same MAX, MIN, value order as OCP.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOPPLevel.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOPPLevel.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOPPLevel.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:DEL? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOPPDelay.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:DEL? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOPPDelay.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:DEL?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadOPPDelay.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //VOLT:UND:PROT:STAT
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:STAT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    // Same rule again: exactly "0" or "OFF" checks rdbLoadUVPOff, anything else
                    // checks rdbLoadUVPOn.
                    if (sReturn.Trim() == "0" || sReturn.Trim() == "OFF")
                    {
                        rdbLoadUVPOff.Checked = true;
                    }
                    else
                    {
                        rdbLoadUVPOn.Checked = true;
                    }
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // The UVP level and delay editors are filled in the MAX, MIN, value order used
                // throughout.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUVPLevel.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUVPLevel.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUVPLevel.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:DEL? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUVPDelay.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:DEL? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUVPDelay.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:DEL?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUVPDelay.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                //EXT:TEMP:PROT:STAT
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT:STAT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    // The external temperature state uses the same exact "0" or "OFF" test,
                    // choosing between rdbLoadUUTOff and rdbLoadUUTOn.
                    if (sReturn.Trim() == "0" || sReturn.Trim() == "OFF")
                    {
                        rdbLoadUUTOff.Checked = true;
                    }
                    else
                    {
                        rdbLoadUUTOn.Checked = true;
                    }
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // The level editor for this protection uses the same MAX, MIN, value sequence and
                // the same separator replacement as the voltage and current numbers.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUUTLevel.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUUTLevel.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadUUTLevel.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // LIST:SLEW? and LIST:WIDT? are asked for step 1 only, and those bounds are
                // applied to the whole slope and time columns.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:SLEW? 1,MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // The bounds are stored first and applied to the column as a pair after both
                    // reads.
                    FcLoadMaxMinValue.fListSlopeMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:SLEW? 1,MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fListSlopeMin = Convert.ToDouble(sReturn);
                }

                // Assigned even if either read failed, in which case the column takes what
                // FcLoadMaxMinValue already held.
                colLoadListSlope.MaxValue = FcLoadMaxMinValue.fListSlopeMax;
                colLoadListSlope.MinValue = FcLoadMaxMinValue.fListSlopeMin;

                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:WIDT? 1,MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fListWidthMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:WIDT? 1,MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    FcLoadMaxMinValue.fListWidthMin = Convert.ToDouble(sReturn);
                }

                // Same pattern as the slope column: the bounds are applied after both reads, from
                // FcLoadMaxMinValue, whatever the reads returned.
                colLoadListTime.MaxValue = FcLoadMaxMinValue.fListWidthMax;
                colLoadListTime.MinValue = FcLoadMaxMinValue.fListWidthMin;

                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // These battery stop-voltage bounds overwrite the ones copied from VOLT? MAX and
                // VOLT? MIN earlier. When both pairs of reads succeed, the stop-voltage editor
                // ends with these limits.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:VOLT? Max", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopVoltage.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:VOLT? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopVoltage.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:VOLT?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // The stop-voltage value is assigned after its bounds, whichever pair of reads
                    // set them.
                    edtLoadStopVoltage.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // The stop-current and stop-capacity editors each get MAX, MIN and present value
                // from their own three queries.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CURR? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopCurrent.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CURR? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopCurrent.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CURR?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopCurrent.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopCapability.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopCapability.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadStopCapability.Value = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // BATT:STOP:TIME? is read every time, but its value reaches the three time editors
                // only when rdbCharge is checked; otherwise the parsed number is dropped.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:TIME?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    // The reply is treated as a count of seconds and split below into hours,
                    // minutes and seconds.
                    double dGetValue = Convert.ToDouble(sReturn);
                    if (rdbCharge.Checked)
                    {
                        int iHour = 0;
                        int iMin = 0;
                        // Casting to int truncates toward zero. Example: for 3725, 3725 / 3600 =
                        // 1.03 gives iHour = 1. Then (3725 - 3600) / 60 = 2.08 gives iMin = 2, and
                        // 3725 - 3600 - 120 = 5 seconds, for 1 h 2 min 5 s.
                        iHour = (int)(dGetValue / 3600);
                        iMin = (int)((dGetValue - iHour * 3600) / 60);

                        edtLoadStopTimeH.Value = iHour;
                        edtLoadStopTimeM.Value = iMin;
                        // The seconds are whatever remains after whole hours and minutes. A
                        // fractional part is dropped, so a remainder of 5.7 is shown as 5.
                        edtLoadStopTimeS.Value = (int)(dGetValue - iHour * 3600 - iMin * 60);
                    }
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                // The discharge current bounds and value fill edtLoadWorkCurrent, the last editor
                // this sequence sets.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:DISC:CURR? MAX", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadWorkCurrent.ValueMax = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:DISC:CURR? MIN", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadWorkCurrent.ValueMin = Convert.ToDouble(sReturn);
                }
                System.Array.Clear(bfTemp, 0, bfTemp.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:DISC:CURR?", bfTemp) == 1)
                {
                    string strTemp = System.Text.Encoding.Default.GetString(bfTemp, 0, 255);
                    sReturn = strTemp.Trim(new char[] { '\0' }).Trim();
                    sReturn = sReturn.Replace(".", FsDecimalPoint);
                    edtLoadWorkCurrent.Value = Convert.ToDouble(sReturn);
                }
            }
            catch (Exception e)
            {
                // Any exception from a read, a conversion or a control assignment ends the
                // sequence here and its message is shown. Controls filled before the failure keep
                // their new values and the rest keep their old ones.
                MessageBox.Show(e.Message);
            }

            // Cleared only after all reads have run or the exception handler has finished.
            FbFirstRun = false;

            // SetLoadFormParamter runs after FbFirstRun is cleared, whether the reads all
            // succeeded or stopped at an exception.
            SetLoadFormParamter();

            // true is returned on every path that reaches here; a failure shows up only in the
            // message box, not in the return value.
            return true;
        }
        #endregion
    }
}
