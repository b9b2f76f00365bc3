using System;

namespace usbspigui
{
    /// <summary>
    /// NCV7708 double hex driver, laid out as NCV7703. Command word: 0 SRR, 1..12 OUTL1, OUTH1,
    /// ..., OUTH6, 13 OCD, 14 ULDSC, 15 OVLO. Reply: 0 TW, 1..12 output status, 13 OCS, 14 ULD,
    /// 15 PSF.
    /// </summary>
    public class NCV7708 : AttachedDevicesPart
    {
        public NCV7708() : base("NCV7708 - Double Hex Driver", 6, "OCS (over-current)")
        {
            addConfigureButton("Configure attached devices...", new ConfNCV7708(new EventHandler(confDone)));
            addBitCheckBox("OCD (over-current shutdown)", 13, false);
            addBitCheckBox("ULDSC (under-load shutdown)", 14, false);
            addBitCheckBox("OVLO (over-voltage lockout)", 15, false);
            addResetButton(0, true);
            addControl(pnlDevices, true);
        }

        protected override void showDevices()
        {
            foreach (NCV7708AttachedDevice d in ((ConfNCV7708)conf).configuration)
                d.options = addDevice(d.configuration.ToString(), d.description, d.devdescs, d.iomap, out d.options2);
        }
    }
}
