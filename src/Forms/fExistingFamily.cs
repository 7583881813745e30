/*
 * Lists the families on file that match the LastName, Address and Zip a caller sets before showing
 * the form, since the load handler passes them straight to the check-in lookup. Picking a row, by
 * button or by double-click, stores its FamilyNumber and closes with OK. Choosing a new family
 * needs both a reason and a name, clears FamilyNumber and also closes with OK, so callers tell the
 * two outcomes apart by whether FamilyNumber is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Shows the families on file that look like the one being added. Closes with OK either with
    /// FamilyNumber (an existing family was picked) or with DuplicationReason and UserFullName
    /// (the user says it is a new family); Cancel otherwise.
    /// </summary>
    public partial class fExistingFamily : fBaseForm
    {
        private string _FamilyNumber = string.Empty;

        public fExistingFamily()
        {
            InitializeComponent();
        }

        public string LastName { get; set; }
        public string Address { get; set; }
        public string Zip { get; set; }

        public string FamilyNumber
        {
            get { return _FamilyNumber; }
        }

        public string DuplicationReason
        {
            // The reason is reported only for the new-family outcome, so a picked family or a
            // cancel yields an empty string.
            get { return this.DialogResult == DialogResult.OK && _FamilyNumber.Length == 0 ? txtReason.Text.Trim() : string.Empty; }
        }

        public string UserFullName
        {
            get { return txtUserName.Text.Trim(); }
        }

        private void fExistingFamily_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "700,460";
            DataTable dt = _App.CheckIn.GetMatchingFamilies(LastName, Address, Zip);
            _App.FormUtils.FormatAndFillGrid(grvFamilies, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            lblInfo.Text = string.Format("{0} families on file look like this one. Is the new family one of them?", dt.Rows.Count);
        }

        private void btnUseFamily_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvFamilies, "Please select a family first");
            if (row == null)
                return;
            // The table returned by the lookup must contain a column named FamilyNumber.
            _FamilyNumber = row.Cells["FamilyNumber"].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnNewFamily_Click(object sender, EventArgs e)
        {
            if (txtReason.Text.Trim().Length == 0 || txtUserName.Text.Trim().Length == 0)
            {
                _App.WinUtils.MessageOK("Please say why this is a different family, and give your full name", "New Family");
                return;
            }
            // Clearing keeps FamilyNumber empty, so DuplicationReason returns the typed reason
            // instead of an empty string.
            _FamilyNumber = string.Empty;
            this.DialogResult = DialogResult.OK;
        }
    }
}
