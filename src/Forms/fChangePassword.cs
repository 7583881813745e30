/*
 * Lets the logged-in user change their own password. Load shows that user's id. OK first checks
 * that the new password and its confirmation match, then passes the user id, old and new passwords
 * to UserManager.ChangePassword. It closes with OK on success and otherwise shows
 * UserManager.ErrorMessage.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Setup > Users > Change My Password: the logged-in user gives the old password and the new
    /// one twice.
    /// </summary>
    public partial class fChangePassword : fBaseForm
    {
        public fChangePassword()
        {
            InitializeComponent();
        }

        private void fChangePassword_Load(object sender, EventArgs e)
        {
            InitialFormSize = "330,260";
            lblUserId.Text = _App.Settings.UserId;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The comparison is exact with no trimming, and a mismatch returns before
            // ChangePassword is called.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                _App.WinUtils.MessageOK("The new password and its confirmation do not match", "Change Password");
                return;
            }
            if (_App.UserManager.ChangePassword(_App.Settings.UserId, txtOldPassword.Text, txtNewPassword.Text))
            {
                _App.WinUtils.MessageOK("Your password was changed", "Change Password");
                DialogResult = DialogResult.OK;
            }
            else
            {
                _App.WinUtils.MessageOK(_App.UserManager.ErrorMessage, "Change Password");
            }
        }
    }
}
