/*
 * Promotes a Sunday school class by passing the chosen from and to classes to the person manager,
 * first to validate and then to move. On save, validation fills msg. It shows msg as an error when
 * validation fails and as the confirmation question when it passes. The same msg then carries any
 * promotion error back for display.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Moves every child of one Sunday school class to another (the yearly promotion).
    /// </summary>
    public partial class fPromoteSundaySchool : fBaseForm
    {
        public fPromoteSundaySchool()
        {
            InitializeComponent();
        }

        private void fPromoteSundaySchool_Load(object sender, EventArgs e)
        {
            InitialFormSize = "400,235";
            // Each combo gets its own table, so the two selections stay apart.
            DataTable dt = _App.Lookups.AssignedClass();
            cboFrom.DataSource = dt;
            cboFrom.DisplayMember = "Description";
            cboFrom.ValueMember = "Id";
            cboTo.DataSource = dt.Copy();
            cboTo.DisplayMember = "Description";
            cboTo.ValueMember = "Id";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            // Both ids come from the selected rows; with nothing selected, SelectedValue is null
            // and Convert.ToInt32 gives 0.
            int fromId = Convert.ToInt32(cboFrom.SelectedValue);
            int toId = Convert.ToInt32(cboTo.SelectedValue);
            if (!_App.PersonManager.ValidateSundaySchoolPromotion(fromId, cboFrom.Text, toId, cboTo.Text, ref msg))
            {
                _App.WinUtils.MessageOK(msg, "Validation Error!");
                return;
            }
            // Nothing changes unless the user answers yes to the validator's message.
            if (_App.WinUtils.YesNo(msg, "Confirm Promotion"))
            {
                if (_App.PersonManager.SundaySchoolPromotion(fromId, toId, ref msg, _App.Settings.UserId))
                    _App.WinUtils.MessageOK("Successfully promoted the selected class");
                else
                    _App.WinUtils.MessageOK(msg);
            }
        }
    }
}
