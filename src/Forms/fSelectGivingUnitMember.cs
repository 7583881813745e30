using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Picks one of the family members that are not yet in a giving unit (AvailableMembers,
    /// column 0 the person id). SelectedPersonId holds the pick after OK.
    /// </summary>
    public partial class fSelectGivingUnitMember : fBaseForm
    {
        public fSelectGivingUnitMember()
        {
            InitializeComponent();
        }

        public DataTable AvailableMembers { get; set; }
        public int SelectedPersonId { get; private set; }

        private void fSelectGivingUnitMember_Load(object sender, EventArgs e)
        {
            InitialFormSize = "460,300";
            if (AvailableMembers != null)
                _App.FormUtils.FormatAndFillGrid(grvMembers, AvailableMembers, DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvMembers);
            if (row == null)
            {
                _App.WinUtils.MessageOK("Please select a person first", "Select Member");
                return;
            }
            SelectedPersonId = Convert.ToInt32(row.Cells[0].Value);
            DialogResult = DialogResult.OK;
        }

        private void grvMembers_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }
    }
}
