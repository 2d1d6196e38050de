namespace Quadatec.Almoazen.Client.Panels
{
    partial class HomePanel
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePanel));
            this.waiterCrsr = new System.Windows.Forms.PictureBox();
            this.imsk = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.snst = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.zhr = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.mdnit = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.mghrb = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.snrise = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.isha = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.asr = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            this.fjr = new Quadatec.Almoazen.Client.Controls.PrayerPanel();
            ((System.ComponentModel.ISupportInitialize)(this.waiterCrsr)).BeginInit();
            this.SuspendLayout();
            // 
            // waiterCrsr
            // 
            this.waiterCrsr.Image = ((System.Drawing.Image)(resources.GetObject("waiterCrsr.Image")));
            this.waiterCrsr.Location = new System.Drawing.Point(12, 40);
            this.waiterCrsr.Name = "waiterCrsr";
            this.waiterCrsr.Size = new System.Drawing.Size(26, 29);
            this.waiterCrsr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.waiterCrsr.TabIndex = 1;
            this.waiterCrsr.TabStop = false;
            // 
            // imsk
            // 
            this.imsk.Activated = false;
            this.imsk.Location = new System.Drawing.Point(402, 314);
            this.imsk.Name = "imsk";
            this.imsk.Prayer = "Imsak";
            this.imsk.Size = new System.Drawing.Size(156, 85);
            this.imsk.TabIndex = 0;
            this.imsk.Time = "00:00";
            // 
            // snst
            // 
            this.snst.Activated = false;
            this.snst.Location = new System.Drawing.Point(218, 177);
            this.snst.Name = "snst";
            this.snst.Prayer = "Sunsit";
            this.snst.Size = new System.Drawing.Size(156, 85);
            this.snst.TabIndex = 0;
            this.snst.Time = "00:00";
            // 
            // zhr
            // 
            this.zhr.Activated = false;
            this.zhr.Location = new System.Drawing.Point(402, 40);
            this.zhr.Name = "zhr";
            this.zhr.Prayer = "Dhuhr";
            this.zhr.Size = new System.Drawing.Size(156, 85);
            this.zhr.TabIndex = 0;
            this.zhr.Time = "00:00";
            // 
            // mdnit
            // 
            this.mdnit.Activated = false;
            this.mdnit.Location = new System.Drawing.Point(218, 315);
            this.mdnit.Name = "mdnit";
            this.mdnit.Prayer = "Midnight";
            this.mdnit.Size = new System.Drawing.Size(156, 85);
            this.mdnit.TabIndex = 0;
            this.mdnit.Time = "00:00";
            // 
            // mghrb
            // 
            this.mghrb.Activated = false;
            this.mghrb.Location = new System.Drawing.Point(402, 177);
            this.mghrb.Name = "mghrb";
            this.mghrb.Prayer = "Maghrib";
            this.mghrb.Size = new System.Drawing.Size(156, 85);
            this.mghrb.TabIndex = 0;
            this.mghrb.Time = "00:00";
            // 
            // snrise
            // 
            this.snrise.Activated = false;
            this.snrise.Location = new System.Drawing.Point(218, 40);
            this.snrise.Name = "snrise";
            this.snrise.Prayer = "Sunrise";
            this.snrise.Size = new System.Drawing.Size(156, 85);
            this.snrise.TabIndex = 0;
            this.snrise.Time = "00:00";
            // 
            // isha
            // 
            this.isha.Activated = false;
            this.isha.Location = new System.Drawing.Point(34, 315);
            this.isha.Name = "isha";
            this.isha.Prayer = "Isha";
            this.isha.Size = new System.Drawing.Size(156, 85);
            this.isha.TabIndex = 0;
            this.isha.Time = "00:00";
            // 
            // asr
            // 
            this.asr.Activated = false;
            this.asr.Location = new System.Drawing.Point(34, 177);
            this.asr.Name = "asr";
            this.asr.Prayer = "Asr";
            this.asr.Size = new System.Drawing.Size(156, 85);
            this.asr.TabIndex = 0;
            this.asr.Time = "00:00";
            // 
            // fjr
            // 
            this.fjr.Activated = false;
            this.fjr.Location = new System.Drawing.Point(34, 40);
            this.fjr.Name = "fjr";
            this.fjr.Prayer = "Fajr";
            this.fjr.Size = new System.Drawing.Size(156, 85);
            this.fjr.TabIndex = 0;
            this.fjr.Time = "00:00";
            // 
            // HomePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.waiterCrsr);
            this.Controls.Add(this.imsk);
            this.Controls.Add(this.snst);
            this.Controls.Add(this.zhr);
            this.Controls.Add(this.mdnit);
            this.Controls.Add(this.mghrb);
            this.Controls.Add(this.snrise);
            this.Controls.Add(this.isha);
            this.Controls.Add(this.asr);
            this.Controls.Add(this.fjr);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "HomePanel";
            this.Size = new System.Drawing.Size(592, 441);
            this.Load += new System.EventHandler(this.HomePanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.waiterCrsr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Quadatec.Almoazen.Client.Controls.PrayerPanel fjr;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel snrise;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel zhr;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel asr;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel mghrb;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel snst;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel isha;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel mdnit;
        private Quadatec.Almoazen.Client.Controls.PrayerPanel imsk;
        private System.Windows.Forms.PictureBox waiterCrsr;
    }
}
