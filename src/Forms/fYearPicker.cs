/*
 * The combo lists years from newest to oldest, and the item matching _SelectedYear is preselected.
 * OK stores the chosen item's Id back in _SelectedYear and sets DialogResult.
 */
using System;
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    /// <summary>
    /// Picks a contribution year (this year and the nine before it); SelectedYear holds it after
    /// OK.
    /// </summary>
    public partial class fYearPicker : fBaseForm
    {
        /// <summary>
        /// Defaults to the current year. A caller can set SelectedYear before showing the form to
        /// preselect another year.
        /// </summary>
        private int _SelectedYear = DateTime.Today.Year;

        public fYearPicker()
        {
            InitializeComponent();
        }

        public int SelectedYear
        {
            get { return _SelectedYear; }
            set { _SelectedYear = value; }
        }

        private void fYearPicker_Load(object sender, EventArgs e)
        {
            InitialFormSize = "250,130";
            CenterToScreen();
            cboYear.Items.Clear();
            // For a current year Y, the items run Y, Y-1 … Y-9, so a year outside that range is
            // never matched by the check below.
            for (int y = DateTime.Today.Year; y > DateTime.Today.Year - 10; y--)
            {
                cboYear.Items.Add(new cSimpleListItem(y.ToString(), y));
                if (y == _SelectedYear) cboYear.SelectedIndex = cboYear.Items.Count - 1;
            }
            EnsureSelection(cboYear);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The cast assumes the selected item is one of the cSimpleListItem entries added on
            // load; its Id is the year.
            _SelectedYear = ((cSimpleListItem)cboYear.SelectedItem).Id;
            DialogResult = DialogResult.OK;
        }
    }
}
