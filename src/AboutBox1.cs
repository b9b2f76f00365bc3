using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace usbspigui
{
    /// <summary>
    /// The About window: product name, version, copyright and description from the assembly
    /// attributes.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // The product name is read once because it serves as both the window title and the
            // first label.
            string product = attribute<AssemblyProductAttribute>().Product;
            Text = string.Format("About {0}", product);

            FlowLayoutPanel pnlInfo = new FlowLayoutPanel();
            pnlInfo.FlowDirection = FlowDirection.TopDown;
            pnlInfo.Location = new Point(12, 12);
            pnlInfo.Size = new Size(360, 120);
            foreach (string line in new string[] {
                product,
                string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version),
                attribute<AssemblyCopyrightAttribute>().Copyright,
                attribute<AssemblyDescriptionAttribute>().Description })
            {
                Label lbl = new Label();
                lbl.AutoSize = true;
                lbl.Margin = new Padding(3, 3, 3, 8);
                lbl.Text = line;
                pnlInfo.Controls.Add(lbl);
            }

            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "&OK";
            btnOK.Location = new Point(297, 140);
            btnOK.Click += new EventHandler(btnOK_Click);

            Controls.Add(pnlInfo);
            Controls.Add(btnOK);
            // Setting AcceptButton lets Enter close the dialog through the same Click handler.
            AcceptButton = btnOK;
            ClientSize = new Size(384, 175);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private static T attribute<T>() where T : Attribute
        {
            // Looks up the single attribute of type T on the executing assembly and casts it to T.
            return (T)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
