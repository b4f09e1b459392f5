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
        if (args.Length == 3 && args[0] == "--pv3600")
        {
            RunPV3600(Convert.ToInt32(args[1]), args[2]);
            return;
        }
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

    // The host's part for one two-way unit: it opens the window with the channel number in Tag,
    // reads the latest readings once a second and closes the window through CloseForm.
    static void RunPV3600(int iHardwareAddr, string sChannel)
    {
        PV3600.PV3600Form form = new PV3600.PV3600Form(iHardwareAddr, new MulDevice.CMeasureData(), new PV3600.CLoadMeasureData(), true);
        form.Tag = sChannel;
        form.UpdateUILanguage("English");
        // The host reads from a thread of its own, not the window's.
        System.Threading.Timer timer = new System.Threading.Timer(delegate
        {
            object fVoltage = 0.0, fCurrent = 0.0, fPower = 0.0;
            form.GetData("voltage", ref fVoltage);
            form.GetData("current", ref fCurrent);
            form.GetData("power", ref fPower);
            Console.WriteLine("{0} V  {1} A  {2} W", fVoltage, fCurrent, fPower);
        }, null, 1000, 1000);
        form.FormClosing += delegate { timer.Dispose(); form.CloseForm(); };
        Application.Run(form);
    }
}
