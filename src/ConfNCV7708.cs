/*
 * Lets the user build the list of devices attached to an NCV7708's six outputs. addAttachedDevice
 * checks the description, the connection type and the number of checked outputs. It then fills the
 * device's iomap, which maps keys to pins "Hn" and "Ln", disables those outputs' check boxes and
 * lists the device; removeAttachedDevices enables them again. The owner reads and restores the
 * list through the configuration property. Done runs the owner's handler, which the dialog itself
 * never hides.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace usbspigui
{
    /// <summary>
    /// Dialog box for configuring the list of devices attached to an NCV7708. An output that a
    /// device uses can't be chosen again until that device is removed.
    /// </summary>
    public class ConfNCV7708 : Form
    {
        /// <summary>
        /// The order must match connType's entries, because SelectedIndex is cast straight to this
        /// enum and indexes outputsNeeded and bridgeSides. NCV7708.showDevices passes the value's
        /// name to addDevice, whose switch expects exactly these names.
        /// </summary>
        public enum ConnectionTypes { single, dual, hbridge, dualbridge, parallel };

        /// <summary>
        /// The outputs that each connection type takes, by ConnectionTypes; 0: one or more.
        /// </summary>
        private static readonly int[] outputsNeeded = { 1, 1, 2, 3, 0 };

        /// <summary>
        /// The iomap key prefixes of the outputs chosen, in their order, for the bridges; the
        /// other connection types name their pins port0, port1, ...
        /// </summary>
        private static readonly string[][] bridgeSides = { null, null, new string[] { "L", "R" }, new string[] { "L", "M", "R" }, null };

        private const int OUTPUTS = 6;

        private ListBox lstAttachments = new ListBox();
        private TextBox txtDescription = new TextBox();
        private ComboBox connType = new ComboBox();
        /// <summary>
        /// outputSelection[i] stands for output i+1. A disabled box marks an output that a listed
        /// device already uses.
        /// </summary>
        private CheckBox[] outputSelection = new CheckBox[OUTPUTS];
        private TextBox txtDualDev1 = new TextBox();
        private TextBox txtDualDev2 = new TextBox();

        /// <summary>
        /// The configuration of attached devices
        /// </summary>
        public List<NCV7708AttachedDevice> configuration
        {
            // Returns a new list, so changing it leaves the dialog's items alone. The device
            // objects themselves are shared, though: NCV7708.showDevices stores its panels in
            // them.
            get
            {
                List<NCV7708AttachedDevice> d = new List<NCV7708AttachedDevice>();
                foreach (NCV7708AttachedDevice at in lstAttachments.Items)
                    d.Add(at);
                return d;
            }
            // Adds to whatever the list already holds, without clearing it, and disables every
            // output that the added devices use.
            set
            {
                foreach (NCV7708AttachedDevice at in value)
                {
                    lstAttachments.Items.Add(at);
                    setOutputsAvailability(at, false);
                }
            }
        }

        /// <summary>
        /// Creates the configuration window
        /// </summary>
        /// <param name="callback">Event handler for the Done button</param>
        public ConfNCV7708(EventHandler callback)
        {
            Text = "Configure Devices Attached to NCV7708";
            ClientSize = new Size(613, 357);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;

            lstAttachments.Name = "lstAttachments";
            // Extended multi-selection lets Remove take several devices at once.
            lstAttachments.SelectionMode = SelectionMode.MultiExtended;
            lstAttachments.SetBounds(12, 12, 263, 290);

            GroupBox boxAdd = new GroupBox();
            boxAdd.Text = "Add new attached device";
            boxAdd.SetBounds(281, 12, 320, 289);
            addLabel(boxAdd, "Connection Type", 22);
            connType.Name = "connType";
            connType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The entries' order matches ConnectionTypes.
            connType.Items.AddRange(new string[] { "Single driver (high or low)", "Dual driver (high and low)",
                "H-Bridge (2 outputs)", "Dual Bridge (3 outputs)", "Parallel drivers (2 or more combined)" });
            connType.SetBounds(6, 38, 308, 21);
            addLabel(boxAdd, "Device description:", 71);
            txtDescription.Name = "txtDescription";
            txtDescription.SetBounds(116, 68, 198, 20);
            // Outputs are taken in ascending order, so the lowest checked output becomes the left
            // side, then middle, then right.
            addLabel(boxAdd, "Outputs (bridges: left, middle, right, in this order):", 100);
            FlowLayoutPanel pnlOutputs = new FlowLayoutPanel();
            pnlOutputs.SetBounds(6, 118, 308, 50);
            for (int i = 0; i < OUTPUTS; i++)
            {
                outputSelection[i] = new CheckBox();
                outputSelection[i].Text = string.Format("Out{0}", i + 1);
                outputSelection[i].Name = outputSelection[i].Text;
                outputSelection[i].AutoSize = true;
                pnlOutputs.Controls.Add(outputSelection[i]);
            }
            addLabel(boxAdd, "Device names (dual driver, dual bridge):", 180);
            txtDualDev1.Name = "txtDualDev1";
            txtDualDev1.Text = "Device 1";
            txtDualDev1.SetBounds(6, 198, 100, 20);
            txtDualDev2.Name = "txtDualDev2";
            txtDualDev2.Text = "Device 2";
            txtDualDev2.SetBounds(112, 198, 100, 20);
            boxAdd.Controls.AddRange(new Control[] { connType, txtDescription, pnlOutputs, txtDualDev1, txtDualDev2 });

            addButton("btnRemove", "&Remove", 104, new EventHandler(removeAttachedDevices));
            addButton("btnAdd", "&Add", 401, new EventHandler(addAttachedDevice));
            // Done only calls the owner's handler; the part's confDone hides the dialog and reads
            // configuration.
            addButton("btnDone", "Done", 526, callback);
            Controls.Add(lstAttachments);
            Controls.Add(boxAdd);
            // The window stays hidden until the part's configure button shows it.
            Hide();
        }

        private static void addLabel(Control parent, string text, int y)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new Point(6, y);
            lbl.Text = text;
            parent.Controls.Add(lbl);
        }

        private void addButton(string name, string text, int x, EventHandler click)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = text;
            btn.SetBounds(x, 322, 75, 23);
            btn.Click += click;
            Controls.Add(btn);
        }

        /// <summary>
        /// Frees or takes the outputs whose pins a device's iomap holds
        /// </summary>
        private void setOutputsAvailability(NCV7708AttachedDevice device, bool available)
        {
            foreach (string pin in device.iomap.Values)
            {
                // A pin such as "L4" names output 4, which is box index 3. A device's H and L pins
                // of one output both reach the same box.
                CheckBox output = outputSelection[int.Parse(pin.Substring(1)) - 1];
                output.Enabled = available;
                // Unchecking leaves taken and freed boxes clear for the next entry.
                output.Checked = false;
            }
        }

        /// <summary>
        /// Adds a new attached device from the entries, once they are complete
        /// </summary>
        private void addAttachedDevice(object sender, EventArgs e)
        {
            NCV7708AttachedDevice newDevice = new NCV7708AttachedDevice();

            newDevice.description = txtDescription.Text;
            // Checks run in order: description, then type, then outputs. Any failure shows a
            // message and returns before anything changes.
            if (newDevice.description.Length == 0)
            {
                MessageBox.Show("Please enter a description.", "Missing Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (connType.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a connection configuration.", "Missing Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            newDevice.configuration = (ConnectionTypes)connType.SelectedIndex;

            List<int> chosen = new List<int>();
            for (int i = 0; i < OUTPUTS; i++)
            {
                if (outputSelection[i].Checked)
                    chosen.Add(i + 1);
            }
            int needed = outputsNeeded[connType.SelectedIndex];
            // For parallel, needed is 0, which means one or more outputs; every other type needs
            // an exact count. Example: an H-bridge with Out1, Out3 and Out4 checked has 3 ≠ 2, so
            // the message asks for 2 outputs.
            if (needed == 0 ? chosen.Count == 0 : chosen.Count != needed)
            {
                MessageBox.Show(needed == 0 ? "Please select at least one output on which the device is attached."
                                            : string.Format("Please select {0} output(s) on which the device is attached.", needed),
                                "Missing Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string[] sides = bridgeSides[connType.SelectedIndex];
            for (int i = 0; i < chosen.Count; i++)
            {
                // Example, dual bridge on Out2, Out4, Out5: LH=H2, LL=L2, MH=H4, ML=L4, RH=H5,
                // RL=L5. Parallel on Out1 and Out3: port0=H1, port1=L1, port2=H3, port3=L3. These
                // are the keys that addDevice's states refer to.
                newDevice.iomap.Add(sides != null ? sides[i] + "H" : string.Format("port{0}", 2 * i), "H" + chosen[i]);
                newDevice.iomap.Add(sides != null ? sides[i] + "L" : string.Format("port{0}", 2 * i + 1), "L" + chosen[i]);
            }
            // Only the two dual types need separate device names; other types keep devdescs as the
            // device created it.
            if (newDevice.configuration == ConnectionTypes.dual || newDevice.configuration == ConnectionTypes.dualbridge)
            {
                newDevice.devdescs[0] = txtDualDev1.Text;
                newDevice.devdescs[1] = txtDualDev2.Text;
            }

            // The outputs are taken, and their boxes cleared, before the device is listed.
            setOutputsAvailability(newDevice, false);
            lstAttachments.Items.Add(newDevice);
        }

        /// <summary>
        /// Removes the selected devices from the list and frees their outputs
        /// </summary>
        private void removeAttachedDevices(object sender, EventArgs e)
        {
            NCV7708AttachedDevice device;
            // Each Remove drops that item from the selection, so rereading SelectedItem walks
            // through every selected device until none is left.
            while ((device = (NCV7708AttachedDevice)lstAttachments.SelectedItem) != null)
            {
                // The outputs are freed before the device leaves the list.
                setOutputsAvailability(device, true);
                lstAttachments.Items.Remove(device);
            }
        }
    }
}
