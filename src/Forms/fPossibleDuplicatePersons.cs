/*
 * Shows the possible duplicate persons returned by the person manager in a read-only grid with a
 * record count. It can refresh or export the list and open a person form for a double-clicked row.
 * Load and Refresh both go through getDuplicates, which refills the grid and the count together.
 */
using System;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Reports > General > Possible Duplicate Persons: persons with the same first and last name,
    /// or the same last name and birth date. Double-click opens the person.
    /// </summary>
    public partial class fPossibleDuplicatePersons : fBaseForm
    {
        public fPossibleDuplicatePersons()
        {
            InitializeComponent();
        }

        private void fPossibleDuplicatePersons_Load(object sender, EventArgs e)
        {
            InitialFormSize = "760,460";
            getDuplicates();
        }

        private void getDuplicates()
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.PersonManager.GetPossibleDuplicatePersons(), DataGridViewAutoSizeColumnsMode.AllCells);
            // Counted after the fill. The grid disallows user-added rows, so there is no blank
            // new-row line in the count.
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            getDuplicates();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            fPerson f = new fPerson();
            f.Populate(_App);
            // The first three columns are read by position as person id, family id and family
            // number, so the query must keep them first and in that order.
            f.PersonId = Convert.ToInt32(row.Cells[0].Value);
            f.FamilyId = Convert.ToInt32(row.Cells[1].Value);
            f.FamilyNumber = row.Cells[2].Value.ToString();
            f.Show();
        }

        private void fPossibleDuplicatePersons_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag, when set, is the key passed to the form stack for removal; a form with no Tag
            // is not removed.
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
    }
}
