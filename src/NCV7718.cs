namespace usbspigui
{
    /// <summary>
    /// NCV7718 hex half-bridge: MSB first. Command word: 15 SRR, 14 HBSEL (stays 0), 13 ULDSC,
    /// 6+k HBEN of half-bridge k, k HBCNF (1 high side, 0 low side), 0 OVLO.
    /// Reply: 15 OCS, 14 PSF, 13 ULD, 6+k HBST, k HBCR, 0 TW.
    /// </summary>
    public class NCV7718 : SPIDriverPart
    {
        public NCV7718() : base("NCV7718 - Hex Half-Bridge Driver", false, 0)
        {
            addStatusLabel("OCS (over-current)", 15);
            addStatusLabel("PSF (power supply fail)", 14);
            addStatusLabel("ULD (under-load)", 13);
            for (int k = 1; k <= 6; k++)
            {
                int hben = 1 << (6 + k), hbcnf = 1 << k;
                addChoice(string.Format("Half-bridge {0}", k), new string[] { "Off", "High side", "Low side" },
                          new int[] { 0, hben | hbcnf, hben }, 0);
                addStatusLabel(string.Format("HBST{0} (enabled)", k), 6 + k);
            }
            for (int k = 1; k <= 6; k++)
                addStatusLabel(string.Format("HBCR{0} (high side)", k), k);
            addStatusLabel("TW (thermal warning)", 0);
            addBitCheckBox("ULDSC (under-load shutdown)", 13, false);
            addBitCheckBox("OVLO (over-voltage lockout)", 0, false);
            addResetButton(15, true);
        }
    }
}
