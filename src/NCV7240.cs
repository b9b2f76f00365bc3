namespace usbspigui
{
    /// <summary>
    /// NCV7240 octal low-side relay driver: MSB first. Channel k is bits 2k-1..2k-2 of the command
    /// word: 00 standby, 01 input (the INk pin drives it), 10 on, 11 off; every channel starts off.
    /// In the reply, bit 2k-2 is over-load / over-temperature, bit 2k-1 open load / short to ground.
    /// </summary>
    public class NCV7240 : SPIDriverPart
    {
        public NCV7240() : base("NCV7240 - Octal Low Side Relay Driver", false, 0xFFFF)
        {
            for (int k = 1; k <= 8; k++)
            {
                int shift = 2 * k - 2;
                addChoice(string.Format("Channel {0}", k), new string[] { "Standby", "Input", "On", "Off" },
                          new int[] { 0, 1 << shift, 2 << shift, 3 << shift }, 3);
                addStatusLabel(string.Format("Channel {0} over-load", k), shift);
                addStatusLabel(string.Format("Channel {0} open load", k), shift + 1);
            }
        }
    }
}
