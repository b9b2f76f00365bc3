namespace usbspigui
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    
    // This class implements the data model for a device attached
    // to an NCV7703 driver.
    
    public class NCV7703AttachedDevice
    {
        const int MAX_DEVDESC = 2;
        public String description;     // user-defined text description
        public String[] devdescs;      // user-documented names of devices controlled
        public ConfNCV7703.ConnectionTypes configuration;    // how the driver outputs are connected
        public Dictionary<string, string> iomap;         // CS3000 input ports to NCV7703 pins
        
        // The options panel is diplayed for user input.  The options2
        // panel is used by the Host to assemble the complete configuration
        public FlowLayoutPanel options;
        public FlowLayoutPanel options2;
        
        public NCV7703AttachedDevice() { 
            iomap = new Dictionary<string, string>();
            devdescs = new String[MAX_DEVDESC];
        }
        // Implements a Text attribute that can be read to get a string representation
        public string Text {
            get { return ToString();}
            set { }
        }
        public override string ToString() {
            StringBuilder ostr = new StringBuilder(description + "  (");
        
            foreach (string desc in iomap.Values) {
                ostr.AppendFormat(" {0} ", desc);
            }    
            ostr.Append(") ");
            switch (configuration) {        
                case ConfNCV7703.ConnectionTypes.single:
                    ostr.Append("[Single Driver]");
                    break;
                case ConfNCV7703.ConnectionTypes.hbridge:
                    ostr.Append("[H-Bridge]");
                    break;
                case ConfNCV7703.ConnectionTypes.dualbridge:
                    ostr.Append("[Dual H-Bridge]");
                    break;
                case ConfNCV7703.ConnectionTypes.parallel:
                    ostr.Append("[Parallel Drivers]");
                    break;
            } 
            return ostr.ToString();
        }
    }
}
