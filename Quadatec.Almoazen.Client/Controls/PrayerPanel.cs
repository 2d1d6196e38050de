using System.Drawing;
using System.Windows.Forms;
using Quadatec.AlmoazenWindows.Dispatchers;

namespace Quadatec.Almoazen.Client.Controls
{
    /// <summary>
    /// One prayer on the home panel: its name, its time and the countdown to it.
    /// </summary>
    public partial class PrayerPanel : UserControl, IPrayerPanel
    {
        public string Prayer
        {
            get { return lblPrayer.Text; }
            set { lblPrayer.Text = value; }
        }

        public string Time
        {
            get { return lblTime.Text; }
            set { lblTime.Text = value; }
        }

        public string CountDown
        {
            set { lblCountDown.Text = value; }
        }

        /// <summary>
        /// The next prayer's name is shown in bold.
        /// </summary>
        public bool Activated
        {
            set { lblPrayer.Font = new Font(lblPrayer.Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }

        public int LocationX => Left;

        public int LocationY => Top;

        public Colors CountDownBackColor
        {
            set { lblCountDown.BackColor = ToColor(value); }
        }

        public Colors MainColor
        {
            set { lblPrayer.BackColor = ToColor(value); }
        }

        public Colors SubColor
        {
            set { lblTime.BackColor = ToColor(value); }
        }

        public PrayerPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Colors.Transparent is null.
        /// </summary>
        private static Color ToColor(Colors color)
            => color == null ? Color.Transparent : Color.FromArgb(color.R, color.G, color.B);
    }
}
