/*
 * Holds shared program state in static fields, and defines data classes that use only public
 * fields and empty constructors: one pairs a device's base information with a Windows Forms
 * UserControl, one carries a single set of readings, and one groups maximum, minimum and set
 * values. No type here contains logic beyond field defaults. The static fields are shared by every
 * caller with no locking, so any assignment is seen by all readers.
 */
using System;
using System.Collections.Generic;

using IT9000InterfaceDll;



namespace MulDevice
{ 
    public static class PublicClass
    {       
        /// <summary>
        /// Starts null, like the other lists, so it must be assigned before any read or member
        /// access throws NullReferenceException.
        /// </summary>
        public static List<CMulDeviceBaseInformation> MulDeviceBaseInformationList = null;
        public static Dictionary<string, string> LanguageList = null;
         
        
        public static List<DeviceControlClass> DeviceControlList = null;
        /// <summary>
        /// Default separators are a period for decimals and a comma for CSV fields; as mutable
        /// statics, changing one changes it for all code that reads it.
        /// </summary>
        public static string DecimalPoint = ".";
        public static char FsCSV = ',';
         

         
      
        
    }   
    public class DeviceControlClass//每台设备 对应的控制窗口及基本信息
    {
        public CMulDeviceBaseInformation DeviceBaseInformation;
        /// <summary>
        /// Typed as the base UserControl, so callers must cast to reach members of a derived
        /// control.
        /// </summary>
        public System.Windows.Forms.UserControl obj;

        public DeviceControlClass()
        {
        }    
    }

    public  class CMeasureData
    {
        public string sName = "";
        public double fVoltage;
        public double fCurrent;
        public double fPower;
        public double fResistance;
        /// <summary>
        /// Stored as a 64-bit signed value, while iOperStatus below is a 16-bit unsigned one.
        /// </summary>
        public long iQuesStatus64;
        public UInt16 iOperStatus;
        public bool bOnOff;//通道状态
        public bool bListTrig;
        public double fCapability;

        public int iChannelNumber;

        public CMeasureData()
        { }

    }
    public class CMaxMinValue
    {
        /// <summary>
        /// Fields come in max, min and value groups for each quantity; nothing here checks that min
        /// does not exceed max.
        /// </summary>
        public double fMaxVoltage;
        public double fMinVoltage;
        public double fVoltage;

        public double fMaxCurrent;
        public double fMinCurrent;
        public double fCurrent;

        public double fMaxPower;
        public double fMinPower;
        public double fPower;

        public double fMaxRes;
        public double fMinRes;
        public double fRes;

        public double fSetMaxHighCurrent;
        public double fSetMinHighCurrent;
        public double fSetHighCurrent;
        public double fSetPowerMaxCurrent;
        public double fSetPowerMinCurrent;
        public double fSetPowerCurrent;
        public double fSetVoltage, fSetCurrent;
        public double fCVPriorityIAdd, fCVPriorityMaxIAdd, fCVPriorityMinIAdd;
        public double fCVPriorityISub, fCVPriorityMaxISub, fCVPriorityMinISub;
        public double fCCPrioritySetHighVoltage, fCCPriorityMaxHighVoltage, fCCPriorityMinHighVoltage;
        public double fCCPrioritySetLowVoltage, fCCPriorityMaxLowVoltage, fCCPriorityMinLowVoltage;
        public double fChargeVoltage, fChargeCurrent, fDisChargeVoltage, fDisChargeCurrent;
        public double fStopChargeVoltage, fStopChargeCurrent, fStopChargeTime;
        public double fStopChargeCapability, fStopChargeCapabilityMax, fStopChargeCapabilityMin;
        public double fStopDisChargeVoltage, fStopDisChargeCurrent, fStopDisChargeTime;
        public double fStopDisChargeCapability, fStopDisChargeCapabilityMax, fStopDisChargeCapabilityMin;
        public double fListSlopeMax, fListSlopeMin, fListWidthMax, fListWidthMin;

        public CMaxMinValue()
        {

        }

         
    }
     
}
