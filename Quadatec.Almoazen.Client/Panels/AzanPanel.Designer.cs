namespace Quadatec.Almoazen.Client.Panels
{
    partial class AzanPanel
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
            this.lblAzan = new System.Windows.Forms.Label();
            this.swtchAzan = new Quadatec.Controls.Switch.Switch();
            this.lblSound = new System.Windows.Forms.Label();
            this.cmbAzans = new System.Windows.Forms.ComboBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.ofdAzan = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblAzan
            // 
            this.lblAzan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAzan.AutoSize = true;
            this.lblAzan.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAzan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.lblAzan.Location = new System.Drawing.Point(78, 100);
            this.lblAzan.Name = "lblAzan";
            this.lblAzan.Size = new System.Drawing.Size(80, 18);
            this.lblAzan.TabIndex = 0;
            this.lblAzan.Text = "Azan Call";
            // 
            // swtchAzan
            // 
            this.swtchAzan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.swtchAzan.Location = new System.Drawing.Point(227, 93);
            this.swtchAzan.Margin = new System.Windows.Forms.Padding(5);
            this.swtchAzan.Name = "swtchAzan";
            this.swtchAzan.Size = new System.Drawing.Size(64, 32);
            this.swtchAzan.Switched = true;
            this.swtchAzan.TabIndex = 1;
            this.swtchAzan.SwitchedOn += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchAzan_SwitchedOn);
            this.swtchAzan.SwitchedOff += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchAzan_SwitchedOff);
            // 
            // lblSound
            // 
            this.lblSound.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSound.AutoSize = true;
            this.lblSound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblSound.Location = new System.Drawing.Point(78, 174);
            this.lblSound.Name = "lblSound";
            this.lblSound.Size = new System.Drawing.Size(58, 21);
            this.lblSound.TabIndex = 2;
            this.lblSound.Text = "Sound";
            // 
            // cmbAzans
            // 
            this.cmbAzans.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbAzans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzans.FormattingEnabled = true;
            this.cmbAzans.Location = new System.Drawing.Point(150, 170);
            this.cmbAzans.Name = "cmbAzans";
            this.cmbAzans.Size = new System.Drawing.Size(364, 29);
            this.cmbAzans.TabIndex = 3;
            this.cmbAzans.SelectionChangeCommitted += new System.EventHandler(this.CmbAzans_SelectionChangeCommitted);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.White;
            this.btnStop.Location = new System.Drawing.Point(150, 240);
            this.btnStop.Margin = new System.Windows.Forms.Padding(4);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(138, 61);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(376, 240);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(138, 61);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // ofdAzan
            // 
            this.ofdAzan.Filter = "Wave files|*.wav";
            this.ofdAzan.Title = "Add an azan sound";
            // 
            // AzanPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblAzan);
            this.Controls.Add(this.swtchAzan);
            this.Controls.Add(this.lblSound);
            this.Controls.Add(this.cmbAzans);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnAdd);
            this.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.Name = "AzanPanel";
            this.Size = new System.Drawing.Size(592, 441);
            this.VisibleChanged += new System.EventHandler(this.AzanPanel_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAzan;
        private Quadatec.Controls.Switch.Switch swtchAzan;
        private System.Windows.Forms.Label lblSound;
        private System.Windows.Forms.ComboBox cmbAzans;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.OpenFileDialog ofdAzan;
    }
}
