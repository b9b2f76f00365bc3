/*
 * The panel that NCV7703 and NCV7708 share (LSB first): the user lists the devices attached to the
 * outputs in the part's dialog, and the panel gives each device the states of its connection type.
 * The command word holds the status reset (bit 0), the part's check boxes and the pins of every
 * chosen state: pin "Ln" of a device's iomap is bit 2n-1, pin "Hn" bit 2n.
 * Reply: 0 TW, 1..2N the outputs' status, 13 over-current, 14 ULD, 15 PSF.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace usbspigui
{
    public abstract class AttachedDevicesPart : SPIDriverPart
    {
        protected FlowLayoutPanel pnlDevices = new FlowLayoutPanel();
        private List<RadioButton> stateButtons = new List<RadioButton>();
        private readonly int outputmask;

        /// <param name="outputs">The number of outputs, each with a low (Ln) and a high (Hn) side.</param>
        /// <param name="overcurrent">The name of the reply's over-current bit.</param>
        protected AttachedDevicesPart(string name, int outputs, string overcurrent) : base(name, true, 0)
        {
            outputmask = (1 << (2 * outputs + 1)) - 2;
            pnlDevices.Name = "pnlDevices";
            pnlDevices.FlowDirection = FlowDirection.TopDown;
            pnlDevices.WrapContents = false;
            pnlDevices.AutoSize = true;

            addStatusLabel("TW (thermal warning)", 0);
            for (int n = 1; n <= outputs; n++)
            {
                addStatusLabel(string.Format("OUTL{0}", n), 2 * n - 1);
                addStatusLabel(string.Format("OUTH{0}", n), 2 * n);
            }
            addStatusLabel(overcurrent, 13);
            addStatusLabel("ULD (under-load)", 14);
            addStatusLabel("PSF (power supply fail)", 15);
        }

        /// <summary>
        /// Adds every device of the dialog's configuration with addDevice.
        /// </summary>
        protected abstract void showDevices();

        /// <summary>
        /// The dialog's Done handler: hides it, rebuilds the device list and sends the word, in
        /// which every device starts off.
        /// </summary>
        protected void confDone(object sender, EventArgs e)
        {
            conf.Hide();
            pnlDevices.Controls.Clear();
            stateButtons.Clear();
            showDevices();
            updatePins();
        }

        /// <summary>
        /// Adds the controls of a device's states; a second device on the same outputs (dual
        /// driver, dual bridge) gets its own in options2.
        /// </summary>
        /// <returns>The device's options panel.</returns>
        protected FlowLayoutPanel addDevice(string connection, string description, string[] devdescs,
                                            Dictionary<string, string> iomap, out FlowLayoutPanel options2)
        {
            FlowLayoutPanel options;
            options2 = null;
            switch (connection)
            {
                case "single":
                    return addStates(description, iomap, "Off", "", "High side", "port0", "Low side", "port1");
                case "dual":
                    options = addStates(description + ": " + devdescs[0], iomap, "Off", "", "On", "port0");
                    options2 = addStates(description + ": " + devdescs[1], iomap, "Off", "", "On", "port1");
                    return options;
                case "hbridge":
                    return addStates(description, iomap, "Off", "", "Forward", "LH RL", "Reverse", "RH LL", "Brake", "LL RL");
                case "dualbridge":
                    options = addStates(description + ": " + devdescs[0], iomap, "Off", "", "Forward", "LH ML", "Reverse", "MH LL");
                    options2 = addStates(description + ": " + devdescs[1], iomap, "Off", "", "Forward", "MH RL", "Reverse", "RH ML");
                    return options;
                default: // parallel: port0 = Ha, port1 = La, port2 = Hb, ...
                    string highs = "", lows = "";
                    for (int i = 0; i < iomap.Count; i += 2)
                    {
                        highs += " port" + i;
                        lows += " port" + (i + 1);
                    }
                    return addStates(description, iomap, "Off", "", "High sides", highs, "Low sides", lows);
            }
        }

        /// <param name="states">Pairs of a state's name and the iomap keys whose pins it turns on.</param>
        private FlowLayoutPanel addStates(string title, Dictionary<string, string> iomap, params string[] states)
        {
            FlowLayoutPanel options = new FlowLayoutPanel();
            options.Name = title;
            options.AutoSize = true;
            options.WrapContents = false;
            Label lbl = new Label();
            lbl.Text = title;
            lbl.AutoSize = true;
            lbl.Anchor = AnchorStyles.Left;
            options.Controls.Add(lbl);
            for (int i = 0; i < states.Length; i += 2)
            {
                int pins = 0;
                foreach (string key in states[i + 1].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    pins |= pinBit(iomap[key]);
                RadioButton rb = new RadioButton();
                rb.Text = states[i];
                rb.AutoSize = true;
                rb.Tag = pins;
                rb.Checked = i == 0;
                rb.CheckedChanged += new EventHandler(state_CheckedChanged);
                options.Controls.Add(rb);
                stateButtons.Add(rb);
            }
            pnlDevices.Controls.Add(options);
            return options;
        }

        private static int pinBit(string pin)
        {
            int n = int.Parse(pin.Substring(1));
            return 1 << (pin[0] == 'H' ? 2 * n : 2 * n - 1);
        }

        private void state_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                updatePins();
        }

        private void updatePins()
        {
            int pins = 0;
            foreach (RadioButton rb in stateButtons)
            {
                if (rb.Checked)
                    pins |= (int)rb.Tag;
            }
            word = (ushort)(word & ~outputmask | pins);
            send(word, true);
        }
    }
}
