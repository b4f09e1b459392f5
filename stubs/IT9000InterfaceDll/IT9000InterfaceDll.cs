// Stand-in for the host program's interface library IT9000InterfaceDll: the plug-in contract
// and the description of one unit that the host hands to the plug-in.
using System.Collections.Generic;
using System.Windows.Forms;

namespace IT9000InterfaceDll
{
    /// <summary>One unit chosen in the host: its hardware address, alias and model.</summary>
    public class CMulDeviceBaseInformation
    {
        public int iHardwareAddr;
        public string DeviceAliasName = "";
        public string DeviceType = "";
    }

    /// <summary>What the host calls on a multi-device plug-in.</summary>
    public interface IIT9000MulDevice
    {
        string PlugName { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }
        Form Initialize(List<CMulDeviceBaseInformation> lst);
        void UpdateUILanguage(string sLanguage);
        void UpdatePlug();
        void DisposePlug();
    }
}
