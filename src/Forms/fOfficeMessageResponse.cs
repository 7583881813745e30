/*
 * Lists the office responses for one family in a grid and opens a modal details window for the
 * selected row. The caller must set FamilyNumber before the form loads, since Load appends it to
 * the title text and fills the grid from the workflow manager with it. When rows come back, Load
 * selects the first row and opens its details at once. The Details button and a double-click on
 * the grid open details again. Closing removes the form from the application's form stack, using
 * its Tag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    public partial class fOfficeMessageResponse : fBaseForm
    {
        string _FamilyNumber = string.Empty;

        public fOfficeMessageResponse()
        {
            InitializeComponent();
        }

        public string FamilyNumber
        {
            get { return _FamilyNumber.Trim(); }
            set { _FamilyNumber = value; }
        }

        private void fOfficeMessageResponse_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "660,455";

            this.formText = string.Format("{0}{1}", this.formText, _FamilyNumber);

            this.getMessages();
        }

        private void getMessages()
        {
            _App.FormUtils.FormatAndFillGrid(this.grvResults, _App.WorkflowManager.GetResponsesForFamily(_FamilyNumber), DataGridViewAutoSizeColumnsMode.DisplayedCells);

            this.showCount();

            if (this.grvResults.Rows.Count > 0)
            {
                this.grvResults.Rows[0].Selected = true;
                this.showDetails();
            }
        }

        private void showCount()
        {
            lblRecords.Text = string.Format("{0} Records", this.grvResults.Rows.Count);
        }

        private void fOfficeMessageResponse_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag must be set before the form closes, since a null Tag makes ToString throw here.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            this.showDetails();
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            this.showDetails();
        }

        private void showDetails()
        {
            fOfficeMessageResponseDetails officeMessage = new fOfficeMessageResponseDetails();
            // With no selected row nothing is shown.
            DataGridViewRow selectedRow = _App.FormUtils.GetSelectedRow(this.grvResults);

            if (selectedRow != null)
            {
                // The grid's data must have columns named Description and Answer; a null cell
                // value in either makes ToString throw.
                officeMessage.Populate(_App, selectedRow.Cells["Description"].Value.ToString(), selectedRow.Cells["Answer"].Value.ToString());
                officeMessage.EngageAutoShutdown();
                officeMessage.ShowDialog();
            }
        }
    }
}
