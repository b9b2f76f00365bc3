using System.Drawing;
using System.Windows.Forms;

namespace usbspigui
{
    /// <summary>
    /// A part that Form1 can evaluate: Form1 creates it when it is chosen in the parts list, hands
    /// it the SPICommunicator and shows its panel.
    /// </summary>
    public interface EvaluatablePart
    {
        /// <summary>Sizes the part's panel to the room that the main window has for it.</summary>
        void setupGUI(Size size);

        /// <summary>Returns the part's panel, which Form1 shows in its window.</summary>
        Control getGUI();

        void cleanupGUI();

        /// <summary>Keeps the SPICommunicator and sets up the part's SPI settings.</summary>
        void initPart(SPICommunicator usespi);

        /// <summary>Stops whatever the part does on its own, before another part is chosen.</summary>
        void deinitPart();
    }
}
