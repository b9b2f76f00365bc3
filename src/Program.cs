using System;
using System.Windows.Forms;

namespace usbspigui
{
    static class Program
    {
        /// <summary>
        /// Set by EULAForm: true once the user has accepted the user agreement.
        /// </summary>
        public static bool eulaAccepted;

        /// <summary>
        /// The main entry point for the application. The main window runs only after the user
        /// agreement has been accepted.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EULAForm());
            if (eulaAccepted)
                Application.Run(new Form1());
        }
    }
}
