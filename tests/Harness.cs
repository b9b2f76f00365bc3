using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using usbspigui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace usbspigui.Tests
{
    /// <summary>
    /// Starts the program's classes as the program joins them, against the adapter stand-in, and
    /// reads back what the program shows and what reached the adapter (the stand-in's trace).
    /// </summary>
    static class Harness
    {
        public static string TraceFile;

        /// <summary>
        /// Sets the adapter stand-in's settings for the next SPICommunicator, with a new trace file.
        /// </summary>
        public static void Adapter(string eeprom = null, bool unplugged = false)
        {
            TraceFile = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("USBSPI_TRACE", TraceFile);
            Environment.SetEnvironmentVariable("USBSPI_EEPROM", eeprom);
            Environment.SetEnvironmentVariable("USBSPI_UNPLUGGED", unplugged ? "1" : null);
        }

        /// <summary>
        /// Accepts the user agreement, then opens the main window as the start does.
        /// </summary>
        public static Form1 Start(string eeprom = null, bool unplugged = false)
        {
            Adapter(eeprom, unplugged);
            using (EULAForm eula = new EULAForm())
            {
                eula.Show();
                Find<Button>(eula, "btnAgree").PerformClick();
            }
            Assert.True(Program.eulaAccepted);
            Form1 form = new Form1();
            form.Show();
            Pump(100);
            return form;
        }

        /// <summary>
        /// Closes the main window and every window that is still open.
        /// </summary>
        public static void Stop(Form1 form)
        {
            form.Close();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Pump(50);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>
        /// The control below root whose Name, or else whose Text, is key.
        /// </summary>
        public static T Find<T>(Control root, string key) where T : Control
        {
            T found = All<T>(root).FirstOrDefault(c => c.Name == key) ?? All<T>(root).FirstOrDefault(c => c.Text == key);
            Assert.True(found != null, "no control " + key);
            return found;
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (T inner in All<T>(c))
                    yield return inner;
            }
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single(f => f.Visible);
        }

        /// <summary>
        /// Chooses the part at index in the main window's parts list and returns its panel.
        /// </summary>
        public static GroupBox Choose(Form1 form, int index)
        {
            ComboBox parts = Find<ComboBox>(form, "evalParts");
            parts.SelectedIndex = index;
            Pump(50);
            string name = parts.SelectedItem.ToString();
            return All<GroupBox>(form).Single(g => g.Visible && (g.Text == name || g.Text == name.Replace("&", "&&")));
        }

        /// <summary>
        /// Runs an action that shows a message box, closes the box and returns its caption
        /// (null when none was shown).
        /// </summary>
        public static string CloseMessageBox(Action action)
        {
            string caption = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box != null)
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            timer.Start();
            action();
            Pump(100);
            timer.Dispose();
            return caption;
        }

        public static string[] Trace()
        {
            return File.ReadAllLines(TraceFile);
        }

        /// <summary>
        /// The bytes of the SPI transfers in the trace, in wire order, a transfer a string
        /// ("0102" for a transfer of 0x01 then 0x02).
        /// </summary>
        public static List<string> Transfers()
        {
            List<string> transfers = new List<string>();
            string current = null;
            foreach (string line in Trace())
            {
                if (line == "TX 11 01 00")
                    current = "";
                else if (line == "TX 11 01 01" && current != null)
                {
                    transfers.Add(current);
                    current = null;
                }
                else if (line.StartsWith("TX 10 01 ") && current != null)
                    current += line.Substring(9);
            }
            return transfers;
        }

        /// <summary>
        /// The 16-bit word of the last SPI transfer, read in the part's bit order.
        /// </summary>
        public static int LastWord(bool lsbfirst)
        {
            string t = Transfers().Last();
            int first = Convert.ToInt32(t.Substring(0, 2), 16), second = Convert.ToInt32(t.Substring(2, 2), 16);
            return lsbfirst ? second << 8 | first : first << 8 | second;
        }

        /// <summary>
        /// The last SPI configuration sent: clock divider, mode, LSB first.
        /// </summary>
        public static string LastConfig()
        {
            return Trace().Last(l => l.StartsWith("TX 08 03 ")).Substring(9);
        }

        public static void Click(Control root, string key)
        {
            Control c = Find<Control>(root, key);
            if (c is RadioButton)
                ((RadioButton)c).Checked = true;
            else if (c is CheckBox)
                ((CheckBox)c).Checked = !((CheckBox)c).Checked;
            else
                ((Button)c).PerformClick();
            Pump(20);
        }

        public static bool Shown(Control root, string label)
        {
            return Find<Label>(root, label).Enabled;
        }
    }
}
