using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace usbspigui
{
    /// <summary>
    /// NCV7729 H-bridge: MSB first. A frame is a command byte (high byte) and a data byte (low
    /// byte): 0x33 writes the configuration that ConfNCV7729 sets, 0x09 reads the diagnostics. The
    /// reply's bits 13..8 are 0x2A when the chip took the frame; its low byte is the data.
    /// </summary>
    public class NCV7729 : SPIDriverPart
    {
        private const ushort WRITE_CONFIG = 0x3300;
        private const ushort READ_DIAGNOSTICS = 0x0900;
        private const int FRAME_ACCEPTED = 0x2A;

        /// <summary>
        /// Configuration byte bits, from bit 7 down to bit 2.
        /// </summary>
        private static readonly string[] configbits = { "SFMODE", "CHPMODE", "EN2", "EN1", "OC1", "OC0" };

        private static readonly Dictionary<int, string> loadstatus = new Dictionary<int, string>
        {
            { 0x0, "none" },
            { 0x1, "OUT1 short to supply" },
            { 0x2, "OUT1 short to ground" },
            { 0x3, "open load" },
            { 0x4, "OUT2 short to supply" },
            { 0x8, "OUT2 short to ground" },
            { 0xC, "shorted load" },
        };

        /// <summary>
        /// The configuration that ConfNCV7729 shows and sets; the chip starts with OC1:OC0 = 10
        /// (current limit IC3) and the rest 0.
        /// </summary>
        public Dictionary<string, bool> configword = new Dictionary<string, bool>();

        private Label lblAccepted;
        private Label lblLoadStatus;

        public NCV7729() : base("NCV7729 - 8A H-Bridge Driver", false, READ_DIAGNOSTICS)
        {
            foreach (string key in configbits)
                configword[key] = key == "OC1";
            addConfigureButton("Configure...", new ConfNCV7729(new EventHandler(confDone), configword));

            lblAccepted = addStatusLabel("Frame accepted", -1);
            addStatusLabel("Enabled", 7);
            addStatusLabel("Over-temperature", 6);
            addStatusLabel("Current reduction", 5);
            addStatusLabel("Current limit", 4);
            lblLoadStatus = addStatusLabel("Load status", -1);
        }

        /// <summary>
        /// The configuration byte of configword.
        /// </summary>
        private byte configbyte()
        {
            int b = 0;
            for (int i = 0; i < configbits.Length; i++)
            {
                if (configword[configbits[i]])
                    b |= 0x80 >> i;
            }
            return (byte)b;
        }

        private void confDone(object sender, EventArgs e)
        {
            conf.Hide();
            send((ushort)(WRITE_CONFIG | configbyte()), true);
        }

        protected override void showReply(ushort reply)
        {
            base.showReply(reply);
            lblAccepted.Enabled = (reply >> 8 & 0x3F) == FRAME_ACCEPTED;
            string status;
            if (!loadstatus.TryGetValue(reply & 0x0F, out status))
                status = string.Format("unknown (0x{0:X})", reply & 0x0F);
            lblLoadStatus.Text = "Load status: " + status;
            lblLoadStatus.Enabled = (reply & 0x0F) != 0;
        }
    }
}
