namespace usbspigui
{
    /// <summary>
    /// NCV7608 octal configurable driver: MSB first. Command word: bit 16-k turns channel k on,
    /// bit 8-k enables its open-load diagnostics. Reply: 15 TW, 15-k fault of channel k, 0 VS fail.
    /// </summary>
    public class NCV7608 : SPIDriverPart
    {
        public NCV7608() : base("NCV7608 - Octal LS&&HS Driver", false, 0)
        {
            addStatusLabel("TW (thermal warning)", 15);
            for (int k = 1; k <= 8; k++)
            {
                addBitCheckBox(string.Format("Channel {0} on", k), 16 - k, false);
                addBitCheckBox(string.Format("Channel {0} open-load diagnostics", k), 8 - k, true);
                addStatusLabel(string.Format("Channel {0} fault", k), 15 - k);
            }
            addStatusLabel("VS fail", 0);
        }
    }
}
