// Stand-in for the maker's WindowsNotifier library (Quadatec.Libs.WindowsNotifier), which can't
// be had here: a small working popup notice with the members the client calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quadatec.Libs.WindowsNotifier
{
    /// <summary>
    /// How long a notice stays on screen.
    /// </summary>
    public enum NotificationLength
    {
        Long = 10000
    }

    /// <summary>
    /// Shows notices near the bottom-right corner of the screen.
    /// </summary>
    public static class NotificationCenter
    {
        /// <summary>
        /// Shows a notice in the given colour with the image, title and message. It closes after
        /// its length; a click runs the action (which may be null) and closes it. Calls from
        /// another thread are marshalled to the owner's thread.
        /// </summary>
        public static void Notify(string title, string message, Form owner, NotificationLength length, Action action, Color color, Image image)
        {
            if (owner != null && owner.InvokeRequired)
            {
                owner.BeginInvoke(new Action(() => Notify(title, message, owner, length, action, color, image)));
                return;
            }

            var notice = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = color,
                ForeColor = Color.White,
                Size = new Size(360, 110),
                Text = title
            };
            var picture = new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(10, 15, 64, 64) };
            var titleLabel = new Label { Text = title, Font = new Font("Century Gothic", 12F, FontStyle.Bold), Bounds = new Rectangle(84, 10, 266, 26) };
            var messageLabel = new Label { Text = message, Font = new Font("Century Gothic", 10F), Bounds = new Rectangle(84, 38, 266, 62) };
            notice.Controls.AddRange(new Control[] { picture, titleLabel, messageLabel });

            var timer = new Timer { Interval = (int)length };
            timer.Tick += (s, e) => notice.Close();
            notice.FormClosed += (s, e) => timer.Dispose();
            EventHandler clicked = (s, e) =>
            {
                action?.Invoke();
                notice.Close();
            };
            foreach (Control c in notice.Controls)
                c.Click += clicked;
            notice.Click += clicked;

            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            notice.Location = new Point(area.Right - notice.Width - 10, area.Bottom - notice.Height - 10);
            notice.Show();
            timer.Start();
        }
    }
}
