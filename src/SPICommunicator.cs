/*
 * Wraps a USB-to-SPI adapter reached through native calls. Each board operation becomes a small
 * packet sent with usbtx: a command byte, a payload length byte, then the payload; replies are
 * read with usbrx. The constructor opens the device once and sets the read-only attached flag, and
 * every method except the chip-select helpers sends nothing while it is false. The clock, mode and
 * lsbfirst properties all go through configure, and spitxrx uses the stored bit order when it
 * writes transfers to the list boxes passed in at construction.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace usbspigui
{
    public class SPICommunicator
    {
        /// <summary>
        /// Bounds checked by configure; a clock outside MIN_CLOCK to MAX_CLOCK throws before
        /// anything is stored or sent.
        /// </summary>
        public const int MAX_CLOCK = 4000000; // 4 MHz
		public const int MIN_CLOCK = 31373; // 8 MHz / 255: the clock divider is sent in one byte

		/// <summary>
		/// Command bytes go in byte 0 of every packet, and byte 1 holds the number of payload bytes
		/// that follow.
		/// </summary>
		const byte NOOP = 0;
		const byte FWVERS = 1;
		const byte SPICFG = 8;
		const byte SPITXRX = 0x10;
		const byte SPISS = 0x11;
		const byte EEPROMRD = 0x20;
		const byte OUTSET = 0x30;
		const byte READIN = 0x31;
		const byte READADC = 0x32;
        const byte LEDSET = 0x33;
        const byte PWM = 0x34;
        const byte PWM_EN = 0x35;
        const byte PWM_FW = 0x36;
        const byte PWM_SP = 0x37;

        /// <summary>
        /// Command used to enable the PID control loops on the FlexMOS board.
        /// </summary>
        const byte PID_EN = 0x40;

        /// <summary>
        /// Command used to disable the PID control loops on the FlexMOS board.
        /// </summary>
        const byte PID_DIS = 0x41;

        /// <summary>
        /// Command used to set all PID control loop variables to 0.
        /// </summary>
        const byte PID_INIT = 0x42;

		public string description;
		/// <summary>
		/// Set only by the constructor when initialisation returns 0.
		/// </summary>
		public readonly bool attached;
		
		/// <summary>
		/// configuredclock starts at 0, so configure must succeed with a valid clock before mode or
		/// lsbfirst can be set alone; otherwise the range check throws.
		/// </summary>
		int configuredclock;
		int configuredmode;
		bool configuredlsbfirst;
		
		ListBox rxlog;
		ListBox txlog;
		CheckBox showall;
		
		/// <summary>
		/// Read by spitxrx to choose the byte order for both transfers and logs.
		/// </summary>
		bool lsbenable;
		/// <summary>
		/// Accumulated LED bitmask; it must stay within 0 to 255 because setled converts it with
		/// Convert.ToByte.
		/// </summary>
		uint ledset = 0;
		
		/// <summary>
		/// Sequence number at the start of each log line, incremented once per logged transfer.
		/// </summary>
		uint cmdcount = 0;

        [DllImport("usbspi-usb.dll")]
        public static extern int usbspiinit();

        [DllImport("usbspi-usb.dll")]
        public static extern void usbspideinit();

        [DllImport("usbspi-usb.dll")]
        public static extern int usbtx([MarshalAs(UnmanagedType.LPArray)]byte[] buf, int size);

        [DllImport("usbspi-usb.dll")]
        public static extern int usbrx([MarshalAs(UnmanagedType.LPArray)]byte[] buf, int size);

        [DllImport("libusb0.dll")]
        public static extern string usb_strerror();
		
		/// <summary>
		/// Each setter resends the whole configuration, taking the other two values from the
		/// current state.
		/// </summary>
		public int clock {
			get {
				return configuredclock;
			}
			set {
				configure(this.mode, value, this.lsbfirst);
			}
		}
		
		public int mode {
			get {
				return configuredmode;
			}
			set {
				configure(value, this.clock, this.lsbfirst);
			}
		}
		
		public bool lsbfirst {
			get {
				return configuredlsbfirst;
			}
			set {
				configure(this.mode, this.clock, value);
			}
		}

		public SPICommunicator(ListBox receivelog, ListBox transmitlog, CheckBox showalllogs)
		{
			byte[] buf = new byte[3];
			byte[] rxbuf = new byte[255];
			int rc;
			
			// Any status other than 0 leaves attached false, so all later I/O stays idle.
			int status = usbspiinit();
			
			if (status == 0) {
				attached = true;
			}
			
			if (attached) { 
				// Retrieve firmware version.
				buf[0] = FWVERS;
				buf[1] = 0;
				usbtx(buf, 2);
				rc = usbrx(rxbuf, 255);
				if (rc == 0) {
					// Zero length packet before actual data, read again.
					rc = usbrx(rxbuf, 255);
				}
				// Only the first reply byte is shown; it stays 0 if both reads returned nothing.
				description = string.Format("USBSPI interface with firmware revision {0}", rxbuf[0]);
	
				// De-assert SPI chip select B
				buf[0] = SPISS;
				buf[1] = 1;
				buf[2] = 1;
				usbtx(buf, 3);
			}
			else
			{
				description = "SPI Device Not Available";
			}
			
			// store off log pointers
			rxlog = receivelog;
			txlog = transmitlog;
			showall = showalllogs;
		}

        /// <summary>
        /// This method performs a synchronous transmit/receive over the SPI bus.
        /// This method will automatically assert the active-low chip select prior to 
        /// transmit, and de-assert the chip select afterward.
        /// </summary>
        /// <param name="send">A <c>byte</c> array which will be transmitted over MOSI.</param>
        /// <param name="userinitiated">True to record the transaction over the debug log.</param>
        /// <returns>A 255-byte array whose first <c>send.Length</c> bytes hold the
        /// received data.</returns>
        public byte[] spitxrx(byte[] send, bool userinitiated) {
            byte[] buf = new byte[4];
            byte[] rxbuf = new byte[255];
            
        	// With no adapter or an empty array, nothing is sent or logged, and an all-zero buffer
        	// is returned.
        	if (attached && send.Length > 0) { 	
        		// Assert chip select
        		buf[0] = SPISS;
        		buf[1] = 1;
        		buf[2] = 0;
        		usbtx(buf, 3);
        		
        		// Perform SPI I/O
        		buf[0] = SPITXRX;
        		buf[1] = 1;
        		// Each byte is its own SPITXRX packet with a one-byte payload. The first reply
        		// byte is stored at the same index as the byte sent, so rxbuf lines up with send
        		// in either order. For example, send {0x12, 0x34} goes out MSB-first as 0x34 then
        		// 0x12.
        		if (lsbenable) {
        			for (int i = 0 ; i < send.Length ; i++) {
        				int rc;
        				byte[] internalrxbuf = new byte[255];
        				buf[2] = send[i];
        				usbtx(buf, 3);
        				rc = usbrx(internalrxbuf, 255);
        				// An empty or failed read leaves that position 0.
        				if (rc > 0) {
        					rxbuf[i] = internalrxbuf[0];
        				}
        			}
        		}
        		else {
        			for (int i = send.Length ; i > 0 ; i--) {
        				int rc;
        				byte[] internalrxbuf = new byte[255];
        				buf[2] = send[i-1];
        				usbtx(buf, 3);
        				rc = usbrx(internalrxbuf, 255);
        				if (rc > 0) {
        					rxbuf[i-1] = internalrxbuf[0];
        				}
        			}
        		}
        		
        		// De-assert chip select
        		buf[0] = SPISS;
        		buf[1] = 1;
        		buf[2] = 1;
        		usbtx(buf, 3);
        		
        		// Logs are written for user-initiated transfers, or for every transfer when the
        		// show-all box is ticked.
        		if (userinitiated || showall.Checked) {
        			
        			// Update transmit/receive logs
        			
        			try {
        				cmdcount++;
        			} catch (System.OverflowException) {
        				System.Windows.Forms.MessageBox.Show("Overflow - counter reset.");
        				cmdcount = 0;
        			}
        			
        			StringBuilder rxstr = new StringBuilder();
        			rxstr.Append(cmdcount.ToString("d"));
        			rxstr.Append(": 0x");
        			
        			// Bytes are printed in wire order, so the MSB-first example above logs as
        			// 0x3412, with received bytes in matching positions.
        			if (lsbenable) {
		        		for (int i = 0 ; i < send.Length ; i++) {
		        			rxstr.Append(rxbuf[i].ToString("X02"));
		        		}
		        	}
		        	else {
		        		for (int i = send.Length ; i > 0 ; i--) {
		        			rxstr.Append(rxbuf[i-1].ToString("X02"));
		        		}
		        	}
		        	
		        	rxlog.Items.Add(rxstr);
		            // Scrolls so the newest entry is visible.
		            rxlog.TopIndex = (rxlog.Items.Count - 1);
		            
		            StringBuilder txstr = new StringBuilder();
		            txstr.Append(cmdcount.ToString("d"));
        			txstr.Append(": 0x");
		            
		            if (lsbenable) {
						for (int i = 0 ; i < send.Length ; i++) {
		        			txstr.Append(send[i].ToString("X02"));
		        		}
					}
					else {
						for (int i = send.Length ; i > 0 ; i--) {
		        			txstr.Append(send[i-1].ToString("X02"));
		        		}
					}

		            txlog.Items.Add(txstr);
		            txlog.TopIndex = (txlog.Items.Count - 1);
        		}
            }
        	return rxbuf;
        } // End SPITXRX()

        /// <summary>
        /// This method configures the SPI settings on the USBSPI device.
        /// </summary>
        /// <param name="mode">SPI Mode (0 for CPOL=0, CPHA=0, 3 for CPOL=1, CPHA=1)</param>
        /// <param name="clock">SPI clock (between MIN_CLOCK and MAX_CLOCK Hz)</param>
        /// <param name="lsbfirst">True for LSB First, False for MSB First</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if the SPI clock setting is
        /// out of range.</exception>
        public void configure(int mode, int clock, bool lsbfirst)
		{
			if (clock > MAX_CLOCK) { // Max 4 MHz
				throw new ArgumentOutOfRangeException("setspiclock", 
                                                      clock, 
                                                      string.Format("SPI Clock must be between {0} and {1}.",
                                                                    MIN_CLOCK,
                                                                    MAX_CLOCK));
			}
			if (clock < MIN_CLOCK) {
				throw new ArgumentOutOfRangeException("setspiclock", 
                                                      clock, 
                                                      string.Format("SPI Clock must be between {0} and {1}.",
                                                                    MIN_CLOCK,
                                                                    MAX_CLOCK));
			}
			
			// Stored only after both range checks pass.
			configuredmode = mode;
			configuredclock = clock;
			configuredlsbfirst = lsbfirst;
			lsbenable = lsbfirst;
			
			// Transmit new SPI configuration to USBSPI.
			byte[] buf = new byte[5];
    		buf[0] = SPICFG;
    		buf[1] = 3;
    		// The byte is 8e6 divided by the requested clock, rounded up: 4,000,000 gives 2, and
    		// 3,000,000 gives 2.67, which is sent as 3.
    		buf[2] = (byte)Math.Ceiling(8e6 / clock);
    		buf[3] = (byte)mode;
    		buf[4] = (byte)(lsbfirst ? 1 : 0);
    		// Settings are stored even without an adapter, so the properties read back the same
    		// offline.
    		if (attached) {
   				usbtx(buf, 5);
			}
		}
		
		/// <summary>
		/// This method performs a read of the EEPROM contents.
		/// </summary>
		/// <param name="offset">Byte offset into EEPROM to start reading data.</param>
		/// <param name="length">The total number of bytes to read.</param>
		/// <returns>A <c>byte</c> array, sized appropriately, containing the bytes
		/// read from the EEPROM.</returns>
		public byte[] readeeprom(int offset, int length) {
			if (length > 64) {
				throw new System.Exception("Cannot read more than 64 bytes of an EEPROM.");
			}
			
			byte[] buf = new byte[4];
			// The result is exactly length bytes and stays all zero without an adapter; offset and
			// length are each sent as a single byte.
			byte[] rxbuf = new byte[length];
			
			if (attached) {
				// Packet format.
				buf[0] = EEPROMRD;
				buf[1] = 2;
				buf[2] = (byte)offset;
				buf[3] = (byte)length;
				
				// Get data.
				usbtx(buf, 4);
				usbrx(rxbuf, length);
			}
			return rxbuf;
		}

        /// <summary>
        /// This method sets the state of the on-board GPIO's (TTL-logic level, not 
        /// open-collector).
        /// </summary>
        /// <param name="outputs">A <c>byte</c> composed of the output states in bit 
        /// position; setting a bit to '1' implies logic level high, '0' implies logic
        /// level low.</param>
        public void setgpout(byte outputs) {
			byte[] buf = new byte[3];
			
			if (attached) {
				buf[0] = OUTSET;
				buf[1] = 1;
				buf[2] = outputs;
				usbtx(buf, 3);
			}
		}

        public byte getgpin() {
			// Sends READIN with an empty payload and reads one byte, returning 0 when not
			// attached.
			byte[] sndbuf = new byte[2];
			byte[] rcvbuf = new byte[1];
			
			if (attached) {
				sndbuf[0] = READIN;
				sndbuf[1] = 0;
				usbtx(sndbuf, 2);
				usbrx(rcvbuf, 1);
			}
			return rcvbuf[0];
		}
		
		public void pwm(byte duty_cycle, byte channel) {
			// The payload is the duty cycle then the channel; pwm_fw takes the channel first.
			byte[] buf = new byte[4];
			
			if (attached) {
				buf[0] = PWM;
				buf[1] = 2;
				buf[2] = duty_cycle;
				buf[3] = channel;				
				usbtx(buf, 4);
			}
		}

        public void pwm_en(byte pwm1, byte pwm2, byte freq) {
			// Three payload bytes in argument order.
			byte[] buf = new byte[5];
			
			if (attached) {
				buf[0] = PWM_EN;
				buf[1] = 3;
				buf[2] = pwm1;				
				buf[3] = pwm2;				
				buf[4] = freq;				
				usbtx(buf, 5);
			}
        }
				
		public void pwm_fw(byte chan, byte fw) {
			byte[] buf = new byte[4];
			
			if (attached) {
				buf[0] = PWM_FW;
				buf[1] = 2;
				buf[2] = chan;				
				buf[3] = fw;
				usbtx(buf, 4);
			}
		}
		
		public void pwm_speed(byte speed) {
			byte[] buf = new byte[3];
			
			if (attached) {
				buf[0] = PWM_SP;
				buf[1] = 1;
				buf[2] = speed;
				usbtx(buf, 3);
			}
		}

		public void setled(uint leds, bool onoff) {
			byte[] buf = new byte[3];
			
			// Toggle bit
			if (onoff) {
				// Switching on ORs the mask in and switching off clears it, so other LEDs keep
				// their state: with ledset 0x05, setled(0x04, false) sends 0x01.
				ledset |= leds;
			}
			else {
				ledset &= ~leds;
			}
			
			if (attached) {
				buf[0] = LEDSET;
				buf[1] = 1;
				buf[2] = Convert.ToByte(ledset);
				
				usbtx(buf, 3);
			}
		}

		public byte getadc(byte chanselect) {
			// The channel is the single payload byte; returns the one-byte reading, or 0 when not
			// attached.
			byte[] sndbuf = new byte[3];
			byte[] rcvbuf = new byte[1];
			
			if (attached) {
				sndbuf[0] = READADC;
				sndbuf[1] = 1;
				sndbuf[2] = chanselect;
				usbtx(sndbuf, 3);
				usbrx(rcvbuf, 1);
			}
			return rcvbuf[0];
		}

        public void pid_enable(byte pos, byte pwm_max, byte p, byte i, byte d, byte wheel, byte mode) {
			// Seven payload bytes in argument order.
			byte[] buf = new byte[9];
			
			if (attached) {
				buf[0] = PID_EN;
				buf[1] = 7;
				buf[2] = pos;
				buf[3] = pwm_max;
				buf[4] = p;
				buf[5] = i;
				buf[6] = d;
				buf[7] = wheel;
				buf[8] = mode;
				usbtx(buf, 9);
			}
        }

		public void pid_disable() {
			byte[] buf = new byte[2];
			
			if (attached) {
				buf[0] = PID_DIS;
				buf[1] = 0;
				usbtx(buf, 2);
			}
		}
		
		public void pid_init() {
			byte[] buf = new byte[2];
			
			if (attached) {
				buf[0] = PID_INIT;
				buf[1] = 0;
				usbtx(buf, 2);
			}
		}

		/// <summary>
		/// Sends the same chip-select packet spitxrx uses, but without checking attached.
		/// </summary>
		public void CSB_assert()
		{
			// Assert chip select
    		byte[] buf = new byte[3];
			buf[0] = SPISS;
			buf[1] = 1;
			buf[2] = 0;
			usbtx(buf, 3);
		}
		
		public void CSB_release()
		{
			// De-assert chip select
			byte[] buf = new byte[3];
			buf[0] = SPISS;
			buf[1] = 1;
			buf[2] = 1;
			usbtx(buf, 3);
		}
	}
}
