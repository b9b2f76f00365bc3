/*
 * Shows the user agreement loaded from the application's resources and records the user's choice
 * in the shared Program.eulaAccepted flag. Either button closes the form.
 */
using System;
using System.Windows.Forms;

namespace usbspigui
{
    public partial class EULAForm : Form
    {
        public EULAForm()
        {
            InitializeComponent();

            this.txtUserAgreement.Text = usbspigui.Properties.Resources.terms_of_use;
            txtUserAgreement.Select(0, 0);  //Otherwise the first part of the text is highlighted
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {
            // Acceptance is stored before closing, so whoever reads the flag after the dialog sees
            // true.
            Program.eulaAccepted = true;
            this.Close();
        }

        private void btnDisagree_Click(object sender, EventArgs e)
        {
            MessageBox.Show("You must accept the user agreement to use the FlexMOS Evaluation program.  The program will now close.", "User agreement not accepted", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Declining sets the flag false explicitly, after warning that the program will close.
            Program.eulaAccepted = false;
            this.Close();
        }
    }
}
