/*
 * Checks the main window as a whole: start-up through the user agreement, the adapter label,
 * detecting a part from the EEPROM, switching parts, the clock box, the generic part's panel, the
 * About box and Exit. Most tests go through Harness.Start and end with Stop. RunProgram instead
 * calls the program's non-public Main by reflection, so Main's own message loop runs while a
 * Windows Forms timer on the same thread answers each window it finds.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static usbspigui.Tests.Harness;

namespace usbspigui.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Runs the program's Main while a timer answers the agreement and records the windows.
        /// </summary>
        private static string RunProgram(string agreementButton)
        {
            Adapter();
            // Records the windows in the order they are met, and the assertions compare the whole
            // string. A window already closed is not listed again.
            string seen = "";
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The empty-string test lets the agreement be answered only once, and only if
                    // it is the first window seen.
                    if (f is EULAForm && f.Visible && seen == "")
                    {
                        seen += "agreement ";
                        // Queues the click rather than clicking inside the tick, so this handler
                        // returns before the agreement reacts to the button.
                        f.BeginInvoke(new MethodInvoker(Find<Button>(f, agreementButton).PerformClick));
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        seen += "message ";
                        f.Close();
                    }
                    else if (f is Form1)
                    {
                        seen += "main window";
                        // Closing the main window lets Main return, which ends the reflective call
                        // below.
                        f.Close();
                    }
                }
            };
            timer.Start();
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            timer.Dispose();
            return seen;
        }

        [Fact]
        public void Start_RunsTheMainWindowOnlyAfterTheAgreementIsAccepted()
        {
            // Disagreeing shows a message box and never reaches the main window; agreeing goes
            // straight to it.
            Assert.Equal("agreement message ", RunProgram("btnDisagree"));
            Assert.False(Program.eulaAccepted);
            Assert.Equal("agreement main window", RunProgram("btnAgree"));
            Assert.True(Program.eulaAccepted);
        }

        [Fact]
        public void MainWindow_NamesTheAdapterOrItsAbsence()
        {
            Form1 form = Start();
            Assert.Equal("USBSPI interface with firmware revision 3", Find<Label>(form, "lblSPIDev").Text);
            Stop(form);

            form = Start(unplugged: true);
            Assert.Equal("SPI Device Not Available", Find<Label>(form, "lblSPIDev").Text);
            // Without an adapter, choosing a part and waiting leaves the trace empty.
            Choose(form, 2);
            Pump(1200);
            Assert.Empty(Trace());
            Stop(form);
        }

        [Fact]
        public void PartNamedInTheEeprom_IsDetectedAndSelected()
        {
            Adapter("NCV7708");
            Form1 form = null;
            // The detection message box appears while Start runs, so Start is called inside
            // CloseMessageBox, which closes the box and returns its caption.
            string caption = CloseMessageBox(() => { form = Start("NCV7708"); });
            Assert.Equal("Supported Part Detected", caption);
            Assert.Equal("NCV7708 - Double Hex Driver", Find<ComboBox>(form, "evalParts").Text);
            // The packet sent to the adapter during detection must be in the trace.
            Assert.Contains("TX 20 02 00 20", Trace());
            Stop(form);
        }

        [Fact]
        public void ChoosingAnotherPart_HidesTheFirstAndStopsItsPoll()
        {
            Form1 form = Start();
            // Auto SPI is checked before the first part is chosen, so that part polls.
            Find<CheckBox>(form, "chkAutoSPI").Checked = true;
            GroupBox first = Choose(form, 2);
            Pump(1200);
            Assert.NotEmpty(Transfers());

            GroupBox second = Choose(form, 0);
            Assert.False(first.Visible);
            Assert.True(second.Visible);
            int transfers = Transfers().Count;
            Pump(1200);
            // The count does not change during the wait, so the first part's poll has stopped and
            // part 0 adds no transfers of its own.
            Assert.Equal(transfers, Transfers().Count);
            Stop(form);
        }

        [Fact]
        public void ClockBox_SendsTheDividerAndPartsKeepTheClock()
        {
            Form1 form = Start();
            ComboBox clock = Find<ComboBox>(form, "SpiClockFreqComboBox");
            clock.Text = "4000";
            // The expected dividers, 02 for 4000 and 40 for 125, are each 8000 divided by the
            // box's value.
            Assert.Equal("02 01 01", LastConfig());
            Choose(form, 5);
            // Choosing a part resends its mode and bit order but keeps the divider and the box
            // text.
            Assert.Equal("02 01 00", LastConfig());
            Assert.Equal("4000", clock.Text);
            clock.Text = "125";
            Assert.Equal("40 01 00", LastConfig());
            Stop(form);
        }

        [Fact]
        public void GenericPart_SendsTheOutputsAndTheWordAndShowsThem()
        {
            Form1 form = Start();
            GroupBox panel = Choose(form, 0);
            Find<NumericUpDown>(panel, "spinboxWordLength").Value = 16;
            Click(panel, "B0");
            Click(panel, "B9");
            Click(panel, "radLSBFirst");
            Click(panel, "radSPIMode3");
            Control outputs = Find<FlowLayoutPanel>(panel, "pnlOutputSettings");
            Click(outputs, "O1");
            Click(outputs, "O2");
            // Divider 40 for the default clock, mode 3, and 01 for LSB first.
            Assert.Equal("40 03 01", LastConfig());

            Click(panel, "btnSend");
            // Outputs O1 and O2 give 0x06, bits 1 and 2, which are the same two labels enabled in
            // the output status below.
            Assert.Equal("TX 30 01 06", Trace().Last(l => l.StartsWith("TX 30")));
            // B0 and B9 make the word 0x0201. With LSB first its low byte goes first, so the wire
            // shows "0102", and both lists show the transfer as 0x0102.
            Assert.Equal("0102", Transfers().Last());
            Assert.Equal("1: 0x0102", Find<ListBox>(form, "listSPITx").Items[0].ToString());
            Assert.Equal("1: 0x0102", Find<ListBox>(form, "listSPIRx").Items[0].ToString());
            Control status = Find<FlowLayoutPanel>(panel, "pnlOutputStatus");
            Assert.Equal(new[] { false, true, true, false, false, false, false, false }, All<Label>(status).Select(l => l.Enabled));

            // The wait lets the panel read the inputs back. The three input labels follow bits 1
            // and 2 of the 0x06 that was written to the outputs.
            Pump(300);
            Control inputs = Find<FlowLayoutPanel>(panel, "pnlInputStatus");
            Assert.Equal(new[] { false, true, true }, All<Label>(inputs).Select(l => l.Enabled));

            Find<NumericUpDown>(panel, "spinboxWordLength").Value = 12;
            Click(panel, "B11");
            Click(panel, "btnSend");
            // "0008" is 0x0800 low byte first: only B11 is set, so B0 and B9 did not survive the
            // change of word length.
            Assert.Equal("0008", Transfers().Last());
            Stop(form);
        }

        [Fact]
        public void About_DisablesTheMainWindowUntilItsOkCloses()
        {
            Form1 form = Start();
            Click(form, "btnAbout");
            // The main window stays disabled for as long as the About box is open.
            Assert.False(form.Enabled);
            AboutBox1 about = OpenForm<AboutBox1>();
            string[] lines = All<Label>(about).Select(l => l.Text).ToArray();
            Assert.Equal("FlexMOS Eval", lines[0]);
            Assert.Equal("Version 1.0.0.0", lines[1]);

            Click(about, "btnOK");
            Pump(50);
            Assert.True(form.Enabled);
            Stop(form);
        }

        [Fact]
        public void Exit_DeinitsThePart()
        {
            Form1 form = Start();
            Find<CheckBox>(form, "chkAutoSPI").Checked = true;
            Choose(form, 4);
            Click(form, "btnExit");
            int transfers = Transfers().Count;
            // After Exit no more transfers reach the trace, so the polling part is stopped.
            Pump(1200);
            Assert.Equal(transfers, Transfers().Count);
            Stop(form);
        }
    }
}
