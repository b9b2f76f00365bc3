using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static usbspigui.Tests.Harness;

namespace usbspigui.Tests
{
    public class SPICommunicatorTests
    {
        private static SPICommunicator Open(string eeprom = null, bool unplugged = false)
        {
            Adapter(eeprom, unplugged);
            // The constructor needs two list boxes and a check box; these are throw-away controls
            // that the tests never read.
            return new SPICommunicator(new ListBox(), new ListBox(), new CheckBox());
        }

        private static string LastSent()
        {
            return Trace().Last(l => l.StartsWith("TX"));
        }

        [Fact]
        public void EachCall_ReachesTheAdapterAsItsPacket()
        {
            SPICommunicator spi = Open();
            // Construction sends a request with no data, reads back 03, and releases chip select.
            Assert.Equal(new[] { "TX 01 00", "RX 03", "TX 11 01 01" }, Trace());

            // The configuration packet carries divider, mode and bit order. Changing mode,
            // lsbfirst or clock alone resends all three.
            spi.configure(2, 1000000, false);
            Assert.Equal("TX 08 03 08 02 00", LastSent());
            spi.mode = 3;
            Assert.Equal("TX 08 03 08 03 00", LastSent());
            spi.lsbfirst = true;
            Assert.Equal("TX 08 03 08 03 01", LastSent());
            spi.clock = 3000000;
            Assert.Equal("TX 08 03 03 03 01", LastSent());
            // 3000000 is sent as divider 03, but the clock property still returns the value that
            // was asked for.
            Assert.Equal(3000000, spi.clock);

            spi.pwm_en(1, 2, 3);
            Assert.Equal("TX 35 03 01 02 03", LastSent());
            spi.pwm_fw(4, 5);
            Assert.Equal("TX 36 02 04 05", LastSent());
            spi.pwm_speed(6);
            Assert.Equal("TX 37 01 06", LastSent());
            spi.pid_enable(1, 2, 3, 4, 5, 6, 7);
            Assert.Equal("TX 40 07 01 02 03 04 05 06 07", LastSent());
            spi.pid_disable();
            Assert.Equal("TX 41 00", LastSent());
            spi.pid_init();
            Assert.Equal("TX 42 00", LastSent());
            spi.CSB_assert();
            Assert.Equal("TX 11 01 00", LastSent());
            spi.CSB_release();
            Assert.Equal("TX 11 01 01", LastSent());
        }

        [Fact]
        public void Answers_ComeBackFromTheAdapter()
        {
            SPICommunicator spi = Open("NCV7729");
            Assert.Equal("NCV7729\0", new string(spi.readeeprom(0, 8).Select(b => (char)b).ToArray()));
            // Offset 3 of "NCV7729" holds "77", so readeeprom reads at the given offset.
            Assert.Equal("77", new string(spi.readeeprom(3, 2).Select(b => (char)b).ToArray()));
            // Assert.Throws matches the exact type, so 65 bytes must raise a plain Exception.
            Assert.Throws<Exception>(() => spi.readeeprom(0, 65));

            spi.setgpout(0x0D);
            Assert.Equal(0x05, spi.getgpin());
            spi.pwm(0x55, 2);
            Assert.Equal("TX 34 02 55 02", Trace().Last(l => l.StartsWith("TX 34")));
            Assert.Equal(0x55, spi.getadc(2));
            // getadc(2) returns the value just given to pwm on channel 2, while channel 1 stays 0.
            Assert.Equal(0, spi.getadc(1));
        }

        [Fact]
        public void Spitxrx_SendsInTheBitOrderAndReturnsTheReplyInTheSameLayout()
        {
            SPICommunicator spi = Open();
            spi.configure(1, 125000, false);
            byte[] reply = spi.spitxrx(new byte[] { 0x12, 0x34 }, true);
            // With MSB first the array's second byte goes out first. In both bit orders the reply
            // comes back in the array's own layout.
            Assert.Equal("3412", Transfers().Last());
            Assert.Equal(new byte[] { 0x12, 0x34 }, reply.Take(2));

            spi.lsbfirst = true;
            reply = spi.spitxrx(new byte[] { 0x12, 0x34 }, true);
            Assert.Equal("1234", Transfers().Last());
            Assert.Equal(new byte[] { 0x12, 0x34 }, reply.Take(2));
        }

        [Fact]
        public void Setled_KeepsTheOtherLeds()
        {
            SPICommunicator spi = Open();
            spi.setled(0x05, true);
            Assert.Equal("TX 33 01 05", LastSent());
            spi.setled(0x04, false);
            // Clearing 0x04 from 0x05 leaves 0x01, so the other LEDs keep their state.
            Assert.Equal("TX 33 01 01", LastSent());
        }

        [Fact]
        public void Configure_RefusesAClockOutOfRangeAndKeepsTheSettings()
        {
            SPICommunicator spi = Open();
            spi.configure(1, SPICommunicator.MIN_CLOCK, true);
            // MIN_CLOCK gives the largest divider, FF.
            Assert.Equal("TX 08 03 FF 01 01", LastSent());
            spi.configure(1, 125000, true);
            Assert.Throws<ArgumentOutOfRangeException>(() => spi.configure(2, 4000001, false));
            Assert.Throws<ArgumentOutOfRangeException>(() => spi.configure(2, 31372, false));
            Assert.Equal(1, spi.mode);
            Assert.Equal(125000, spi.clock);
            // Both refused calls leave mode, clock and the last packet as they were after the
            // 125000 call.
            Assert.Equal("TX 08 03 40 01 01", LastSent());
        }

        [Fact]
        public void WithoutAnAdapter_NothingIsSentAndTheAnswersAreZero()
        {
            SPICommunicator spi = Open(unplugged: true);
            Assert.False(spi.attached);
            spi.configure(1, 125000, true);
            Assert.Equal(125000, spi.clock);
            // Unplugged, configure still stores the clock, while transfers and reads return zeros
            // and nothing reaches the trace.
            Assert.Equal(new byte[2], spi.spitxrx(new byte[] { 1, 2 }, true).Take(2));
            Assert.Equal(new byte[4], spi.readeeprom(0, 4));
            Assert.Equal(0, spi.getgpin());
            Assert.Empty(Trace());
            Assert.Equal("no USBSPI adapter found", SPICommunicator.usb_strerror());
        }
    }
}
