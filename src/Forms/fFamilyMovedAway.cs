/*
 * Confirms and applies a family's move. The caller sets FamilyId, and the load handler shows that
 * family's members and the church statuses with Inactive preselected. OK then hands the id, the
 * chosen status and the current user id to the person manager.
 */
using System;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Marks a family as moved away: every member gets the chosen church status (Inactive by
    /// default) and the family's addresses are ended.
    /// </summary>
    public partial class fFamilyMovedAway : fBaseForm
    {
        public fFamilyMovedAway()
        {
            InitializeComponent();
        }

        public int FamilyId { get; set; }

        private void fFamilyMovedAway_Load(object sender, EventArgs e)
        {
            InitialFormSize = "520,330";
            Text = string.Format("Family Moved Away - Family {0}", FamilyId);
            _App.FormUtils.FormatAndFillGrid(grvMembers, _App.PersonManager.FamilyManager.GetGridDisplay(FamilyId), DataGridViewAutoSizeColumnsMode.AllCells);
            cboChurchStatus.DataSource = _App.Lookups.ChurchStatus();
            cboChurchStatus.DisplayMember = "Description";
            cboChurchStatus.ValueMember = "Id";
            cboChurchStatus.SelectedValue = _App.Lookups.GetChurchStatusId("Inactive");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The count is the grid's row count, which has no blank new row because adding rows is
            // turned off.
            if (!_App.WinUtils.YesNo(string.Format("Change all {0} members of this family to '{1}'?", grvMembers.Rows.Count, cboChurchStatus.Text), "Family Moved Away"))
                return;
            string err = string.Empty;
            // On failure the manager's error text is shown and the dialog stays open for another
            // try.
            if (!_App.PersonManager.FamilyMovedAway(FamilyId, Convert.ToInt32(cboChurchStatus.SelectedValue), _App.Settings.UserId, ref err))
            {
                _App.WinUtils.MessageOK(err, "Family Moved Away Error!");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
