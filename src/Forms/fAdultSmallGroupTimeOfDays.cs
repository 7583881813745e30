/*
 * Lists adult small group meeting times in a grid and opens a detail form for adding, changing or
 * viewing one. getRecords fills the grid from TimeOfDayManager.GetGridDisplay and is called again
 * after each successful add, change or delete. Add, Change, View and double-click all go through
 * dialog. For View, edit negates the ID so that dialog opens the detail form modeless and skips
 * the refresh. Delete, History and the export actions work on the selected row or the current grid
 * contents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using OCDBusinessData;

namespace EldeNia.Forms
{
	public class fAdultSmallGroupTimeOfDays : fBaseForm
	{
		#region fields
		/// <summary>
		/// Column positions in the table from GetGridDisplay: the record ID is at 0, and the
		/// description at 1 is used in the history title.
		/// </summary>
		private const Int32 _IDCol = 0;
		private const Int32 _DescriptionCol = 1;
		/// <summary>
		/// Set by edit to the chosen row's ID, and by dialog to the detail form's Id after an add.
		/// </summary>
		private string _selectedId = string.Empty;

		private System.ComponentModel.IContainer components = null;
		private Button btnExport;
		private Button btnView;
		private Button btnChange;
		private Button btnAdd;
		private Label lblRecords;
		private DataGridView grvResults;
		private Button btnDelete;
		private Button btnHistory;
		protected ContextMenuStrip popupGrid;
		private ToolStripMenuItem mnuBaseExportEntireGrid;
		private ToolStripMenuItem mnuBaseExportSelectedRecords;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem mnuBaseCancel;
		#endregion

		#region Constructor
		public fAdultSmallGroupTimeOfDays()
		{
			InitializeComponent();
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			this.btnHistory = new Button();
			this.btnDelete = new Button();
			this.btnExport = new Button();
			this.btnView = new Button();
			this.btnChange = new Button();
			this.btnAdd = new Button();
			this.lblRecords = new Label();
			this.grvResults = new DataGridView();
			this.popupGrid = new ContextMenuStrip(this.components);
			this.mnuBaseExportEntireGrid = new ToolStripMenuItem();
			this.mnuBaseExportSelectedRecords = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.mnuBaseCancel = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
			this.popupGrid.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHistory
			// 
			this.btnHistory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnHistory.Location = new Point(335, 383);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.Size = new Size(75, 23);
			this.btnHistory.TabIndex = 4;
			this.btnHistory.Text = "History";
			this.btnHistory.UseVisualStyleBackColor = true;
			this.btnHistory.Click += new EventHandler(this.btnHistory_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnDelete.Location = new Point(254, 383);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(75, 23);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnExport
			// 
			this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnExport.Location = new Point(416, 383);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new Size(75, 23);
			this.btnExport.TabIndex = 5;
			this.btnExport.Text = "Export";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new EventHandler(this.btnExport_Click);
			// 
			// btnView
			// 
			this.btnView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnView.Location = new Point(11, 383);
			this.btnView.Name = "btnView";
			this.btnView.Size = new Size(75, 23);
			this.btnView.TabIndex = 0;
			this.btnView.Text = "View";
			this.btnView.UseVisualStyleBackColor = true;
			this.btnView.Click += new EventHandler(this.btnView_Click);
			// 
			// btnChange
			// 
			this.btnChange.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnChange.Location = new Point(173, 383);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new Size(75, 23);
			this.btnChange.TabIndex = 2;
			this.btnChange.Text = "Change";
			this.btnChange.UseVisualStyleBackColor = true;
			this.btnChange.Click += new EventHandler(this.btnChange_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnAdd.Location = new Point(92, 383);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(75, 23);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// lblRecords
			// 
			this.lblRecords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblRecords.AutoSize = true;
			this.lblRecords.BackColor = Color.Transparent;
			this.lblRecords.Location = new Point(579, 9);
			this.lblRecords.Name = "lblRecords";
			this.lblRecords.Size = new Size(56, 13);
			this.lblRecords.TabIndex = 0;
			this.lblRecords.Text = "0 Records";
			this.lblRecords.TextAlign = ContentAlignment.TopRight;
			// 
			// grvResults
			// 
			this.grvResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.grvResults.DefaultCellStyle = cellStyle;
			this.grvResults.Location = new Point(12, 27);
			this.grvResults.Name = "grvResults";
			this.grvResults.Size = new Size(623, 337);
			this.grvResults.TabIndex = 1;
			this.grvResults.CellMouseClick += new DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
			this.grvResults.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
			this.grvResults.DoubleClick += new EventHandler(this.grvResults_DoubleClick);
			// 
			// popupGrid
			// 
			this.popupGrid.Items.AddRange(new ToolStripItem[] {
				this.mnuBaseExportEntireGrid,
				this.mnuBaseExportSelectedRecords,
				this.toolStripMenuItem1,
				this.mnuBaseCancel});
			this.popupGrid.Name = "gridPopup";
			this.popupGrid.Size = new Size(200, 98);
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
			// fAdultSmallGroupTimeOfDays
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(644, 419);
			this.Controls.Add(this.btnHistory);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lblRecords);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.grvResults);
			this.Controls.Add(this.btnView);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.btnAdd);
			this.formText = "Adult Small Group Meeting Times";
			this.Name = "fAdultSmallGroupTimeOfDays";
			this.Text = "Adult Small Group Meeting Times";
			this.Load += new EventHandler(this.fAdultSmallGroupTimeOfDays_Load);
			this.FormClosing += new FormClosingEventHandler(this.fAdultSmallGroupTimeOfDays_FormClosing);
			this.Controls.SetChildIndex(this.btnAdd, 0);
			this.Controls.SetChildIndex(this.btnChange, 0);
			this.Controls.SetChildIndex(this.btnView, 0);
			this.Controls.SetChildIndex(this.grvResults, 0);
			this.Controls.SetChildIndex(this.btnExport, 0);
			this.Controls.SetChildIndex(this.lblRecords, 0);
			this.Controls.SetChildIndex(this.btnDelete, 0);
			this.Controls.SetChildIndex(this.btnHistory, 0);
			((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
			this.popupGrid.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Events

		#region fAdultSmallGroupTimeOfDays_Load
		private void fAdultSmallGroupTimeOfDays_Load(object sender, EventArgs e)
		{
			InitialFormSize = "635,582";
			getRecords();
		}
		#endregion

		#region getRecords
		/// <summary>
		/// Rebuilds the grid from the database. The ID column is shown only when the
		/// ShowRecordIdsInGrids setting is on, and the record count label is refreshed last.
		/// </summary>
		private void getRecords()
		{
			DataTable tbl = _App.AdultSmallGroupManager.TimeOfDayManager.GetGridDisplay();
			_App.FormUtils.FormatAndFillGrid(grvResults, tbl, System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells );

			grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;

			_App.FormUtils.StretchLastGridColumn(grvResults);
			showCount();
		}
		#endregion

		#region showCount
		private void showCount()
		{
			lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
		}
		#endregion

		#region btnView_Click
		private void btnView_Click(object sender, EventArgs e)
		{
			edit(true);
		}
		#endregion

		#region btnAdd_Click
		private void btnAdd_Click(object sender, EventArgs e)
		{
			// An empty ID makes dialog open the detail form in add mode; the grid is reloaded only
			// if the form did not end with Cancel.
			if (dialog(string.Empty))
				getRecords();
		}
		#endregion

		#region btnChange_Click
		private void btnChange_Click(object sender, EventArgs e)
		{
			edit(false);
		}
		#endregion

		#region btnDelete_Click
		private void btnDelete_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
			if (row != null)
			{
				string ID = row.Cells[_IDCol].Value.ToString();
				// A time of day still used by any small group cannot be deleted, so deletion stops
				// with a message when this count is above zero.
				int groupsusing = _App.AdultSmallGroupManager.TimeOfDayManager.GetMemberCount(ID);
				if (groupsusing > 0)
				{
					// {1} is used twice to put a blank line before "Delete Canceled!".
					_App.WinUtils.MessageOK(string.Format("There are {0} small groups using this time of day.{1}{1}Delete Canceled!", groupsusing, Environment.NewLine));
				}
				else
				{
					if (_App.WinUtils.YesNo("Delete this time of day. Are you sure?", "Delete Time of Day"))
					{
						// Only the ID and the current user are set on the object passed to Delete;
						// on failure its ErrorMessage is shown and the grid is left as it is.
						cAdultSmallGroupTimeOfDay timeofday = new cAdultSmallGroupTimeOfDay(_App.Settings.UserId);
						timeofday.AdultSmallGroupTimeOfDayID = Convert.ToInt32(ID);

						if (_App.AdultSmallGroupManager.TimeOfDayManager.Delete(timeofday))
						{
							getRecords();
						}
						else
						{
							_App.WinUtils.MessageOK(timeofday.ErrorMessage);
						}
					}
				}
			}
		}
		#endregion

		#region btnExport_Click
		private void btnExport_Click(object sender, EventArgs e)
		{
			_App.FormUtils.ExportCSVToExcel(grvResults);
		}
		#endregion

		#region grvResults_DoubleClick
		private void grvResults_DoubleClick(object sender, EventArgs e)
		{
			edit(false);
		}
		#endregion

		#region edit
		private void edit(bool readOnly)
		{
			DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
			if (row != null)
			{

				// The ID is taken from the first entry of SelectedRows.
				row = grvResults.SelectedRows[0];
				string id = row.Cells[_IDCol].Value.ToString();
				_selectedId = id;
				if (readOnly)
				{
					// Read-only view is signalled by a negative ID; for example, "7" becomes "-7".
					id = (Convert.ToInt32(id) * -1).ToString();
					dialog(id);
				}
				else
				{
					if (dialog(id))
						getRecords();
				}
			}
		}
		#endregion
		#endregion

		#region Functions

		#region dialog
		/// <summary>
		/// Returns true when the detail form closed with a result other than Cancel. A positive ID
		/// opens a modal edit, and an empty ID opens a modal add with Id 0. A zero or negative ID
		/// opens the form modeless and returns false at once, because no result is available yet.
		/// </summary>
		private bool dialog(string adultSmallGroupTimeOfDayID)
		{
			fAdultSmallGroupTimeOfDay f = new fAdultSmallGroupTimeOfDay();
			f.Populate(_App);
			f.formMaximizeBox = false;
			f.formMinimizeBox = false;
            if (adultSmallGroupTimeOfDayID.Length > 0)
			{
				f.Id = Convert.ToInt32(adultSmallGroupTimeOfDayID);
				if (f.Id > 0)
				{
					f.EngageAutoShutdown();
					f.ShowDialog();
				}
				else
				{
					f.Show();
					return false;
				}
			}
			else
			{
				f.Id = 0;
				f.EngageAutoShutdown();
				f.ShowDialog();
				// After an add, this reads whatever Id the detail form holds once it has closed.
				_selectedId = f.Id.ToString();
			}

			// For example, OK gives true and Cancel gives false; closing a modal dialog with the
			// window's close box also yields Cancel.
			bool retVal = (f.DialogResult == DialogResult.Cancel);
			return !retVal;
		}
		#endregion

		#region btnHistory_Click
		private void btnHistory_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
			if (row != null)
			{
				Int32 selectedItemID = Convert.ToInt32(row.Cells[_IDCol].Value.ToString());
				string auditTitle = string.Format("Time of Day : {0}", row.Cells[_DescriptionCol].Value.ToString());
				// Audit rows are looked up by record ID together with the table name.
				System.Data.DataTable result = _App.AuditTrailHistory.GetAuditHistoryRecords(selectedItemID, "tblAdultSmallGroupTimeOfDay");
				_App.AuditTrailHistory.ShowAuditHistoryRecords(result, auditTitle);
			}
		}
		#endregion

		#region fAdultSmallGroupTimeOfDays_FormClosing
		private void fAdultSmallGroupTimeOfDays_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When set, Tag is the key under which this form is registered in FormStack, so it is
			// removed from there on close.
			if (Tag != null)
			{
				_App.FormStack.RemoveFormFromStack(Tag.ToString());
			}
		}
		#endregion

		#region grvResults_ColumnHeaderMouseClick
		private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			grv_ColumnHeaderMouseClick(sender, e);
		}
		#endregion
		#endregion

		#region grvResults_CellMouseClick
		private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// The export menu appears only on a right-click in the grid's top-left header cell.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				System.Windows.Forms.DataGridView.HitTestInfo hit = grvResults.HitTest(e.X, e.Y);
				if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
				{
					popupGrid.Show(grvResults, new Point(e.X, e.Y));
				}
			}
		}
		#endregion

		#region mnuBaseExportEntireGrid_Click
		private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
		{
			// Selecting every cell first is the only difference from the Export Selected handler,
			// which exports with the selection left as it is.
			grvResults.SelectAll();
			_App.FormUtils.ExportCSVToExcel(grvResults);
		}
		#endregion

		#region mnuBaseExportSelectedRecords_Click
		private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
		{
			_App.FormUtils.ExportCSVToExcel(grvResults);
		}
		#endregion

		#region mnuBaseCancel_Click
		private void mnuBaseCancel_Click(object sender, EventArgs e)
		{
			// Closes the menu without exporting.
			popupGrid.Hide();
		}
		#endregion

	}
}
