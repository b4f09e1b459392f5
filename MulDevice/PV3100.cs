using IT9000InterfaceDll;

namespace MulDevice
{
    /// <summary>
    /// Panel of a PV3100 or PV3100D unit. It is driven with the same commands as the PV3200
    /// panel, so it is that panel under the name the main form looks for.
    /// </summary>
    public class PV3100 : PV3200
    {
        public PV3100(CMulDeviceBaseInformation md, MulDeviceForm fm)
            : base(md, fm)
        {
        }
    }

    /// <summary>
    /// Panel of a PV3000 unit, likewise the PV3200 panel.
    /// </summary>
    public class PV3000 : PV3200
    {
        public PV3000(CMulDeviceBaseInformation md, MulDeviceForm fm)
            : base(md, fm)
        {
        }
    }
}
