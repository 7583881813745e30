/*
 * Lists the links of one adult small group and lets the user add, change, delete, export and view
 * the audit history of them. The caller must set AdultSmallGroupId, and SmallGroupName for the
 * caption, before the form loads, because Load fills the grid from them. Add and change open the
 * single-link editor modally through dialog and reload the grid when it returns true. On close the
 * form removes its Tag from the application form stack.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
	public class fAdultSmallGroupLinks : EldeNia.Forms.fBaseForm
	{
		#region declarations and properties
		private const int _AdultSmallGroupLinkIdCol = 0;
		private const int _AdultSmallGroupIdCol = 1;
		private const int _DescriptionCol = 2;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Button btnChange;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Label lblRecords;
		private System.Windows.Forms.DataGridView grvResults;
		private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnHistory;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    protected System.Windows.Forms.ContextMenuStrip popupGrid;
    private System.Windows.Forms.ToolStripMenuItem mnuBaseExportEntireGrid;
    private System.Windows.Forms.ToolStripMenuItem mnuBaseExportSelectedRecords;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem mnuBaseCancel;
    /// <summary>
    /// Holds the id of the link last opened from the grid, or the editor's Id after an add.
    /// </summary>
    private string _selectedId = string.Empty;

		/// <summary>
		/// Backing fields for AdultSmallGroupId and SmallGroupName.
		/// </summary>
		int m;
		string n;
		public int AdultSmallGroupId {get { return m; } set { m = value;}}
		public string SmallGroupName {get { return n; } set { n = value;}}
		#endregion
		
		private System.ComponentModel.IContainer components = null;
		public fAdultSmallGroupLinks()
		{			InitializeComponent();		}
		#region events
		private void fAdultSmallGroupLinks_Load(object sender, System.EventArgs e)
		{
			this.InitialFormSize = "757,490";
            this.Text = string.Format("Links for: {0}", SmallGroupName);
			getRecords();
		}
		
		#endregion

		#region privates

		private void getRecords()
		{
            // Column 0 holds the link id; it is hidden but read by change, delete and history, and
            // history also reads column 2 as the description.
            DataTable dt = _App.AdultSmallGroupManager.LinkManager.GetGridDisplay(this.AdultSmallGroupId);
			_App.FormUtils.FormatAndFillGrid(this.grvResults, dt,DataGridViewAutoSizeColumnsMode.DisplayedCells);
			grvResults.Columns[0].Visible = false;
			_App.FormUtils.StretchLastGridColumn(this.grvResults);
			showCount();
		}
		private void showCount()
		{
			lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
		}
		
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// An empty id puts the editor in add mode, and that path always returns true, so the
			// grid is reloaded.
			if (dialog(string.Empty))
				getRecords();
		}

		private void btnChange_Click(object sender, System.EventArgs e)
		{
			edit(false);
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Nothing happens when no row is selected.
			DataGridViewRow dgr = _App.FormUtils.GetSelectedRow(grvResults);
			if (dgr != null)
			{
				if (!_App.WinUtils.YesNo("Delete this small group link. Are you sure?","Delete Small Group Link"))
					return;
				
                string id = dgr.Cells[0].Value.ToString();
                // Only the id is set on the link passed to the delete call. On failure, the link's
                // ErrorMessage is shown instead of a reload.
                cAdultSmallGroupLink asgl = new cAdultSmallGroupLink(_App.Settings.UserId);
                asgl.AdultSmallGroupLinkID = Convert.ToInt32(id);
				
				bool yes = _App.AdultSmallGroupManager.LinkManager.Delete(asgl);
				if (yes)
				{
					getRecords();
				}
				else
					_App.WinUtils.MessageOK(asgl.ErrorMessage);
			}
		}

		private void btnExport_Click(object sender, System.EventArgs e)
		{
			_App.FormUtils.ExportCSVToExcel(this.grvResults);
		}
		
		
		private void grvResults_DoubleClick(object sender, System.EventArgs e)
		{
			edit(false);
		}
		/// <summary>
		/// With readOnly set, the id is negated, for example 15 becomes -15, so dialog shows a
		/// view-only editor and returns false with no reload.
		/// </summary>
		private void edit(bool readOnly)
		{
			DataGridViewRow dgr = _App.FormUtils.GetSelectedRow(grvResults);
			if (dgr !=null)
			{
				string id = dgr.Cells[0].Value.ToString();
				_selectedId = id; 
				if (readOnly)
				{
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
		/// <summary>
		/// A positive id opens the editor on that link and returns true. Zero or a negative id
		/// opens it and returns false. An empty string starts a new link with Id 0 and stores
		/// whatever Id the editor holds after it closes.
		/// </summary>
		private bool dialog(string linkId)
		{
			fAdultSmallGroupLink f = new fAdultSmallGroupLink();
			f.Populate(_App);
            f.AdultSmallGroupID = AdultSmallGroupId;

			if (linkId.Length > 0)
			{
				f.Id = Convert.ToInt32(linkId);
				if (f.Id > 0)
				{
					f.EngageAutoShutdown();
					f.ShowDialog();
				}
				else
				{
					f.EngageAutoShutdown();
					f.ShowDialog();
					return false;
				}
			}
			else
			{
				f.Id = 0;
				f.EngageAutoShutdown();
				f.ShowDialog();
				_selectedId = f.Id.ToString();
			}
			return true;
		}

		#endregion

		private void btnHistory_Click(object sender, System.EventArgs e)
		{
			DataGridViewRow dgr = _App.FormUtils.GetSelectedRow(grvResults);
			if (dgr != null)
			{
				int recordId = System.Convert.ToInt32(dgr.Cells[0].Value.ToString());
                string objectDesc = string.Format("Adult Small Group : {0}", dgr.Cells[2].Value.ToString());
                // Audit records are looked up by link id in the table named
                // tblAdultSmallGroupLink.
                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblAdultSmallGroupLink");
				_App.AuditTrailHistory.ShowAuditHistoryRecords(dt,objectDesc);
			}
		}

		private void fAdultSmallGroupLinks_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Tag is null when the form was opened without a form-stack key, and then nothing is
			// removed.
			if (Tag != null)
				_App.FormStack.RemoveFormFromStack(Tag.ToString());
		}

    private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        DataGridView.HitTestInfo hti = grvResults.HitTest(e.X, e.Y);
        // The export menu appears only for a right-click on the top-left header cell.
        if (hti.Type == DataGridViewHitTestType.TopLeftHeader)
        {
          popupGrid.Show(grvResults, e.X, e.Y);
        }
      }
    }
    private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
    {
      // Selecting every row first is what makes this differ from the selected-records item, which
      // runs the same export on the current selection.
      grvResults.SelectAll();
      _App.FormUtils.ExportCSVToExcel(grvResults);
    }
    private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
    {
      _App.FormUtils.ExportCSVToExcel(this.grvResults);
    }
    private void mnuBaseCancel_Click(object sender, EventArgs e)
    {
      this.popupGrid.Hide();
    }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnHistory = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.lblRecords = new System.Windows.Forms.Label();
			this.grvResults = new System.Windows.Forms.DataGridView();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
			this.popupGrid.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHistory
			// 
			this.btnHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnHistory.Location = new System.Drawing.Point(255, 409);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.Size = new System.Drawing.Size(75, 23);
			this.btnHistory.TabIndex = 6;
			this.btnHistory.Text = "History";
			this.btnHistory.UseVisualStyleBackColor = true;
			this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelete.Location = new System.Drawing.Point(174, 409);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnExport
			// 
			this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExport.Location = new System.Drawing.Point(336, 409);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 7;
			this.btnExport.Text = "Export";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnChange
			// 
			this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnChange.Location = new System.Drawing.Point(93, 409);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(75, 23);
			this.btnChange.TabIndex = 4;
			this.btnChange.Text = "Change";
			this.btnChange.UseVisualStyleBackColor = true;
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAdd.Location = new System.Drawing.Point(12, 409);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// lblRecords
			// 
			this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRecords.AutoSize = true;
			this.lblRecords.BackColor = System.Drawing.Color.Transparent;
			this.lblRecords.Location = new System.Drawing.Point(767, 9);
			this.lblRecords.Name = "lblRecords";
			this.lblRecords.Size = new System.Drawing.Size(56, 13);
			this.lblRecords.TabIndex = 1;
			this.lblRecords.Text = "0 Records";
			this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// grvResults
			// 
			this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
			this.grvResults.Location = new System.Drawing.Point(12, 27);
			this.grvResults.Name = "grvResults";
			this.grvResults.Size = new System.Drawing.Size(811, 363);
			this.grvResults.TabIndex = 0;
			this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
			this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// popupGrid
			// 
			this.popupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuBaseExportEntireGrid,
				this.mnuBaseExportSelectedRecords,
				this.toolStripMenuItem1,
				this.mnuBaseCancel});
			this.popupGrid.Name = "gridPopup";
			this.popupGrid.Size = new System.Drawing.Size(200, 98);
			// 
			// mnuBaseExportEntireGrid
			// 
			this.mnuBaseExportEntireGrid.Name = "mnuBaseExportEntireGrid";
			this.mnuBaseExportEntireGrid.Size = new System.Drawing.Size(199, 22);
			this.mnuBaseExportEntireGrid.Text = "Export Entire Grid";
			this.mnuBaseExportEntireGrid.Click += new System.EventHandler(this.mnuBaseExportEntireGrid_Click);
			// 
			// mnuBaseExportSelectedRecords
			// 
			this.mnuBaseExportSelectedRecords.Name = "mnuBaseExportSelectedRecords";
			this.mnuBaseExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
			this.mnuBaseExportSelectedRecords.Text = "Export Selected Records";
			this.mnuBaseExportSelectedRecords.Click += new System.EventHandler(this.mnuBaseExportSelectedRecords_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
			// 
			// mnuBaseCancel
			// 
			this.mnuBaseCancel.Name = "mnuBaseCancel";
			this.mnuBaseCancel.Size = new System.Drawing.Size(199, 22);
			this.mnuBaseCancel.Text = "Cancel Export";
			this.mnuBaseCancel.Click += new System.EventHandler(this.mnuBaseCancel_Click);
			// 
			// fAdultSmallGroupLinks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(832, 445);
			this.Controls.Add(this.btnHistory);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lblRecords);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.grvResults);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.btnAdd);
			this.formText = "Group Links";
			this.Name = "fAdultSmallGroupLinks";
			this.Text = "Group Links";
			this.Load += new System.EventHandler(this.fAdultSmallGroupLinks_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAdultSmallGroupLinks_FormClosing);
			this.Controls.SetChildIndex(this.btnAdd, 0);
			this.Controls.SetChildIndex(this.btnChange, 0);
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
	}
}
