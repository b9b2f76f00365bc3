using System;

namespace usbspigui
{
    /// <summary>
    /// NCV7703 triple half-bridge. Command word: 0 SRR, 1..6 OUTL1, OUTH1, ..., OUTH3, 13 OCD,
    /// 15 OVLO. Reply: 0 TW, 1..6 output status, 13 OLD, 14 ULD, 15 PSF.
    /// </summary>
    public class NCV7703 : AttachedDevicesPart
    {
        public NCV7703() : base("NCV7703 - Triple Half Bridge Driver", 3, "OLD (over-current)")
        {
            addConfigureButton("Configure attached devices...", new ConfNCV7703(new EventHandler(confDone)));
            addBitCheckBox("OCD (over-current shutdown)", 13, false);
            addBitCheckBox("OVLO (over-voltage lockout)", 15, false);
            addResetButton(0, true);
            addControl(pnlDevices, true);
        }

        protected override void showDevices()
        {
            foreach (NCV7703AttachedDevice d in ((ConfNCV7703)conf).configuration)
                d.options = addDevice(d.configuration.ToString(), d.description, d.devdescs, d.iomap, out d.options2);
        }
    }
}
