/*
 * Offers a single button that asks an UpdatePanelWorker to download the data again, and shows when
 * that last happened. The worker writes back through LastUpdated and UpdateDataEnabled, and the
 * panel tells it to load whenever its visibility changes.
 */
using System;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;

namespace Quadatec.Almoazen.Client.Panels
{
    public partial class UpdatePanel : UserControl, IUpdatePanel
    {
        private readonly UpdatePanelWorker worker;

        public string Description
        {
            get { return "Download this year's prayer times again with your saved settings"; }
        }

        public string Title
        {
            get { return "Update Data"; }
        }

        public IDisposable Icon
        {
            get { return Resources.update; }
        }

        public string LastUpdated
        {
            // This replaces the designer's placeholder text. An empty value leaves only the
            // prefix.
            set { lblLastUpdated.Text = "Last updated: " + value; }
        }

        public bool UpdateDataEnabled
        {
            set { btnUpdateData.Enabled = value; }
        }

        public UpdatePanel()
        {
            InitializeComponent();
            worker = new UpdatePanelWorker(this);
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            // The cast requires the hosting form to implement IForm.
            AlertDialog.Show(content, title, alertType, (IForm)ParentForm);
        }

        private void BtnUpdateData_Click(object sender, EventArgs e)
        {
            worker.UpdateData();
        }

        private void UpdatePanel_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on hiding as well as showing, so the worker loads both times.
            worker.Load();
        }
    }
}
