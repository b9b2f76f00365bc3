using System.Windows.Forms;
using Xunit;
using static usbspigui.Tests.Harness;

namespace usbspigui.Tests
{
    public class DriverPartsTests
    {
        /// <summary>
        /// Sets the combo box by item value, then pumps messages for 20 ms so anything the change
        /// sends is in the trace before the caller reads it.
        /// </summary>
        private static void Choice(Control panel, string name, string choice)
        {
            ComboBox cb = Find<ComboBox>(panel, name);
            cb.SelectedItem = choice;
            Pump(20);
        }

        [Fact]
        public void NCV7718_DrivesItsHalfBridges()
        {
            Form1 form = Start();
            GroupBox panel = Choose(form, 5);
            Assert.Equal("40 01 00", LastConfig());
            Choice(panel, "Half-bridge 1", "High side");
            Assert.Equal(0x0082, LastWord(false));
            Assert.True(Shown(panel, "HBST1 (enabled)"));
            Assert.True(Shown(panel, "HBCR1 (high side)"));
            Choice(panel, "Half-bridge 6", "Low side");
            // 0x0082 becomes 0x1082: low side on half-bridge 6 adds only bit 12 and keeps
            // half-bridge 1's bits.
            Assert.Equal(0x1082, LastWord(false));
            Assert.False(Shown(panel, "HBCR6 (high side)"));
            Click(panel, "ULDSC (under-load shutdown)");
            Click(panel, "OVLO (over-voltage lockout)");
            Assert.Equal(0x3083, LastWord(false));
            Assert.True(Shown(panel, "ULD (under-load)"));
            Assert.True(Shown(panel, "TW (thermal warning)"));
            Click(panel, "btnReset");
            Assert.Equal(0xB083, LastWord(false));
            Assert.True(Shown(panel, "OCS (over-current)"));
            Choice(panel, "Half-bridge 1", "Off");
            // Reset added 0x8000 to 0x3083, but the next word, 0x3001, lacks that bit along with
            // half-bridge 1's 0x0082.
            Assert.Equal(0x3001, LastWord(false));
            Stop(form);
        }

        [Fact]
        public void NCV7608_SwitchesItsChannelsAndDiagnostics()
        {
            Form1 form = Start();
            GroupBox panel = Choose(form, 4);
            Assert.Equal("40 01 00", LastConfig());
            Click(panel, "Channel 1 on");
            Assert.Equal(0x8000, LastWord(false));
            Assert.True(Shown(panel, "TW (thermal warning)"));
            Click(panel, "Channel 8 open-load diagnostics");
            Assert.Equal(0x8001, LastWord(false));
            Assert.True(Shown(panel, "VS fail"));
            Click(panel, "Channel 2 on");
            Assert.Equal(0xC001, LastWord(false));
            Assert.True(Shown(panel, "Channel 1 fault"));
            Assert.False(Shown(panel, "Channel 2 fault"));
            Stop(form);
        }

        [Fact]
        public void NCV7240_SetsEachChannelsMode()
        {
            Form1 form = Start();
            Find<CheckBox>(form, "chkAutoSPI").Checked = true;
            GroupBox panel = Choose(form, 6);
            Assert.Equal("40 01 00", LastConfig());
            // Auto SPI was checked before the part was chosen, so waiting lets the poll send a
            // word, and that word reads 0xFFFF.
            Pump(1200);
            Assert.Equal(0xFFFF, LastWord(false));
            Choice(panel, "Channel 1", "On");
            // Each channel takes two bits, channel 1 lowest: On clears bit 0, Standby clears
            // channel 8's top pair (0xFFFE to 0x3FFE), and Input clears bit 7, the upper bit of
            // channel 4's pair (0x3FFE to 0x3F7E).
            Assert.Equal(0xFFFE, LastWord(false));
            Assert.False(Shown(panel, "Channel 1 over-load"));
            Assert.True(Shown(panel, "Channel 1 open load"));
            Choice(panel, "Channel 8", "Standby");
            Assert.Equal(0x3FFE, LastWord(false));
            Assert.False(Shown(panel, "Channel 8 open load"));
            Choice(panel, "Channel 4", "Input");
            Assert.Equal(0x3F7E, LastWord(false));
            Stop(form);
        }
    }
}
