/*
 * Modal picker that searches either people by name or giving units, according to the mode given to
 * Populate, and returns the chosen row's id and name. The caller may set SelectedFullName first to
 * seed the search box, and Load runs the search at once. OK takes column 0 as the id and column 1
 * as the name, then closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    /// <summary>
    /// Finds the person (TargetMode.Person) or the giving unit (TargetMode.GivingUnit) that
    /// records are moved to. SelectedFullName starts the search; after OK SelectedId and
    /// SelectedFullName hold the row picked.
    /// </summary>
    public partial class fTargetPerson : fBaseForm
    {
        private TargetMode _Mode = TargetMode.Person;
        /// <summary>
        /// Stays 0 until OK picks a row.
        /// </summary>
        private int _SelectedId = 0;
        private string _SelectedFullName = string.Empty;

        public fTargetPerson()
        {
            InitializeComponent();
        }

        internal void Populate(cApplication app, TargetMode mode)
        {
            // The base Populate runs first, then the mode is stored for Load and search to read.
            Populate(app);
            _Mode = mode;
        }

        public int SelectedId
        {
            get { return _SelectedId; }
        }

        public string SelectedFullName
        {
            get { return _SelectedFullName; }
            set { _SelectedFullName = value; }
        }

        private void fTargetPerson_Load(object sender, EventArgs e)
        {
            InitialFormSize = "520,400";
            CenterToScreen();
            Text = _Mode == TargetMode.GivingUnit ? "Select the target Giving Unit" : "Select the target Person";
            txtName.Text = _SelectedFullName;
            search();
        }

        /// <summary>Column 0 is the id, column 1 the name shown in the confirmation.</summary>
        private void search()
        {
            DataTable dt = _Mode == TargetMode.GivingUnit
                ? _App.PersonManager.GivingUnitManager.Search(txtName.Text)
                : _App.PersonManager.FindPersonsByName(txtName.Text);
            _App.FormUtils.FormatAndFillGrid(grvResults, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            // Preselects the first hit so OK works without a click. With no rows nothing is
            // selected, and OK shows a message instead.
            if (grvResults.Rows.Count > 0) grvResults.Rows[0].Selected = true;
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter runs the search, and Handled stops the key from being processed any
                // further.
                e.Handled = true;
                search();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
            {
                _App.WinUtils.MessageOK("Please select a row in the grid first", "Selection Error");
                return;
            }
            _SelectedId = Convert.ToInt32(row.Cells[0].Value);
            _SelectedFullName = row.Cells[1].Value.ToString();
            // Setting DialogResult closes the modal dialog with OK, so the caller can read
            // SelectedId and SelectedFullName.
            DialogResult = DialogResult.OK;
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }
    }
}
