/*
 * Hosts the evaluation window: the user picks a part from the dropdown, the matching part class is
 * created by reflection, given the one shared SPICommunicator, and its control is placed on the
 * form. When shown, if hardware is attached, up to 32 bytes at EEPROM address 0 are read as a
 * zero-terminated string and any list entry whose romPart contains it is selected automatically.
 * The fields part and evalGUI are replaced together on each selection, the clock dropdown writes
 * spicomm.clock, and a timer keeps the two traffic lists scrolled in step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using ListBoxToolTips;

namespace usbspigui
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Dropdown entry; ToString returns the display text so the combo box shows it, and
        /// partClass must derive from EvaluatablePart because the selection handler casts the new
        /// instance to it.
        /// </summary>
        private class partsListItem
        {
            public readonly string partNum;
            public readonly string text;
            public readonly string romPart;
            public readonly Type partClass;
            public partsListItem(string partNum, string displayText, string romPart, Type partClass)
            {
                this.partNum = partNum;
                this.text = displayText;
                this.romPart = romPart;
                this.partClass = partClass;
            }

            public override string ToString()
            {
                return text;
            }
        }

        private EvaluatablePart part;
        private Control evalGUI;
        private SPICommunicator spicomm;

        public Form1()
        {
            this.InitializeComponent();
            this.spicomm = new SPICommunicator(this.listSPIRx, this.listSPITx, this.chkAutoSPI);
            lblSPIDev.Text = spicomm.description;
            // Starting clock is 125000 Hz, matching the "125" text set next; setting that text
            // also runs the clock handler, which writes the same value.
            spicomm.configure(1, 125000, true);
            SpiClockFreqComboBox.Text = "125";

            fillPartsList();
        }

        private void fillPartsList()
        {
            this.evalParts.Items.Add(new partsListItem("GENSPI", "Generic SPI Part", "", typeof(GenericSPIPart)));
            this.evalParts.Items.Add(new partsListItem("NCV7708", "NCV7708 - Double Hex Driver", "NCV7708", typeof(NCV7708)));
            this.evalParts.Items.Add(new partsListItem("NCV7703", "NCV7703 - Triple Half Bridge Driver", "NCV7703", typeof(NCV7703)));
            this.evalParts.Items.Add(new partsListItem("NCV7729", "NCV7729 - 8A H-Bridge Driver", "NCV7729", typeof(NCV7729)));
            this.evalParts.Items.Add(new partsListItem("NCV7608", "NCV7608 - Octal LS&HS Driver", "NCV7608", typeof(NCV7608)));
            this.evalParts.Items.Add(new partsListItem("NCV7718", "NCV7718 - Hex Half-Bridge Driver", "NCV7718", typeof(NCV7718)));
            this.evalParts.Items.Add(new partsListItem("NCV7240", "NCV7240 - Octal Low Side Relay Driver", "NCV7240", typeof(NCV7240)));
        }

        protected override void OnShown(EventArgs e)
        {
            if (spicomm.attached)
            {
                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (char c in encoding.GetChars(spicomm.readeeprom(0, 32)))
                {
                    // The header ends at the first zero byte, so bytes after it are ignored.
                    if(c == 0x00)
                        break;
                    sb.Append(c);
                }
                string hdrLowCaps = sb.ToString().ToLowerInvariant();

                foreach (partsListItem evalPart in evalParts.Items)
                {
                    // The length check keeps a blank or one-character header from matching every
                    // entry; if several entries match, each one is selected in turn, so the last
                    // match stays selected.
                    if (evalPart.romPart.ToLowerInvariant().Contains(hdrLowCaps) && hdrLowCaps.Length > 1)
                    {
                        MessageBox.Show(string.Format("Detected supported part {0} attached.  Autoselecting this part.", evalPart.partNum), "Supported Part Detected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        evalParts.SelectedItem = evalPart;
                    }
                }
            }

            base.OnShown(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (part != null) part.deinitPart();
            base.OnClosing(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Same margins as at part setup: a 876x558 form gives a 637x454 part control.
            if(evalGUI != null)
                evalGUI.Size = new Size(Size.Width - 239, Size.Height - 104);
            evalParts.Size = new Size(Size.Width - 120, evalParts.Size.Height);
            base.OnResize(e);
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // The form stays disabled until the about box is disposed, when enableMe re-enables
            // and activates it.
            Form newform = new AboutBox1();
            newform.Disposed += new EventHandler(this.enableMe);
            newform.Show();
            Enabled = false;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SpiClockFreqComboBox_ValueMemberChanged(object sender, EventArgs e)
        {
            // Also wired to TextChanged, so typed text applies at once; anything not listed, such
            // as "300", falls to 125 kHz.
            switch (SpiClockFreqComboBox.Text)
            {
                case "4000":
                    spicomm.clock = 4000000;
                    break;
                case "2000":
                    spicomm.clock = 2000000;
                    break;
                case "1000":
                    spicomm.clock = 1000000;
                    break;
                case "500":
                    spicomm.clock = 500000;
                    break;
                case "250":
                    spicomm.clock = 250000;
                    break;
                case "125":
                default:
                    spicomm.clock = 125000;
                    break;
            }
            
        }

        private void evalParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblNoPart.Hide();
            // The previous part is released and its control removed before the new one is built.
            if (part != null)
            {
                part.deinitPart();
                evalGUI.Hide();
                evalGUI.Dispose();
            }

            // Needs a public parameterless constructor; without one GetConstructor returns null
            // and the Invoke call fails.
            ConstructorInfo partsConstructor = ((partsListItem)evalParts.SelectedItem).partClass.GetConstructor(Type.EmptyTypes);
            part = (EvaluatablePart)partsConstructor.Invoke(new object[] { });

            part.initPart(spicomm);

            // Shows the clock the part chose, in kHz via integer division (1000000 gives "1000");
            // the text change runs the clock handler, so a value not in the list, such as 62500
            // giving "62", is replaced by 125000.
            SpiClockFreqComboBox.Text = (spicomm.clock / 1000).ToString();


            part.setupGUI(new Size(Size.Width - 239, Size.Height - 104));
            evalGUI = part.getGUI();
            Controls.Add(evalGUI);
            evalGUI.Location = new Point(12, 65);

            evalGUI.TabIndex = 5;
            evalGUI.TabStop = false;

        }
        private void enableMe(object sender, EventArgs e)
        {
            Enabled = true;
            Activate();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every 50 ms the Sent list copies the Received list's scroll position so sent and
            // received rows stay aligned; scrolling the Sent list alone is undone on the next
            // tick.
            listSPITx.TopIndex = listSPIRx.TopIndex;
        }
    }
}
