namespace Quadatec.Almoazen.Client.Controls
{
    partial class PrayerPanel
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
            this.lblPrayer = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblCountDown = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPrayer
            // 
            this.lblPrayer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(100)))), ((int)(((byte)(192)))));
            this.lblPrayer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrayer.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrayer.Location = new System.Drawing.Point(0, 0);
            this.lblPrayer.Name = "lblPrayer";
            this.lblPrayer.Size = new System.Drawing.Size(156, 30);
            this.lblPrayer.TabIndex = 0;
            this.lblPrayer.Text = "Prayer";
            this.lblPrayer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTime.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(0, 30);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(156, 30);
            this.lblTime.TabIndex = 1;
            this.lblTime.Text = "00:00";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCountDown
            // 
            this.lblCountDown.BackColor = System.Drawing.Color.White;
            this.lblCountDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCountDown.Font = new System.Drawing.Font("Century Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountDown.Location = new System.Drawing.Point(0, 60);
            this.lblCountDown.Name = "lblCountDown";
            this.lblCountDown.Size = new System.Drawing.Size(156, 25);
            this.lblCountDown.TabIndex = 2;
            this.lblCountDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PrayerPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblCountDown);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblPrayer);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "PrayerPanel";
            this.Size = new System.Drawing.Size(156, 85);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPrayer;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblCountDown;
    }
}
