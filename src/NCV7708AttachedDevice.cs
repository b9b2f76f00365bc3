/*
 * Builds the display entry for one attached NCV7708 device from a description, a port/pin map, a
 * connection configuration and two option panels. Both Text and ToString produce the same string
 * from the current field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace usbspigui
{
    public class NCV7708AttachedDevice
    {
        public string description;
        public string[] devdescs;
        /// <summary>
        /// Sets the length of devdescs in the constructor; nothing here fills it.
        /// </summary>
        const int MAX_DEVDESC = 2;

        public ConfNCV7708.ConnectionTypes configuration;
        public Dictionary<string, string> iomap;  // port, pin

        public FlowLayoutPanel options;        // module specific options
        public FlowLayoutPanel options2;

        public NCV7708AttachedDevice()
        {
            iomap = new Dictionary<string, string>(); // save port/pin outputs
            devdescs = new string[MAX_DEVDESC];
        }

        public string Text
        {
            get
            {
                return ToString();
            }
            // Assigning Text is ignored, so the text always follows the fields.
            set { }
        }

        // print a combo box string
        public override string ToString()
        {
            StringBuilder s = new StringBuilder(description + "  (");
            // Only map values are printed, in dictionary order. For example, "Fan" with values
            // "P1" and "P2" as hbridge gives "Fan  ( P1  P2 ) [H-Bridge]".
            foreach (string p in iomap.Values)   // for all port outputs
            {
                s.AppendFormat(" {0} ", p);
            }
            s.Append(") ");
            // Any other configuration adds no label, which leaves a trailing space.
            switch (configuration)
            {
                case ConfNCV7708.ConnectionTypes.single:
                    s.Append("[Single Driver]");
                    break;
                case ConfNCV7708.ConnectionTypes.dual:
                    s.Append("[Dual Driver (High/Low)]");
                    break;
                case ConfNCV7708.ConnectionTypes.hbridge:
                    s.Append("[H-Bridge]");
                    break;
                case ConfNCV7708.ConnectionTypes.dualbridge:
                    s.Append("[Dual H-Bridge]");
                    break;
                case ConfNCV7708.ConnectionTypes.parallel:
                    s.Append("[Parallel Drivers]");
                    break;
            }

            return s.ToString();
        }
    };
}
