// Stand-in for the host program: it does the host's part only. It builds the device list from its
// command line and starts the MulDevice plug-in, or opens the PV3600 window for one unit.
//   Host.exe TYPE:ADDRESS:ALIAS ...      e.g. PV6900:1:Bench PV3200:2:Twin@2 (alias "name@2" = channel 2)
//   Host.exe --pv3600 ADDRESS CHANNEL
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IT9000InterfaceDll;

static class Host
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        List<CMulDeviceBaseInformation> lst = new List<CMulDeviceBaseInformation>();
        foreach (string sArg in args)
        {
            string[] parts = sArg.Split(new char[] { ':' }, 3);
            CMulDeviceBaseInformation dbi = new CMulDeviceBaseInformation();
            dbi.DeviceType = parts[0];
            dbi.iHardwareAddr = Convert.ToInt32(parts[1]);
            dbi.DeviceAliasName = parts[2];
            lst.Add(dbi);
        }
        IIT9000MulDevice plug = new MulDevice.MulDevice();
        Form form = plug.Initialize(lst);
        if (form == null)
            return;
        plug.UpdateUILanguage("English");
        form.FormClosed += delegate { plug.DisposePlug(); };
        Application.Run(form);
    }
}
