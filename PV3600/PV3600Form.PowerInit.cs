/*
 * Reads a source channel's present configuration back from the instrument and loads it into the
 * form's controls and into the FcMaxMinValue and GlobalVariable.ConfigParamter stores. It sends a
 * long fixed sequence of query strings through IteVirtualLayerClass.IteDC_ReadCmd, most of them
 * prefixed with FsChannelNumber, and reuses one 255-byte buffer for every reply. Each reply is
 * either matched against keywords to pick radio buttons and LEDs, or parsed as a number and
 * assigned to a field or control. For most settings it reads the MAX bound, then the MIN bound,
 * then the present value, so a control's limits are in place before its value is assigned. Partway
 * through it writes BATT:MODE twice so the same stop queries can be read once as charge values and
 * once as discharge values, then writes BATT:MODE again to match the charge radio button.
 * FbFirstRun stays true for the whole pass and is cleared at the end.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PV3600
{
    public partial class PV3600Form : Form
    {
        private bool GetPowerInitStatus()
        {
            // One buffer serves every query. Its 255-byte length matches the count passed to each
            // GetString call below, so the whole buffer, including its zeroed unused tail, is
            // decoded every time.
            var bytReadData = new byte[255];
            // Holds the text of the most recent reply. Most blocks write into this one variable
            // rather than keeping a string per setting, so its content is only meaningful inside
            // the block that just filled it.
            var stringValue = "";

            var iReadResult = 0;
            // Raised before the first query and lowered after the try/catch, so any code in the
            // class that reads FbFirstRun sees true while the controls are being filled here.
            FbFirstRun = true;

            try
            {
                // Zeroing first matters because the decode reads all 255 bytes. Without it, a
                // shorter reply would be followed by leftover bytes from the previous reply, and
                // trimming NUL characters would no longer remove them. Every read below repeats
                // this clear for the same reason.
                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The command text is FsChannelNumber followed by the query, so whatever
                // FsChannelNumber holds is sent as a prefix. The call's integer result is kept in
                // iReadResult and tested below, while the reply text goes into bytReadData.
                iReadResult = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP?", bytReadData);

                // Only a result of 1 counts as a usable reply. On any other value the output
                // switch keeps the state it already had.
                if (iReadResult == 1)
                {
                    // NUL padding is stripped first, then whitespace, and then the text is
                    // upper-cased. For example, a reply of "on" followed by a line break and zero
                    // padding reduces to "ON" before the comparison.
                    var sOutputState = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                    // Either the numeric form "1" or the word "ON" means the output is on. Every
                    // other reply falls to the else branch and turns the switch off, including
                    // "0", "OFF", an empty reply or unexpected text.
                    if (sOutputState == ("1") || sOutputState == ("ON"))
                    {
                        switchOutputOnOff.Active = true;
                    }
                    else
                    {
                        // Reached for any reply that is neither "1" nor "ON", so the switch never
                        // stays on after a successful read that does not report it on.
                        switchOutputOnOff.Active = false;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The power-on state reply is compared with three keywords. A reply that matches
                // none of them, or a read that fails, leaves all three radio buttons exactly as
                // they were.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PON?", bytReadData) == 1)
                {
                    // Normalised like the output state: NULs and whitespace removed, then
                    // upper-cased, so "rst" still matches the first branch.
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                    if (stringValue == ("RST"))
                    {
                        // Only one of the three radio buttons is checked per call. Nothing here
                        // unchecks the others directly.
                        rdbPowerSystemPowerOnReset.Checked = true;
                    }
                    else if (stringValue == ("LAST"))
                    {
                        rdbPowerSystemPowerOnLast.Checked = true;
                    }
                    else if (stringValue == ("LOFF"))
                    {
                        rdbPowerSystemPowerOnLastOff.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The mode query can light one of three LEDs. Only Active = true is assigned in
                // this block, so an LED that was already on stays on even if the reply names a
                // different mode.
                iReadResult = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "FUNC:MODE?", bytReadData);
                if (iReadResult == 1)
                {
                    // Uses its own local variable rather than stringValue, but applies the same
                    // NUL trim, whitespace trim and upper-casing.
                    var sMode = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                    if (sMode == ("BATTERY"))
                    {
                        ledBattery.Active = true;
                    }
                    else if (sMode == ("BEMULATOR"))
                    {
                        // This LED is assigned again much later from the BATT:EMUL? reply. If that
                        // later read succeeds, its result replaces whatever this branch set.
                        ledBatteryEmulato.Active = true;
                    }
                    else if (sMode == ("LIST"))
                    {
                        // A reply that matches none of the three names, or a failed read, changes
                        // no LED.
                        ledList.Active = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // Numeric reads follow one pattern: clear the buffer, send the query, strip NULs,
                // replace "." with FsDecimalPoint, convert to double, then store the result,
                // assign it to controls, or both. Here the maximum voltage bounds both the work
                // voltage and stop voltage inputs.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // An empty or non-numeric reply throws FormatException here. The catch at the
                    // end then abandons every later query, so the order of these blocks decides
                    // what still gets loaded after a bad reply.
                    FcMaxMinValue.fMaxVoltage = Convert.ToDouble(stringValue);

                    // The same device limit goes to two inputs and is also kept in
                    // FcMaxMinValue.fMaxVoltage.
                    edtWorkVoltage.ValueMax = FcMaxMinValue.fMaxVoltage;
                    edtStopVoltage.ValueMax = FcMaxMinValue.fMaxVoltage;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // MIN completes the range for the same two voltage inputs. Because MAX and MIN are
                // separate reads, a failure on one side leaves only that bound at its previous
                // value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMinVoltage = Convert.ToDouble(stringValue);
                    // Both inputs share one lower bound, so work and stop voltage always get the
                    // same range from this method.
                    edtWorkVoltage.ValueMin = FcMaxMinValue.fMinVoltage;
                    edtStopVoltage.ValueMin = FcMaxMinValue.fMinVoltage;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The present voltage setpoint is only stored in FcMaxMinValue.fSetVoltage. No
                // control is updated from it in this method.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fSetVoltage = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先电压上限的最大值
                // The three VOLT:LIM:HIGH queries and the three VOLT:LIM:LOW queries below fill
                // FcMaxMinValue fields only. None of these six replies reaches a control in this
                // method.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:HIGH? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCCPriorityMaxHighVoltage = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先电压上限的最小值
                // Stored independently of the MAX read above, so a failure here leaves
                // fCCPriorityMinHighVoltage holding whatever it held before this call.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:HIGH? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCCPriorityMinHighVoltage = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//电流优先电压上限的值
                // The present upper limit goes into its own field next to the bounds it should
                // fall between. No check here compares the value with those bounds.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:HIGH?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCCPrioritySetHighVoltage = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先时，电压下限的最大值
                // The LOW group mirrors the HIGH group: MAX, then MIN, then the present value,
                // each parsed and stored on its own.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:LOW? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCCPriorityMaxLowVoltage = Convert.ToDouble(stringValue);
                }


                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先时，电压下限的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:LOW? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCCPriorityMinLowVoltage = Convert.ToDouble(stringValue);
                }


                // Last of the six limit reads. Like the others, it is kept only in FcMaxMinValue.
                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先时，电压下限的值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:LIM:LOW?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCCPrioritySetLowVoltage = Convert.ToDouble(stringValue);
                }



                Array.Clear(bytReadData, 0, bytReadData.Length); //电流最大值
                // Current bounds are applied to both the work and stop current inputs, just as the
                // voltage bounds are above.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMaxCurrent = Convert.ToDouble(stringValue);
                    // ValueMax for both current inputs comes from the same single reply, so the
                    // two stay aligned.
                    edtWorkCurrent.ValueMax = FcMaxMinValue.fMaxCurrent;
                    edtStopCurrent.ValueMax = FcMaxMinValue.fMaxCurrent;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电流最小值
                // The MIN reply is assigned after MAX, so each current input receives its upper
                // bound first and its lower bound second.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMinCurrent = Convert.ToDouble(stringValue);
                    edtWorkCurrent.ValueMin = FcMaxMinValue.fMinCurrent;
                    edtStopCurrent.ValueMin = FcMaxMinValue.fMinCurrent;
                }
                Array.Clear(bytReadData, 0, bytReadData.Length); //电流
                // Like the voltage setpoint, the present current setpoint is only stored and not
                // shown.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fSetCurrent = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电压优先时的正向电流上限的最大值
                // The CURR:LIM group for the positive direction and the CURR:LIM:NEG group below
                // fill fCVPriority fields only. These six values are not shown on any control in
                // this method.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCVPriorityMaxIAdd = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电压优先时的正向电流上限的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCVPriorityMinIAdd = Convert.ToDouble(stringValue);
                }


                // The present positive limit is stored next to its MAX and MIN, with no range
                // check applied here.
                Array.Clear(bytReadData, 0, bytReadData.Length); //电压优先时的正向电流上限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCVPriorityIAdd = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电压优先时的负向电流上限的最大值
                // The NEG variants read the negative-direction limit. As on the positive side,
                // MAX, MIN and value are separate reads that can each fail on their own.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM:NEG? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCVPriorityMaxISub = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电压优先时的负向电流上限的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM:NEG? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCVPriorityMinISub = Convert.ToDouble(stringValue);
                }

                // Last of the current-limit reads before the power section. It is stored in
                // fCVPriorityISub only.
                Array.Clear(bytReadData, 0, bytReadData.Length); //电压优先时的负向电流上限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:LIM:NEG?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fCVPriorityISub = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //功率的最大值
                // The power-limit queries are sent without the FsChannelNumber prefix, unlike the
                // channel queries around them, so they reach the instrument exactly as written.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:LIM? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // Power limits are not stored in FcMaxMinValue. The reply goes straight to the
                    // edtSetPAdd bounds.
                    edtSetPAdd.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //功率的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:LIM? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // With both bounds set, the value read next is assigned to a control that
                    // already carries the device's own range.
                    edtSetPAdd.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //功率
                // The value is assigned after the bounds in this group and in the following ones.
                // Reversing that order would apply the value while the control still held its
                // older limits.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:LIM?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtSetPAdd.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //负功率的最大值
                // The negative power limit uses the same MAX, MIN, value sequence, targeting
                // edtSetPSub.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:LIM:NEG? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtSetPSub.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //负功率的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:LIM:NEG? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtSetPSub.ValueMin = Convert.ToDouble(stringValue);
                }
                Array.Clear(bytReadData, 0, bytReadData.Length); //负功率
                // The negative power value is read last in its group because the equality check
                // below relies on the bounds that were just set.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW:LIM:NEG?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtSetPSub.Value = Convert.ToDouble(stringValue);
                    // When MAX and MIN for negative power are equal, only one setting is possible,
                    // so the input is disabled. For example, a MAX of 0 and a MIN of 0 give equal
                    // bounds and a greyed-out control. The check runs only if this value read
                    // succeeded, and nothing in this method re-enables the control when the bounds
                    // differ.
                    if (edtSetPSub.ValueMax == edtSetPSub.ValueMin)
                    {
                        edtSetPSub.Enabled = false;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先时,内电阻开关状态
                // The sink resistance state is a plain on/off reply. This comparison trims but
                // does not upper-case, so it matches "0" or "OFF" exactly, and any other text,
                // including lower-case "off", selects On.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "SINK:RES:STAT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' }).Trim();
                    if (stringValue == ("0") || stringValue == ("OFF"))
                    {
                        rdbPowerConfigCCResistanceStateOff.Checked = true;
                    }
                    else
                    {
                        // Any successful reply that is not exactly "0" or "OFF" after trimming,
                        // including an empty one, lands here.
                        rdbPowerConfigCCResistanceStateOn.Checked = true;
                    }
                } 
                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先时,内电阻最大值
                // Sink resistance bounds and value go straight to edtPowerConfigCCResistanceValue
                // without scaling, unlike the output resistance further down, which is multiplied
                // by 1000.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "SINK:RES? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerConfigCCResistanceValue.ValueMax = Convert.ToDouble(stringValue);
                } 
                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先时,内电阻最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "SINK:RES? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerConfigCCResistanceValue.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //电流优先时,内电阻
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "SINK:RES?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // Assigned after both bounds, following the same ordering rule as the power
                    // limits.
                    edtPowerConfigCCResistanceValue.Value = Convert.ToDouble(stringValue);
                }


                Array.Clear(bytReadData, 0, bytReadData.Length); //正向电压最大值
                // Voltage-rise slew bounds are kept in GlobalVariable.ConfigParamter and also
                // applied to the control. The present value, read last, goes only to the control.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:POS? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fVRiseTimeMax = Convert.ToDouble(stringValue);
                    edtPowerConfigVRiseTime.ValueMax = GlobalVariable.ConfigParamter.fVRiseTimeMax;//设置UI
                }

                // Stored in fVRiseTimeMin before the control is updated, so the shared store and
                // the control hold the same number.
                Array.Clear(bytReadData, 0, bytReadData.Length); //正向电压最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:POS? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fVRiseTimeMin = Convert.ToDouble(stringValue);
                    edtPowerConfigVRiseTime.ValueMin = GlobalVariable.ConfigParamter.fVRiseTimeMin;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //设置UI正向电压
                // The present rise value is applied to the control only.
                // GlobalVariable.ConfigParamter keeps just the bounds.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:POS?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerConfigVRiseTime.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //负向电压最大值
                // The fall slew for voltage uses the same pattern and stores its bounds in
                // fVFallTimeMax and fVFallTimeMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:NEG? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fVFallTimeMax = Convert.ToDouble(stringValue);
                    edtPowerConfigVFallTime.ValueMax = GlobalVariable.ConfigParamter.fVFallTimeMax;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //负向电压最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:NEG? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fVFallTimeMin = Convert.ToDouble(stringValue);
                    edtPowerConfigVFallTime.ValueMin = GlobalVariable.ConfigParamter.fVFallTimeMin;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //设置负向电压
                // As with the rise value, the present fall value reaches the control and is not
                // stored in GlobalVariable.ConfigParamter.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:SLEW:NEG?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerConfigVFallTime.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //正向电流最大值
                // The current slew settings repeat the voltage slew pattern. The bounds go to both
                // the shared store and edtPowerConfigIRiseTime.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIRiseTimeMax = Convert.ToDouble(stringValue);
                    edtPowerConfigIRiseTime.ValueMax = GlobalVariable.ConfigParamter.fIRiseTimeMax;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //正向电流最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIRiseTimeMin = Convert.ToDouble(stringValue);
                    edtPowerConfigIRiseTime.ValueMin = GlobalVariable.ConfigParamter.fIRiseTimeMin;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //设置正向电流
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:POS?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerConfigIRiseTime.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //负向电流最大值
                // The current fall slew is the last of the four slew groups. Its bounds are stored
                // in fIFallTimeMax and fIFallTimeMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIFallTimeMax = Convert.ToDouble(stringValue);
                    edtPowerConfigIFallTime.ValueMax = GlobalVariable.ConfigParamter.fIFallTimeMax;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //负向电流最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIFallTimeMin = Convert.ToDouble(stringValue);
                    edtPowerConfigIFallTime.ValueMin = GlobalVariable.ConfigParamter.fIFallTimeMin;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //设置负向电流
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:SLEW:NEG?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerConfigIFallTime.Value = Convert.ToDouble(stringValue);
                }


                Array.Clear(bytReadData, 0, bytReadData.Length); //输出内电阻值的最大值
                // The output resistance reply is multiplied by 1000 before it reaches the control,
                // so a reply of 0.025 is shown as 25. The bounds and the value get the same
                // factor, which keeps the value inside its range.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // Scaling happens after parsing, so the separator swap applies to the raw
                    // reply and not to the scaled number.
                    edtPowerConfigResistance.ValueMax = Convert.ToDouble(stringValue) * 1000;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //输出内电阻值的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerConfigResistance.ValueMin = Convert.ToDouble(stringValue) * 1000;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //输出内电阻值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "RES?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // Uses the same factor as the bounds. If the factor were dropped here alone,
                    // the value would sit a thousand times below its range.
                    edtPowerConfigResistance.Value = Convert.ToDouble(stringValue) * 1000;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //设置输出过压保护
                // Each protection section (OVP, OCP, OPP, UVP, UCP and external temperature)
                // starts with a state query decided by "0" or "OFF". It then reads its numeric
                // settings as MAX, MIN and value triples.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:PROT:STAT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    // The trim is applied inside the comparison rather than to the stored text.
                    // Any successful reply other than "0" or "OFF", including an empty one,
                    // selects On.
                    if (stringValue.Trim() == ("0") || stringValue.Trim() == ("OFF"))
                    {
                        rdbPowerProtectOVPOff.Checked = true;
                    }
                    else
                    {
                        rdbPowerProtectOVPOn.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // Over-voltage level bounds go only to edtPowerProtectOVPLevel and are not stored
                // anywhere else.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:PROT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOVPLevel.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:PROT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOVPLevel.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The level value follows its two bounds, so the control's range is already set
                // when the value arrives.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:PROT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOVPLevel.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The delay triple follows the level triple. The two are independent reads, so one
                // can succeed while the other fails.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:PROT:DEL? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOVPDelay.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:PROT:DEL? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOVPDelay.ValueMin = Convert.ToDouble(stringValue);
                }
                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:PROT:DEL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOVPDelay.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//设置过流保护
                // Over-current protection repeats the OVP layout: a state radio pair, a level
                // triple and a delay triple.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:STAT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    if (stringValue.Trim() == ("0") || stringValue.Trim() == ("OFF"))
                    {
                        rdbPowerProtectOCPOff.Checked = true;
                    }
                    else
                    {
                        rdbPowerProtectOCPOn.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The OCP level bounds come from the instrument on every call rather than from any
                // stored value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOCPLevel.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOCPLevel.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOCPLevel.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The OCP delay triple closes the over-current section.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:DEL? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOCPDelay.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:DEL? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOCPDelay.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:PROT:DEL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOCPDelay.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //设置过功率保护
                // Over-power protection follows the same layout, with the same "0" or "OFF" rule
                // deciding the radio pair.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:STAT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    if (stringValue.Trim() == ("0") || stringValue.Trim() == ("OFF"))
                    {
                        rdbPowerProtectOPPOff.Checked = true;
                    }
                    else
                    {
                        rdbPowerProtectOPPOn.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // These OPP level bounds are separate from the POW:LIM bounds read earlier. They
                // go to a different control and come from a different query.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOPPLevel.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOPPLevel.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOPPLevel.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The OPP delay triple closes the over-power section.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:DEL? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOPPDelay.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:DEL? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOPPDelay.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "POW:PROT:DEL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectOPPDelay.Value = Convert.ToDouble(stringValue);
                }


                Array.Clear(bytReadData, 0, bytReadData.Length); //设置欠压保护
                // Under-voltage protection adds a third triple, warm-up, after its level and
                // delay.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:STAT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    if (stringValue.Trim() == ("0") || stringValue.Trim() == ("OFF"))
                    {
                        rdbPowerProtectUVPOff.Checked = true;
                    }
                    else
                    {
                        rdbPowerProtectUVPOn.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // UVP level bounds are read before the value, following the same pattern as the
                // other protections.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPLevel.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPLevel.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPLevel.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The UVP delay triple sits between the level and warm-up triples.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:DEL? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPDelay.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:DEL? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPDelay.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:DEL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPDelay.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The warm-up triple exists only for the two under-protection sections, UVP and
                // UCP.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:WARM? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPWarmUp.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:WARM? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPWarmUp.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "VOLT:UND:PROT:WARM?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUVPWarmUp.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//设置欠流保护
                // Under-current protection mirrors under-voltage: state, then level, delay and
                // warm-up triples.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT:STAT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    if (stringValue.Trim() == ("0") || stringValue.Trim() == ("OFF"))
                    {
                        rdbPowerProtectUCPOff.Checked = true;
                    }
                    else
                    {
                        rdbPowerProtectUCPOn.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // UCP level bounds are read directly into edtPowerProtectUCPLevel.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPLevel.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPLevel.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPLevel.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The UCP delay triple, followed by the UCP warm-up triple.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT:DEL? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPDelay.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT:DEL? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPDelay.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT:DEL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPDelay.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The UCP warm-up triple closes the under-current section.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT:WARM? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPWarmUp.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT:WARM? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPWarmUp.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "CURR:UND:PROT:WARM?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUCPWarmUp.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //设置过温保护
                // External temperature protection has only a state and a level triple. No delay or
                // warm-up is read for it.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT:STAT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    if (stringValue.Trim() == ("0") || stringValue.Trim() == ("OFF"))
                    {
                        rdbPowerProtectUUTOff.Checked = true;
                    }
                    else
                    {
                        rdbPowerProtectUUTOn.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // Temperature level bounds go to edtPowerProtectUUTLevel without any scaling.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUUTLevel.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUUTLevel.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "EXT:TEMP:PROT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectUUTLevel.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//设置折返保护
                // Foldback has three named states rather than on/off. A reply other than OFF, CC
                // or CV leaves all three radio buttons unchanged, and a reply of "0" is not
                // treated as OFF here.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    // No upper-casing is applied, so only the exact upper-case keywords match.
                    if (stringValue.Trim() == ("OFF"))
                    {
                        rdbPowerProtectFOLDBACKOff.Checked = true;
                    }
                    else if (stringValue.Trim() == ("CC"))
                    {
                        rdbPowerProtectFOLDBACKCC.Checked = true;
                    }
                    else if (stringValue.Trim() == ("CV"))
                    {
                        rdbPowerProtectFOLDBACKCV.Checked = true;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                // The foldback delay triple is read whether or not foldback is off.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD:DEL? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectFOLDBACKDelay.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD:DEL? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectFOLDBACKDelay.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "OUTP:PROT:FOLD:DEL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerProtectFOLDBACKDelay.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电放电模式
                // The battery mode reply decides which radio button is checked, and every charge
                // and discharge block below tests rdbCharge or rdbDisCharge. This query therefore
                // has to come before them.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:MODE?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    // The match is case-insensitive but exact. Only "CHARGE" selects charging, and
                    // any other text lands in the discharge branch.
                    if (stringValue.ToUpper().Equals("CHARGE"))
                    {
                        rdbCharge.Checked = true;
                        // The label captions are looked up in FlanguageList by key, so both labels
                        // follow the selected mode.
                        lblChargeTime.Text = FlanguageList["ChargeTime"];
                        lblChargeCapability.Text = FlanguageList["ChargeCapability"];
                    }
                    else
                    {
                        // The discharge branch also covers replies that are not recognised, so
                        // after a successful read exactly one of the two branches sets the labels.
                        rdbDisCharge.Checked = true;
                        lblChargeTime.Text = FlanguageList["DisChargeTime"];
                        lblChargeCapability.Text = FlanguageList["DisChargeCapability"];
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电电压
                // The charge voltage is always stored, but it is copied into edtWorkVoltage only
                // while charging is selected. If the BATT:MODE? read failed, the radio buttons
                // keep their earlier state, and that state decides instead.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:CHAR:VOLT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fChargeVoltage = Convert.ToDouble(stringValue);
                    if (rdbCharge.Checked)
                    {
                        edtWorkVoltage.Value = FcMaxMinValue.fChargeVoltage;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电电流
                // The charge current follows the same rule: always stored, shown only when
                // rdbCharge is checked.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:CHAR:CURR?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fChargeCurrent = Convert.ToDouble(stringValue);
                    if (rdbCharge.Checked)
                    {
                        edtWorkCurrent.Value = FcMaxMinValue.fChargeCurrent;
                    }
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电电压
                // The discharge counterpart is always stored and shown only when rdbDisCharge is
                // checked, so it shares edtWorkVoltage with the charge voltage above.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:DISC:VOLT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fDisChargeVoltage = Convert.ToDouble(stringValue);
                    if (rdbDisCharge.Checked)
                    {
                        edtWorkVoltage.Value = FcMaxMinValue.fDisChargeVoltage;
                    }
                }


                Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电电流
                // The discharge current goes into edtWorkCurrent only under the discharge radio
                // button, mirroring the charge current.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:DISC:CURR?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fDisChargeCurrent = Convert.ToDouble(stringValue);
                    if (rdbDisCharge.Checked)
                    {
                        edtWorkCurrent.Value = FcMaxMinValue.fDisChargeCurrent;
                    }
                }

                // This write sets the battery mode to CHAR before the stop queries, so the
                // BATT:STOP replies read inside this block are filed as charge values. If the
                // write does not return 1, the whole block is skipped and the charge stop fields
                // keep their earlier values.
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:MODE CHAR") == 1)
                {

                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电截电压
                    // The same BATT:STOP:VOLT? text is sent again in the DISC block. Only the
                    // preceding mode write decides whether the reply is stored as a charge or a
                    // discharge value.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:VOLT?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopChargeVoltage = Convert.ToDouble(stringValue);

                        // Controls are updated only for the mode the user sees. The charge stop
                        // value is still stored for later switching.
                        if (rdbCharge.Checked)
                        {
                            edtStopVoltage.Value = FcMaxMinValue.fStopChargeVoltage;
                        }
                    }

                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电截电流
                    // The stop current is read under the same CHAR mode and shown only while
                    // charging is selected.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CURR?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopChargeCurrent = Convert.ToDouble(stringValue);
                        if (rdbCharge.Checked)
                        {
                            edtStopCurrent.Value = FcMaxMinValue.fStopChargeCurrent;
                        }
                    }


                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电容量的最大值
                    // The capacity bounds reach edtStopCapability only while charging is selected.
                    // Otherwise they are only stored in FcMaxMinValue.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP? MAX", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopChargeCapabilityMax = Convert.ToDouble(stringValue);
                        if (rdbCharge.Checked)
                        {
                            edtStopCapability.ValueMax = FcMaxMinValue.fStopChargeCapabilityMax;
                        }
                    }

                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电容量的最小值
                    // The MIN capacity follows MAX, so when the control is updated, its upper
                    // bound arrives before its lower one.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP? MIN", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopChargeCapabilityMin = Convert.ToDouble(stringValue);
                        if (rdbCharge.Checked)
                        {
                            edtStopCapability.ValueMin = FcMaxMinValue.fStopChargeCapabilityMin;
                        }
                    }

                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电容量
                    // The capacity value comes last in its group, after the bounds that were
                    // applied under the same condition.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopChargeCapability = Convert.ToDouble(stringValue);
                        if (rdbCharge.Checked)
                        {
                            edtStopCapability.Value = FcMaxMinValue.fStopChargeCapability;
                        }
                    }


                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取充电时间
                    // The stop time reply is parsed as a double and stored whole. It is split into
                    // hour, minute and second fields only while charging is selected.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:TIME?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopChargeTime = Convert.ToDouble(stringValue);
                        if (rdbCharge.Checked)
                        {
                            // The reply is treated as seconds and split with integer truncation.
                            // For example, 3725 / 3600 = 1.03, which truncates to 1 hour.
                            var chargeTimeH = (int)(FcMaxMinValue.fStopChargeTime / 3600);
                            // Minutes come from what is left after whole hours: (3725 - 3600) / 60
                            // = 2.08, which truncates to 2.
                            var chargeTimeM = (int)((FcMaxMinValue.fStopChargeTime - chargeTimeH * 3600) / 60);

                            edtStopTimeH.Value = chargeTimeH;
                            edtStopTimeM.Value = chargeTimeM;
                            // Seconds are the remainder: 3725 - 3600 - 120 = 5. A fractional reply
                            // such as 3725.9 also gives 5, because the cast drops the fraction.
                            edtStopTimeS.Value = (int)(FcMaxMinValue.fStopChargeTime - chargeTimeH * 3600 - chargeTimeM * 60);
                        }
                    }

                }

                // The second mode write switches to DISC, so the same stop queries now fill the
                // discharge fields. Like the CHAR block, this block is skipped entirely if the
                // write fails.
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:MODE DISC") == 1)
                {
                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电截电压
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:VOLT?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopDisChargeVoltage = Convert.ToDouble(stringValue);
                        // The discharge stop voltage reaches edtStopVoltage only while discharge
                        // is selected, so the value set in the CHAR block is not overwritten when
                        // charging is selected.
                        if (rdbDisCharge.Checked)
                        {
                            edtStopVoltage.Value = FcMaxMinValue.fStopDisChargeVoltage;
                        }
                    }

                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电截电流
                    // Sent under DISC mode, so this reply is stored as the discharge stop current
                    // even though the query text matches the charge one.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CURR?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopDisChargeCurrent = Convert.ToDouble(stringValue);

                        if (rdbDisCharge.Checked)
                        {
                            edtStopCurrent.Value = FcMaxMinValue.fStopDisChargeCurrent;
                        }
                    }


                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电容量的最大值
                    // The discharge capacity bounds are applied to the same edtStopCapability
                    // control as the charge bounds, each under its own radio condition.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP? MAX", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopDisChargeCapabilityMax = Convert.ToDouble(stringValue);
                        if (rdbDisCharge.Checked)
                        {
                            edtStopCapability.ValueMax = FcMaxMinValue.fStopDisChargeCapabilityMax;
                        }
                    }

                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电容量的最小值
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP? MIN", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopDisChargeCapabilityMin = Convert.ToDouble(stringValue);
                        if (rdbDisCharge.Checked)
                        {
                            edtStopCapability.ValueMin = FcMaxMinValue.fStopDisChargeCapabilityMin;
                        }
                    }

                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电容量
                    // The discharge capacity value is stored in fStopDisChargeCapability and shown
                    // only while discharge is selected.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:CAP?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopDisChargeCapability = Convert.ToDouble(stringValue);
                        if (rdbDisCharge.Checked)
                        {
                            edtStopCapability.Value = FcMaxMinValue.fStopDisChargeCapability;
                        }
                    }


                    Array.Clear(bytReadData, 0, bytReadData.Length);//获取放电时间
                    // The discharge stop time is read under DISC mode and split the same way as
                    // the charge time.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:STOP:TIME?", bytReadData) == 1)
                    {
                        stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                        stringValue = stringValue.Replace(".", FsDecimalPoint);
                        FcMaxMinValue.fStopDisChargeTime = Convert.ToDouble(stringValue);
                        if (rdbDisCharge.Checked)
                        {
                            // Uses the same hour, minute and second split as the charge time. For
                            // example, a reply of 59 gives 0 hours, 0 minutes and 59 seconds.
                            var chargeTimeH = (int)(FcMaxMinValue.fStopDisChargeTime / 3600);
                            var chargeTimeM = (int)((FcMaxMinValue.fStopDisChargeTime - chargeTimeH * 3600) / 60);

                            edtStopTimeH.Value = chargeTimeH;
                            edtStopTimeM.Value = chargeTimeM;
                            edtStopTimeS.Value = (int)(FcMaxMinValue.fStopDisChargeTime - chargeTimeH * 3600 - chargeTimeM * 60);
                        }
                    }
                }


                // After the two probe writes, the last mode written is DISC. This write sets the
                // mode that matches the radio selection, which came from the BATT:MODE? reply
                // unless that read failed. The result of the write is not checked.
                if (rdbCharge.Checked)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:MODE CHAR");
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "BATT:MODE DISC");
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //获取列表最大斜率
                // The list slew and width queries pass a step argument before MAX or MIN. Only the
                // "1" form is queried, and the results are stored in FcMaxMinValue without
                // touching any control.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:SLEW? 1,MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fListSlopeMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表最小斜率
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:SLEW? 1,MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fListSlopeMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表最大宽度
                // The list width bounds use the same "1," argument form as the slew bounds and are
                // likewise only stored.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:WIDT? 1,MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fListWidthMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表最小宽度
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:WIDT? 1,MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fListWidthMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表电压上限的最大值
                // The list voltage limits return to the control pattern, with bounds first and
                // then the value, assigned to edtPowerListVHigh.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListVHigh.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表电压上限的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListVHigh.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表电压上限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListVHigh.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表电压下限的最大值
                // The lower list voltage limit follows the same order into edtPowerListVLow.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM:LOW? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListVLow.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表电压下限的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM:LOW? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListVLow.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表电压下限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:VOLT:LIM:LOW?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListVLow.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表正电流的上限的最大值
                // The positive list current limit goes to edtPowerListILimAdd, unscaled and not
                // stored elsewhere.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListILimAdd.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表正电流的上限的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListILimAdd.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表正电流的上限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListILimAdd.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表负电流的上限的最大值
                // The negative list current limit uses the NEG query variant and goes to
                // edtPowerListILimSub.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM:NEG? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListILimSub.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表负电流的上限的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM:NEG? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListILimSub.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取列表负电流的上限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "LIST:CURR:LIM:NEG?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtPowerListILimSub.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器满电电压的上限
                // The battery emulator settings follow the bounds-then-value pattern and go
                // straight to their controls, with no copy kept in FcMaxMinValue.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:VOC:FULL? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorFullVoltage.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器满电电压的下限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:VOC:FULL? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorFullVoltage.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器满电电压
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:VOC:FULL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorFullVoltage.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器空电电压的上限
                // The empty-voltage triple is read after the full-voltage triple. Nothing here
                // checks one against the other.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:VOC:EMPT? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorEmptyVoltage.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器空电电压的下限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:VOC:EMPT? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorEmptyVoltage.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器空电电压
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:VOC:EMPT?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorEmptyVoltage.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器容量的上限
                // The emulator capacity bounds and value go to edtBatteryEmulatorCapacity.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CAP:LIM? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorCapacity.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器容量的下限
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CAP:LIM? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorCapacity.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器容量
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CAP:LIM?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorCapacity.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器内电阻的最大值
                // The emulator internal resistance uses the same factor of 1000 as the output
                // resistance, so a reply of 0.1 appears as 100.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:RES? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // The factor is applied to each of the three replies, so the bounds and the
                    // value stay on one scale.
                    edtBatteryEmulatorInnerResistance.ValueMax = Convert.ToDouble(stringValue) * 1000;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器内电阻的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:RES? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorInnerResistance.ValueMin = Convert.ToDouble(stringValue) * 1000;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器内电阻
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:RES?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorInnerResistance.Value = Convert.ToDouble(stringValue) * 1000;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器正电流的最大值
                // The emulator positive current limit triple is applied unscaled.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CURR:LIM:POS? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorI_LIMAdd.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器正电流的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CURR:LIM:POS? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorI_LIMAdd.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器正电流
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CURR:LIM:POS?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorI_LIMAdd.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器负电流的最大值
                // The emulator negative current limit triple is also unscaled and uses the NEG
                // query variant.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CURR:LIM:NEG? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorI_LIMSub.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器负电流的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CURR:LIM:NEG? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorI_LIMSub.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器负电流
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:CURR:LIM:NEG?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorI_LIMSub.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器并联数的最大值
                // Parallel and series counts are parsed as doubles like every other number, so a
                // reply of "4" becomes 4.0 on the control.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:PAR? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorParallel.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器并联数的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:PAR? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorParallel.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器并联数
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:PAR?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorParallel.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器初始SOC的最大值
                // Initial SOC replies are multiplied by 100 for the control, so a reply of 0.8 is
                // shown as 80.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:INIT:SOC? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    // Both bounds and the value share the factor of 100, so a MIN of 0 and a MAX
                    // of 1 become 0 and 100.
                    edtInitialSoc.ValueMax = Convert.ToDouble(stringValue) * 100;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器初始SOC的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:INIT:SOC? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtInitialSoc.ValueMin = Convert.ToDouble(stringValue) * 100;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器初始SOC
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:INIT:SOC?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtInitialSoc.Value = Convert.ToDouble(stringValue) * 100;
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器串联数的最大值
                // The series count triple closes the emulator settings.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:SER? MAX", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorSerial.ValueMax = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器串联数的最小值
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:SER? MIN", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorSerial.ValueMin = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器串联数
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL:SER?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    stringValue = stringValue.Replace(".", FsDecimalPoint);
                    edtBatteryEmulatorSerial.Value = Convert.ToDouble(stringValue);
                }

                Array.Clear(bytReadData, 0, bytReadData.Length);//获取电池模拟器开关状态
                // The emulator state is read after the FUNC:MODE? check near the start, so a
                // successful read here decides the LED's final state.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "BATT:EMUL?", bytReadData) == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    // Active is set to true only for the exact reply "1". Any other successful
                    // reply switches the LED off, replacing whatever the mode check set earlier.
                    ledBatteryEmulato.Active = (stringValue.Trim().ToUpper() == ("1"));
                }

                Array.Clear(bytReadData, 0, bytReadData.Length); //获取电流优先还是电压优先
                // The priority mode is read last. Its reply both selects a radio button and
                // enables the matching group boxes.
                iReadResult = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, FsChannelNumber + "FUNC?", bytReadData);
                if (iReadResult == 1)
                {
                    stringValue = System.Text.Encoding.Default.GetString(bytReadData, 0, 255).Trim(new char[] { '\0' });
                    var sFunction = stringValue.Trim().ToUpper();

                    // Only the exact word "VOLTAGE" selects CV. Any other successful reply takes
                    // the CC branch.
                    if (sFunction == ("VOLTAGE"))
                    {
                        rdbPowerConfigCV.Checked = true;
                        // In CV mode, the CV priority group and the output resistance input are
                        // usable, and the three CC-related controls are disabled.
                        grpPowerConfigCVPriority.Enabled = true;
                        grpPowerConfigCCPriority.Enabled = false;
                        grpPowerConfigCCResistanceState.Enabled = false;
                        grpPowerConfigCCResistanceValue.Enabled = false;
                        edtPowerConfigResistance.Enabled = true;
                    }
                    else
                    {
                        // The CC branch inverts every Enabled flag set in the CV branch, so the
                        // two branches leave these five controls in opposite states.
                        rdbPowerConfigCC.Checked = true;
                        grpPowerConfigCVPriority.Enabled = false;
                        grpPowerConfigCCPriority.Enabled = true;
                        grpPowerConfigCCResistanceState.Enabled = true;
                        grpPowerConfigCCResistanceValue.Enabled = true;
                        edtPowerConfigResistance.Enabled = false;
                    }

                    // The shared priority flag is copied from the radio state only when this read
                    // succeeded. After a failed read, it keeps its earlier value.
                    GlobalVariable.ConfigParamter.PriorityCV = rdbPowerConfigCV.Checked;
                }
            }
            catch (Exception exp)
            {
                // Any exception ends the load at that point, for example a FormatException from an
                // unparsable reply. The message is shown, the remaining queries are not sent, and
                // controls filled so far keep their new values.
                MessageBox.Show(exp.Message);
            }

            // Cleared after the try/catch, so the flag returns to false whether the load finished
            // or stopped on an exception.
            FbFirstRun = false;
            // The result is true on every path, so callers cannot learn from it whether any query
            // failed.
            return true;
        }
    }
}
