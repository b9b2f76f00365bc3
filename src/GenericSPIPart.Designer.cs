namespace usbspigui
{
	partial class GenericSPIPart
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericSPIPart));
			this.evalGUI = new System.Windows.Forms.GroupBox();
			this.pnlByteBitOriented = new System.Windows.Forms.Panel();
			this.radBitOriented = new System.Windows.Forms.RadioButton();
			this.radByteOriented = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.boxOutputSettings = new System.Windows.Forms.GroupBox();
			this.pnlOutputSettings = new System.Windows.Forms.FlowLayoutPanel();
			this.txtSPIModeInfo = new System.Windows.Forms.TextBox();
			this.boxSPIMode = new System.Windows.Forms.GroupBox();
			this.radSPIMode3 = new System.Windows.Forms.RadioButton();
			this.radSPIMode2 = new System.Windows.Forms.RadioButton();
			this.radSPIMode1 = new System.Windows.Forms.RadioButton();
			this.radSPIMode0 = new System.Windows.Forms.RadioButton();
			this.boxBitOrder = new System.Windows.Forms.GroupBox();
			this.radMSBFirst = new System.Windows.Forms.RadioButton();
			this.radLSBFirst = new System.Windows.Forms.RadioButton();
			this.btnSend = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.spinboxWordLength = new System.Windows.Forms.NumericUpDown();
			this.boxInputStatus = new System.Windows.Forms.GroupBox();
			this.pnlInputStatus = new System.Windows.Forms.FlowLayoutPanel();
			this.boxOutputStatus = new System.Windows.Forms.GroupBox();
			this.pnlOutputStatus = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlBitOriented = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlByteOriented = new System.Windows.Forms.Panel();
			this.txtWordDec = new System.Windows.Forms.TextBox();
			this.txtWordOct = new System.Windows.Forms.TextBox();
			this.txtWordBin = new System.Windows.Forms.TextBox();
			this.txtWordHex = new System.Windows.Forms.TextBox();
			this.lblWordHex = new System.Windows.Forms.Label();
			this.lblWordBin = new System.Windows.Forms.Label();
			this.lblWordOct = new System.Windows.Forms.Label();
			this.lblWordDec = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tmrInputPoll = new System.Windows.Forms.Timer(this.components);
			this.evalGUI.SuspendLayout();
			this.pnlByteBitOriented.SuspendLayout();
			this.boxOutputSettings.SuspendLayout();
			this.boxSPIMode.SuspendLayout();
			this.boxBitOrder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinboxWordLength)).BeginInit();
			this.boxInputStatus.SuspendLayout();
			this.boxOutputStatus.SuspendLayout();
			this.pnlByteOriented.SuspendLayout();
			this.SuspendLayout();
			// 
			// evalGUI
			// 
			this.evalGUI.Controls.Add(this.pnlByteBitOriented);
			this.evalGUI.Controls.Add(this.label2);
			this.evalGUI.Controls.Add(this.boxOutputSettings);
			this.evalGUI.Controls.Add(this.txtSPIModeInfo);
			this.evalGUI.Controls.Add(this.boxSPIMode);
			this.evalGUI.Controls.Add(this.boxBitOrder);
			this.evalGUI.Controls.Add(this.btnSend);
			this.evalGUI.Controls.Add(this.label5);
			this.evalGUI.Controls.Add(this.spinboxWordLength);
			this.evalGUI.Controls.Add(this.boxInputStatus);
			this.evalGUI.Controls.Add(this.boxOutputStatus);
			this.evalGUI.Controls.Add(this.pnlBitOriented);
			this.evalGUI.Controls.Add(this.pnlByteOriented);
			this.evalGUI.Location = new System.Drawing.Point(12, 12);
			this.evalGUI.Name = "evalGUI";
			this.evalGUI.Size = new System.Drawing.Size(635, 432);
			this.evalGUI.TabIndex = 1;
			this.evalGUI.TabStop = false;
			this.evalGUI.Text = "Generic SPI Part";
			// 
			// pnlByteBitOriented
			// 
			this.pnlByteBitOriented.Controls.Add(this.radBitOriented);
			this.pnlByteBitOriented.Controls.Add(this.radByteOriented);
			this.pnlByteBitOriented.Location = new System.Drawing.Point(6, 19);
			this.pnlByteBitOriented.Name = "pnlByteBitOriented";
			this.pnlByteBitOriented.Size = new System.Drawing.Size(476, 23);
			this.pnlByteBitOriented.TabIndex = 19;
			// 
			// radBitOriented
			// 
			this.radBitOriented.AutoSize = true;
			this.radBitOriented.Checked = true;
			this.radBitOriented.Location = new System.Drawing.Point(6, 3);
			this.radBitOriented.Name = "radBitOriented";
			this.radBitOriented.Size = new System.Drawing.Size(187, 17);
			this.radBitOriented.TabIndex = 1;
			this.radBitOriented.TabStop = true;
			this.radBitOriented.Text = "Bit Oriented Interface (16 bits max)";
			this.radBitOriented.UseVisualStyleBackColor = true;
			this.radBitOriented.CheckedChanged += new System.EventHandler(this.radByteBitOriented_Changed);
			// 
			// radByteOriented
			// 
			this.radByteOriented.AutoSize = true;
			this.radByteOriented.Enabled = false;
			this.radByteOriented.Location = new System.Drawing.Point(199, 3);
			this.radByteOriented.Name = "radByteOriented";
			this.radByteOriented.Size = new System.Drawing.Size(134, 17);
			this.radByteOriented.TabIndex = 0;
			this.radByteOriented.Text = "Byte Oriented Interface";
			this.radByteOriented.UseVisualStyleBackColor = true;
			this.radByteOriented.CheckedChanged += new System.EventHandler(this.radByteBitOriented_Changed);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 384);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(217, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "No state changes will occur until data is sent";
			// 
			// boxOutputSettings
			// 
			this.boxOutputSettings.Controls.Add(this.pnlOutputSettings);
			this.boxOutputSettings.Location = new System.Drawing.Point(11, 162);
			this.boxOutputSettings.Name = "boxOutputSettings";
			this.boxOutputSettings.Size = new System.Drawing.Size(471, 95);
			this.boxOutputSettings.TabIndex = 17;
			this.boxOutputSettings.TabStop = false;
			this.boxOutputSettings.Text = "General Purpose Output Settings";
			// 
			// pnlOutputSettings
			// 
			this.pnlOutputSettings.Location = new System.Drawing.Point(6, 19);
			this.pnlOutputSettings.Name = "pnlOutputSettings";
			this.pnlOutputSettings.Size = new System.Drawing.Size(459, 70);
			this.pnlOutputSettings.TabIndex = 13;
			// 
			// txtSPIModeInfo
			// 
			this.txtSPIModeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtSPIModeInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtSPIModeInfo.Location = new System.Drawing.Point(223, 263);
			this.txtSPIModeInfo.Multiline = true;
			this.txtSPIModeInfo.Name = "txtSPIModeInfo";
			this.txtSPIModeInfo.ReadOnly = true;
			this.txtSPIModeInfo.Size = new System.Drawing.Size(259, 112);
			this.txtSPIModeInfo.TabIndex = 16;
			this.txtSPIModeInfo.Text = resources.GetString("txtSPIModeInfo.Text");
			// 
			// boxSPIMode
			// 
			this.boxSPIMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.boxSPIMode.Controls.Add(this.radSPIMode3);
			this.boxSPIMode.Controls.Add(this.radSPIMode2);
			this.boxSPIMode.Controls.Add(this.radSPIMode1);
			this.boxSPIMode.Controls.Add(this.radSPIMode0);
			this.boxSPIMode.Location = new System.Drawing.Point(117, 263);
			this.boxSPIMode.Name = "boxSPIMode";
			this.boxSPIMode.Size = new System.Drawing.Size(100, 112);
			this.boxSPIMode.TabIndex = 15;
			this.boxSPIMode.TabStop = false;
			this.boxSPIMode.Text = "SPI Mode";
			// 
			// radSPIMode3
			// 
			this.radSPIMode3.AutoSize = true;
			this.radSPIMode3.Location = new System.Drawing.Point(6, 88);
			this.radSPIMode3.Name = "radSPIMode3";
			this.radSPIMode3.Size = new System.Drawing.Size(61, 17);
			this.radSPIMode3.TabIndex = 3;
			this.radSPIMode3.TabStop = true;
			this.radSPIMode3.Text = "Mode 3";
			this.radSPIMode3.UseVisualStyleBackColor = true;
			// 
			// radSPIMode2
			// 
			this.radSPIMode2.AutoSize = true;
			this.radSPIMode2.Location = new System.Drawing.Point(6, 65);
			this.radSPIMode2.Name = "radSPIMode2";
			this.radSPIMode2.Size = new System.Drawing.Size(61, 17);
			this.radSPIMode2.TabIndex = 2;
			this.radSPIMode2.TabStop = true;
			this.radSPIMode2.Text = "Mode 2";
			this.radSPIMode2.UseVisualStyleBackColor = true;
			// 
			// radSPIMode1
			// 
			this.radSPIMode1.AutoSize = true;
			this.radSPIMode1.Location = new System.Drawing.Point(6, 42);
			this.radSPIMode1.Name = "radSPIMode1";
			this.radSPIMode1.Size = new System.Drawing.Size(61, 17);
			this.radSPIMode1.TabIndex = 1;
			this.radSPIMode1.TabStop = true;
			this.radSPIMode1.Text = "Mode 1";
			this.radSPIMode1.UseVisualStyleBackColor = true;
			// 
			// radSPIMode0
			// 
			this.radSPIMode0.AutoSize = true;
			this.radSPIMode0.Location = new System.Drawing.Point(6, 19);
			this.radSPIMode0.Name = "radSPIMode0";
			this.radSPIMode0.Size = new System.Drawing.Size(61, 17);
			this.radSPIMode0.TabIndex = 0;
			this.radSPIMode0.TabStop = true;
			this.radSPIMode0.Text = "Mode 0";
			this.radSPIMode0.UseVisualStyleBackColor = true;
			// 
			// boxBitOrder
			// 
			this.boxBitOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.boxBitOrder.Controls.Add(this.radMSBFirst);
			this.boxBitOrder.Controls.Add(this.radLSBFirst);
			this.boxBitOrder.Location = new System.Drawing.Point(11, 263);
			this.boxBitOrder.Name = "boxBitOrder";
			this.boxBitOrder.Size = new System.Drawing.Size(100, 112);
			this.boxBitOrder.TabIndex = 14;
			this.boxBitOrder.TabStop = false;
			this.boxBitOrder.Text = "Bit Order";
			// 
			// radMSBFirst
			// 
			this.radMSBFirst.AutoSize = true;
			this.radMSBFirst.Location = new System.Drawing.Point(6, 42);
			this.radMSBFirst.Name = "radMSBFirst";
			this.radMSBFirst.Size = new System.Drawing.Size(70, 17);
			this.radMSBFirst.TabIndex = 1;
			this.radMSBFirst.TabStop = true;
			this.radMSBFirst.Text = "MSB First";
			this.radMSBFirst.UseVisualStyleBackColor = true;
			// 
			// radLSBFirst
			// 
			this.radLSBFirst.AutoSize = true;
			this.radLSBFirst.Location = new System.Drawing.Point(6, 19);
			this.radLSBFirst.Name = "radLSBFirst";
			this.radLSBFirst.Size = new System.Drawing.Size(67, 17);
			this.radLSBFirst.TabIndex = 0;
			this.radLSBFirst.TabStop = true;
			this.radLSBFirst.Text = "LSB First";
			this.radLSBFirst.UseVisualStyleBackColor = true;
			// 
			// btnSend
			// 
			this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSend.Location = new System.Drawing.Point(11, 400);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(98, 26);
			this.btnSend.TabIndex = 12;
			this.btnSend.Text = "Send All Data";
			this.btnSend.UseVisualStyleBackColor = true;
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.Location = new System.Drawing.Point(146, 407);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(98, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Word Length (Bits):";
			// 
			// spinboxWordLength
			// 
			this.spinboxWordLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.spinboxWordLength.Increment = new decimal(new int[] { 8, 0, 0, 0 });
			this.spinboxWordLength.Location = new System.Drawing.Point(250, 405);
			this.spinboxWordLength.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.spinboxWordLength.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
			this.spinboxWordLength.Name = "spinboxWordLength";
			this.spinboxWordLength.Size = new System.Drawing.Size(74, 20);
			this.spinboxWordLength.TabIndex = 10;
			this.spinboxWordLength.Value = new decimal(new int[] { 8, 0, 0, 0 });
			this.spinboxWordLength.ValueChanged += new System.EventHandler(this.spinboxWordLength_ValueChanged);
			// 
			// boxInputStatus
			// 
			this.boxInputStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.boxInputStatus.Controls.Add(this.pnlInputStatus);
			this.boxInputStatus.Location = new System.Drawing.Point(488, 263);
			this.boxInputStatus.Name = "boxInputStatus";
			this.boxInputStatus.Size = new System.Drawing.Size(141, 162);
			this.boxInputStatus.TabIndex = 5;
			this.boxInputStatus.TabStop = false;
			this.boxInputStatus.Text = "Input Status";
			// 
			// pnlInputStatus
			// 
			this.pnlInputStatus.Location = new System.Drawing.Point(6, 19);
			this.pnlInputStatus.Name = "pnlInputStatus";
			this.pnlInputStatus.Size = new System.Drawing.Size(128, 138);
			this.pnlInputStatus.TabIndex = 0;
			// 
			// boxOutputStatus
			// 
			this.boxOutputStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.boxOutputStatus.Controls.Add(this.pnlOutputStatus);
			this.boxOutputStatus.Location = new System.Drawing.Point(488, 19);
			this.boxOutputStatus.Name = "boxOutputStatus";
			this.boxOutputStatus.Size = new System.Drawing.Size(141, 238);
			this.boxOutputStatus.TabIndex = 4;
			this.boxOutputStatus.TabStop = false;
			this.boxOutputStatus.Text = "Output Status";
			// 
			// pnlOutputStatus
			// 
			this.pnlOutputStatus.Location = new System.Drawing.Point(6, 19);
			this.pnlOutputStatus.Name = "pnlOutputStatus";
			this.pnlOutputStatus.Size = new System.Drawing.Size(129, 213);
			this.pnlOutputStatus.TabIndex = 0;
			// 
			// pnlBitOriented
			// 
			this.pnlBitOriented.Location = new System.Drawing.Point(6, 45);
			this.pnlBitOriented.Name = "pnlBitOriented";
			this.pnlBitOriented.Size = new System.Drawing.Size(476, 111);
			this.pnlBitOriented.TabIndex = 3;
			// 
			// pnlByteOriented
			// 
			this.pnlByteOriented.Controls.Add(this.txtWordDec);
			this.pnlByteOriented.Controls.Add(this.txtWordBin);
			this.pnlByteOriented.Controls.Add(this.txtWordHex);
			this.pnlByteOriented.Controls.Add(this.lblWordHex);
			this.pnlByteOriented.Controls.Add(this.lblWordBin);
			this.pnlByteOriented.Controls.Add(this.lblWordOct);
			this.pnlByteOriented.Controls.Add(this.lblWordDec);
			this.pnlByteOriented.Controls.Add(this.txtWordOct);
			this.pnlByteOriented.Location = new System.Drawing.Point(6, 45);
			this.pnlByteOriented.Name = "pnlByteOriented";
			this.pnlByteOriented.Size = new System.Drawing.Size(476, 111);
			this.pnlByteOriented.TabIndex = 19;
			// 
			// txtWordDec
			// 
			this.txtWordDec.Location = new System.Drawing.Point(109, 84);
			this.txtWordDec.Name = "txtWordDec";
			this.txtWordDec.Size = new System.Drawing.Size(360, 20);
			this.txtWordDec.TabIndex = 17;
			this.txtWordDec.Tag = "10";
			// 
			// txtWordOct
			// 
			this.txtWordOct.Location = new System.Drawing.Point(109, 58);
			this.txtWordOct.Name = "txtWordOct";
			this.txtWordOct.Size = new System.Drawing.Size(360, 20);
			this.txtWordOct.TabIndex = 16;
			this.txtWordOct.Tag = "8";
			// 
			// txtWordBin
			// 
			this.txtWordBin.Location = new System.Drawing.Point(109, 32);
			this.txtWordBin.Name = "txtWordBin";
			this.txtWordBin.Size = new System.Drawing.Size(360, 20);
			this.txtWordBin.TabIndex = 15;
			this.txtWordBin.Tag = "2";
			// 
			// txtWordHex
			// 
			this.txtWordHex.Location = new System.Drawing.Point(109, 6);
			this.txtWordHex.Name = "txtWordHex";
			this.txtWordHex.Size = new System.Drawing.Size(360, 20);
			this.txtWordHex.TabIndex = 14;
			this.txtWordHex.Tag = "16";
			// 
			// lblWordHex
			// 
			this.lblWordHex.AutoSize = true;
			this.lblWordHex.Location = new System.Drawing.Point(3, 9);
			this.lblWordHex.Name = "lblWordHex";
			this.lblWordHex.Size = new System.Drawing.Size(84, 13);
			this.lblWordHex.TabIndex = 0;
			this.lblWordHex.Text = "SPI Word (Hex):";
			// 
			// lblWordBin
			// 
			this.lblWordBin.AutoSize = true;
			this.lblWordBin.Location = new System.Drawing.Point(3, 35);
			this.lblWordBin.Name = "lblWordBin";
			this.lblWordBin.Size = new System.Drawing.Size(94, 13);
			this.lblWordBin.TabIndex = 2;
			this.lblWordBin.Text = "SPI Word (Binary):";
			// 
			// lblWordOct
			// 
			this.lblWordOct.AutoSize = true;
			this.lblWordOct.Location = new System.Drawing.Point(3, 61);
			this.lblWordOct.Name = "lblWordOct";
			this.lblWordOct.Size = new System.Drawing.Size(90, 13);
			this.lblWordOct.TabIndex = 6;
			this.lblWordOct.Text = "SPI Word (Octal):";
			// 
			// lblWordDec
			// 
			this.lblWordDec.AutoSize = true;
			this.lblWordDec.Location = new System.Drawing.Point(3, 87);
			this.lblWordDec.Name = "lblWordDec";
			this.lblWordDec.Size = new System.Drawing.Size(103, 13);
			this.lblWordDec.TabIndex = 8;
			this.lblWordDec.Text = "SPI Word (Decimal):";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(378, 455);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(269, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "NOTE: Anything outside the groupbox is not user visible";
			// 
			// tmrInputPoll
			// 
			this.tmrInputPoll.Enabled = true;
			this.tmrInputPoll.Tick += new System.EventHandler(this.tmrInputPoll_Tick);
			// 
			// GenericSPIPart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(653, 474);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.evalGUI);
			this.Name = "GenericSPIPart";
			this.Text = "GenericSPIPart";
			this.evalGUI.ResumeLayout(false);
			this.evalGUI.PerformLayout();
			this.pnlByteBitOriented.ResumeLayout(false);
			this.pnlByteBitOriented.PerformLayout();
			this.boxOutputSettings.ResumeLayout(false);
			this.boxSPIMode.ResumeLayout(false);
			this.boxSPIMode.PerformLayout();
			this.boxBitOrder.ResumeLayout(false);
			this.boxBitOrder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinboxWordLength)).EndInit();
			this.boxInputStatus.ResumeLayout(false);
			this.boxOutputStatus.ResumeLayout(false);
			this.pnlByteOriented.ResumeLayout(false);
			this.pnlByteOriented.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.GroupBox evalGUI;
		private System.Windows.Forms.Label lblWordBin;
		private System.Windows.Forms.Label lblWordHex;
		private System.Windows.Forms.FlowLayoutPanel pnlOutputSettings;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown spinboxWordLength;
		private System.Windows.Forms.Label lblWordDec;
		private System.Windows.Forms.Label lblWordOct;
		private System.Windows.Forms.GroupBox boxInputStatus;
		private System.Windows.Forms.GroupBox boxOutputStatus;
		private System.Windows.Forms.FlowLayoutPanel pnlInputStatus;
		private System.Windows.Forms.FlowLayoutPanel pnlOutputStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox boxSPIMode;
		private System.Windows.Forms.RadioButton radSPIMode3;
		private System.Windows.Forms.RadioButton radSPIMode2;
		private System.Windows.Forms.RadioButton radSPIMode1;
		private System.Windows.Forms.RadioButton radSPIMode0;
		private System.Windows.Forms.GroupBox boxBitOrder;
		private System.Windows.Forms.RadioButton radMSBFirst;
		private System.Windows.Forms.RadioButton radLSBFirst;
		private System.Windows.Forms.TextBox txtSPIModeInfo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox boxOutputSettings;
		private System.Windows.Forms.Panel pnlByteOriented;
		private System.Windows.Forms.Panel pnlByteBitOriented;
		private System.Windows.Forms.RadioButton radBitOriented;
		private System.Windows.Forms.RadioButton radByteOriented;
		private System.Windows.Forms.FlowLayoutPanel pnlBitOriented;
		private System.Windows.Forms.TextBox txtWordDec;
		private System.Windows.Forms.TextBox txtWordOct;
		private System.Windows.Forms.TextBox txtWordBin;
		private System.Windows.Forms.TextBox txtWordHex;
		private System.Windows.Forms.Timer tmrInputPoll;
	}
}
