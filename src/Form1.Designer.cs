using ListBoxToolTips;

namespace usbspigui
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.evalParts = new System.Windows.Forms.ComboBox();
            this.labelEvalPart = new System.Windows.Forms.Label();
            this.labelSPIClock = new System.Windows.Forms.Label();
            this.lblkHz = new System.Windows.Forms.Label();
            this.boxSPILog = new System.Windows.Forms.GroupBox();
            this.chkAutoSPI = new System.Windows.Forms.CheckBox();
            this.labelSPIReceived = new System.Windows.Forms.Label();
            this.labelSent = new System.Windows.Forms.Label();
            this.lblSPIDev = new System.Windows.Forms.Label();
            this.lblNoPart = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SpiClockFreqComboBox = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.listSPITx = new ListBoxToolTips.ToolTipListBox();
            this.listSPIRx = new ListBoxToolTips.ToolTipListBox();
            this.boxSPILog.SuspendLayout();
            this.SuspendLayout();
            // 
            // evalParts
            // 
            this.evalParts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.evalParts.FormattingEnabled = true;
            this.evalParts.Location = new System.Drawing.Point(102, 12);
            this.evalParts.Name = "evalParts";
            this.evalParts.Size = new System.Drawing.Size(754, 21);
            this.evalParts.TabIndex = 0;
            this.evalParts.SelectedIndexChanged += new System.EventHandler(this.evalParts_SelectedIndexChanged);
            // 
            // labelEvalPart
            // 
            this.labelEvalPart.AutoSize = true;
            this.labelEvalPart.Location = new System.Drawing.Point(12, 15);
            this.labelEvalPart.Name = "labelEvalPart";
            this.labelEvalPart.Size = new System.Drawing.Size(84, 13);
            this.labelEvalPart.TabIndex = 1;
            this.labelEvalPart.Text = "Now evaluating:";
            // 
            // labelSPIClock
            // 
            this.labelSPIClock.AutoSize = true;
            this.labelSPIClock.Location = new System.Drawing.Point(12, 41);
            this.labelSPIClock.Name = "labelSPIClock";
            this.labelSPIClock.Size = new System.Drawing.Size(84, 13);
            this.labelSPIClock.TabIndex = 3;
            this.labelSPIClock.Text = "SPI Clock Freq.:";
            // 
            // lblkHz
            // 
            this.lblkHz.AutoSize = true;
            this.lblkHz.Location = new System.Drawing.Point(176, 41);
            this.lblkHz.Name = "lblkHz";
            this.lblkHz.Size = new System.Drawing.Size(347, 13);
            this.lblkHz.TabIndex = 4;
            this.lblkHz.Text = "kHz (Note: not all frequencies are exactly possible - nearest will be used)";
            // 
            // boxSPILog
            // 
            this.boxSPILog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.boxSPILog.Controls.Add(this.listSPITx);
            this.boxSPILog.Controls.Add(this.listSPIRx);
            this.boxSPILog.Controls.Add(this.chkAutoSPI);
            this.boxSPILog.Controls.Add(this.labelSPIReceived);
            this.boxSPILog.Controls.Add(this.labelSent);
            this.boxSPILog.Location = new System.Drawing.Point(653, 65);
            this.boxSPILog.Name = "boxSPILog";
            this.boxSPILog.Size = new System.Drawing.Size(203, 425);
            this.boxSPILog.TabIndex = 6;
            this.boxSPILog.TabStop = false;
            this.boxSPILog.Text = "SPI Traffic";
            // 
            // chkAutoSPI
            // 
            this.chkAutoSPI.AutoSize = true;
            this.chkAutoSPI.Location = new System.Drawing.Point(6, 403);
            this.chkAutoSPI.Name = "chkAutoSPI";
            this.chkAutoSPI.Size = new System.Drawing.Size(163, 17);
            this.chkAutoSPI.TabIndex = 5;
            this.chkAutoSPI.Text = "Show auto-generated events";
            this.toolTip1.SetToolTip(this.chkAutoSPI, "Check this box to display SPI events not initated directly by the user, such as a" +
        "utomatic status polls.");
            this.chkAutoSPI.UseVisualStyleBackColor = true;
            // 
            // labelSPIReceived
            // 
            this.labelSPIReceived.AutoSize = true;
            this.labelSPIReceived.Location = new System.Drawing.Point(96, 16);
            this.labelSPIReceived.Name = "labelSPIReceived";
            this.labelSPIReceived.Size = new System.Drawing.Size(53, 13);
            this.labelSPIReceived.TabIndex = 3;
            this.labelSPIReceived.Text = "Received";
            // 
            // labelSent
            // 
            this.labelSent.AutoSize = true;
            this.labelSent.Location = new System.Drawing.Point(3, 16);
            this.labelSent.Name = "labelSent";
            this.labelSent.Size = new System.Drawing.Size(29, 13);
            this.labelSent.TabIndex = 1;
            this.labelSent.Text = "Sent";
            // 
            // lblSPIDev
            // 
            this.lblSPIDev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSPIDev.AutoSize = true;
            this.lblSPIDev.Location = new System.Drawing.Point(656, 41);
            this.lblSPIDev.Name = "lblSPIDev";
            this.lblSPIDev.Size = new System.Drawing.Size(127, 13);
            this.lblSPIDev.TabIndex = 7;
            this.lblSPIDev.Text = "SPI Device Not Available";
            // 
            // lblNoPart
            // 
            this.lblNoPart.AutoSize = true;
            this.lblNoPart.Location = new System.Drawing.Point(12, 81);
            this.lblNoPart.Name = "lblNoPart";
            this.lblNoPart.Size = new System.Drawing.Size(327, 13);
            this.lblNoPart.TabIndex = 8;
            this.lblNoPart.Text = "No part has been selected for evaluation.  Select a part from the list.";
            // 
            // btnAbout
            // 
            this.btnAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbout.Location = new System.Drawing.Point(653, 496);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(130, 23);
            this.btnAbout.TabIndex = 9;
            this.btnAbout.Text = "About this Software";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(789, 496);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 23);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // SpiClockFreqComboBox
            // 
            this.SpiClockFreqComboBox.FormattingEnabled = true;
            this.SpiClockFreqComboBox.Items.AddRange(new object[] {
            "4000",
            "2000",
            "1000",
            "500",
            "250",
            "125"});
            this.SpiClockFreqComboBox.Location = new System.Drawing.Point(102, 38);
            this.SpiClockFreqComboBox.Name = "SpiClockFreqComboBox";
            this.SpiClockFreqComboBox.Size = new System.Drawing.Size(68, 21);
            this.SpiClockFreqComboBox.TabIndex = 11;
            this.SpiClockFreqComboBox.ValueMemberChanged += new System.EventHandler(this.SpiClockFreqComboBox_ValueMemberChanged);
            this.SpiClockFreqComboBox.TextChanged += new System.EventHandler(this.SpiClockFreqComboBox_ValueMemberChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // listSPITx
            // 
            this.listSPITx.FormattingEnabled = true;
            this.listSPITx.Location = new System.Drawing.Point(6, 32);
            this.listSPITx.Name = "listSPITx";
            this.listSPITx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listSPITx.ScrollAlwaysVisible = true;
            this.listSPITx.Size = new System.Drawing.Size(90, 368);
            this.listSPITx.TabIndex = 12;
            // 
            // listSPIRx
            // 
            this.listSPIRx.FormattingEnabled = true;
            this.listSPIRx.Location = new System.Drawing.Point(97, 32);
            this.listSPIRx.Name = "listSPIRx";
            this.listSPIRx.ScrollAlwaysVisible = true;
            this.listSPIRx.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listSPIRx.ShowScrollbar = true;
            this.listSPIRx.Size = new System.Drawing.Size(100, 368);
            this.listSPIRx.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 531);
            this.Controls.Add(this.SpiClockFreqComboBox);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.lblNoPart);
            this.Controls.Add(this.lblSPIDev);
            this.Controls.Add(this.boxSPILog);
            this.Controls.Add(this.lblkHz);
            this.Controls.Add(this.labelSPIClock);
            this.Controls.Add(this.labelEvalPart);
            this.Controls.Add(this.evalParts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(876, 558);
            this.Name = "Form1";
            this.Text = "FlexMOS Eval";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.boxSPILog.ResumeLayout(false);
            this.boxSPILog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox evalParts;
        private System.Windows.Forms.Label labelEvalPart;
        private System.Windows.Forms.Label labelSPIClock;
        private System.Windows.Forms.Label lblkHz;
        private System.Windows.Forms.GroupBox boxSPILog;
        private System.Windows.Forms.Label labelSent;
        private System.Windows.Forms.Label labelSPIReceived;
        private System.Windows.Forms.CheckBox chkAutoSPI;
        private System.Windows.Forms.Label lblSPIDev;
        private System.Windows.Forms.Label lblNoPart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox SpiClockFreqComboBox;
        private ToolTipListBox listSPIRx;
        private ToolTipListBox listSPITx;
        private System.Windows.Forms.Timer timer1;
    }
}
