/*
 * The panel that the SPI driver parts share. The part holds its 16-bit command word; every change
 * that the user makes sends the new word at once, user-initiated, and a status poll sends it again
 * about once a second with userinitiated false. Each reply's bits are shown as bold labels, enabled
 * when the bit is set, as GenericSPIPart shows its inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace usbspigui
{
    public class SPIDriverPart : Form, EvaluatablePart
    {
        protected SPICommunicator spicomm;
        protected ushort word;
        private GroupBox evalGUI = new GroupBox();
        private FlowLayoutPanel pnlControls = new FlowLayoutPanel();
        private FlowLayoutPanel pnlStatus = new FlowLayoutPanel();
        private Timer tmrStatusPoll = new Timer();
        private bool lsbfirst;
        private int resetbit;
        protected Form conf;

        /// <param name="name">The part's name, shown on its panel.</param>
        /// <param name="lsbfirst">The part's bit order.</param>
        /// <param name="startword">The command word until the user changes it.</param>
        public SPIDriverPart(string name, bool lsbfirst, ushort startword)
        {
            this.lsbfirst = lsbfirst;
            word = startword;

            evalGUI.Name = "evalGUI";
            evalGUI.Text = name;
            evalGUI.Size = new Size(635, 432);
            pnlControls.Name = "pnlControls";
            pnlControls.Location = new Point(6, 19);
            pnlControls.Size = new Size(460, 407);
            pnlControls.AutoScroll = true;
            pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            pnlStatus.Name = "pnlStatus";
            pnlStatus.Location = new Point(470, 19);
            pnlStatus.Size = new Size(160, 407);
            pnlStatus.FlowDirection = FlowDirection.TopDown;
            pnlStatus.AutoScroll = true;
            pnlStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            evalGUI.Controls.Add(pnlControls);
            evalGUI.Controls.Add(pnlStatus);

            tmrStatusPoll.Interval = 1000;
            tmrStatusPoll.Tick += new EventHandler(tmrStatusPoll_Tick);
        }

        public void setupGUI(Size size)
        {
            evalGUI.Size = size;
        }

        public Control getGUI()
        {
            return evalGUI;
        }

        public void cleanupGUI()
        {
        }

        public void initPart(SPICommunicator usespi)
        {
            spicomm = usespi;
            spicomm.configure(1, spicomm.clock, lsbfirst);
            tmrStatusPoll.Start();
        }

        public void deinitPart()
        {
            tmrStatusPoll.Stop();
            if (conf != null)
                conf.Hide();
        }

        /// <summary>
        /// Sends a word and shows the reply.
        /// </summary>
        protected void send(ushort sendword, bool userinitiated)
        {
            byte[] rx = spicomm.spitxrx(new byte[] { (byte)sendword, (byte)(sendword >> 8) }, userinitiated);
            showReply((ushort)(rx[0] | rx[1] << 8));
        }

        /// <summary>
        /// Enables each status label whose bit is set in the reply.
        /// </summary>
        protected virtual void showReply(ushort reply)
        {
            foreach (Control lbl in pnlStatus.Controls)
            {
                if (lbl.Tag != null)
                    lbl.Enabled = (reply & (1 << (int)lbl.Tag)) != 0;
            }
        }

        private void tmrStatusPoll_Tick(object sender, EventArgs e)
        {
            send(word, false);
        }

        /// <summary>
        /// Adds a control to the part's settings, ending the line after it where lineEnd is true.
        /// </summary>
        protected void addControl(Control c, bool lineEnd)
        {
            c.Margin = new Padding(2);
            pnlControls.Controls.Add(c);
            pnlControls.SetFlowBreak(c, lineEnd);
        }

        /// <summary>
        /// Adds a bold status label; bit is the reply bit that enables it, or -1 for a label that
        /// the part sets itself.
        /// </summary>
        protected Label addStatusLabel(string text, int bit)
        {
            Label lbl = new Label();
            lbl.Name = text;
            lbl.Text = text;
            lbl.AutoSize = true;
            if (bit >= 0)
                lbl.Tag = bit;
            lbl.Margin = new Padding(2);
            lbl.Padding = new Padding(1);
            lbl.Enabled = false;
            lbl.Font = new Font(lbl.Font, FontStyle.Bold);
            pnlStatus.Controls.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// Adds a check box that sets one bit of the word.
        /// </summary>
        protected void addBitCheckBox(string text, int bit, bool lineEnd)
        {
            CheckBox cb = new CheckBox();
            cb.Name = text;
            cb.Text = text;
            cb.AutoSize = true;
            cb.Tag = bit;
            cb.CheckedChanged += new EventHandler(bitCheckBox_CheckedChanged);
            addControl(cb, lineEnd);
        }

        private void bitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            word = (ushort)(cb.Checked ? word | 1 << (int)cb.Tag : word & ~(1 << (int)cb.Tag));
            send(word, true);
        }

        /// <summary>
        /// Adds a labelled combo box whose choice sets the bits of the word that its values cover:
        /// choosing entry i puts values[i] in them.
        /// </summary>
        protected void addChoice(string text, string[] choices, int[] values, int start)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.AutoSize = true;
            lbl.Anchor = AnchorStyles.Left;
            addControl(lbl, false);

            ComboBox cb = new ComboBox();
            cb.Name = text;
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Items.AddRange(choices);
            cb.SelectedIndex = start;
            cb.Tag = values;
            cb.SelectedIndexChanged += new EventHandler(choice_SelectedIndexChanged);
            addControl(cb, true);
        }

        private void choice_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            int[] values = (int[])cb.Tag;
            int mask = 0;
            foreach (int value in values)
                mask |= value;
            word = (ushort)(word & ~mask | values[cb.SelectedIndex]);
            send(word, true);
        }

        /// <summary>
        /// Adds the "Reset status" button, which sends the word once with the status-reset bit set.
        /// </summary>
        protected void addResetButton(int bit, bool lineEnd)
        {
            Button btn = new Button();
            btn.Name = "btnReset";
            btn.Text = "Reset status";
            btn.AutoSize = true;
            btn.Click += new EventHandler(btnReset_Click);
            resetbit = bit;
            addControl(btn, lineEnd);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            send((ushort)(word | 1 << resetbit), true);
        }

        /// <summary>
        /// Adds the button that shows the part's dialog. The dialog is made once per part; closing
        /// its window hides it, as its Done button does, so that it keeps what was chosen.
        /// </summary>
        protected void addConfigureButton(string text, Form dialog)
        {
            conf = dialog;
            conf.FormClosing += new FormClosingEventHandler(conf_FormClosing);
            Button btn = new Button();
            btn.Name = "btnConfigure";
            btn.Text = text;
            btn.AutoSize = true;
            btn.Click += new EventHandler(btnConfigure_Click);
            addControl(btn, true);
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            conf.Show();
            conf.BringToFront();
        }

        private void conf_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                conf.Hide();
            }
        }
    }
}
