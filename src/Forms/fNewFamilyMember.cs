/*
 * Lets the user pick a target family for a person, or start a new one, and hands the choice back
 * through DialogResult and read-only properties. The caller sets FamilyDataTable and the mode
 * flags before showing the form. Load binds the table to the grid and fills the relationship list,
 * and typing in the search box refilters the grid. Pressing OK or double-clicking the grid runs
 * processSelection, which reads the selected row into the family fields, rejects the person's own
 * family, asks for confirmation in copy or move mode, and sets DialogResult to OK when the choice
 * stands.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EldeNia.Controls;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    public partial class fNewFamilyMember : fBaseForm
    {
        private string _FamilyNumber = string.Empty;
        private int _FamilyId = 0;
        private string _LastName = string.Empty;
        private bool _AllowNewFamilyTab = true;
        private string _DuplicationReason = string.Empty;
        private string _UserFullName = string.Empty;
        private bool _CopyMode = false;
        private bool _MoveMode = false;
        private bool _AddToExistingMode = false;
        private int _SourceFamilyID = 0;
        private string _SourcePersonFullName = string.Empty;

        /// <summary>
        /// Grid column positions. The bound table must put person id, family id, family number,
        /// last name and first name in this order, because rows are read by index.
        /// </summary>
        private const int _PersonIdCol = 0;
        private const int _FamilyIdCol = 1;
        private const int _FamilyNumberCol = 2;
        private const int _LastNameCol = 3;
        private const int _FirstNameCol = 4;
        private DataTable _FamilyDataTable;

        public fNewFamilyMember()
        {
            InitializeComponent();
        }

        #region properties
        public DataTable FamilyDataTable { set { _FamilyDataTable = value; } get { return _FamilyDataTable; } }
        public string FamilyNumber { get { return _FamilyNumber; } }
        public int FamilyId { get { return _FamilyId; } }
        public string LastName { get { return _LastName; } }
        /// <summary>
        /// Setting this changes txtSearch.Text, which raises TextChanged and filters at once
        /// against whatever FamilyDataTable holds at that moment.
        /// </summary>
        public string SearchSeed { set { txtSearch.Text = value; } get { return txtSearch.Text; } }
        public bool AllowNewFamilyTab { get { return _AllowNewFamilyTab; } set { _AllowNewFamilyTab = value; } }
        public string DuplicationReason { set { _DuplicationReason = value; } get { return _DuplicationReason.Trim(); } }
        public string UserFullName { set { _UserFullName = value; } get { return _UserFullName.Trim(); } }
        public bool CopyMode { set { _CopyMode = value; } get { return _CopyMode; } }
        public bool MoveMode { set { _MoveMode = value; } get { return _MoveMode; } }
        public bool AddToExistingMode { set { _AddToExistingMode = value; } get { return _AddToExistingMode; } }
        public int SourceFamilyID { set { _SourceFamilyID = value; } get { return _SourceFamilyID; } }
        public string SourcePersonFullName { set { _SourcePersonFullName = value; } get { return _SourcePersonFullName.Trim(); } }
        /// <summary>
        /// With no item selected, SelectedValue is null and Convert.ToInt32 yields 0.
        /// </summary>
        public int FamilyRelationshipId { get { return Convert.ToInt32(cboFamilyRelation.SelectedValue); } }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
               processSelection();
        }

        private void processSelection()
        {
            // The new-family tab needs no row or relationship, so OK is returned at once without
            // touching the family fields.
            if (tbdNewFamilyORExisting.SelectedTab.Name.Equals("tabNewFamily"))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            DataGridViewRow row;
            row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null) return;

                // A relationship is demanded only while the combo is visible, which Load arranges
                // when it removes the new-family tab.
                if (cboFamilyRelation.Visible && cboFamilyRelation.SelectedIndex < 0)
                {
                    _App.WinUtils.MessageOK("Please select a relationship for this person in the new family");
                    return;
                }
                
                // These fields are written before validation, so they keep the rejected row's
                // values when validateFamilies fails.
                _FamilyNumber = row.Cells[_FamilyNumberCol].Value.ToString();
                _FamilyId = Convert.ToInt32(row.Cells[_FamilyIdCol].Value.ToString());
                _LastName = row.Cells[_LastNameCol].Value.ToString();
                if (!validateFamilies()) return;

                // confirm copy or move

                string qn = string.Empty;
                string qt = string.Empty;
                if (_CopyMode)
                {
                    qn = string.Format("Copy {0} to the family of {1} {2} as a {3} ?", _SourcePersonFullName, row.Cells[_FirstNameCol].Value, _LastName,cboFamilyRelation.Text);
                    qt = "Copy to a different Family";
                }

                // When both copy and move are set, the move question replaces the copy one.
                if (_MoveMode)
                {
                    qn = string.Format("Move {0} to the family of {1} {2} as a {3} ?", _SourcePersonFullName, row.Cells[_FirstNameCol].Value, _LastName, cboFamilyRelation.Text);
                    qt = "Move to a different Family";
                }

                // Add-to-existing mode skips the confirmation question but still passes through
                // the same-family check above.
                if (_AddToExistingMode)
                {
                    this.DialogResult = DialogResult.OK;
                    return;
                }

                if (_App.WinUtils.YesNo(qn, qt))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // do not close
                }
        }

        private bool validateFamilies()
        {
            // Compares the caller-supplied source family with the chosen row's family id. Equal
            // ids keep the dialog open after a message.
            if (_SourceFamilyID == _FamilyId)  // cannot copy or move to the same family
            {
                _App.WinUtils.MessageOK(string.Format("You may not copy or move a person to their own family.{0}{0}Please select another target family member", Environment.NewLine));
                return false;
            }
            return true;
        }

        #region search methods
        private void filterSearch()
        {
            cFormUtils.SearchGrid(_FamilyDataTable, grvResults, txtSearch.Text, 0);
            showCount();
        }

        private void showCount()
        {
            // AllowUserToAddRows is off in the designer, so Rows.Count counts only data rows. For
            // example, three matches show 3 records matched.
            lblRecords.Text = string.Format("{0} records matched", grvResults.Rows.Count);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            filterSearch();
        }
        #endregion

       private void fNewFamilyMember_Load(object sender, EventArgs e)
        {
            InitialFormSize = "593,405";
            this.CenterToScreen();
            // Columns exist only after the grid is filled, so the id-column visibility lines must
            // follow this call.
            _App.FormUtils.FormatAndFillGrid(grvResults, _FamilyDataTable, DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_PersonIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns[_FamilyIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            showCount();
            cboFamilyRelation.DataSource = _App.Lookups.FamilyRelation();
            cboFamilyRelation.DisplayMember = "Description";
            cboFamilyRelation.ValueMember = "Id";
            // Clearing the selection after binding leaves no relationship preselected, so
            // processSelection can require an explicit choice.
            cboFamilyRelation.SelectedIndex = -1;
            // Exactly one of two layouts results: both tabs with the relationship controls hidden,
            // or the new-family tab removed and the relationship controls shown.
            if (_AllowNewFamilyTab)
            {
                cboFamilyRelation.Visible = false;
                lblFamilyRelation.Visible = false;
            }
            else
    {
        tbdNewFamilyORExisting.TabPages.RemoveByKey("tabNewFamily");
    }
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            processSelection();
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }
    }
}
