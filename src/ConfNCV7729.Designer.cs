namespace usbspigui
{
    partial class ConfNCV7729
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfNCV7729));
            this.btnDone = new System.Windows.Forms.Button();
            this.grp_clim = new System.Windows.Forms.GroupBox();
            this.rb_ic4 = new System.Windows.Forms.RadioButton();
            this.rb_ic3 = new System.Windows.Forms.RadioButton();
            this.rb_ic2 = new System.Windows.Forms.RadioButton();
            this.rb_ic1 = new System.Windows.Forms.RadioButton();
            this.grp_out1 = new System.Windows.Forms.GroupBox();
            this.rb_out1dis = new System.Windows.Forms.RadioButton();
            this.rb_out1en = new System.Windows.Forms.RadioButton();
            this.grp_out2 = new System.Windows.Forms.GroupBox();
            this.rb_out2dis = new System.Windows.Forms.RadioButton();
            this.rb_out2en = new System.Windows.Forms.RadioButton();
            this.grp_chp = new System.Windows.Forms.GroupBox();
            this.rb_chp_red = new System.Windows.Forms.RadioButton();
            this.rb_chp_full = new System.Windows.Forms.RadioButton();
            this.grp_dis = new System.Windows.Forms.GroupBox();
            this.rb_dis_output = new System.Windows.Forms.RadioButton();
            this.rb_dis_input = new System.Windows.Forms.RadioButton();
            this.grp_clim.SuspendLayout();
            this.grp_out1.SuspendLayout();
            this.grp_out2.SuspendLayout();
            this.grp_chp.SuspendLayout();
            this.grp_dis.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(269, 156);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(76, 27);
            this.btnDone.TabIndex = 4;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // grp_clim
            // 
            this.grp_clim.Controls.Add(this.rb_ic4);
            this.grp_clim.Controls.Add(this.rb_ic3);
            this.grp_clim.Controls.Add(this.rb_ic2);
            this.grp_clim.Controls.Add(this.rb_ic1);
            this.grp_clim.Location = new System.Drawing.Point(12, 12);
            this.grp_clim.Name = "grp_clim";
            this.grp_clim.Size = new System.Drawing.Size(153, 66);
            this.grp_clim.TabIndex = 5;
            this.grp_clim.TabStop = false;
            this.grp_clim.Text = "OUTx LS Current Limit";
            // 
            // rb_ic4
            // 
            this.rb_ic4.AutoSize = true;
            this.rb_ic4.Location = new System.Drawing.Point(71, 42);
            this.rb_ic4.Name = "rb_ic4";
            this.rb_ic4.Size = new System.Drawing.Size(41, 17);
            this.rb_ic4.TabIndex = 0;
            this.rb_ic4.TabStop = true;
            this.rb_ic4.Text = "IC4";
            this.rb_ic4.UseVisualStyleBackColor = true;
            this.rb_ic4.CheckedChanged += new System.EventHandler(this.rb_ic4_CheckedChanged);
            // 
            // rb_ic3
            // 
            this.rb_ic3.AutoSize = true;
            this.rb_ic3.Location = new System.Drawing.Point(71, 19);
            this.rb_ic3.Name = "rb_ic3";
            this.rb_ic3.Size = new System.Drawing.Size(41, 17);
            this.rb_ic3.TabIndex = 0;
            this.rb_ic3.TabStop = true;
            this.rb_ic3.Text = "IC3";
            this.rb_ic3.UseVisualStyleBackColor = true;
            this.rb_ic3.CheckedChanged += new System.EventHandler(this.rb_ic3_CheckedChanged);
            // 
            // rb_ic2
            // 
            this.rb_ic2.AutoSize = true;
            this.rb_ic2.Location = new System.Drawing.Point(8, 42);
            this.rb_ic2.Name = "rb_ic2";
            this.rb_ic2.Size = new System.Drawing.Size(41, 17);
            this.rb_ic2.TabIndex = 0;
            this.rb_ic2.TabStop = true;
            this.rb_ic2.Text = "IC2";
            this.rb_ic2.UseVisualStyleBackColor = true;
            this.rb_ic2.CheckedChanged += new System.EventHandler(this.rb_ic2_CheckedChanged);
            // 
            // rb_ic1
            // 
            this.rb_ic1.AutoSize = true;
            this.rb_ic1.Location = new System.Drawing.Point(8, 19);
            this.rb_ic1.Name = "rb_ic1";
            this.rb_ic1.Size = new System.Drawing.Size(41, 17);
            this.rb_ic1.TabIndex = 0;
            this.rb_ic1.TabStop = true;
            this.rb_ic1.Text = "IC1";
            this.rb_ic1.UseVisualStyleBackColor = true;
            this.rb_ic1.CheckedChanged += new System.EventHandler(this.rb_ic1_CheckedChanged);
            // 
            // grp_out1
            // 
            this.grp_out1.Controls.Add(this.rb_out1dis);
            this.grp_out1.Controls.Add(this.rb_out1en);
            this.grp_out1.Location = new System.Drawing.Point(12, 84);
            this.grp_out1.Name = "grp_out1";
            this.grp_out1.Size = new System.Drawing.Size(153, 47);
            this.grp_out1.TabIndex = 6;
            this.grp_out1.TabStop = false;
            this.grp_out1.Text = "OUT1 Control";
            // 
            // rb_out1dis
            // 
            this.rb_out1dis.AutoSize = true;
            this.rb_out1dis.Location = new System.Drawing.Point(78, 20);
            this.rb_out1dis.Name = "rb_out1dis";
            this.rb_out1dis.Size = new System.Drawing.Size(66, 17);
            this.rb_out1dis.TabIndex = 0;
            this.rb_out1dis.TabStop = true;
            this.rb_out1dis.Text = "Disabled";
            this.rb_out1dis.UseVisualStyleBackColor = true;
            // 
            // rb_out1en
            // 
            this.rb_out1en.AutoSize = true;
            this.rb_out1en.Location = new System.Drawing.Point(8, 20);
            this.rb_out1en.Name = "rb_out1en";
            this.rb_out1en.Size = new System.Drawing.Size(64, 17);
            this.rb_out1en.TabIndex = 0;
            this.rb_out1en.TabStop = true;
            this.rb_out1en.Text = "Enabled";
            this.rb_out1en.UseVisualStyleBackColor = true;
            this.rb_out1en.CheckedChanged += new System.EventHandler(this.rb_out1en_CheckedChanged);
            // 
            // grp_out2
            // 
            this.grp_out2.Controls.Add(this.rb_out2dis);
            this.grp_out2.Controls.Add(this.rb_out2en);
            this.grp_out2.Location = new System.Drawing.Point(12, 137);
            this.grp_out2.Name = "grp_out2";
            this.grp_out2.Size = new System.Drawing.Size(153, 47);
            this.grp_out2.TabIndex = 6;
            this.grp_out2.TabStop = false;
            this.grp_out2.Text = "OUT2 Control";
            // 
            // rb_out2dis
            // 
            this.rb_out2dis.AutoSize = true;
            this.rb_out2dis.Location = new System.Drawing.Point(78, 20);
            this.rb_out2dis.Name = "rb_out2dis";
            this.rb_out2dis.Size = new System.Drawing.Size(66, 17);
            this.rb_out2dis.TabIndex = 0;
            this.rb_out2dis.TabStop = true;
            this.rb_out2dis.Text = "Disabled";
            this.rb_out2dis.UseVisualStyleBackColor = true;
            this.rb_out2dis.CheckedChanged += new System.EventHandler(this.rb_out2dis_CheckedChanged);
            // 
            // rb_out2en
            // 
            this.rb_out2en.AutoSize = true;
            this.rb_out2en.Location = new System.Drawing.Point(8, 20);
            this.rb_out2en.Name = "rb_out2en";
            this.rb_out2en.Size = new System.Drawing.Size(64, 17);
            this.rb_out2en.TabIndex = 0;
            this.rb_out2en.TabStop = true;
            this.rb_out2en.Text = "Enabled";
            this.rb_out2en.UseVisualStyleBackColor = true;
            // 
            // grp_chp
            // 
            this.grp_chp.Controls.Add(this.rb_chp_red);
            this.grp_chp.Controls.Add(this.rb_chp_full);
            this.grp_chp.Location = new System.Drawing.Point(171, 12);
            this.grp_chp.Name = "grp_chp";
            this.grp_chp.Size = new System.Drawing.Size(174, 66);
            this.grp_chp.TabIndex = 6;
            this.grp_chp.TabStop = false;
            this.grp_chp.Text = "Chargepump Mode";
            // 
            // rb_chp_red
            // 
            this.rb_chp_red.AutoSize = true;
            this.rb_chp_red.Location = new System.Drawing.Point(8, 42);
            this.rb_chp_red.Name = "rb_chp_red";
            this.rb_chp_red.Size = new System.Drawing.Size(130, 17);
            this.rb_chp_red.TabIndex = 0;
            this.rb_chp_red.TabStop = true;
            this.rb_chp_red.Text = "Reduced power mode";
            this.rb_chp_red.UseVisualStyleBackColor = true;
            // 
            // rb_chp_full
            // 
            this.rb_chp_full.AutoSize = true;
            this.rb_chp_full.Location = new System.Drawing.Point(8, 19);
            this.rb_chp_full.Name = "rb_chp_full";
            this.rb_chp_full.Size = new System.Drawing.Size(102, 17);
            this.rb_chp_full.TabIndex = 0;
            this.rb_chp_full.TabStop = true;
            this.rb_chp_full.Text = "Full power mode";
            this.rb_chp_full.UseVisualStyleBackColor = true;
            this.rb_chp_full.CheckedChanged += new System.EventHandler(this.rb_chp_full_CheckedChanged);
            // 
            // grp_dis
            // 
            this.grp_dis.Controls.Add(this.rb_dis_output);
            this.grp_dis.Controls.Add(this.rb_dis_input);
            this.grp_dis.Location = new System.Drawing.Point(171, 84);
            this.grp_dis.Name = "grp_dis";
            this.grp_dis.Size = new System.Drawing.Size(174, 66);
            this.grp_dis.TabIndex = 6;
            this.grp_dis.TabStop = false;
            this.grp_dis.Text = "DIS/SF Mode";
            // 
            // rb_dis_output
            // 
            this.rb_dis_output.AutoSize = true;
            this.rb_dis_output.Location = new System.Drawing.Point(8, 42);
            this.rb_dis_output.Name = "rb_dis_output";
            this.rb_dis_output.Size = new System.Drawing.Size(159, 17);
            this.rb_dis_output.TabIndex = 0;
            this.rb_dis_output.TabStop = true;
            this.rb_dis_output.Text = "DIS/SF as status flag output";
            this.rb_dis_output.UseVisualStyleBackColor = true;
            // 
            // rb_dis_input
            // 
            this.rb_dis_input.AutoSize = true;
            this.rb_dis_input.Location = new System.Drawing.Point(8, 20);
            this.rb_dis_input.Name = "rb_dis_input";
            this.rb_dis_input.Size = new System.Drawing.Size(136, 17);
            this.rb_dis_input.TabIndex = 0;
            this.rb_dis_input.TabStop = true;
            this.rb_dis_input.Text = "DIS/SF as enable input";
            this.rb_dis_input.UseVisualStyleBackColor = true;
            this.rb_dis_input.CheckedChanged += new System.EventHandler(this.rb_dis_input_CheckedChanged);
            // 
            // ConfNCV7729
            // 
            this.AcceptButton = this.btnDone;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 197);
            this.Controls.Add(this.grp_dis);
            this.Controls.Add(this.grp_chp);
            this.Controls.Add(this.grp_out2);
            this.Controls.Add(this.grp_out1);
            this.Controls.Add(this.grp_clim);
            this.Controls.Add(this.btnDone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfNCV7729";
            this.Text = "Configure NCV7729";
            this.grp_clim.ResumeLayout(false);
            this.grp_clim.PerformLayout();
            this.grp_out1.ResumeLayout(false);
            this.grp_out1.PerformLayout();
            this.grp_out2.ResumeLayout(false);
            this.grp_out2.PerformLayout();
            this.grp_chp.ResumeLayout(false);
            this.grp_chp.PerformLayout();
            this.grp_dis.ResumeLayout(false);
            this.grp_dis.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.GroupBox grp_clim;
        private System.Windows.Forms.RadioButton rb_ic4;
        private System.Windows.Forms.RadioButton rb_ic3;
        private System.Windows.Forms.RadioButton rb_ic2;
        private System.Windows.Forms.RadioButton rb_ic1;
        private System.Windows.Forms.GroupBox grp_out1;
        private System.Windows.Forms.RadioButton rb_out1en;
        private System.Windows.Forms.RadioButton rb_out1dis;
        private System.Windows.Forms.GroupBox grp_out2;
        private System.Windows.Forms.RadioButton rb_out2dis;
        private System.Windows.Forms.RadioButton rb_out2en;
        private System.Windows.Forms.GroupBox grp_chp;
        private System.Windows.Forms.RadioButton rb_chp_red;
        private System.Windows.Forms.RadioButton rb_chp_full;
        private System.Windows.Forms.GroupBox grp_dis;
        private System.Windows.Forms.RadioButton rb_dis_output;
        private System.Windows.Forms.RadioButton rb_dis_input;
    }
}
