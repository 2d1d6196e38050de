using Quadatec.Almoazen.Client.Panels;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Quadatec.Almoazen.Client
{
    partial class HomePage
    {
        private IContainer components;
        private Panel panel1;
        private Button btnAzn;
        private Button btnRmndrs;
        private Button btnUpdate;
        private Button btnStngs;
        private Button btnHome;
        private Panel panel2;
        private PictureBox pictureBox1;
        private Button btnAbout;
        private Button btnCusTimes;
        private PictureBox pictureBox2;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private Button btnHide;
        private Button btnExt;
        private Label txtActvPnlDesc;
        private Label txtActvPnlTitl;
        private Panel pnlContainer;
        private CustomTimesPanel customTimesPanel1;
        private UpdatePanel updatePanel1;
        private SettingsPanel settingsPanel1;
        private RemindersPanel remindersPanel1;
        private HomePanel homePanel1;
        private PictureBox imgActvPnlIcn;
        private AzanPanel azanPanel1;
        private NotifyIcon moazenTrayIcon;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tolMnuOpen;
        private ToolStripMenuItem tolMnuAbout;
        private ToolStripMenuItem tolMnuMute;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tolMnuExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HomePage));
            panel1 = new Panel();
            pictureBox4 = new PictureBox();
            btnAbout = new Button();
            btnAzn = new Button();
            btnCusTimes = new Button();
            btnRmndrs = new Button();
            btnUpdate = new Button();
            btnStngs = new Button();
            btnHome = new Button();
            pictureBox2 = new PictureBox();
            panel2 = new Panel();
            imgActvPnlIcn = new PictureBox();
            txtActvPnlDesc = new Label();
            txtActvPnlTitl = new Label();
            pictureBox3 = new PictureBox();
            btnHide = new Button();
            btnExt = new Button();
            pictureBox1 = new PictureBox();
            pnlContainer = new Panel();
            homePanel1 = new HomePanel();
            azanPanel1 = new AzanPanel();
            customTimesPanel1 = new CustomTimesPanel();
            updatePanel1 = new UpdatePanel();
            settingsPanel1 = new SettingsPanel();
            remindersPanel1 = new RemindersPanel();
            moazenTrayIcon = new NotifyIcon(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            tolMnuOpen = new ToolStripMenuItem();
            tolMnuMute = new ToolStripMenuItem();
            tolMnuAbout = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            tolMnuExit = new ToolStripMenuItem();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)imgActvPnlIcn).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            pnlContainer.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(21, 100, 192);
            panel1.Controls.Add(pictureBox4);
            panel1.Controls.Add(btnAbout);
            panel1.Controls.Add(btnAzn);
            panel1.Controls.Add(btnCusTimes);
            panel1.Controls.Add(btnRmndrs);
            panel1.Controls.Add(btnUpdate);
            panel1.Controls.Add(btnStngs);
            panel1.Controls.Add(btnHome);
            panel1.Controls.Add(pictureBox2);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(224, 635);
            panel1.TabIndex = 0;
            // 
            // pictureBox4
            // 
            pictureBox4.Cursor = Cursors.Hand;
            pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(14, 13);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(197, 74);
            pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 5;
            pictureBox4.TabStop = false;
            pictureBox4.Click += new System.EventHandler(Logo_Click);
            // 
            // btnAbout
            // 
            btnAbout.BackColor = Color.FromArgb(25, 118, 211);
            btnAbout.FlatAppearance.BorderSize = 0;
            btnAbout.FlatStyle = FlatStyle.Flat;
            btnAbout.ForeColor = Color.White;
            btnAbout.Image = (Image)resources.GetObject("btnAbout.Image");
            btnAbout.Location = new Point(0, 549);
            btnAbout.Name = "btnAbout";
            btnAbout.Size = new Size(224, 75);
            btnAbout.TabIndex = 3;
            btnAbout.Text = "    About Almoazen";
            btnAbout.UseVisualStyleBackColor = false;
            btnAbout.Click += new System.EventHandler(BtnAbout_Click);
            // 
            // btnAzn
            // 
            btnAzn.BackColor = Color.FromArgb(25, 118, 211);
            btnAzn.FlatAppearance.BorderSize = 0;
            btnAzn.FlatStyle = FlatStyle.Flat;
            btnAzn.ForeColor = Color.White;
            btnAzn.Image = (Image)resources.GetObject("btnAzn.Image");
            btnAzn.Location = new Point(0, 397);
            btnAzn.Name = "btnAzn";
            btnAzn.Size = new Size(224, 75);
            btnAzn.TabIndex = 3;
            btnAzn.Tag = "azan";
            btnAzn.Text = "Azan";
            btnAzn.UseVisualStyleBackColor = false;
            btnAzn.Click += new System.EventHandler(ChangePanel);
            // 
            // btnCusTimes
            // 
            btnCusTimes.BackColor = Color.FromArgb(25, 118, 211);
            btnCusTimes.FlatAppearance.BorderSize = 0;
            btnCusTimes.FlatStyle = FlatStyle.Flat;
            btnCusTimes.ForeColor = Color.White;
            btnCusTimes.Image = (Image)resources.GetObject("btnCusTimes.Image");
            btnCusTimes.Location = new Point(0, 473);
            btnCusTimes.Name = "btnCusTimes";
            btnCusTimes.Size = new Size(224, 75);
            btnCusTimes.TabIndex = 2;
            btnCusTimes.Tag = "custimes";
            btnCusTimes.Text = "Custom Timings";
            btnCusTimes.UseVisualStyleBackColor = false;
            btnCusTimes.Click += new System.EventHandler(ChangePanel);
            // 
            // btnRmndrs
            // 
            btnRmndrs.BackColor = Color.FromArgb(25, 118, 211);
            btnRmndrs.FlatAppearance.BorderSize = 0;
            btnRmndrs.FlatStyle = FlatStyle.Flat;
            btnRmndrs.ForeColor = Color.White;
            btnRmndrs.Image = (Image)resources.GetObject("btnRmndrs.Image");
            btnRmndrs.Location = new Point(0, 321);
            btnRmndrs.Name = "btnRmndrs";
            btnRmndrs.Size = new Size(224, 75);
            btnRmndrs.TabIndex = 2;
            btnRmndrs.Tag = "reminders";
            btnRmndrs.Text = "Reminders";
            btnRmndrs.UseVisualStyleBackColor = false;
            btnRmndrs.Click += new System.EventHandler(ChangePanel);
            // 
            // btnUpdate
            // 
            btnUpdate.BackColor = Color.FromArgb(25, 118, 211);
            btnUpdate.FlatAppearance.BorderSize = 0;
            btnUpdate.FlatStyle = FlatStyle.Flat;
            btnUpdate.ForeColor = Color.White;
            btnUpdate.Image = (Image)resources.GetObject("btnUpdate.Image");
            btnUpdate.Location = new Point(0, 245);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(224, 75);
            btnUpdate.TabIndex = 2;
            btnUpdate.Tag = "update";
            btnUpdate.Text = "Update Data";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += new System.EventHandler(ChangePanel);
            // 
            // btnStngs
            // 
            btnStngs.BackColor = Color.FromArgb(25, 118, 211);
            btnStngs.FlatAppearance.BorderSize = 0;
            btnStngs.FlatStyle = FlatStyle.Flat;
            btnStngs.ForeColor = Color.White;
            btnStngs.Image = (Image)resources.GetObject("btnStngs.Image");
            btnStngs.Location = new Point(0, 169);
            btnStngs.Name = "btnStngs";
            btnStngs.Size = new Size(224, 75);
            btnStngs.TabIndex = 2;
            btnStngs.Tag = "settings";
            btnStngs.Text = "Settings";
            btnStngs.UseVisualStyleBackColor = false;
            btnStngs.Click += new System.EventHandler(ChangePanel);
            // 
            // btnHome
            // 
            btnHome.BackColor = Color.FromArgb(25, 118, 211);
            btnHome.FlatAppearance.BorderSize = 0;
            btnHome.FlatStyle = FlatStyle.Flat;
            btnHome.ForeColor = Color.White;
            btnHome.Image = (Image)resources.GetObject("btnHome.Image");
            btnHome.Location = new Point(0, 93);
            btnHome.Name = "btnHome";
            btnHome.Size = new Size(224, 75);
            btnHome.TabIndex = 2;
            btnHome.Tag = "home";
            btnHome.Text = "Home";
            btnHome.UseVisualStyleBackColor = false;
            btnHome.Click += new System.EventHandler(ChangePanel);
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = DockStyle.Right;
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(216, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(8, 635);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 4;
            pictureBox2.TabStop = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(33, 150, 243);
            panel2.Controls.Add(imgActvPnlIcn);
            panel2.Controls.Add(txtActvPnlDesc);
            panel2.Controls.Add(txtActvPnlTitl);
            panel2.Controls.Add(pictureBox3);
            panel2.Controls.Add(btnHide);
            panel2.Controls.Add(btnExt);
            panel2.Controls.Add(pictureBox1);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(224, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(592, 194);
            panel2.TabIndex = 1;
            panel2.MouseDown += new MouseEventHandler(TitleBarPanel_MouseDown);
            // 
            // imgActvPnlIcn
            // 
            imgActvPnlIcn.Image = (Image)resources.GetObject("imgActvPnlIcn.Image");
            imgActvPnlIcn.Location = new Point(79, 72);
            imgActvPnlIcn.Name = "imgActvPnlIcn";
            imgActvPnlIcn.Size = new Size(60, 51);
            imgActvPnlIcn.SizeMode = PictureBoxSizeMode.Zoom;
            imgActvPnlIcn.TabIndex = 5;
            imgActvPnlIcn.TabStop = false;
            // 
            // txtActvPnlDesc
            // 
            txtActvPnlDesc.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtActvPnlDesc.ForeColor = Color.White;
            txtActvPnlDesc.Location = new Point(181, 120);
            txtActvPnlDesc.Name = "txtActvPnlDesc";
            txtActvPnlDesc.Size = new Size(399, 48);
            txtActvPnlDesc.TabIndex = 4;
            txtActvPnlDesc.Text = "panel description panel description panel description panel description panel description panel description ";
            // 
            // txtActvPnlTitl
            // 
            txtActvPnlTitl.AutoSize = true;
            txtActvPnlTitl.Font = new Font("Century Gothic", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtActvPnlTitl.ForeColor = Color.White;
            txtActvPnlTitl.Location = new Point(181, 79);
            txtActvPnlTitl.Name = "txtActvPnlTitl";
            txtActvPnlTitl.Size = new Size(168, 38);
            txtActvPnlTitl.TabIndex = 4;
            txtActvPnlTitl.Text = "Panel title";
            // 
            // pictureBox3
            // 
            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(46, 36);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(129, 122);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 3;
            pictureBox3.TabStop = false;
            // 
            // btnHide
            // 
            btnHide.Cursor = Cursors.Hand;
            btnHide.FlatAppearance.BorderSize = 0;
            btnHide.FlatStyle = FlatStyle.Flat;
            btnHide.Image = (Image)resources.GetObject("btnHide.Image");
            btnHide.Location = new Point(510, 12);
            btnHide.Name = "btnHide";
            btnHide.Size = new Size(32, 34);
            btnHide.TabIndex = 2;
            btnHide.UseVisualStyleBackColor = true;
            btnHide.Click += new System.EventHandler(BtnHide_Click);
            // 
            // btnExt
            // 
            btnExt.Cursor = Cursors.Hand;
            btnExt.FlatAppearance.BorderSize = 0;
            btnExt.FlatStyle = FlatStyle.Flat;
            btnExt.Image = (Image)resources.GetObject("btnExt.Image");
            btnExt.Location = new Point(548, 12);
            btnExt.Name = "btnExt";
            btnExt.Size = new Size(32, 34);
            btnExt.TabIndex = 2;
            btnExt.UseVisualStyleBackColor = true;
            btnExt.Click += new System.EventHandler(BtnExit_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Bottom;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(0, 184);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(592, 10);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // pnlContainer
            // 
            pnlContainer.Controls.Add(homePanel1);
            pnlContainer.Controls.Add(azanPanel1);
            pnlContainer.Controls.Add(customTimesPanel1);
            pnlContainer.Controls.Add(updatePanel1);
            pnlContainer.Controls.Add(settingsPanel1);
            pnlContainer.Controls.Add(remindersPanel1);
            pnlContainer.Dock = DockStyle.Fill;
            pnlContainer.Location = new Point(224, 194);
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Size = new Size(592, 441);
            pnlContainer.TabIndex = 2;
            // 
            // homePanel1
            // 
            homePanel1.BackColor = Color.White;
            homePanel1.Description = null;
            homePanel1.Dock = DockStyle.Fill;
            homePanel1.ForeColor = Color.White;
            homePanel1.FormVisible = true;
            homePanel1.Location = new Point(0, 0);
            homePanel1.Name = "homePanel1";
            homePanel1.Size = new Size(592, 441);
            homePanel1.TabIndex = 0;
            homePanel1.DescriptionUpdated += new System.EventHandler(HomePanel1_DescriptionUpdated);
            homePanel1.ApplicationFirstLaunch += new System.EventHandler(HomePanel1_ApplicationFirstLaunch);
            // 
            // azanPanel1
            // 
            azanPanel1.AzansDataSource = (List<string>)resources.GetObject("azanPanel1.AzansDataSource");
            azanPanel1.AzanSelectedItem = null;
            azanPanel1.BackColor = Color.White;
            azanPanel1.Dock = DockStyle.Fill;
            azanPanel1.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            azanPanel1.Location = new Point(0, 0);
            azanPanel1.MuteAction = null;
            azanPanel1.Name = "azanPanel1";
            azanPanel1.Size = new Size(592, 441);
            azanPanel1.TabIndex = 5;
            azanPanel1.Visible = false;
            // 
            // customTimesPanel1
            // 
            customTimesPanel1.BackColor = Color.White;
            customTimesPanel1.Dock = DockStyle.Fill;
            customTimesPanel1.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            customTimesPanel1.Location = new Point(0, 0);
            customTimesPanel1.Name = "customTimesPanel1";
            customTimesPanel1.Size = new Size(592, 441);
            customTimesPanel1.TabIndex = 4;
            customTimesPanel1.Visible = false;
            // 
            // updatePanel1
            // 
            updatePanel1.BackColor = Color.White;
            updatePanel1.Dock = DockStyle.Fill;
            updatePanel1.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            updatePanel1.Location = new Point(0, 0);
            updatePanel1.Name = "updatePanel1";
            updatePanel1.Size = new Size(592, 441);
            updatePanel1.TabIndex = 3;
            updatePanel1.Visible = false;
            // 
            // settingsPanel1
            // 
            settingsPanel1.BackColor = Color.White;
            settingsPanel1.City = "sokhna";
            settingsPanel1.Country = "eg";
            settingsPanel1.Dock = DockStyle.Fill;
            settingsPanel1.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingsPanel1.Location = new Point(0, 0);
            settingsPanel1.Method = 5;
            settingsPanel1.MidNightMode = 0;
            settingsPanel1.Name = "settingsPanel1";
            settingsPanel1.School = 0;
            settingsPanel1.Size = new Size(592, 441);
            settingsPanel1.TabIndex = 2;
            settingsPanel1.Visible = false;
            settingsPanel1.ReadyToGo += new System.EventHandler(SettingsPanel1_ReadyToGo);
            // 
            // remindersPanel1
            // 
            remindersPanel1.BackColor = Color.White;
            remindersPanel1.Dock = DockStyle.Fill;
            remindersPanel1.EnableIqamaReminder = false;
            remindersPanel1.EnablePrePrayReminder = false;
            remindersPanel1.EnableSalliReminder = false;
            remindersPanel1.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            remindersPanel1.ForeColor = Color.FromArgb(33, 150, 243);
            remindersPanel1.IqamaInterval = "5";
            remindersPanel1.Location = new Point(0, 0);
            remindersPanel1.Name = "remindersPanel1";
            remindersPanel1.PrePrayInterval = "5";
            remindersPanel1.ReminderInterval = "5";
            remindersPanel1.Size = new Size(592, 441);
            remindersPanel1.TabIndex = 1;
            remindersPanel1.Visible = false;
            // 
            // moazenTrayIcon
            // 
            moazenTrayIcon.ContextMenuStrip = contextMenuStrip1;
            moazenTrayIcon.Icon = (Icon)resources.GetObject("moazenTrayIcon.Icon");
            moazenTrayIcon.Text = "Al Moazen";
            moazenTrayIcon.MouseDoubleClick += new MouseEventHandler(MoazenTrayIcon_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tolMnuOpen, tolMnuMute, tolMnuAbout, toolStripSeparator1, tolMnuExit });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
            contextMenuStrip1.Size = new Size(120, 98);
            contextMenuStrip1.VisibleChanged += new System.EventHandler(TolMenuOpen_VisibleChanged);
            // 
            // tolMnuOpen
            // 
            tolMnuOpen.Image = (Image)resources.GetObject("tolMnuOpen.Image");
            tolMnuOpen.Name = "tolMnuOpen";
            tolMnuOpen.Size = new Size(119, 22);
            tolMnuOpen.Text = "Open";
            tolMnuOpen.Click += new System.EventHandler(TolMnuOpen_Click);
            // 
            // tolMnuMute
            // 
            tolMnuMute.Image = Properties.Resources.mute1;
            tolMnuMute.Name = "tolMnuMute";
            tolMnuMute.Size = new Size(119, 22);
            tolMnuMute.Text = "Mute All";
            tolMnuMute.Click += new System.EventHandler(TolMnuMute_Click);
            // 
            // tolMnuAbout
            // 
            tolMnuAbout.Image = (Image)resources.GetObject("tolMnuAbout.Image");
            tolMnuAbout.Name = "tolMnuAbout";
            tolMnuAbout.Size = new Size(119, 22);
            tolMnuAbout.Text = "About";
            tolMnuAbout.Click += new System.EventHandler(TolMnuAbout_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(116, 6);
            // 
            // tolMnuExit
            // 
            tolMnuExit.ForeColor = Color.FromArgb(192, 0, 0);
            tolMnuExit.Image = (Image)resources.GetObject("tolMnuExit.Image");
            tolMnuExit.Name = "tolMnuExit";
            tolMnuExit.Size = new Size(119, 22);
            tolMnuExit.Text = "Exit";
            tolMnuExit.Click += new System.EventHandler(TolMnuExit_Click);
            // 
            // HomePage
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(816, 635);
            ControlBox = false;
            Controls.Add(pnlContainer);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "HomePage";
            Opacity = 0.9;
            FormClosing += new FormClosingEventHandler(HomePage_FormClosing);
            Load += new System.EventHandler(HomePage_Load);
            Shown += new System.EventHandler(NewHomePage_Shown);
            VisibleChanged += new System.EventHandler(HomePage_VisibleChanged);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)imgActvPnlIcn).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            pnlContainer.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
