using System.Windows.Forms;
using Xunit;
using static usbspigui.Tests.Harness;

namespace usbspigui.Tests
{
    public class NCV7729Tests
    {
        /// <summary>
        /// Hands the part a chip's reply, which the adapter stand-in (MISO wired to MOSI) can't give.
        /// </summary>
        private class RepliedNCV7729 : NCV7729
        {
            public void Reply(ushort reply)
            {
                showReply(reply);
            }
        }

        [Fact]
        public void Configuration_IsWrittenAndDiagnosticsArePolled()
        {
            Form1 form = Start();
            GroupBox panel = Choose(form, 3);
            Assert.Equal("40 01 00", LastConfig());
            // Auto SPI is checked only after the part is chosen, and the poll still starts.
            Find<CheckBox>(form, "chkAutoSPI").Checked = true;
            Pump(1200);
            Assert.Equal(0x0900, LastWord(false));
            Assert.Contains("1: 0x0900", Find<ListBox>(form, "listSPITx").Items[0].ToString());

            Click(panel, "btnConfigure");
            ConfNCV7729 conf = OpenForm<ConfNCV7729>();
            // These radio buttons are the dialog's starting choices.
            foreach (string start in new[] { "rb_ic3", "rb_out1dis", "rb_out2dis", "rb_chp_full", "rb_dis_input" })
                Assert.True(Find<RadioButton>(conf, start).Checked, start);
            Click(conf, "rb_out1en");
            Click(conf, "rb_ic2");
            Click(conf, "btnDone");
            Assert.False(conf.Visible);
            // Done writes the new word, and the dialog hides rather than closes, so reopening it
            // shows the earlier choices.
            Assert.Equal(0x3314, LastWord(false));

            Click(panel, "btnConfigure");
            Assert.True(Find<RadioButton>(conf, "rb_out1en").Checked);
            Assert.True(Find<RadioButton>(conf, "rb_ic2").Checked);
            Click(conf, "rb_chp_red");
            Click(conf, "rb_dis_output");
            Click(conf, "rb_out2en");
            Click(conf, "rb_ic4");
            Click(conf, "btnDone");
            // The second set of changes leaves the high byte at 0x33 and moves the low byte from
            // 0x14 to 0xFC.
            Assert.Equal(0x33FC, LastWord(false));
            Stop(form);
        }

        [Fact]
        public void Reply_ShowsWhetherTheFrameWasTakenAndTheDiagnostics()
        {
            RepliedNCV7729 part = new RepliedNCV7729();
            // getGUI builds the panel on its own, and the labels are then read straight from that
            // panel.
            Control panel = part.getGUI();
            part.Reply(0x2AD8);
            Assert.True(Shown(panel, "Frame accepted"));
            Assert.True(Shown(panel, "Enabled"));
            Assert.True(Shown(panel, "Over-temperature"));
            Assert.False(Shown(panel, "Current reduction"));
            Assert.True(Shown(panel, "Current limit"));
            Assert.Equal("Load status: OUT2 short to ground", Find<Label>(panel, "Load status").Text);

            // A reply that differs in its low bits turns "Frame accepted" off and changes the
            // load-status text.
            part.Reply(0x2B23);
            Assert.False(Shown(panel, "Frame accepted"));
            Assert.True(Shown(panel, "Current reduction"));
            Assert.Equal("Load status: open load", Find<Label>(panel, "Load status").Text);
            part.Reply(0x2A0C);
            Assert.Equal("Load status: shorted load", Find<Label>(panel, "Load status").Text);
            part.Reply(0x2A00);
            Assert.Equal("Load status: none", Find<Label>(panel, "Load status").Text);
        }
    }
}
