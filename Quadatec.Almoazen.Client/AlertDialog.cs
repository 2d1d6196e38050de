using System;
using System.Drawing;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;

namespace Quadatec.Almoazen.Client
{
    /// <summary>
    /// The modal message box of the app: one button for an alert, confirm and cancel for a
    /// question. AlertDialogWorker drives it.
    /// </summary>
    public partial class AlertDialog : Form, IAlertDialog
    {
        private AlertDialogWorker worker;

        public IDisposable AlertIcon { set { imgIcon.Image = (Image)value; } }

        public string Message { set { txtMessage.Text = value; } }

        string IAlertDialog.Title { set { txtTitle.Text = Text = value; } }

        public string ConfirmText { set { btnConfirm.Text = value; } }

        public string CancelText { set { btnCancel.Text = value; } }

        public bool Question
        {
            set
            {
                btnCancel.Visible = value;
                btnOk.Visible = !value;
                btnConfirm.Visible = value;
            }
        }

        public AlertDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows an alert with the icon of its type, on the owner's thread where the owner needs
        /// it; the owner may be null.
        /// </summary>
        public static void Show(string content, string title, AlertType alertType, IForm owner)
        {
            if (owner is Control control && control.InvokeRequired)
            {
                control.Invoke(new Action(() => Show(content, title, alertType, owner)));
                return;
            }
            using (var dialog = new AlertDialog())
                new AlertDialogWorker(content, title, IconOf(alertType)).ShowDialog(owner, dialog);
        }

        /// <summary>
        /// Asks a question and tells whether it was confirmed.
        /// </summary>
        public static bool ShowQuestion(string content, string title, string confirm, string cancel, IForm owner)
        {
            if (owner is Control control && control.InvokeRequired)
                return (bool)control.Invoke(new Func<bool>(() => ShowQuestion(content, title, confirm, cancel, owner)));
            using (var dialog = new AlertDialog())
                return new AlertDialogWorker(content, title, Resources.question).ShowQuestion(confirm, cancel, owner, dialog);
        }

        private static Image IconOf(AlertType alertType)
        {
            switch (alertType)
            {
                case AlertType.Error: return Resources.error;
                case AlertType.Info: return Resources.info;
                case AlertType.Ok: return Resources.ok;
                default: return Resources.question;
            }
        }

        public void ShowDialog(IForm form, object worker)
        {
            this.worker = (AlertDialogWorker)worker;
            // A hidden owner would keep the dialog out of sight, so it is shown on its own then.
            if (form is Form owner && owner.Visible)
                ShowDialog(owner);
            else
                ShowDialog();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            worker.Close();
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            worker.Confirm();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            worker.Cancel();
        }
    }
}
