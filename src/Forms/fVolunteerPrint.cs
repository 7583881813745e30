using System;
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    /// <summary>
    /// Asks for what goes on a volunteer label; the caller prints it when this closes with OK.
    /// </summary>
    public partial class fVolunteerPrint : fBaseForm
    {
        public fVolunteerPrint()
        {
            InitializeComponent();
        }

        public string SelectedName
        {
            get { return txtName.Text.Trim(); }
        }

        /// <summary>
        /// The serving area (class) picked, or an empty string.
        /// </summary>
        public string ClassName
        {
            get { return cboClass.SelectedIndex > 0 ? cboClass.Text : string.Empty; }
        }

        public bool Observer
        {
            get { return chkObserver.Checked; }
        }

        public bool ParentHelper
        {
            get { return chkParentHelper.Checked; }
        }

        public bool RequestBadge
        {
            get { return chkRequestBadge.Checked; }
        }

        private void fVolunteerPrint_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "400,290";
            _App.Combos.FillClassesCombo(cboClass, "(None)", 0);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (SelectedName.Length == 0)
            {
                _App.WinUtils.MessageOK("Please enter the volunteer's name", "Volunteer Label");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
