/*
 * Main borderless window that hands almost every control event to a HomePageWorker. The worker
 * drives the view back through the INewHomePage and IForm members, which set the labels, tray icon
 * and active-panel icon and expose the six panels. The constructor runs InitializeComponent before
 * it creates the worker, so the worker gets a form whose panels and buttons already exist.
 * Navigation buttons share one handler that passes the button and its Tag string. Tray menu items
 * reuse the same worker calls as the window's buttons.
 */
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace Quadatec.Almoazen.Client
{
    public partial class HomePage : Form, INewHomePage, IForm
    {
        private  readonly HomePageWorker worker;

        /// <summary>
        /// Win32 calls used only by TitleBarPanel_MouseDown to drag the window, because
        /// FormBorderStyle.None leaves it without a system title bar.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public string Dates { set { homePanel1.Description = value; } }

        public string ActivePanelTitle { set { txtActvPnlTitl.Text = value; } }

        public string ActivePanelDesc { set { txtActvPnlDesc.Text = value; } }

        public bool TrayVisible { set { moazenTrayIcon.Visible = value; } }

        public string TrayCaption { set { moazenTrayIcon.Text = value; } }

        public IMoazenPanel HomePanel => homePanel1;

        public IMoazenPanel SettingsPanel => settingsPanel1;

        public IMoazenPanel UpdatePanel => updatePanel1;

        public IMoazenPanel RemindersPanel => remindersPanel1;

        public IMoazenPanel AzanPanel => azanPanel1;

        public IMoazenPanel CustomTimesPanel => customTimesPanel1;

        /// <summary>
        /// The value is cast to Image, so any other IDisposable throws InvalidCastException; null
        /// clears the icon.
        /// </summary>
        public IDisposable ActivePanelIcon { set { imgActvPnlIcn.Image = (Image)value; } }

        public Component HomeBtn { get { return btnHome; } }

        bool INewHomePage.Visible => Visible;

        double INewHomePage.Opacity { set { Opacity = value; } }

        private void TitleBarPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _ = HomePage.ReleaseCapture();
                // ReleaseCapture ends the mouse capture the panel took on mouse-down. Sending
                // WM_NCLBUTTONDOWN (0xA1) with HTCAPTION (0x2) then makes Windows treat the press
                // as a press on the caption and run its own move loop.
                _ = HomePage.SendMessage(Handle, 0xA1, 0x2, 0);
            }
        }

        public HomePage()
        {
            InitializeComponent();

            worker = new HomePageWorker(this, About.AboutPage);
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            AlertDialog.Show(content, title, alertType, this);
        }

        private void ChangePanel(object sender, EventArgs e)
        {
            // Requires sender to be a Button with a non-null Tag; each navigation button sets one
            // ("home", "settings", "update", "reminders", "azan", "custimes").
            worker.ChangePanel((Component)sender, ((Button)sender).Tag.ToString());
        }
        object IForm.Invoke(Delegate d) => Invoke(d);

        IAsyncResult IForm.BeginInvoke(Delegate d) => BeginInvoke(d);

        private void MoazenTrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            worker.InvokeTrayAction();
        }

        private void HomePage_VisibleChanged(object sender, EventArgs e)
        {
            worker.VisibilityChanged();
        }

        private void HomePage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A true result from the worker cancels the close and keeps the form alive.
            e.Cancel = worker.Closing();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            worker.Exit();
        }

        private void BtnHide_Click(object sender, EventArgs e)
        {
            worker.Close();
        }

        public bool Question(string content, string title, string confirm, string cancel)
        {
            return AlertDialog.ShowQuestion(content, title, confirm, cancel, this);
        }

        void IForm.Close() => Close();
        
        void IForm.Hide() => Hide();
        void IForm.Show() => base.Show();

        private void HomePanel1_DescriptionUpdated(object sender, EventArgs e)
        {
            worker.DescriptionUpdated();
        }

        private void HomePanel1_ApplicationFirstLaunch(object sender, EventArgs e)
        {
            // Clicking the button runs ChangePanel, so the Settings panel opens through the normal
            // path before first-use mode is turned on.
            btnStngs.PerformClick();

            worker.PrepareFirstUse(true);
        }

        private void SettingsPanel1_ReadyToGo(object sender, EventArgs e)
        {
            // First-use mode is turned off before Home is opened, the reverse of the order in
            // HomePanel1_ApplicationFirstLaunch.
            worker.PrepareFirstUse(false);
            btnHome.PerformClick();
        }

        public void ColorizeButton(Component btn, Colors color)
        {
            ((Button)btn).BackColor = Color.FromArgb(color.R, color.G, color.B);
        }

        private void BtnAbout_Click(object sender, EventArgs e)
        {
            worker.ShowAbout();
        }

        private void NewHomePage_Shown(object sender, EventArgs e)
        {
            worker.Shown();
        }

        private void Logo_Click(object sender, EventArgs e)
        {
            worker.OpenMyPage();
        }

        private void TolMenuOpen_VisibleChanged(object sender, EventArgs e)
        {
            // If any one of the four switches is off, the menu offers "Unmute"; it offers "Mute"
            // only when all four are on. This runs each time the tray menu shows or hides.
            if(azanPanel1.AzanSwitched == false || remindersPanel1.IqamaSwitch == false
                || remindersPanel1.PrePraySwitch == false || remindersPanel1.ReminderSwitch == false)
            {
                tolMnuMute.Text = "Unmute";
                tolMnuMute.Image = Properties.Resources.unmute;
            }
            else
            {
                tolMnuMute.Text = "Mute";
                tolMnuMute.Image = Properties.Resources.mute1;
            }
        }

        private void TolMnuOpen_Click(object sender, EventArgs e)
        {
            worker.InvokeTrayAction();
        }

        private void TolMnuMute_Click(object sender, EventArgs e)
        {
            // The label set above chooses the argument: "Unmute" gives true. The designer's
            // starting "Mute All" and "Mute" both give false.
            worker.MuteUnMute(tolMnuMute.Text.Contains("Unmute"));
        }

        private void TolMnuAbout_Click(object sender, EventArgs e)
        {
            // Calls the window's About handler with btnAbout as sender, so the tray item and the
            // button share one path.
            BtnAbout_Click(btnAbout, EventArgs.Empty);
        }

        private void TolMnuExit_Click(object sender, EventArgs e)
        {
            BtnExit_Click(btnExt, EventArgs.Empty);
        }

        private void HomePage_Load(object sender, EventArgs e)
        {
            worker.Load();
        }
    }
}
