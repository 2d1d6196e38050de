namespace Quadatec.Almoazen.Client.Panels
{
    partial class CustomTimesPanel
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
            this.lblCustTimes = new System.Windows.Forms.Label();
            this.swtchCustTimes = new Quadatec.Controls.Switch.Switch();
            this.lblFjr = new System.Windows.Forms.Label();
            this.txtFjrH = new System.Windows.Forms.TextBox();
            this.lblFjrSep = new System.Windows.Forms.Label();
            this.txtFjrM = new System.Windows.Forms.TextBox();
            this.lblSnrs = new System.Windows.Forms.Label();
            this.txtSnrsH = new System.Windows.Forms.TextBox();
            this.lblSnrsSep = new System.Windows.Forms.Label();
            this.txtSnrsM = new System.Windows.Forms.TextBox();
            this.lblDhr = new System.Windows.Forms.Label();
            this.txtDhrH = new System.Windows.Forms.TextBox();
            this.lblDhrSep = new System.Windows.Forms.Label();
            this.txtDhrM = new System.Windows.Forms.TextBox();
            this.lblAsr = new System.Windows.Forms.Label();
            this.txtAsrH = new System.Windows.Forms.TextBox();
            this.lblAsrSep = new System.Windows.Forms.Label();
            this.txtAsrM = new System.Windows.Forms.TextBox();
            this.lblSnst = new System.Windows.Forms.Label();
            this.txtSnstH = new System.Windows.Forms.TextBox();
            this.lblSnstSep = new System.Windows.Forms.Label();
            this.txtSnstM = new System.Windows.Forms.TextBox();
            this.lblMghrb = new System.Windows.Forms.Label();
            this.txtMghrbH = new System.Windows.Forms.TextBox();
            this.lblMghrbSep = new System.Windows.Forms.Label();
            this.txtMghrbM = new System.Windows.Forms.TextBox();
            this.lblIsha = new System.Windows.Forms.Label();
            this.txtIshaH = new System.Windows.Forms.TextBox();
            this.lblIshaSep = new System.Windows.Forms.Label();
            this.txtIshaM = new System.Windows.Forms.TextBox();
            this.lblImsk = new System.Windows.Forms.Label();
            this.txtImskH = new System.Windows.Forms.TextBox();
            this.lblImskSep = new System.Windows.Forms.Label();
            this.txtImskM = new System.Windows.Forms.TextBox();
            this.lblMdnt = new System.Windows.Forms.Label();
            this.txtMdntH = new System.Windows.Forms.TextBox();
            this.lblMdntSep = new System.Windows.Forms.Label();
            this.txtMdntM = new System.Windows.Forms.TextBox();
            this.btnSaveCustTimes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCustTimes
            // 
            this.lblCustTimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCustTimes.AutoSize = true;
            this.lblCustTimes.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustTimes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.lblCustTimes.Location = new System.Drawing.Point(78, 37);
            this.lblCustTimes.Name = "lblCustTimes";
            this.lblCustTimes.Size = new System.Drawing.Size(127, 18);
            this.lblCustTimes.TabIndex = 0;
            this.lblCustTimes.Text = "Custom Timings";
            // 
            // swtchCustTimes
            // 
            this.swtchCustTimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.swtchCustTimes.Location = new System.Drawing.Point(227, 30);
            this.swtchCustTimes.Margin = new System.Windows.Forms.Padding(5);
            this.swtchCustTimes.Name = "swtchCustTimes";
            this.swtchCustTimes.Size = new System.Drawing.Size(64, 32);
            this.swtchCustTimes.TabIndex = 1;
            this.swtchCustTimes.SwitchedOn += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchCustTimes_SwitchedOn);
            this.swtchCustTimes.SwitchedOff += new Quadatec.Controls.Switch.Switch.SwitchStateChangedEventHandler(this.SwtchCustTimes_SwitchedOff);
            // 
            // lblFjr
            // 
            this.lblFjr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFjr.AutoSize = true;
            this.lblFjr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblFjr.Location = new System.Drawing.Point(78, 98);
            this.lblFjr.Name = "lblFjr";
            this.lblFjr.TabIndex = 2;
            this.lblFjr.Text = "Fajr";
            // 
            // txtFjrH
            // 
            this.txtFjrH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFjrH.Location = new System.Drawing.Point(173, 95);
            this.txtFjrH.MaxLength = 2;
            this.txtFjrH.Name = "txtFjrH";
            this.txtFjrH.Size = new System.Drawing.Size(42, 27);
            this.txtFjrH.TabIndex = 3;
            this.txtFjrH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFjrH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblFjrSep
            // 
            this.lblFjrSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFjrSep.AutoSize = true;
            this.lblFjrSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblFjrSep.Location = new System.Drawing.Point(217, 98);
            this.lblFjrSep.Name = "lblFjrSep";
            this.lblFjrSep.TabIndex = 4;
            this.lblFjrSep.Text = ":";
            // 
            // txtFjrM
            // 
            this.txtFjrM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtFjrM.Location = new System.Drawing.Point(227, 95);
            this.txtFjrM.MaxLength = 2;
            this.txtFjrM.Name = "txtFjrM";
            this.txtFjrM.Size = new System.Drawing.Size(42, 27);
            this.txtFjrM.TabIndex = 5;
            this.txtFjrM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFjrM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblSnrs
            // 
            this.lblSnrs.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSnrs.AutoSize = true;
            this.lblSnrs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblSnrs.Location = new System.Drawing.Point(78, 153);
            this.lblSnrs.Name = "lblSnrs";
            this.lblSnrs.TabIndex = 6;
            this.lblSnrs.Text = "Sunrise";
            // 
            // txtSnrsH
            // 
            this.txtSnrsH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSnrsH.Location = new System.Drawing.Point(173, 150);
            this.txtSnrsH.MaxLength = 2;
            this.txtSnrsH.Name = "txtSnrsH";
            this.txtSnrsH.Size = new System.Drawing.Size(42, 27);
            this.txtSnrsH.TabIndex = 7;
            this.txtSnrsH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSnrsH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblSnrsSep
            // 
            this.lblSnrsSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSnrsSep.AutoSize = true;
            this.lblSnrsSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblSnrsSep.Location = new System.Drawing.Point(217, 153);
            this.lblSnrsSep.Name = "lblSnrsSep";
            this.lblSnrsSep.TabIndex = 8;
            this.lblSnrsSep.Text = ":";
            // 
            // txtSnrsM
            // 
            this.txtSnrsM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSnrsM.Location = new System.Drawing.Point(227, 150);
            this.txtSnrsM.MaxLength = 2;
            this.txtSnrsM.Name = "txtSnrsM";
            this.txtSnrsM.Size = new System.Drawing.Size(42, 27);
            this.txtSnrsM.TabIndex = 9;
            this.txtSnrsM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSnrsM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblDhr
            // 
            this.lblDhr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDhr.AutoSize = true;
            this.lblDhr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblDhr.Location = new System.Drawing.Point(78, 208);
            this.lblDhr.Name = "lblDhr";
            this.lblDhr.TabIndex = 10;
            this.lblDhr.Text = "Dhuhr";
            // 
            // txtDhrH
            // 
            this.txtDhrH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDhrH.Location = new System.Drawing.Point(173, 205);
            this.txtDhrH.MaxLength = 2;
            this.txtDhrH.Name = "txtDhrH";
            this.txtDhrH.Size = new System.Drawing.Size(42, 27);
            this.txtDhrH.TabIndex = 11;
            this.txtDhrH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDhrH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblDhrSep
            // 
            this.lblDhrSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDhrSep.AutoSize = true;
            this.lblDhrSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblDhrSep.Location = new System.Drawing.Point(217, 208);
            this.lblDhrSep.Name = "lblDhrSep";
            this.lblDhrSep.TabIndex = 12;
            this.lblDhrSep.Text = ":";
            // 
            // txtDhrM
            // 
            this.txtDhrM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDhrM.Location = new System.Drawing.Point(227, 205);
            this.txtDhrM.MaxLength = 2;
            this.txtDhrM.Name = "txtDhrM";
            this.txtDhrM.Size = new System.Drawing.Size(42, 27);
            this.txtDhrM.TabIndex = 13;
            this.txtDhrM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDhrM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblAsr
            // 
            this.lblAsr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAsr.AutoSize = true;
            this.lblAsr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblAsr.Location = new System.Drawing.Point(78, 263);
            this.lblAsr.Name = "lblAsr";
            this.lblAsr.TabIndex = 14;
            this.lblAsr.Text = "Asr";
            // 
            // txtAsrH
            // 
            this.txtAsrH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAsrH.Location = new System.Drawing.Point(173, 260);
            this.txtAsrH.MaxLength = 2;
            this.txtAsrH.Name = "txtAsrH";
            this.txtAsrH.Size = new System.Drawing.Size(42, 27);
            this.txtAsrH.TabIndex = 15;
            this.txtAsrH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAsrH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblAsrSep
            // 
            this.lblAsrSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAsrSep.AutoSize = true;
            this.lblAsrSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblAsrSep.Location = new System.Drawing.Point(217, 263);
            this.lblAsrSep.Name = "lblAsrSep";
            this.lblAsrSep.TabIndex = 16;
            this.lblAsrSep.Text = ":";
            // 
            // txtAsrM
            // 
            this.txtAsrM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAsrM.Location = new System.Drawing.Point(227, 260);
            this.txtAsrM.MaxLength = 2;
            this.txtAsrM.Name = "txtAsrM";
            this.txtAsrM.Size = new System.Drawing.Size(42, 27);
            this.txtAsrM.TabIndex = 17;
            this.txtAsrM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAsrM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblSnst
            // 
            this.lblSnst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSnst.AutoSize = true;
            this.lblSnst.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblSnst.Location = new System.Drawing.Point(78, 318);
            this.lblSnst.Name = "lblSnst";
            this.lblSnst.TabIndex = 18;
            this.lblSnst.Text = "Sunset";
            // 
            // txtSnstH
            // 
            this.txtSnstH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSnstH.Location = new System.Drawing.Point(173, 315);
            this.txtSnstH.MaxLength = 2;
            this.txtSnstH.Name = "txtSnstH";
            this.txtSnstH.Size = new System.Drawing.Size(42, 27);
            this.txtSnstH.TabIndex = 19;
            this.txtSnstH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSnstH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblSnstSep
            // 
            this.lblSnstSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSnstSep.AutoSize = true;
            this.lblSnstSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblSnstSep.Location = new System.Drawing.Point(217, 318);
            this.lblSnstSep.Name = "lblSnstSep";
            this.lblSnstSep.TabIndex = 20;
            this.lblSnstSep.Text = ":";
            // 
            // txtSnstM
            // 
            this.txtSnstM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSnstM.Location = new System.Drawing.Point(227, 315);
            this.txtSnstM.MaxLength = 2;
            this.txtSnstM.Name = "txtSnstM";
            this.txtSnstM.Size = new System.Drawing.Size(42, 27);
            this.txtSnstM.TabIndex = 21;
            this.txtSnstM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSnstM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblMghrb
            // 
            this.lblMghrb.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMghrb.AutoSize = true;
            this.lblMghrb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblMghrb.Location = new System.Drawing.Point(340, 98);
            this.lblMghrb.Name = "lblMghrb";
            this.lblMghrb.TabIndex = 22;
            this.lblMghrb.Text = "Maghrib";
            // 
            // txtMghrbH
            // 
            this.txtMghrbH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMghrbH.Location = new System.Drawing.Point(435, 95);
            this.txtMghrbH.MaxLength = 2;
            this.txtMghrbH.Name = "txtMghrbH";
            this.txtMghrbH.Size = new System.Drawing.Size(42, 27);
            this.txtMghrbH.TabIndex = 23;
            this.txtMghrbH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMghrbH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblMghrbSep
            // 
            this.lblMghrbSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMghrbSep.AutoSize = true;
            this.lblMghrbSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblMghrbSep.Location = new System.Drawing.Point(479, 98);
            this.lblMghrbSep.Name = "lblMghrbSep";
            this.lblMghrbSep.TabIndex = 24;
            this.lblMghrbSep.Text = ":";
            // 
            // txtMghrbM
            // 
            this.txtMghrbM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMghrbM.Location = new System.Drawing.Point(489, 95);
            this.txtMghrbM.MaxLength = 2;
            this.txtMghrbM.Name = "txtMghrbM";
            this.txtMghrbM.Size = new System.Drawing.Size(42, 27);
            this.txtMghrbM.TabIndex = 25;
            this.txtMghrbM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMghrbM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblIsha
            // 
            this.lblIsha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblIsha.AutoSize = true;
            this.lblIsha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblIsha.Location = new System.Drawing.Point(340, 153);
            this.lblIsha.Name = "lblIsha";
            this.lblIsha.TabIndex = 26;
            this.lblIsha.Text = "Isha";
            // 
            // txtIshaH
            // 
            this.txtIshaH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtIshaH.Location = new System.Drawing.Point(435, 150);
            this.txtIshaH.MaxLength = 2;
            this.txtIshaH.Name = "txtIshaH";
            this.txtIshaH.Size = new System.Drawing.Size(42, 27);
            this.txtIshaH.TabIndex = 27;
            this.txtIshaH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIshaH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblIshaSep
            // 
            this.lblIshaSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblIshaSep.AutoSize = true;
            this.lblIshaSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblIshaSep.Location = new System.Drawing.Point(479, 153);
            this.lblIshaSep.Name = "lblIshaSep";
            this.lblIshaSep.TabIndex = 28;
            this.lblIshaSep.Text = ":";
            // 
            // txtIshaM
            // 
            this.txtIshaM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtIshaM.Location = new System.Drawing.Point(489, 150);
            this.txtIshaM.MaxLength = 2;
            this.txtIshaM.Name = "txtIshaM";
            this.txtIshaM.Size = new System.Drawing.Size(42, 27);
            this.txtIshaM.TabIndex = 29;
            this.txtIshaM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIshaM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblImsk
            // 
            this.lblImsk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblImsk.AutoSize = true;
            this.lblImsk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblImsk.Location = new System.Drawing.Point(340, 208);
            this.lblImsk.Name = "lblImsk";
            this.lblImsk.TabIndex = 30;
            this.lblImsk.Text = "Imsak";
            // 
            // txtImskH
            // 
            this.txtImskH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtImskH.Location = new System.Drawing.Point(435, 205);
            this.txtImskH.MaxLength = 2;
            this.txtImskH.Name = "txtImskH";
            this.txtImskH.Size = new System.Drawing.Size(42, 27);
            this.txtImskH.TabIndex = 31;
            this.txtImskH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtImskH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblImskSep
            // 
            this.lblImskSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblImskSep.AutoSize = true;
            this.lblImskSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblImskSep.Location = new System.Drawing.Point(479, 208);
            this.lblImskSep.Name = "lblImskSep";
            this.lblImskSep.TabIndex = 32;
            this.lblImskSep.Text = ":";
            // 
            // txtImskM
            // 
            this.txtImskM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtImskM.Location = new System.Drawing.Point(489, 205);
            this.txtImskM.MaxLength = 2;
            this.txtImskM.Name = "txtImskM";
            this.txtImskM.Size = new System.Drawing.Size(42, 27);
            this.txtImskM.TabIndex = 33;
            this.txtImskM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtImskM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblMdnt
            // 
            this.lblMdnt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMdnt.AutoSize = true;
            this.lblMdnt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblMdnt.Location = new System.Drawing.Point(340, 263);
            this.lblMdnt.Name = "lblMdnt";
            this.lblMdnt.TabIndex = 34;
            this.lblMdnt.Text = "Midnight";
            // 
            // txtMdntH
            // 
            this.txtMdntH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMdntH.Location = new System.Drawing.Point(435, 260);
            this.txtMdntH.MaxLength = 2;
            this.txtMdntH.Name = "txtMdntH";
            this.txtMdntH.Size = new System.Drawing.Size(42, 27);
            this.txtMdntH.TabIndex = 35;
            this.txtMdntH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMdntH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // lblMdntSep
            // 
            this.lblMdntSep.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMdntSep.AutoSize = true;
            this.lblMdntSep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.lblMdntSep.Location = new System.Drawing.Point(479, 263);
            this.lblMdntSep.Name = "lblMdntSep";
            this.lblMdntSep.TabIndex = 36;
            this.lblMdntSep.Text = ":";
            // 
            // txtMdntM
            // 
            this.txtMdntM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMdntM.Location = new System.Drawing.Point(489, 260);
            this.txtMdntM.MaxLength = 2;
            this.txtMdntM.Name = "txtMdntM";
            this.txtMdntM.Size = new System.Drawing.Size(42, 27);
            this.txtMdntM.TabIndex = 37;
            this.txtMdntM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMdntM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeBoxes_KeyPress);
            // 
            // btnSaveCustTimes
            // 
            this.btnSaveCustTimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSaveCustTimes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(118)))), ((int)(((byte)(211)))));
            this.btnSaveCustTimes.FlatAppearance.BorderSize = 0;
            this.btnSaveCustTimes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveCustTimes.ForeColor = System.Drawing.Color.White;
            this.btnSaveCustTimes.Location = new System.Drawing.Point(227, 365);
            this.btnSaveCustTimes.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveCustTimes.Name = "btnSaveCustTimes";
            this.btnSaveCustTimes.Size = new System.Drawing.Size(138, 61);
            this.btnSaveCustTimes.TabIndex = 38;
            this.btnSaveCustTimes.Text = "Save";
            this.btnSaveCustTimes.UseVisualStyleBackColor = false;
            this.btnSaveCustTimes.Click += new System.EventHandler(this.BtnSaveCustTimes_Click);
            // 
            // CustomTimesPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblCustTimes);
            this.Controls.Add(this.swtchCustTimes);
            this.Controls.Add(this.lblFjr);
            this.Controls.Add(this.txtFjrH);
            this.Controls.Add(this.lblFjrSep);
            this.Controls.Add(this.txtFjrM);
            this.Controls.Add(this.lblSnrs);
            this.Controls.Add(this.txtSnrsH);
            this.Controls.Add(this.lblSnrsSep);
            this.Controls.Add(this.txtSnrsM);
            this.Controls.Add(this.lblDhr);
            this.Controls.Add(this.txtDhrH);
            this.Controls.Add(this.lblDhrSep);
            this.Controls.Add(this.txtDhrM);
            this.Controls.Add(this.lblAsr);
            this.Controls.Add(this.txtAsrH);
            this.Controls.Add(this.lblAsrSep);
            this.Controls.Add(this.txtAsrM);
            this.Controls.Add(this.lblSnst);
            this.Controls.Add(this.txtSnstH);
            this.Controls.Add(this.lblSnstSep);
            this.Controls.Add(this.txtSnstM);
            this.Controls.Add(this.lblMghrb);
            this.Controls.Add(this.txtMghrbH);
            this.Controls.Add(this.lblMghrbSep);
            this.Controls.Add(this.txtMghrbM);
            this.Controls.Add(this.lblIsha);
            this.Controls.Add(this.txtIshaH);
            this.Controls.Add(this.lblIshaSep);
            this.Controls.Add(this.txtIshaM);
            this.Controls.Add(this.lblImsk);
            this.Controls.Add(this.txtImskH);
            this.Controls.Add(this.lblImskSep);
            this.Controls.Add(this.txtImskM);
            this.Controls.Add(this.lblMdnt);
            this.Controls.Add(this.txtMdntH);
            this.Controls.Add(this.lblMdntSep);
            this.Controls.Add(this.txtMdntM);
            this.Controls.Add(this.btnSaveCustTimes);
            this.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.Name = "CustomTimesPanel";
            this.Size = new System.Drawing.Size(592, 441);
            this.VisibleChanged += new System.EventHandler(this.CustomTimesPanel_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCustTimes;
        private Quadatec.Controls.Switch.Switch swtchCustTimes;
        private System.Windows.Forms.Label lblFjr;
        private System.Windows.Forms.TextBox txtFjrH;
        private System.Windows.Forms.Label lblFjrSep;
        private System.Windows.Forms.TextBox txtFjrM;
        private System.Windows.Forms.Label lblSnrs;
        private System.Windows.Forms.TextBox txtSnrsH;
        private System.Windows.Forms.Label lblSnrsSep;
        private System.Windows.Forms.TextBox txtSnrsM;
        private System.Windows.Forms.Label lblDhr;
        private System.Windows.Forms.TextBox txtDhrH;
        private System.Windows.Forms.Label lblDhrSep;
        private System.Windows.Forms.TextBox txtDhrM;
        private System.Windows.Forms.Label lblAsr;
        private System.Windows.Forms.TextBox txtAsrH;
        private System.Windows.Forms.Label lblAsrSep;
        private System.Windows.Forms.TextBox txtAsrM;
        private System.Windows.Forms.Label lblSnst;
        private System.Windows.Forms.TextBox txtSnstH;
        private System.Windows.Forms.Label lblSnstSep;
        private System.Windows.Forms.TextBox txtSnstM;
        private System.Windows.Forms.Label lblMghrb;
        private System.Windows.Forms.TextBox txtMghrbH;
        private System.Windows.Forms.Label lblMghrbSep;
        private System.Windows.Forms.TextBox txtMghrbM;
        private System.Windows.Forms.Label lblIsha;
        private System.Windows.Forms.TextBox txtIshaH;
        private System.Windows.Forms.Label lblIshaSep;
        private System.Windows.Forms.TextBox txtIshaM;
        private System.Windows.Forms.Label lblImsk;
        private System.Windows.Forms.TextBox txtImskH;
        private System.Windows.Forms.Label lblImskSep;
        private System.Windows.Forms.TextBox txtImskM;
        private System.Windows.Forms.Label lblMdnt;
        private System.Windows.Forms.TextBox txtMdntH;
        private System.Windows.Forms.Label lblMdntSep;
        private System.Windows.Forms.TextBox txtMdntM;
        private System.Windows.Forms.Button btnSaveCustTimes;
    }
}
