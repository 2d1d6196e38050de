/*
 * Presents the location and calculation settings as a view that a SettingsPanelWorker drives. The
 * worker fills the three combos through the DataSource, DisplayMember and ValueMember setters and
 * reads and writes the fields through the typed properties. The panel asks the worker to load each
 * time its visibility changes and to apply settings when Apply is clicked. When the worker reports
 * ReadyToGo, the panel re-raises it to its own subscribers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;

namespace Quadatec.Almoazen.Client.Panels
{
    public partial class SettingsPanel : UserControl, ISettingsPanel
    {
        private readonly SettingsPanelWorker worker;

        /// <summary>
        /// Raised, with this panel as sender, once applied settings have been downloaded and saved.
        /// </summary>
        [Category("My Events")]
        public event EventHandler ReadyToGo;

        public string Description
        {
            get { return "Set your country, city and how your prayer times are calculated"; }
        }

        public string Title
        {
            get { return "Settings"; }
        }

        public IDisposable Icon
        {
            get { return Resources.settings; }
        }

        public string City
        {
            get { return txtCity.Text; }
            set { txtCity.Text = value; }
        }

        public string Country
        {
            get { return txtCountry.Text; }
            set { txtCountry.Text = value; }
        }

        /// <summary>
        /// The combo properties carry the selected row's id. A value set before a data source is
        /// bound selects nothing, and reading with nothing selected gives -1.
        /// </summary>
        public int Method
        {
            get { return ValueOf(cmbMethod); }
            set { cmbMethod.SelectedValue = value; }
        }

        public int School
        {
            get { return ValueOf(cmbSchool); }
            set { cmbSchool.SelectedValue = value; }
        }

        public int MidNightMode
        {
            get { return ValueOf(cmbMidNightMode); }
            set { cmbMidNightMode.SelectedValue = value; }
        }

        public string CombosDisplayMember
        {
            // The chained assignment gives all three combos the same column names, so every bound
            // table is read through one display column and one value column.
            set { cmbMethod.DisplayMember = cmbSchool.DisplayMember = cmbMidNightMode.DisplayMember = value; }
        }

        public string CombosValueMember
        {
            set { cmbMethod.ValueMember = cmbSchool.ValueMember = cmbMidNightMode.ValueMember = value; }
        }

        public bool ApplyEnabled
        {
            set { btnApply.Enabled = value; }
        }

        public DataTable MethodDataSource
        {
            set { cmbMethod.DataSource = value; }
        }

        public DataTable SchoolsDataSource
        {
            set { cmbSchool.DataSource = value; }
        }

        public DataTable MidNightModesDataSource
        {
            set { cmbMidNightMode.DataSource = value; }
        }

        public SettingsPanel()
        {
            InitializeComponent();
            // The worker is created after InitializeComponent, so the controls behind the
            // properties already exist when the worker receives this panel.
            worker = new SettingsPanelWorker(this);
            // The worker raises its event without a null check, so it is subscribed here for good.
            worker.ReadyToGo += Worker_ReadyToGo;
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            // The cast requires the hosting form to implement IForm.
            AlertDialog.Show(content, title, alertType, (IForm)ParentForm);
        }

        private static int ValueOf(ComboBox combo)
        {
            // Only a boxed int passes this pattern, so a selected value of another type, such as a
            // long column, also reads as -1.
            return combo.SelectedValue is int value ? value : -1;
        }

        private void Worker_ReadyToGo(object sender, EventArgs e)
        {
            // The event is re-raised with this panel as sender instead of the worker. If nothing
            // is subscribed, the null-conditional call does nothing.
            ReadyToGo?.Invoke(this, e);
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            worker.ApplySettings();
        }

        private void SettingsPanel_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both showing and hiding, so the worker loads in both cases.
            worker.Load();
        }
    }
}
