/*
 * Shows one SPI device as a form whose group box is handed out as the part's GUI. Checkboxes set
 * bits in two local buffers: spibytes holds the SPI word and gpouts holds the general-purpose
 * outputs. Nothing reaches the hardware until the Send button writes the outputs and then
 * transfers the word through the SPICommunicator. A timer reads the inputs and lights the matching
 * labels. initPart must supply the communicator, because the bit-order and mode handlers write to
 * it directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace usbspigui
{
	public partial class GenericSPIPart : Form, EvaluatablePart
	{
		private const int MAX_BITS = 64;
		private SPICommunicator spicomm;
		/// <summary>
		/// Bit i of the word lives in byte i / 8 at position i % 8. The length is the word length
		/// in bits rounded up to whole bytes.
		/// </summary>
		private byte[] spibytes;
		/// <summary>
		/// Output checkbox i drives bit i % 8.
		/// </summary>
		private byte gpouts;
		
		public GenericSPIPart()
		{
			InitializeComponent();
			
			spinboxWordLength.Maximum = 16;
			// One byte matches the designer's starting word length of 8 bits.
			spibytes = new byte[1];
			
			// All three fills read the spin box value, which is 8 here, so eight bit checkboxes
			// and eight output checkboxes are created.
			fillBitOrientedPanel();
			fillGPOutPanel();
			fillStatusPanels();
			
			radLSBFirst.CheckedChanged		+= new EventHandler(setBitorderFromRadioButtons);
			radMSBFirst.CheckedChanged		+= new EventHandler(setBitorderFromRadioButtons);
			
			radSPIMode0.CheckedChanged		+= new EventHandler(setSPIModeFromRadioButtons);
			radSPIMode1.CheckedChanged		+= new EventHandler(setSPIModeFromRadioButtons);
			radSPIMode2.CheckedChanged		+= new EventHandler(setSPIModeFromRadioButtons);
			radSPIMode3.CheckedChanged		+= new EventHandler(setSPIModeFromRadioButtons);
			
			txtWordHex.TextChanged			+= new EventHandler(spiWordTextChanged);
			txtWordDec.TextChanged			+= new EventHandler(spiWordTextChanged);
			txtWordBin.TextChanged			+= new EventHandler(spiWordTextChanged);
			txtWordOct.TextChanged			+= new EventHandler(spiWordTextChanged);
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
            // These assignments raise the CheckedChanged handlers wired in the constructor, which
            // push MSB-first and mode 0 into spicomm. They must therefore come after spicomm is
            // set.
            radMSBFirst.Checked = true;
            radSPIMode0.Checked = true;
		}
		public void deinitPart()
		{
			tmrInputPoll.Stop();
		}
		
		/// <summary>
		/// A switch raises CheckedChanged twice, once for the old button and once for the new one.
		/// Both calls write whichever button is checked now, so the result is the same.
		/// </summary>
		private void setSPIModeFromRadioButtons(object sender, EventArgs e)
		{
			if (radSPIMode0.Checked)
				spicomm.mode = 0;
			if (radSPIMode1.Checked)
				spicomm.mode = 1;
			if (radSPIMode2.Checked)
				spicomm.mode = 2;
			if (radSPIMode3.Checked)
				spicomm.mode = 3;
		}
		private void setBitorderFromRadioButtons(object sender, EventArgs e)
		{
			spicomm.lsbfirst = radLSBFirst.Checked;
		}
		
		void radByteBitOriented_Changed(object sender, EventArgs e)
		{
			if (radByteOriented.Checked)
			{
				pnlBitOriented.Visible = false;
				pnlBitOriented.SendToBack();
				
				pnlByteOriented.Visible = true;
				pnlByteOriented.BringToFront();
				
				spinboxWordLength.Maximum = GenericSPIPart.MAX_BITS;
				throw new Exception("The byte oriented interface is not implemented.");
			}
			if (radBitOriented.Checked)
			{
				pnlByteOriented.Visible = false;
				pnlByteOriented.SendToBack();
				
				pnlBitOriented.Visible = true;
				pnlBitOriented.BringToFront();
				
				spinboxWordLength.Maximum = 16;
			}
		}
		
		void spinboxWordLength_ValueChanged(object sender, EventArgs e)
		{
			// The byte count rounds up: 16 bits gives (16 + 7) / 8 = 2 bytes, and 8 bits gives 1.
			// The zeroed array matches the unchecked checkboxes rebuilt below, so earlier bit
			// choices are dropped.
			spibytes = new byte[((int)spinboxWordLength.Value + 7) / 8];
			// Runs from the end so that indices stay valid if disposing a child removes it from
			// the collection.
			for (int i = pnlBitOriented.Controls.Count - 1; i >= 0; i--)
				pnlBitOriented.Controls[i].Dispose();
			pnlBitOriented.Controls.Clear();
			fillBitOrientedPanel();
		}
		
		void spiWordTextChanged(object sender, EventArgs e)
		{
			throw new Exception("The method or operation is not implemented.  The related GUI should be inaccessable.");
		}
		
		void spiBitsChanged(object sender, EventArgs e)
		{
			CheckBox cb = (CheckBox)sender;
			// Clears the bit, then ORs in the checkbox state. For example, Tag 10 touches bit 2 of
			// byte 1.
			spibytes[(int)cb.Tag / 8] &= (byte)~(1 << (int)cb.Tag % 8);
			spibytes[(int)cb.Tag / 8] |= (byte)((cb.Checked?1:0) << ((int)cb.Tag % 8));
		}
		
		void outputSettingsChanged(object sender, EventArgs e)
		{
			CheckBox cb = (CheckBox)sender;
			gpouts &= (byte)~(1 << (int)cb.Tag % 8);
			gpouts |= (byte)((cb.Checked?1:0) << ((int)cb.Tag % 8));
		}
		
		void btnSend_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < 8; i++)
			{
				// Find with false searches only this panel's direct children, so it matches the
				// status labels and not the same-named output checkboxes. If gpouts is 0x05,
				// labels O0 and O2 are enabled.
				Label lbl = (Label)pnlOutputStatus.Controls.Find(string.Format("O{0}", i), false)[0];
				lbl.Enabled = ((gpouts & (1 << i)) == (1<<i));
			}
			// The outputs are written before the SPI transfer.
			spicomm.setgpout(gpouts);
			spicomm.spitxrx(spibytes, true);
		}
		
		private void fillBitOrientedPanel()
		{
			pnlBitOriented.SuspendLayout();
            for (int i = 0; i < spinboxWordLength.Value; i++)
			{
                CheckBox cb = new CheckBox();
                cb.Name = string.Format("B{0}", i);
                cb.Text = string.Format("Bit {0}", i);
                // Tag holds the bit index as a boxed int, which spiBitsChanged casts back.
                cb.Tag = i;
                cb.Margin = new Padding(2);
                cb.Padding = new Padding(1);
                cb.CheckedChanged += new EventHandler(spiBitsChanged);
                pnlBitOriented.Controls.Add(cb);
			}
			pnlBitOriented.ResumeLayout();
		}
		
		private void fillGPOutPanel()
		{
			for (int i = 0; i < spinboxWordLength.Value; i++)
			{
                CheckBox cb = new CheckBox();
                cb.Name = string.Format("O{0}", i);
                cb.Text = string.Format("Output {0}", i);
                cb.Tag = i;
                cb.Margin = new Padding(2);
                cb.Padding = new Padding(1);
                cb.CheckedChanged += new EventHandler(outputSettingsChanged);
                pnlOutputSettings.Controls.Add(cb);
			}
		}
		
		private void fillStatusPanels()
		{
			// Eight output labels cover the eight bits of gpouts, and three input labels cover the
			// bits polled by the timer.
			for (int i = 0; i < 8; i++)
			{
				Label lbl = new Label();
                lbl.Name = string.Format("O{0}", i);
				lbl.Text = string.Format("Output {0}", i);
                lbl.Tag = i;
                lbl.Margin = new Padding(2);
                lbl.Padding = new Padding(1);
                lbl.Enabled = false;
                lbl.Font = new Font(lbl.Font, FontStyle.Bold);
                pnlOutputStatus.Controls.Add(lbl);
			}
			for (int i = 0; i < 3; i++)
			{
				Label lbl = new Label();
				lbl.Name = string.Format("I{0}", i);
				lbl.Text = string.Format("Input {0}", i);
				lbl.Tag = i;
				lbl.Margin = new Padding(2);
				lbl.Padding = new Padding(2);
				lbl.Enabled = false;
                lbl.Font = new Font(lbl.Font, FontStyle.Bold);
                pnlInputStatus.Controls.Add(lbl);
			}
		}
		
		void tmrInputPoll_Tick(object sender, EventArgs e)
		{
			// Only the low three bits are shown. For example, 0x06 enables I1 and I2.
			byte inbits = spicomm.getgpin();
			for (int i = 0; i < 3; i++)
			{
				Label lbl = (Label)pnlInputStatus.Controls.Find(string.Format("I{0}", i), false)[0];
				if ((inbits & (1 << i)) != 0)
					lbl.Enabled = true;
				else
					lbl.Enabled = false;
			}
		}
	}
}
