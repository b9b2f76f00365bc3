/*
 * Shows a dialog that mirrors a caller-owned dictionary of named flags as radio-button choices and
 * writes each change straight back into that same dictionary. The constructor keeps the caller's
 * dictionary rather than a copy, builds the controls, sets the buttons from the flags, then adds
 * the caller's handler to Done. OC1 and OC0 together form a two-bit code choosing one of four
 * current-limit buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
 
namespace usbspigui
{
    public partial class ConfNCV7729 : Form
    {
        public Dictionary<string, bool> configword = new Dictionary<string, bool>();
        public ConfNCV7729(EventHandler callback, Dictionary<string, bool> configword7729)
        {
            // Must come before initsettings, which reads EN1, EN2, OC0, OC1, CHPMODE and SFMODE by
            // indexer, so a dictionary missing any of them throws KeyNotFoundException.
            configword = configword7729;
            InitializeComponent();
            this.Hide();
            initsettings();
            btnDone.Click += callback;
        }

        private void initsettings()
        {
            // Setting Checked here can fire the CheckedChanged handlers wired in
            // InitializeComponent, which write the values just read back into the dictionary.
            if (configword["EN1"]) rb_out1en.Checked = true;
            else rb_out1dis.Checked = true;
            // Exactly one of these four tests matches: for example, OC1 true and OC0 false checks
            // IC3.
            if (!configword["OC1"] && !configword["OC0"]) rb_ic1.Checked = true;
            if (!configword["OC1"] && configword["OC0"]) rb_ic2.Checked = true;
            if (configword["OC1"] && !configword["OC0"]) rb_ic3.Checked = true;
            if (configword["OC1"] && configword["OC0"]) rb_ic4.Checked = true;
            if (configword["EN2"]) rb_out2en.Checked = true;
            else rb_out2dis.Checked = true;
            if (configword["CHPMODE"]) rb_chp_red.Checked = true;
            else rb_chp_full.Checked = true;
            if (configword["SFMODE"]) rb_dis_output.Checked = true;
            else rb_dis_input.Checked = true;
        }

        public enum ConnectionTypes
        {
            single, dual, hbridge, dualbridge, parallel
        };
        private void btnDone_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only one button of this pair has a handler, but checking its partner unchecks it, so the
        /// handler still runs and records either choice.
        /// </summary>
        private void rb_out1en_CheckedChanged(object sender, EventArgs e)
        {
            configword["EN1"] = rb_out1en.Checked;
        }

        private void rb_chp_full_CheckedChanged(object sender, EventArgs e)
        {
            configword["CHPMODE"] = rb_chp_red.Checked;
        }

        /// <summary>
        /// This runs on both checking and unchecking, so the guard lets only the newly checked
        /// button write the OC bits.
        /// </summary>
        private void rb_ic1_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_ic1.Checked)
            {
                configword["OC1"] = false;
                configword["OC0"] = false;
            }
        }

        private void rb_ic2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_ic2.Checked)
            {
                configword["OC1"] = false;
                configword["OC0"] = true;
            }
        }

        private void rb_ic3_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_ic3.Checked)
            {
                configword["OC1"] = true;
                configword["OC0"] = false;
            }
        }

        private void rb_ic4_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_ic4.Checked)
            {
                configword["OC1"] = true;
                configword["OC0"] = true;
            }
        }

        private void rb_out2dis_CheckedChanged(object sender, EventArgs e)
        {
            configword["EN2"] = rb_out2en.Checked;
        }

        private void rb_dis_input_CheckedChanged(object sender, EventArgs e)
        {
            configword["SFMODE"] = rb_dis_output.Checked;
        }
    }
}
