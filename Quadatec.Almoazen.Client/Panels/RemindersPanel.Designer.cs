namespace Quadatec.Almoazen.Client.Panels
{
    partial class RemindersPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtRmndrIntrvl = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.swtchRmndr = new Quadatec.Controls.Switch.Switch();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtIqamaIntrvl = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.swtchIqama = new Quadatec.Controls.Switch.Switch();
            this.btnSaveRmndr = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtPrePrayIntrvl = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.swtchPrePray = new Quadatec.Controls.Switch.Switch();
            this.SuspendLayout();
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label18.Location = new System.Drawing.Point(443, 234);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 21);
            this.label18.TabIndex = 48;
            this.label18.Text = "Minutes";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label19.Location = new System.Drawing.Point(320, 234);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 21);
            this.label19.TabIndex = 47;
            this.label19.Text = "Interval";
            // 
            // txtRmndrIntrvl
            // 
            this.txtRmndrIntrvl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRmndrIntrvl.Location = new System.Drawing.Point(399, 231);
            this.txtRmndrIntrvl.Name = "txtRmndrIntrvl";
            this.txtRmndrIntrvl.Size = new System.Drawing.Size(42, 27);
            this.txtRmndrIntrvl.TabIndex = 46;
            this.txtRmndrIntrvl.Text = "5";
            this.txtRmndrIntrvl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericFeilds_KeyPress);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.label20.Location = new System.Drawing.Point(78, 235);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(118, 18);
            this.label20.TabIndex = 45;
            this.label20.Text = "Allahuma Sally";
            // 
            // swtchRmndr
            // 
            this.swtchRmndr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.swtchRmndr.Location = new System.Drawing.Point(227, 228);
            this.swtchRmndr.Margin = new System.Windows.Forms.Padding(5);
            this.swtchRmndr.Name = "swtchRmndr";
            this.swtchRmndr.Size = new System.Drawing.Size(64, 32);
            this.swtchRmndr.Switched = true;
            this.swtchRmndr.TabIndex = 44;
            this.swtchRmndr.SwitchedOn += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchRmndr_SwitchedOn);
            this.swtchRmndr.SwitchedOff += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchRmndr_SwitchedOff);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label15.Location = new System.Drawing.Point(443, 163);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 21);
            this.label15.TabIndex = 43;
            this.label15.Text = "Minutes";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label16.Location = new System.Drawing.Point(320, 163);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 21);
            this.label16.TabIndex = 42;
            this.label16.Text = "Period";
            // 
            // txtIqamaIntrvl
            // 
            this.txtIqamaIntrvl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtIqamaIntrvl.Location = new System.Drawing.Point(399, 160);
            this.txtIqamaIntrvl.Name = "txtIqamaIntrvl";
            this.txtIqamaIntrvl.Size = new System.Drawing.Size(42, 27);
            this.txtIqamaIntrvl.TabIndex = 41;
            this.txtIqamaIntrvl.Text = "10";
            this.txtIqamaIntrvl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericFeilds_KeyPress);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.label17.Location = new System.Drawing.Point(78, 164);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 18);
            this.label17.TabIndex = 40;
            this.label17.Text = "Iqama ";
            // 
            // swtchIqama
            // 
            this.swtchIqama.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.swtchIqama.Location = new System.Drawing.Point(227, 157);
            this.swtchIqama.Margin = new System.Windows.Forms.Padding(5);
            this.swtchIqama.Name = "swtchIqama";
            this.swtchIqama.Size = new System.Drawing.Size(64, 32);
            this.swtchIqama.Switched = true;
            this.swtchIqama.TabIndex = 39;
            this.swtchIqama.SwitchedOn += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchIqama_SwitchedOn);
            this.swtchIqama.SwitchedOff += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchIqama_SwitchedOff);
            // 
            // btnSaveRmndr
            // 
            this.btnSaveRmndr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSaveRmndr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.btnSaveRmndr.FlatAppearance.BorderSize = 0;
            this.btnSaveRmndr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveRmndr.ForeColor = System.Drawing.Color.White;
            this.btnSaveRmndr.Location = new System.Drawing.Point(227, 320);
            this.btnSaveRmndr.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveRmndr.Name = "btnSaveRmndr";
            this.btnSaveRmndr.Size = new System.Drawing.Size(138, 61);
            this.btnSaveRmndr.TabIndex = 34;
            this.btnSaveRmndr.Text = "Save";
            this.btnSaveRmndr.UseVisualStyleBackColor = false;
            this.btnSaveRmndr.Click += new System.EventHandler(this.SaveReminders);
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label49.Location = new System.Drawing.Point(443, 92);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(71, 21);
            this.label49.TabIndex = 38;
            this.label49.Text = "Minutes";
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label48.Location = new System.Drawing.Point(320, 92);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(58, 21);
            this.label48.TabIndex = 37;
            this.label48.Text = "Period";
            // 
            // txtPrePrayIntrvl
            // 
            this.txtPrePrayIntrvl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPrePrayIntrvl.Location = new System.Drawing.Point(399, 89);
            this.txtPrePrayIntrvl.Name = "txtPrePrayIntrvl";
            this.txtPrePrayIntrvl.Size = new System.Drawing.Size(42, 27);
            this.txtPrePrayIntrvl.TabIndex = 36;
            this.txtPrePrayIntrvl.Text = "5";
            this.txtPrePrayIntrvl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericFeilds_KeyPress);
            // 
            // label47
            // 
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.label47.Location = new System.Drawing.Point(78, 93);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(141, 18);
            this.label47.TabIndex = 35;
            this.label47.Text = "Before Prayer Call";
            // 
            // swtchPrePray
            // 
            this.swtchPrePray.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.swtchPrePray.Location = new System.Drawing.Point(227, 86);
            this.swtchPrePray.Margin = new System.Windows.Forms.Padding(5);
            this.swtchPrePray.Name = "swtchPrePray";
            this.swtchPrePray.Size = new System.Drawing.Size(64, 32);
            this.swtchPrePray.Switched = true;
            this.swtchPrePray.TabIndex = 33;
            this.swtchPrePray.SwitchedOn += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchPrePray_SwitchedOn);
            this.swtchPrePray.SwitchedOff += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchPrePray_SwitchedOff);
            // 
            // RemindersPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtRmndrIntrvl);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.swtchRmndr);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtIqamaIntrvl);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.swtchIqama);
            this.Controls.Add(this.btnSaveRmndr);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.txtPrePrayIntrvl);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.swtchPrePray);
            this.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.Name = "RemindersPanel";
            this.Size = new System.Drawing.Size(592, 441);
            this.VisibleChanged += new System.EventHandler(this.RemindersPanel_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtRmndrIntrvl;
        private System.Windows.Forms.Label label20;
        private Quadatec.Controls.Switch.Switch swtchRmndr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtIqamaIntrvl;
        private System.Windows.Forms.Label label17;
        private Quadatec.Controls.Switch.Switch swtchIqama;
        private System.Windows.Forms.Button btnSaveRmndr;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtPrePrayIntrvl;
        private System.Windows.Forms.Label label47;
        private Quadatec.Controls.Switch.Switch swtchPrePray;
    }
}
