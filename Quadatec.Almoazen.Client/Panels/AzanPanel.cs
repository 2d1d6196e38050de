using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;

namespace Quadatec.Almoazen.Client.Panels
{
    public partial class AzanPanel : UserControl, IAzanPanel
    {
        private readonly AzanPanelWorker worker;

        public string Description
        {
            get { return "Choose the azan sound played at prayer times, add your own wave files or turn the azan off"; }
        }

        public string Title
        {
            get { return "Azan"; }
        }

        public IDisposable Icon
        {
            get { return Resources.azan; }
        }

        /// <summary>
        /// The list is bound to the combo box, which then selects its first item without raising
        /// AzanSelectionChanged; null empties the combo box.
        /// </summary>
        public List<string> AzansDataSource
        {
            get { return cmbAzans.DataSource as List<string>; }
            set { cmbAzans.DataSource = value; }
        }

        public string AzanSelectedItem
        {
            get { return cmbAzans.SelectedItem as string; }
            set { cmbAzans.SelectedItem = value; }
        }

        public int AzanSelectedIndex
        {
            set { cmbAzans.SelectedIndex = value; }
        }

        /// <summary>
        /// Setting a Switched value in code raises SwitchedOn or SwitchedOff and reaches the
        /// worker like a user click.
        /// </summary>
        public bool AzanSwitched
        {
            get { return swtchAzan.Switched; }
            set { swtchAzan.Switched = value; }
        }

        public bool EnableAzan
        {
            set { cmbAzans.Enabled = btnStop.Enabled = btnAdd.Enabled = value; }
        }

        /// <summary>
        /// Assigned by the worker once a sound is previewed; the Stop button runs it.
        /// </summary>
        public Action MuteAction { get; set; }

        /// <summary>
        /// Raised only when the user picks a sound, not when the selection is set in code.
        /// </summary>
        public event EventHandler AzanSelectionChanged;

        public AzanPanel()
        {
            InitializeComponent();
            worker = new AzanPanelWorker(this);
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            AlertDialog.Show(content, title, alertType, (IForm)ParentForm);
        }

        private void CmbAzans_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AzanSelectionChanged?.Invoke(this, e);
        }

        private void SwtchAzan_SwitchedOn(object sender, EventArgs e)
        {
            worker.AzanSwitchedOn();
        }

        private void SwtchAzan_SwitchedOff(object sender, EventArgs e)
        {
            worker.AzanSwitchedOff();
        }

        private void BtnStop_Click(object sender, EventArgs e)
        {
            MuteAction?.Invoke();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The chooser gives the chosen path, or null when the user cancels.
            worker.AddAzanSound(() => ofdAzan.ShowDialog(this) == DialogResult.OK ? ofdAzan.FileName : null);
        }

        private void AzanPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Runs when the panel is hidden as well as shown; the worker stops any preview on
            // hiding.
            worker.Load();
        }
    }
}
