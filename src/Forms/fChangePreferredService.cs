/*
 * Moves every person whose preferred service is one service over to another service. On load, both
 * combo boxes are filled from a single service lookup table, and the second combo is bound to a
 * copy of it. Save checks the chosen pair and counts the people who would be affected. It then
 * asks for confirmation and calls the person manager to make the change, showing the returned
 * message if the change fails.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Gives everyone who prefers one service another one, e.g. when service times change.
    /// </summary>
    public partial class fChangePreferredService : fBaseForm
    {
        public fChangePreferredService()
        {
            InitializeComponent();
        }

        private void fChangePreferredService_Load(object sender, EventArgs e)
        {
            InitialFormSize = "400,235";
            DataTable dt = _App.Lookups.Service();
            cboFrom.DataSource = dt;
            cboFrom.DisplayMember = "Description";
            cboFrom.ValueMember = "Id";
            // The second combo gets its own copy of the table. If both combos were bound to the
            // same table, they would share one binding position, so picking a service in one would
            // also move the other.
            cboTo.DataSource = dt.Copy();
            cboTo.DisplayMember = "Description";
            cboTo.ValueMember = "Id";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int fromId = Convert.ToInt32(cboFrom.SelectedValue);
            int toId = Convert.ToInt32(cboTo.SelectedValue);
            // Both services must be chosen with a positive id, and they must differ; for example,
            // from 3 and to 3 is refused.
            if (fromId <= 0 || toId <= 0 || fromId == toId)
            {
                _App.WinUtils.MessageOK("Please select two different services", "Validation Error!");
                return;
            }
            int count = _App.PersonManager.GetPreferredServiceCount(fromId);
            if (count == 0)
            {
                _App.WinUtils.MessageOK(string.Format("Nobody has {0} as their preferred service", cboFrom.Text), "Validation Error!");
                return;
            }
            string msg = string.Empty;
            if (_App.WinUtils.YesNo(string.Format("Change the preferred service of {0} people from {1} to {2}?", count, cboFrom.Text, cboTo.Text), "Confirm Change"))
            {
                if (_App.PersonManager.ChangePreferredService(fromId, toId, ref msg, _App.Settings.UserId))
                    _App.WinUtils.MessageOK("Successfully changed the preferred service");
                else
                    _App.WinUtils.MessageOK(msg);
            }
        }
    }
}
