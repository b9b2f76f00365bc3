/*
 * Exercises the configuration dialog of the part at index 1. Attached devices are added by
 * description, connection type index and output numbers, listed, and then driven from the controls
 * the main panel gets for each device. Words are read LSB first, to match the "40 01 01"
 * configuration that choosing the part sends. Other tests check that incomplete entries are
 * refused with a "Missing Entry" box and that removing a device frees its outputs again.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static usbspigui.Tests.Harness;

namespace usbspigui.Tests
{
    public class NCV7708Tests
    {
        /// <summary>
        /// The type is the connection combo's index, and -1 leaves none selected. Output boxes
        /// checked here stay checked when the add is refused.
        /// </summary>
        private static void Add(ConfNCV7708 conf, string description, int type, params int[] outputs)
        {
            Find<TextBox>(conf, "txtDescription").Text = description;
            Find<ComboBox>(conf, "connType").SelectedIndex = type;
            foreach (int output in outputs)
                Find<CheckBox>(conf, "Out" + output).Checked = true;
            Click(conf, "btnAdd");
        }

        private static ConfNCV7708 Configure(Form1 form, out GroupBox panel)
        {
            panel = Choose(form, 1);
            Click(panel, "btnConfigure");
            return OpenForm<ConfNCV7708>();
        }

        [Fact]
        public void AttachedDevices_AreConfiguredAndDriven()
        {
            Form1 form = Start();
            GroupBox panel;
            ConfNCV7708 conf = Configure(form, out panel);
            Assert.Equal("40 01 01", LastConfig());
            Add(conf, "Lamp", 0, 5);
            Add(conf, "Valves", 1, 6);
            // Types 0, 1 and 2 are listed as Single Driver, Dual Driver and H-Bridge. Each chosen
            // output appears as an H and L pair, and the H-Bridge takes two outputs.
            Add(conf, "Motor", 2, 1, 2);
            Assert.Equal(new[] { "Lamp  ( H5  L5 ) [Single Driver]", "Valves  ( H6  L6 ) [Dual Driver (High/Low)]", "Motor  ( H1  L1  H2  L2 ) [H-Bridge]" },
                         Find<ListBox>(conf, "lstAttachments").Items.Cast<object>().Select(o => o.ToString()));
            Click(conf, "btnDone");
            Assert.False(conf.Visible);

            // Valves is the second entry, and as a dual driver it gets two option panels, named
            // Device 1 and Device 2.
            NCV7708AttachedDevice valves = conf.configuration[1];
            Assert.Equal("Valves: Device 1", valves.options.Name);
            Assert.Equal("Valves: Device 2", valves.options2.Name);
            Click(Find<FlowLayoutPanel>(panel, "Lamp"), "Low side");
            Assert.Equal(0x0200, LastWord(true));
            Click(valves.options, "On");
            Assert.Equal(0x1200, LastWord(true));
            Click(Find<FlowLayoutPanel>(panel, "Motor"), "Forward");
            // Each action adds its bits to the word: Lamp low side gives 0x0200, Valves device 1
            // on adds 0x1000, and Motor forward adds 0x000C.
            Assert.Equal(0x120C, LastWord(true));
            Assert.True(Shown(panel, "OUTH1"));
            Assert.True(Shown(panel, "OUTL2"));
            Click(panel, "OCD (over-current shutdown)");
            Click(panel, "ULDSC (under-load shutdown)");
            Click(panel, "OVLO (over-voltage lockout)");
            // The three check boxes together add 0xE000, and Reset then adds bit 0 (0xF20C to
            // 0xF20D).
            Assert.Equal(0xF20C, LastWord(true));
            Click(panel, "btnReset");
            Assert.Equal(0xF20D, LastWord(true));
            Stop(form);
        }

        [Fact]
        public void Add_RefusesIncompleteEntries()
        {
            Form1 form = Start();
            GroupBox panel;
            ConfNCV7708 conf = Configure(form, out panel);
            // The refused cases are an empty description, no type chosen, an H-Bridge given one
            // output, and type 4 given no outputs.
            Assert.Equal("Missing Entry", CloseMessageBox(() => Add(conf, "", 0, 1)));
            Assert.Equal("Missing Entry", CloseMessageBox(() => Add(conf, "Motor", -1)));
            Assert.Equal("Missing Entry", CloseMessageBox(() => Add(conf, "Motor", 2, 1)));
            // The refused H-Bridge entry left Out1 checked, so it is cleared here to make the last
            // case have no outputs at all.
            Find<CheckBox>(conf, "Out1").Checked = false;
            Assert.Equal("Missing Entry", CloseMessageBox(() => Add(conf, "Heater", 4)));
            Assert.Empty(conf.configuration);
            Stop(form);
        }

        [Fact]
        public void OutputsInUse_AreFreedByRemove()
        {
            Form1 form = Start();
            GroupBox panel;
            ConfNCV7708 conf = Configure(form, out panel);
            Add(conf, "Wipers", 3, 2, 4, 6);
            // Type 3 with outputs 2, 4 and 6 maps the keys LH to RL onto those outputs' H and L
            // sides in order.
            Assert.Equal(new[] { "H2", "L2", "H4", "L4", "H6", "L6" }, new[] { "LH", "LL", "MH", "ML", "RH", "RL" }.Select(k => conf.configuration[0].iomap[k]));
            // Outputs used by a device are disabled in the dialog until that device is removed.
            Assert.Equal(new[] { true, false, true, false, true, false }, Enumerable.Range(1, 6).Select(i => Find<CheckBox>(conf, "Out" + i).Enabled));

            Find<ListBox>(conf, "lstAttachments").SelectedIndex = 0;
            Click(conf, "btnRemove");
            Assert.Empty(conf.configuration);
            Assert.All(Enumerable.Range(1, 6), i => Assert.True(Find<CheckBox>(conf, "Out" + i).Enabled));
            Stop(form);
        }
    }
}
