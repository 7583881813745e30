/*
 * Lists campuses in a grid and lets the user add, change, audit and export them, or open a
 * demographics form for one. Loading the form fills the grid through getCampuses, which also hides
 * the two ID columns unless a setting shows them and updates the record count. Add, Change and
 * double-click all go through dialog, which opens the single-campus edit form. When that form
 * reports success, the grid is refilled and the edited or new row is reselected by the ID held in
 * _selectedID. Every row-based action reads the ID and description from fixed column positions of
 * the selected row.
 */
using EldeNia.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace EldeNia.Forms
{
	public class fCampuses : fBaseForm 
	{
		/// <summary>
		/// Owns the context menu created with it in InitializeComponent, so disposing it in Dispose
		/// also disposes that menu.
		/// </summary>
		private Container components				= null;
		/// <summary>
		/// ID of the row to reselect after the grid is refilled. edit sets it from the selected
		/// row, and dialog overwrites it with the edit form's Id after an add.
		/// </summary>
		private string _selectedID					= string.Empty;

        /// <summary>
        /// Column positions in the grid filled from the campus display data; every row lookup below
        /// depends on this order.
        /// </summary>
        private const int _IDCol					= 0;
        private const int _CodeKeyCol				= 1;
        private const int _DescriptionCol			= 2;
        private const int _Address1Col				= 3;

        private Button btnExport;
        private Button btnChange;
        private Button btnAdd;
        private Label lblRecords;
        private DataGridView grvResults;
        private Button btnHistory;
        private Button btnMovePeople;
        private Button btnCampusDemographics;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;

		public fCampuses()
		{
	        InitializeComponent();
	    }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the finalizer path skips
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Buttons anchor bottom-left, the count label anchors top-right and the grid stretches
        /// with the form. Each SetChildIndex(…, 0) call moves a control to the front, so the last
        /// one called ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fCampuses));
            this.btnHistory = new Button();
            this.btnExport = new Button();
            this.btnChange = new Button();
            this.btnAdd = new Button();
            this.lblRecords = new Label();
            this.grvResults = new DataGridView();
            this.btnMovePeople = new Button();
            this.btnCampusDemographics = new Button();
            this.popupGrid = new ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.mnuBaseCancel = new ToolStripMenuItem();
            ((ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnHistory.Location = new Point(259, 385);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new Size(75, 23);
            this.btnHistory.TabIndex = 5;
            this.btnHistory.Text = "History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new EventHandler(this.btnHistory_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnExport.Location = new Point(340, 385);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(75, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnChange.Location = new Point(89, 385);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(75, 23);
            this.btnChange.TabIndex = 3;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new EventHandler(this.btnChange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnAdd.Location = new Point(8, 385);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = Color.Transparent;
            this.lblRecords.Location = new Point(712, 9);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new Size(56, 13);
            this.lblRecords.TabIndex = 0;
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = ContentAlignment.TopRight;
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                                    | AnchorStyles.Left) 
                                    | AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvResults.Location = new Point(12, 27);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new Size(756, 339);
            this.grvResults.TabIndex = 1;
            this.grvResults.CellMouseClick += new DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.DoubleClick += new EventHandler(this.grvResults_DoubleClick);
            // 
            // btnMovePeople
            // 
            this.btnMovePeople.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnMovePeople.Location = new Point(170, 385);
            this.btnMovePeople.Name = "btnMovePeople";
            this.btnMovePeople.Size = new Size(83, 23);
            this.btnMovePeople.TabIndex = 4;
            this.btnMovePeople.Text = "Move People";
            this.btnMovePeople.UseVisualStyleBackColor = true;
            this.btnMovePeople.Click += new EventHandler(this.btnMovePeople_Click);
            // 
            // btnCampusDemographics
            // 
            this.btnCampusDemographics.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCampusDemographics.Location = new Point(421, 385);
            this.btnCampusDemographics.Name = "btnCampusDemographics";
            this.btnCampusDemographics.Size = new Size(96, 23);
            this.btnCampusDemographics.TabIndex = 7;
            this.btnCampusDemographics.Text = "Demographics";
            this.btnCampusDemographics.UseVisualStyleBackColor = true;
            this.btnCampusDemographics.Click += new EventHandler(this.btnCampusDemographics_Click);
            // 
            // popupGrid
            // 
            this.popupGrid.Items.AddRange(new ToolStripItem[] {
            this.mnuBaseExportEntireGrid,
            this.mnuBaseExportSelectedRecords,
            this.toolStripMenuItem1,
            this.mnuBaseCancel});
            this.popupGrid.Name = "gridPopup";
            this.popupGrid.Size = new Size(200, 76);
            // 
            // mnuBaseExportEntireGrid
            // 
            this.mnuBaseExportEntireGrid.Name = "mnuBaseExportEntireGrid";
            this.mnuBaseExportEntireGrid.Size = new Size(199, 22);
            this.mnuBaseExportEntireGrid.Text = "Export Entire Grid";
            this.mnuBaseExportEntireGrid.Click += new EventHandler(this.mnuBaseExportEntireGrid_Click);
            // 
            // mnuBaseExportSelectedRecords
            // 
            this.mnuBaseExportSelectedRecords.Name = "mnuBaseExportSelectedRecords";
            this.mnuBaseExportSelectedRecords.Size = new Size(199, 22);
            this.mnuBaseExportSelectedRecords.Text = "Export Selected Records";
            this.mnuBaseExportSelectedRecords.Click += new EventHandler(this.mnuBaseExportSelectedRecords_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(196, 6);
            // 
            // mnuBaseCancel
            // 
            this.mnuBaseCancel.Name = "mnuBaseCancel";
            this.mnuBaseCancel.Size = new Size(199, 22);
            this.mnuBaseCancel.Text = "Cancel Export";
            this.mnuBaseCancel.Click += new EventHandler(this.mnuBaseCancel_Click);
            // 
            // fCampuses
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(777, 421);
            this.Controls.Add(this.btnCampusDemographics);
            this.Controls.Add(this.btnMovePeople);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnAdd);
            this.formText = "Campuses";
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fCampuses";
            this.ShowIcon = true;
            this.Text = "Campuses";
            this.Load += new EventHandler(this.fCampuses_Load);
            this.FormClosing += new FormClosingEventHandler(this.fCampuses_FormClosing);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnChange, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.btnHistory, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.btnMovePeople, 0);
            this.Controls.SetChildIndex(this.btnCampusDemographics, 0);
            ((ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region "Form Events"
        //*******************************************************************************
        // Form Events  
        //*******************************************************************************
        // HANDLES this.Load
	    private void fCampuses_Load(object sender, EventArgs e)
        {
            InitialFormSize = "870,455";
            formText = "Campuses";
	        getCampuses();
	    }
        #endregion
        
		#region "Utility Methods"
        //*******************************************************************************
        // Utility Methods
        //*******************************************************************************

	    private void getCampuses()
	    {
            // Rebuilds the grid from fresh display data on each call, so it serves both at load
            // and after any successful edit.
            _App.FormUtils.FormatAndFillGrid(grvResults,
                                             _App.CampusManager.GetGridDisplay(),
                                             DataGridViewAutoSizeColumnsMode.DisplayedCells);

            // Optionally hide ID columns
            this.grvResults.Columns[_IDCol].Visible      = _App.Settings.ShowRecordIdsInGrids;
            // Hiding comes after the fill because the fill creates the columns; it assumes at
            // least two columns exist.
            this.grvResults.Columns[_CodeKeyCol].Visible = _App.Settings.ShowRecordIdsInGrids;

            showCount();
	    }

        /// <summary>
        /// Displays the count of Campuses being displayed in the grid.
        /// </summary>
		private void showCount()
		{
		    // Counts the grid rows, so it must run after the fill to match the new data.
		    lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
		}
		#endregion 

	    #region "Control Events"
        //*******************************************************************************
        // Control Events  
        //*******************************************************************************
        // HANDLES Event btnAdd.Click
	    private void btnAdd_Click(object sender, System.EventArgs e)
        {
	        // An empty ID opens the edit form for a new campus. On success, dialog has already
	        // stored the new record's Id in _selectedID, so the refreshed grid can reselect it.
	        if (dialog(string.Empty))
	        {
	            getCampuses();

	            _App.FormUtils.ResetSelectedRow(_selectedID, _IDCol, grvResults);
	        }
	    }

        // HANDLES Event btnChange.Click
        private void btnChange_Click(object sender, System.EventArgs e)
        {
            edit(false);
        }

        // HANDLES Event btnExport.Click
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        // HANDLES grvResults.DoubleClick
        private void grvResults_DoubleClick(object sender, System.EventArgs e)
        {
            edit(false);
        }

        private void edit(bool readOnly) 
		{
			DataGridViewRow drMain = _App.FormUtils.GetSelectedRow(grvResults);
			// Nothing happens when no row is selected.
			if (null != drMain)
			{
                drMain = grvResults.SelectedRows[0];
                string strId = drMain.Cells[_IDCol].Value.ToString();
				_selectedID = strId;

			    if (readOnly)
			    {
			        int intID = Convert.ToInt32(strId);
			        intID *= -1;

			        strId = intID.ToString();
			        dialog(strId);
			    }
			    else
			    {
			        // Editing is modal, and only a non-Cancel result triggers the refresh and
			        // reselection by the same ID.
			        if (dialog(strId))
			        {
			            getCampuses();

			            _App.FormUtils.ResetSelectedRow(strId, _IDCol, grvResults);
			        }
			    }
			}
		}

        /// <summary>
        /// Shows the dialog window to let the user enter or edit a campus record.
        /// </summary>
        /// <param name="campusId">If this is an edit then a valid campus id value must be provided.</param>
        /// <returns>True if the okay button was pressed.</returns>
        private bool dialog(string campusId)
        {
            fCampus frmEdit = new fCampus();
            frmEdit.Populate(_App);

            frmEdit.formMaximizeBox = false;
            frmEdit.formMinimizeBox = false;

            // The ID string picks the mode. For example, "12" opens campus 12 modally; "-12" opens
            // it non-modally and returns false at once, since no result can be awaited; an empty
            // string adds a new campus. Convert.ToInt32 throws on non-numeric text.
            if (campusId.Length > 0)
            {
                frmEdit.Id = Convert.ToInt32(campusId);
                if (frmEdit.Id > 0)
                {
                    frmEdit.EngageAutoShutdown();
                    frmEdit.ShowDialog();
                }
                else
                {
                    frmEdit.Show();
                    return false;
                }
            }
            else
            {
                frmEdit.Id = 0;
                frmEdit.EngageAutoShutdown();
                frmEdit.ShowDialog();

                // Reads back the edit form's Id after it closes, so the caller can reselect the
                // added row.
                _selectedID = frmEdit.Id.ToString();
            }

            // Any dialog result other than Cancel counts as a saved change.
            return !(frmEdit.DialogResult == DialogResult.Cancel);
        }

        // HANDLES Event btnHistory.Click
        private void btnHistory_Click(object sender, System.EventArgs e)
        {
            DataGridViewRow dr = _App.FormUtils.GetSelectedRow(grvResults);
            if (null != dr)
            {
                int nID = Convert.ToInt32(dr.Cells[_IDCol].Value.ToString());
                string strName = string.Format("Campus : {0}", dr.Cells[_DescriptionCol].Value.ToString());
                // Audit rows are looked up by the campus ID together with the table name, and the
                // window is titled with the Description column.
                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(nID, "tblCampus");

                _App.AuditTrailHistory.ShowAuditHistoryRecords(dt, strName);
            }
        }

        // HANDLES grvResults.ColumnHeaderMouseClick
        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting on header clicks is handed to the shared base-form handler.
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        // HANDLES this.FormClosing
        private void fCampuses_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses Tag as the key into the form stack; a null Tag would throw here.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        // HANDLES btnMovePeople.Click
        private void btnMovePeople_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = _App.FormUtils.GetSelectedRow(grvResults);
            if (null != dr)
            {
                int nID = Convert.ToInt32(dr.Cells[_IDCol].Value.ToString());

                if (_App.WinUtils.YesNo(string.Format("This feature will move all persons assigned to one campus to another in preparation for making " +
                                                      "a campus inactive.{0}{0}Are you sure you wish to continue?", Environment.NewLine), "Use Extreme Caution"))
                {
                    _App.WinUtils.NotAvailable();
                }
            }
        }

        // HANDLES btnCampusDemographics.Click
        private void btnCampusDemographics_Click(object sender, EventArgs e)
        {
            DataGridViewRow dr = _App.FormUtils.GetSelectedRow(grvResults);
            if (null != dr)
            {
                // --------------------------------------------------------------------
                // Popup a demographics wizard form for the selected campus.
                // --------------------------------------------------------------------
                int nID          = Convert.ToInt32(dr.Cells[_IDCol].Value.ToString());
                // The demographics form receives the value from the Description column as its campus
                // name.
                string strCampus = dr.Cells[_DescriptionCol].Value.ToString();

                // The demographics form gets the app context, then the campus ID and name, and is
                // shown modally.
                fCampusDemographics cDemo = new fCampusDemographics();
                cDemo.Populate(_App);
                cDemo.CampusID          = nID;
                cDemo.CampusName        = strCampus;
                cDemo.EngageAutoShutdown();
                cDemo.ShowDialog();
            }
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hi = grvResults.HitTest(e.X, e.Y);

                // Only a right-click on the top-left header corner opens the export menu;
                // right-clicks on cells or other headers do nothing.
                if (hi.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }

        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selecting every cell first is the only difference from the selected-records item,
            // which makes the same export call with whatever is currently selected.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }
        #endregion
	}
}
