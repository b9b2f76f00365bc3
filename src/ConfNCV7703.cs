/*
 * Lets the user build a list of loads wired to the outputs Out1 to Out3. Each entry records a
 * description, a connection type and a map from role names to side-prefixed pins such as H2 or L2.
 * Choosing a connection type shows one of four overlapping option panels, and the Add button
 * checks that panel's inputs, creates an NCV7703AttachedDevice and appends it to the list box;
 * Remove takes selected entries out again. setPortAvailability keeps the radio buttons, check
 * boxes and bridge combo boxes in step with which outputs are already taken, so one output cannot
 * be picked for two devices. The configuration property reads the list out or seeds it with
 * existing devices, and the caller learns of completion through the Done handler passed to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace usbspigui {
    /// <summary>
    /// Dialog box for configuring a list of devices attached to NCV7703
    /// </summary>
    public class ConfNCV7703 : Form {

        #region Private members
        /// <summary>
        /// Radio buttons of the single-driver panel, keyed by their text Out1..Out3.
        /// setPortAvailability looks outputs up here by that text, so any port it receives must
        /// resolve to one of these keys.
        /// </summary>
        private Dictionary<string, RadioButton> singlePortSelection = new Dictionary<string,RadioButton>();
        private Dictionary<string, RadioButton> dualPortSelection = new Dictionary<string, RadioButton>();
        /// <summary>
        /// Check boxes of the parallel panel, keyed the same way (Out1..Out3) and looked up the
        /// same way by setPortAvailability.
        /// </summary>
        private Dictionary<string, CheckBox> parallelPortSelection = new Dictionary<string, CheckBox>();
        #endregion

        #region Properties
        /// <summary>
        /// Returns the configuration of attached devices
        /// </summary>
        public List<NCV7703AttachedDevice> configuration {
            // Builds a fresh list on each read by copying the list box items in display order, so
            // adding to or removing from the returned list does not change the dialog.
            get {
                List<NCV7703AttachedDevice> d = new List<NCV7703AttachedDevice>();
                foreach (NCV7703AttachedDevice at in lstAttachments.Items) {
                    d.Add(at);
                }

                return d;
            }
            // Appends to whatever is already listed rather than replacing it, and disables the
            // output behind every mapped pin; for example, iomap values H2 and L2 both resolve to
            // Out2. This needs fillConfPanels to have run, which the constructor ensures, because
            // setPortAvailability looks each output up in the selection dictionaries.
            set {
                // recreate the list from the value
                foreach (NCV7703AttachedDevice at in value) {
                    lstAttachments.Items.Add(at);
                    foreach (string port in at.iomap.Values) {
                        setPortAvailability(port, false);
                    }
                }
            }

        }
        #endregion
        /// <summary>
        /// Creates the configuration window
        /// </summary>
        /// <param name="callback">Event handler for the Done button</param>
        public ConfNCV7703(EventHandler callback) {


            // InitializeComponent must come first because every later step uses the controls it
            // creates.
            InitializeComponent();
            Hide();

            // All option panels should be hidden initially
            hideAllOptionPanels();
            
            // The type list is filled before the user can select anything, with each label at the
            // index equal to its ConnectionTypes value. fillConfPanels then fills the selection
            // dictionaries, which must happen before anything calls setPortAvailability, such as
            // the configuration setter.
            fillConnTypeList();

            // fill initial settings in option panels

            fillConfPanels();

            // register the callback
            btnDone.Click += callback;
        }

        /// <summary>
        /// Treats the combo index as a ConnectionTypes value, which holds because fillConnTypeList
        /// inserts each label at its enum ordinal. All four panels share one location and size, so
        /// the others are hidden and the chosen one is shown and brought to the front. An index of
        /// -1 matches no case and leaves the panels as they were.
        /// </summary>
        private void connType_SelectedIndexChanged(object sender, EventArgs e) {
            switch((ConnectionTypes) connType.SelectedIndex) {
                case ConnectionTypes.single:
                    hideAllOptionPanels();
                    panelSingleDriver.Show();
                    panelSingleDriver.BringToFront();
                    break;
                case ConnectionTypes.parallel:
                    hideAllOptionPanels();
                    panelParallelDrivers.Show();
                    panelParallelDrivers.BringToFront();
                    break;
                case ConnectionTypes.hbridge:
                    hideAllOptionPanels();
                    panelHBridge.Show();
                    panelHBridge.BringToFront();
                    break;
                case ConnectionTypes.dualbridge:
                    hideAllOptionPanels();
                    panelDualBridge.Show();
                    panelDualBridge.BringToFront();
                    break;
            }
        }

        #region Enumerations
        /// <summary>
        /// The ordinals (single 0, hbridge 1, dualbridge 2, parallel 3) double as the connType list
        /// indices and are stored on each device, so reordering them changes what both the combo
        /// box and stored devices mean.
        /// </summary>
        public enum ConnectionTypes { single, hbridge, dualbridge, parallel}

        #endregion

        #region Private helpers
        /// <summary>
        /// Fills the list of available connection types
        /// </summary>
        private void fillConnTypeList() {
            // Inserting at the enum ordinal works only because the calls run in ascending order,
            // each index equalling the current count. An index past the count would throw
            // ArgumentOutOfRangeException.
            connType.Items.Insert((int)ConnectionTypes.single, "Single driver (high or low)");
            connType.Items.Insert((int)ConnectionTypes.hbridge, "H-Bridge (2 outputs)");
            connType.Items.Insert((int)ConnectionTypes.dualbridge, "Dual Bridge (3 outputs)");
            connType.Items.Insert((int)ConnectionTypes.parallel, "Parallel drivers(2 or 3 combined)");
        }

        /// <summary>
        /// Creates the initial content of the different configuration options' panels
        /// </summary>
        private void fillConfPanels() {
            // Single driver configuration
            RadioButton singleout;
            // Creates three radio buttons, Out1..Out3, stacked 23 pixels apart from y = 37.
            // Because they share panelSingleDriver they form one exclusive group, so at most one
            // is checked.
            for(int i = 0;  i < 3; i++) {
                singleout = new RadioButton();
                singleout.AutoSize = true;
                singleout.Location = new System.Drawing.Point(12, 37 + 23 * i);
                singleout.Size = new System.Drawing.Size(37, 17);
                singleout.TabIndex = i + 1;
                singleout.TabStop = true;
                singleout.Text = string.Format("Out{0}", i + 1);
                singleout.UseVisualStyleBackColor = true;

                // The button text doubles as its key. addAttachedDevice reads the digit from that
                // key with Substring(3, 1), so the text must keep the "OutN" form.
                singlePortSelection.Add(singleout.Text,singleout);
                
                panelSingleDriver.Controls.Add(singleout);
            }

            // Parallel driver configuration
            CheckBox parallelout;
            // Check boxes allow any combination of outputs. They go into a top-down
            // FlowLayoutPanel, which arranges its children itself, so the computed Location does
            // not decide where they appear.
            for (int i = 0; i < 3; i++) {
                parallelout = new CheckBox();
                parallelout.AutoSize = true;
                parallelout.Location = new System.Drawing.Point(0, 48 + 23 * i);
                parallelout.Size = new System.Drawing.Size(37, 17);
                parallelout.TabIndex = i + 1;
                parallelout.TabStop = true;
                parallelout.Text = string.Format("Out{0}", i + 1);
                parallelout.UseVisualStyleBackColor = true;
               
                parallelPortSelection.Add(parallelout.Text, parallelout);

                panelParallelHigh.Controls.Add(parallelout);
            }

            // HBridge configuration
            for (int i = 1; i <= 3; i++) {
                // Only the LH and RH lists are filled here. The LL and RL combos receive entries
                // only when setPortAvailability re-enables an output.
                HBridgeLH.Items.Add(string.Format("Out{0}", i));
                HBridgeRH.Items.Add(string.Format("Out{0}", i));
            }   

            // Dual bridge configuration
            for (int i = 1; i <= 3; i++) {
                // Each of the three dual-bridge roles starts with all three outputs. Uniqueness
                // among the choices is checked in addAttachedDevice, not here.
                dualBridgeLH.Items.Add(string.Format("Out{0}", i));
                dualBridgeRH.Items.Add(string.Format("Out{0}", i));
                dualBridgeMH.Items.Add(string.Format("Out{0}", i));
            }
        }

        /// <summary>
        /// Makes the four driver type selection panels invisible
        /// </summary>
        private void hideAllOptionPanels() {
            panelSingleDriver.Hide();
            panelParallelDrivers.Hide();
            panelHBridge.Hide();
            panelDualBridge.Hide();
        }

        /// <summary>
        /// Sets the availability of the port in the different panels options
        /// </summary>
        /// <param name="port">String identifying the port. For 'single' connections
        /// the port name systax is OutN where N is the number of the port. For all other
        /// connection types the syntax is either HN or LN where the "H" or "L" indicates
        /// the high or low side of the driver and port 'N' is disconnected as soon as 
        /// 'available' is false (see below) </param>
        /// <param name="available">False if the port is used, true otherwise</param>
        private void setPortAvailability(string port, bool available) {
            RadioButton tmpradioB;
            CheckBox tmpcheckB;

            string porttocompare = null;

            // Maps a side-prefixed pin to its output: "H2" or "L2" becomes "Out2", while "Out2"
            // passes through unchanged. The first character is read unconditionally, so port must
            // be non-empty, and a prefixed name needs a digit after the prefix.
            if (port.Substring(0, 1) == "H" || port.Substring(0, 1) == "L") {
                porttocompare = "Out" + port.Substring(1, 1);
            }
            else {
                porttocompare = port;
            }

            // setting for the single driver configuration
            if(porttocompare !=null) {
                // Precondition: porttocompare must be a key created by fillConfPanels
                // (Out1..Out3); otherwise TryGetValue leaves tmpradioB null and the next line
                // throws. The button is unchecked whichever way availability goes.
                singlePortSelection.TryGetValue(porttocompare, out tmpradioB);
                tmpradioB.Enabled = available;
                tmpradioB.Checked = false;
            }

            // settings for the parallel driver configuration
            if(porttocompare != null) {
                // Same lookup for the parallel check boxes. Clearing Checked here also removes the
                // user's tick from an output that addAttachedDevice has just used.
                parallelPortSelection.TryGetValue(porttocompare, out tmpcheckB);
                tmpcheckB.Enabled = available;
                tmpcheckB.Checked = false;
            }

            // settings for the h-bridge configuration option
            if (available) {
                // The Contains checks make adding and removing idempotent, which matters because
                // removeAttachedDevices passes each output twice, once for its H pin and once for
                // its L pin. Re-added entries go to the end, so after Out1 is taken and released
                // the list reads Out2, Out3, Out1.
                if (HBridgeLH.Items.Contains(porttocompare)==false)
                    HBridgeLH.Items.Add(porttocompare);
                if (HBridgeRH.Items.Contains(porttocompare) == false)
                    HBridgeRH.Items.Add(porttocompare);
                if (HBridgeLL.Items.Contains(porttocompare) == false)
                    HBridgeLL.Items.Add(porttocompare);
                if (HBridgeRL.Items.Contains(porttocompare) == false)
                    HBridgeRL.Items.Add(porttocompare);
            } else {
                if (HBridgeLH.Items.Contains(porttocompare) == true)
                    HBridgeLH.Items.Remove(porttocompare);
                if (HBridgeRH.Items.Contains(porttocompare) == true)
                    HBridgeRH.Items.Remove(porttocompare);
                if (HBridgeLL.Items.Contains(porttocompare) == true)
                    HBridgeLL.Items.Remove(porttocompare);
                if (HBridgeRL.Items.Contains(porttocompare) == true)
                    HBridgeRL.Items.Remove(porttocompare);
            }

            // settings for the dual bridge option
            if (available) {
                // Same bookkeeping for the six dual-bridge combos, so an output taken by any
                // device is offered in none of the bridge lists.
                if (dualBridgeLH.Items.Contains(porttocompare) == false)
                    dualBridgeLH.Items.Add(porttocompare);
                if (dualBridgeRH.Items.Contains(porttocompare) == false)
                    dualBridgeRH.Items.Add(porttocompare);
                if (dualBridgeMH.Items.Contains(porttocompare) == false)
                    dualBridgeMH.Items.Add(porttocompare);
                if (dualBridgeLL.Items.Contains(porttocompare) == false)
                    dualBridgeLL.Items.Add(porttocompare);
                if (dualBridgeRL.Items.Contains(porttocompare) == false)
                    dualBridgeRL.Items.Add(porttocompare);
                if (dualBridgeML.Items.Contains(porttocompare) == false)
                    dualBridgeML.Items.Add(porttocompare);
            } else {
                if (dualBridgeLH.Items.Contains(porttocompare) == true)
                    dualBridgeLH.Items.Remove(porttocompare);
                if (dualBridgeRH.Items.Contains(porttocompare) == true)
                    dualBridgeRH.Items.Remove(porttocompare);
                if (dualBridgeMH.Items.Contains(porttocompare) == true)
                    dualBridgeMH.Items.Remove(porttocompare);
                if (dualBridgeLL.Items.Contains(porttocompare) == true)
                    dualBridgeLL.Items.Remove(porttocompare);
                if (dualBridgeRL.Items.Contains(porttocompare) == true)
                    dualBridgeRL.Items.Remove(porttocompare);
                if (dualBridgeML.Items.Contains(porttocompare) == true)
                    dualBridgeML.Items.Remove(porttocompare);
            }
        }

        /// <summary>
        /// Adds new selection of attached devices
        /// </summary>
        /// <param name="sender">Callback parameter of object the generated event</param>
        /// <param name="e">Callback parameters for various event types</param>
        private void addAttachedDevice(Object sender, EventArgs e) {

            // Fields are filled step by step and the device is appended only at the end. Each
            // early return below happens before any setPortAvailability call, so a rejected add
            // leaves both the list and the port availability untouched.
            NCV7703AttachedDevice newDevice = new NCV7703AttachedDevice();

            // Check for the mandatory description first
            newDevice.description = txtDescription.Text;
            // Only an empty description is rejected; a description made of spaces is accepted as
            // is.
            if(newDevice.description.Length == 0) {
                MessageBox.Show("Please enter a description.", "Missing Entry",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; // go back
            }
            // Get the connection type first, remember all other attributes depend on it
            if(connType.SelectedIndex >=0)
                newDevice.configuration = (ConnectionTypes) connType.SelectedIndex;
            else {
                // Reached when SelectedIndex is -1, meaning no connection type is chosen; any
                // other index is cast straight to ConnectionTypes.
                MessageBox.Show("Please select a connection configuration.", "Missing Entry",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return; // go back
            }

            // Process settings based on device type
            switch (newDevice.configuration) {
                case ConnectionTypes.single:
                    // iterate through all radio boxes, pick the selected one,
                    // make it unavailable
                    foreach (KeyValuePair<string, RadioButton> s in singlePortSelection) {
                        if (s.Value.Checked) {
                            // found the selection
                            setPortAvailability(s.Key, false);
                            // Selecting Out2 gives port0 = H2 and port1 = L2, so one output
                            // supplies both pins. Leaving the loop at the first match is enough
                            // because the radio grouping allows only one checked button, and
                            // setPortAvailability then unchecks it.
                            newDevice.iomap.Add("port0", "H"+s.Key.Substring(3, 1));
                            newDevice.iomap.Add("port1", "L"+s.Key.Substring(3, 1));
                            break;
                        }
                    }

                    // An empty map means no radio button was checked.
                    if(newDevice.iomap.Count == 0) {
                        MessageBox.Show("Please select the port on which the device (single driver) is attached.", "Missing Entry",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return; // go back
                    }
                    break;
                case ConnectionTypes.parallel:
                    int op=0;
                    // iterate through all check boxes, pick the selected ones,
                    // make it unavailable
                    foreach (KeyValuePair<string, CheckBox> c in parallelPortSelection) {
                        // setPortAvailability changes the check boxes, not the dictionary, so the
                        // enumeration can go on after each call.
                        if (c.Value.Checked) {
                            // found the selection
                            setPortAvailability(c.Key, false);
                            // op numbers the keys consecutively across outputs. Ticking Out1 and
                            // Out3 gives port0 = H1, port1 = L1, port2 = H3 and port3 = L3.
                            newDevice.iomap.Add(string.Format("port{0}", op++), "H"+c.Key.Substring(3, 1));
                            newDevice.iomap.Add(string.Format("port{0}", op++), "L"+c.Key.Substring(3, 1));
                        }
                    }

                    if(newDevice.iomap.Count == 0) {
                        MessageBox.Show("Please select at least one port on which the device (parallel drivers) is attached.", "Missing Entry",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return; // go back
                    }

                    break;
                case ConnectionTypes.hbridge:
                    // take the selected ports of the combo boxes,
                    // make them unavailable
                    if (HBridgeLH.SelectedItem == null || HBridgeRH.SelectedItem == null) {
                        MessageBox.Show("Please select the ports on which the device (h-bridge connection) is attached.", "Missing Entry",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return; // go back
                    }
                    // Comparing the item texts rejects using one output for both sides. Both
                    // checks run before anything is changed.
                    if (HBridgeLH.SelectedItem.ToString() == HBridgeRH.SelectedItem.ToString()) {
                        MessageBox.Show("Please select unique ports for each connection on which the device (h-bridge connection) is attached.", "Missing Entry",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return; // go back
                    }

                    // The left side takes both pins of the LH output; for example, Out1 gives LH =
                    // H1 and LL = L1. The output is then withdrawn from every selector.
                    newDevice.iomap.Add("LH", "H" + HBridgeLH.SelectedItem.ToString().Substring(3, 1));
                    newDevice.iomap.Add("LL", "L" + HBridgeLH.SelectedItem.ToString().Substring(3, 1));
                    setPortAvailability(HBridgeLH.SelectedItem.ToString(), false);

                    newDevice.iomap.Add("RH", "H" + HBridgeRH.SelectedItem.ToString().Substring(3, 1));
                    newDevice.iomap.Add("RL", "L" + HBridgeRH.SelectedItem.ToString().Substring(3, 1));
                    setPortAvailability(HBridgeRH.SelectedItem.ToString(), false);
                   
                    break;
                case ConnectionTypes.dualbridge:
                    // take the selected ports of the combo boxes,
                    // make them unavailable
                    if (dualBridgeLH.SelectedItem == null || dualBridgeRH.SelectedItem == null || dualBridgeMH.SelectedItem == null) {
                        MessageBox.Show("Please select the ports on which the devices (dual h-bridge connection) are attached.", "Missing Entry",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return; // go back
                    }
                    // All three pairwise comparisons are needed to make the three outputs
                    // distinct.
                    if (dualBridgeLH.SelectedItem.ToString() == dualBridgeRH.SelectedItem.ToString()
                        || dualBridgeLH.SelectedItem.ToString() == dualBridgeMH.SelectedItem.ToString()
                        || dualBridgeRH.SelectedItem.ToString() == dualBridgeMH.SelectedItem.ToString()) {
                        MessageBox.Show("Please select unique ports for each connection on which the devices (dual h-bridge connection) are attached.", "Missing Entry",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return; // go back
                    }

                    // Each role L, R and M takes both pins of its chosen output; for example, Out3
                    // for M gives MH = H3 and ML = L3.
                    newDevice.iomap.Add("LH", "H" + dualBridgeLH.SelectedItem.ToString().Substring(3, 1));
                    newDevice.iomap.Add("LL", "L" + dualBridgeLH.SelectedItem.ToString().Substring(3, 1));
                    setPortAvailability(dualBridgeLH.SelectedItem.ToString(), false);

                    newDevice.iomap.Add("RH", "H" + dualBridgeRH.SelectedItem.ToString().Substring(3, 1));
                    newDevice.iomap.Add("RL", "L" + dualBridgeRH.SelectedItem.ToString().Substring(3, 1));
                    setPortAvailability(dualBridgeRH.SelectedItem.ToString(), false);

                    newDevice.iomap.Add("MH", "H" + dualBridgeMH.SelectedItem.ToString().Substring(3, 1));
                    newDevice.iomap.Add("ML", "L" + dualBridgeMH.SelectedItem.ToString().Substring(3, 1));
                    setPortAvailability(dualBridgeMH.SelectedItem.ToString(), false);

                    //Individual descriptions for the two devices defined in the Dual bridge mode
                    newDevice.devdescs[0] = txtDualDev1.Text;
                    // devdescs receives the two free-text device names. The boxes go back to their
                    // default texts only after a successful dual-bridge add.
                    newDevice.devdescs[1] = txtDualDev2.Text;
                    txtDualDev1.Text = "Device 1";
                    txtDualDev2.Text = "Device 2";

                    break;
            }

            // Add the device to the list of attached devices
            lstAttachments.Items.Add(newDevice);
        }

        /// <summary>
        /// Removes selected device from the list of confirmed devices
        /// </summary>
        /// <param name="sender">Callback parameter of object the generated event</param>
        /// <param name="e">Callback parameters for various event types</param>
        private void removeAttachedDevices(Object sender, EventArgs e) {
            // remove all selected items
            NCV7703AttachedDevice tmp;
            string strOut=null;
            // With MultiExtended selection, removing the current item drops it from the selection,
            // so the loop takes the next selected item until none is left. Each mapped pin is
            // turned back into its output; for example, H1, L1, H3 and L3 re-enable Out1 twice and
            // Out3 twice, which the Contains checks in setPortAvailability absorb.
            while((tmp =(NCV7703AttachedDevice) lstAttachments.SelectedItem)!=null) {
                // Reenable the removed ports
                foreach (string s in tmp.iomap.Values) {
                    
                    if (s == "H1") {
                        strOut = "Out1";
                    }
                    if (s == "L1") {
                        strOut = "Out1";
                    }
                    if (s == "H2") {
                        strOut = "Out2";
                    }
                    if (s == "L2") {
                        strOut = "Out2";
                    }
                    if (s == "H3") {
                        strOut = "Out3";
                    }
                    if (s == "L3") {
                        strOut = "Out3";
                    }
                        
                    // Also unchecks the controls for this output, since setPortAvailability clears
                    // Checked in both directions.
                    setPortAvailability(strOut, true);
                    
                }

                lstAttachments.Items.Remove(tmp);
            }
        }

        #endregion

        #region Generated code
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the device objects themselves, each shown by its ToString text. The configuration
        /// property reads them back by casting each item to NCV7703AttachedDevice.
        /// </summary>
        private System.Windows.Forms.ListBox lstAttachments;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.GroupBox boxAdd;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its item index equals the ConnectionTypes ordinal, which both
        /// connType_SelectedIndexChanged and addAttachedDevice rely on.
        /// </summary>
        private System.Windows.Forms.ComboBox connType;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Panel panelSingleDriver;
        private System.Windows.Forms.Label lblSingleChannel;
        /// <summary>
        /// Its Click handler comes from the constructor's callback; nothing in this class closes or
        /// hides the form when Done is pressed.
        /// </summary>
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Panel panelParallelDrivers;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel panelParallelHigh;
        private System.Windows.Forms.Panel panelHBridge;
        private System.Windows.Forms.ComboBox HBridgeLH;
        private System.Windows.Forms.ComboBox HBridgeRL;
        private System.Windows.Forms.ComboBox HBridgeRH;
        private System.Windows.Forms.ComboBox HBridgeLL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelDualBridge;
        private System.Windows.Forms.ComboBox dualBridgeML;
        private System.Windows.Forms.ComboBox dualBridgeMH;
        private System.Windows.Forms.ComboBox dualBridgeRL;
        private System.Windows.Forms.ComboBox dualBridgeRH;
        private System.Windows.Forms.ComboBox dualBridgeLL;
        private System.Windows.Forms.ComboBox dualBridgeLH;
        private System.Windows.Forms.TextBox txtDualDev2;
        private System.Windows.Forms.TextBox txtDualDev1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The null check lets disposal go ahead when no component container was created;
            // base.Dispose runs in every case.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfNCV7703));
            this.lstAttachments = new System.Windows.Forms.ListBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.boxAdd = new System.Windows.Forms.GroupBox();
            this.panelSingleDriver = new System.Windows.Forms.Panel();
            this.lblSingleChannel = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.panelDualBridge = new System.Windows.Forms.Panel();
            this.txtDualDev2 = new System.Windows.Forms.TextBox();
            this.txtDualDev1 = new System.Windows.Forms.TextBox();
            this.dualBridgeMH = new System.Windows.Forms.ComboBox();
            this.dualBridgeRH = new System.Windows.Forms.ComboBox();
            this.dualBridgeLH = new System.Windows.Forms.ComboBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelHBridge = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.HBridgeRH = new System.Windows.Forms.ComboBox();
            this.HBridgeLH = new System.Windows.Forms.ComboBox();
            this.connType = new System.Windows.Forms.ComboBox();
            this.panelParallelDrivers = new System.Windows.Forms.Panel();
            this.panelParallelHigh = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dualBridgeML = new System.Windows.Forms.ComboBox();
            this.dualBridgeRL = new System.Windows.Forms.ComboBox();
            this.dualBridgeLL = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.HBridgeRL = new System.Windows.Forms.ComboBox();
            this.HBridgeLL = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.boxAdd.SuspendLayout();
            this.panelSingleDriver.SuspendLayout();
            this.panelDualBridge.SuspendLayout();
            this.panelHBridge.SuspendLayout();
            this.panelParallelDrivers.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstAttachments
            // 
            this.lstAttachments.FormattingEnabled = true;
            this.lstAttachments.Location = new System.Drawing.Point(12, 12);
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstAttachments.Size = new System.Drawing.Size(263, 290);
            this.lstAttachments.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(104, 322);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.removeAttachedDevices);
            // 
            // boxAdd
            // 
            this.boxAdd.Controls.Add(this.lblDesc);
            this.boxAdd.Controls.Add(this.txtDescription);
            this.boxAdd.Controls.Add(this.label1);
            this.boxAdd.Controls.Add(this.connType);
            this.boxAdd.Controls.Add(this.panelSingleDriver);
            this.boxAdd.Controls.Add(this.panelDualBridge);
            this.boxAdd.Controls.Add(this.panelHBridge);
            this.boxAdd.Controls.Add(this.panelParallelDrivers);
            this.boxAdd.Location = new System.Drawing.Point(281, 12);
            this.boxAdd.Name = "boxAdd";
            this.boxAdd.Size = new System.Drawing.Size(320, 289);
            this.boxAdd.TabIndex = 2;
            this.boxAdd.TabStop = false;
            this.boxAdd.Text = "Add new attached device";
            // 
            // panelSingleDriver
            // 
            this.panelSingleDriver.BackColor = System.Drawing.SystemColors.Control;
            this.panelSingleDriver.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelSingleDriver.BackgroundImage")));
            this.panelSingleDriver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSingleDriver.Controls.Add(this.lblSingleChannel);
            this.panelSingleDriver.Location = new System.Drawing.Point(6, 90);
            this.panelSingleDriver.Name = "panelSingleDriver";
            this.panelSingleDriver.Size = new System.Drawing.Size(307, 193);
            this.panelSingleDriver.TabIndex = 4;
            // 
            // lblSingleChannel
            // 
            this.lblSingleChannel.AutoSize = true;
            this.lblSingleChannel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblSingleChannel.Location = new System.Drawing.Point(9, 21);
            this.lblSingleChannel.Name = "lblSingleChannel";
            this.lblSingleChannel.Size = new System.Drawing.Size(104, 13);
            this.lblSingleChannel.TabIndex = 13;
            this.lblSingleChannel.Text = "Driver is on channel:";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(6, 71);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(98, 13);
            this.lblDesc.TabIndex = 3;
            this.lblDesc.Text = "Device description:";
            // 
            // panelDualBridge
            // 
            this.panelDualBridge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDualBridge.BackgroundImage")));
            this.panelDualBridge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDualBridge.Controls.Add(this.txtDualDev2);
            this.panelDualBridge.Controls.Add(this.txtDualDev1);
            this.panelDualBridge.Controls.Add(this.dualBridgeMH);
            this.panelDualBridge.Controls.Add(this.dualBridgeRH);
            this.panelDualBridge.Controls.Add(this.dualBridgeLH);
            this.panelDualBridge.Location = new System.Drawing.Point(6, 90);
            this.panelDualBridge.Name = "panelDualBridge";
            this.panelDualBridge.Size = new System.Drawing.Size(307, 193);
            this.panelDualBridge.TabIndex = 18;
            // 
            // txtDualDev2
            // 
            this.txtDualDev2.Location = new System.Drawing.Point(162, 89);
            this.txtDualDev2.MaxLength = 20;
            this.txtDualDev2.Name = "txtDualDev2";
            this.txtDualDev2.Size = new System.Drawing.Size(68, 20);
            this.txtDualDev2.TabIndex = 13;
            this.txtDualDev2.Text = "Device 2";
            // 
            // txtDualDev1
            // 
            this.txtDualDev1.Location = new System.Drawing.Point(77, 89);
            this.txtDualDev1.MaxLength = 20;
            this.txtDualDev1.Name = "txtDualDev1";
            this.txtDualDev1.Size = new System.Drawing.Size(68, 20);
            this.txtDualDev1.TabIndex = 12;
            this.txtDualDev1.Text = "Device 1";
            // 
            // dualBridgeMH
            // 
            this.dualBridgeMH.BackColor = System.Drawing.SystemColors.Window;
            this.dualBridgeMH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dualBridgeMH.FormattingEnabled = true;
            this.dualBridgeMH.Location = new System.Drawing.Point(123, 57);
            this.dualBridgeMH.Name = "dualBridgeMH";
            this.dualBridgeMH.Size = new System.Drawing.Size(63, 21);
            this.dualBridgeMH.TabIndex = 8;
            // 
            // dualBridgeRH
            // 
            this.dualBridgeRH.BackColor = System.Drawing.SystemColors.Window;
            this.dualBridgeRH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dualBridgeRH.FormattingEnabled = true;
            this.dualBridgeRH.Location = new System.Drawing.Point(227, 57);
            this.dualBridgeRH.Name = "dualBridgeRH";
            this.dualBridgeRH.Size = new System.Drawing.Size(63, 21);
            this.dualBridgeRH.TabIndex = 2;
            // 
            // dualBridgeLH
            // 
            this.dualBridgeLH.BackColor = System.Drawing.SystemColors.Window;
            this.dualBridgeLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dualBridgeLH.FormattingEnabled = true;
            this.dualBridgeLH.Location = new System.Drawing.Point(18, 57);
            this.dualBridgeLH.Name = "dualBridgeLH";
            this.dualBridgeLH.Size = new System.Drawing.Size(63, 21);
            this.dualBridgeLH.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 68);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(204, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Connection Type";
            // 
            // panelHBridge
            // 
            this.panelHBridge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelHBridge.BackgroundImage")));
            this.panelHBridge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHBridge.Controls.Add(this.label6);
            this.panelHBridge.Controls.Add(this.label5);
            this.panelHBridge.Controls.Add(this.HBridgeRH);
            this.panelHBridge.Controls.Add(this.HBridgeLH);
            this.panelHBridge.Location = new System.Drawing.Point(6, 90);
            this.panelHBridge.Name = "panelHBridge";
            this.panelHBridge.Size = new System.Drawing.Size(307, 193);
            this.panelHBridge.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Forward";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(214, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Reverse";
            // 
            // HBridgeRH
            // 
            this.HBridgeRH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HBridgeRH.FormattingEnabled = true;
            this.HBridgeRH.Location = new System.Drawing.Point(217, 90);
            this.HBridgeRH.Name = "HBridgeRH";
            this.HBridgeRH.Size = new System.Drawing.Size(63, 21);
            this.HBridgeRH.TabIndex = 2;
            // 
            // HBridgeLH
            // 
            this.HBridgeLH.BackColor = System.Drawing.SystemColors.Window;
            this.HBridgeLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HBridgeLH.FormattingEnabled = true;
            this.HBridgeLH.Location = new System.Drawing.Point(28, 90);
            this.HBridgeLH.Name = "HBridgeLH";
            this.HBridgeLH.Size = new System.Drawing.Size(63, 21);
            this.HBridgeLH.TabIndex = 0;
            // 
            // connType
            // 
            this.connType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connType.FormattingEnabled = true;
            this.connType.Location = new System.Drawing.Point(6, 38);
            this.connType.Name = "connType";
            this.connType.Size = new System.Drawing.Size(308, 21);
            this.connType.TabIndex = 0;
            this.connType.SelectedIndexChanged += new System.EventHandler(this.connType_SelectedIndexChanged);
            // 
            // panelParallelDrivers
            // 
            this.panelParallelDrivers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelParallelDrivers.BackgroundImage")));
            this.panelParallelDrivers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParallelDrivers.Controls.Add(this.panelParallelHigh);
            this.panelParallelDrivers.Controls.Add(this.label2);
            this.panelParallelDrivers.Location = new System.Drawing.Point(6, 90);
            this.panelParallelDrivers.Name = "panelParallelDrivers";
            this.panelParallelDrivers.Size = new System.Drawing.Size(307, 193);
            this.panelParallelDrivers.TabIndex = 16;
            // 
            // panelParallelHigh
            // 
            this.panelParallelHigh.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelParallelHigh.Location = new System.Drawing.Point(12, 37);
            this.panelParallelHigh.Name = "panelParallelHigh";
            this.panelParallelHigh.Size = new System.Drawing.Size(49, 74);
            this.panelParallelHigh.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Drivers are on channels:";
            // 
            // dualBridgeML
            // 
            this.dualBridgeML.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dualBridgeML.Location = new System.Drawing.Point(0, 0);
            this.dualBridgeML.Name = "dualBridgeML";
            this.dualBridgeML.Size = new System.Drawing.Size(121, 21);
            this.dualBridgeML.TabIndex = 0;
            // 
            // dualBridgeRL
            // 
            this.dualBridgeRL.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dualBridgeRL.Location = new System.Drawing.Point(0, 0);
            this.dualBridgeRL.Name = "dualBridgeRL";
            this.dualBridgeRL.Size = new System.Drawing.Size(121, 21);
            this.dualBridgeRL.TabIndex = 0;
            // 
            // dualBridgeLL
            // 
            this.dualBridgeLL.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dualBridgeLL.Location = new System.Drawing.Point(0, 0);
            this.dualBridgeLL.Name = "dualBridgeLL";
            this.dualBridgeLL.Size = new System.Drawing.Size(121, 21);
            this.dualBridgeLL.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 23);
            this.label3.TabIndex = 0;
            // 
            // HBridgeRL
            // 
            this.HBridgeRL.Location = new System.Drawing.Point(0, 0);
            this.HBridgeRL.Name = "HBridgeRL";
            this.HBridgeRL.Size = new System.Drawing.Size(121, 21);
            this.HBridgeRL.TabIndex = 0;
            // 
            // HBridgeLL
            // 
            this.HBridgeLL.Location = new System.Drawing.Point(0, 0);
            this.HBridgeLL.Name = "HBridgeLL";
            this.HBridgeLL.Size = new System.Drawing.Size(121, 21);
            this.HBridgeLL.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(401, 322);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 22);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.addAttachedDevice);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(554, 322);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(46, 22);
            this.btnDone.TabIndex = 4;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            // 
            // ConfNCV7703
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 357);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.lstAttachments);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.boxAdd);
            this.Controls.Add(this.btnRemove);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfNCV7703";
            this.Text = "Configure Devices Attached to NCV7703";
            this.boxAdd.ResumeLayout(false);
            this.boxAdd.PerformLayout();
            this.panelSingleDriver.ResumeLayout(false);
            this.panelSingleDriver.PerformLayout();
            this.panelDualBridge.ResumeLayout(false);
            this.panelDualBridge.PerformLayout();
            this.panelHBridge.ResumeLayout(false);
            this.panelHBridge.PerformLayout();
            this.panelParallelDrivers.ResumeLayout(false);
            this.panelParallelDrivers.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
