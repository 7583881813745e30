/*
 * Shows a grid of demographic rows for one campus, fetched through the application's campus
 * manager by CampusID. A checkbox switches between the plain query and the query that includes
 * family members. The caller must set CampusID, and CampusName for the title, before the form
 * loads, because Load builds the title and runs the first fillGrid. Export goes through the shared
 * form utilities: the button and the "entire grid" menu item select every row first, while
 * "selected records" exports only what the user has already selected.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    public partial class fCampusDemographics : fBaseForm
    {
        /// <summary>
        /// Holds the last table returned by the campus manager; fillGrid replaces it on every
        /// refresh.
        /// </summary>
        private DataTable _dt;
        private int _campusID;
        private string _campusName;

        # region "Constructors"
        public fCampusDemographics()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region "Properties"
        public int CampusID
        {
            get { return _campusID; }
            set { _campusID = value; }
        }

        public string CampusName
        {
            get
            {
                return _campusName;
            }
            set
            {
                _campusName = value;
            }
        }
        #endregion

        #region "Event Handlers"
        private void fCampusDemographics_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "788,495";
            this.Text = String.Format("{0} Demographics", this.CampusName);
            this.fillGrid();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Selecting all first makes the export cover every row rather than only the user's
            // current selection.
            this.grvResults.SelectAll();
            this._App.FormUtils.ExportCSVToExcel(this.grvResults);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = this.grvResults.HitTest(e.X, e.Y);

                //  only show the export menu when the top left header cell is clicked
                if (hit.Type == System.Windows.Forms.DataGridViewHitTestType.TopLeftHeader)
                {
                    this.popupGrid.Show(this.grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            this.grvResults.SelectAll();
            // Unlike the Export button, the menu passes the window title, which Load set to the
            // campus name plus "Demographics".
            this._App.FormUtils.ExportCSVToExcel(this.grvResults, this.Text);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            this._App.FormUtils.ExportCSVToExcel(this.grvResults, this.Text);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            this.popupGrid.Hide();
        }

        private void chkIncludeEntireFamily_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox reruns the query at once, so the grid always matches the
            // checkbox state.
            this.fillGrid();
        }
#endregion

        private void fillGrid()
        {
            if (chkIncludeEntireFamily.Checked)
            {
                _dt = this._App.CampusManager.GetGridDisplayDemographicsIncludeFamily(this.CampusID);
            }
            else
            {
                _dt = this._App.CampusManager.GetGridDisplayDemographics(this.CampusID);
            }
            this._App.FormUtils.FormatAndFillGrid(this.grvResults, _dt, DataGridViewAutoSizeColumnsMode.AllCells);

            // The last column is stretched only when rows came back; for an empty table this step
            // is skipped.
            if (_dt.Rows.Count > 0)
            {
                this._App.FormUtils.StretchLastGridColumn(this.grvResults);
            }
        }
    }
}
