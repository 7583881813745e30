/*
 * Lists the small group rules attached to one service class in a grid and lets the user add a
 * rule, delete one or open its details. ServiceClassId must be set before the form loads, since
 * getRecords uses it to fetch the grid table. getRecords then hides the ID columns unless the
 * settings ask for them and updates the record count. Add, delete and details each reload through
 * getRecords after a change, and right-clicking the grid's top-left header offers an export menu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldeNia;
using EldeNia.Controls;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public class fServiceClassFlags : fBaseForm
    {

        #region "Class variables and properties"
        #region "Class Constants"
        /// <summary>
        /// Fixed column positions in the table from GetGridDisplay. The first three hold IDs and
        /// are hidden or shown together, while columns 3 and 4 supply a rule's statement text, so
        /// the table's column order must match these.
        /// </summary>
        const Int32 _SmallGroupRuleIdCol = 0;
        const Int32 _ServiceClassIdCol = 1;
        const Int32 _ServiceFlagIdCol = 2;
        const Int32 _PreferredServiceIdCol = 3;
        const Int32 _ServiceAttendedIdCol = 4;
        #endregion

        #region "Class Variables"
        String _selectedId = String.Empty;
        /// <summary>
        /// Set through the write-only ServiceClassId property. It drives both the grid query and
        /// the Add dialog.
        /// </summary>
        int _ServiceClassId = 0;
        #endregion

        #region "Controls"
        private Button btnAdd;
        private Label lblRecords;
        private DataGridView grvResults;
        private Button btnDelete;
        private Button btnRuleDetails;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;
        private IContainer components = null;
        #endregion

        public int ServiceClassId
        {
            set
            {
                _ServiceClassId = value;
            }
        }
        #endregion

        #region "Constructors"
        public fServiceClassFlags()
        {
            InitializeComponent();
        }

        private void fServiceClassFlags_Load(object sender, EventArgs e)
        {
            InitialFormSize = "428,453";
            getRecords();
        }
        #endregion 

        #region "Class Methods"
        /// <summary>
        /// Each refresh rebinds the whole grid from a new table, so column visibility and the
        /// stretched last column are reapplied every time.
        /// </summary>
        private void getRecords()
        {
            DataTable dt = _App.ServiceClassManager.FlagManager.GetGridDisplay(_ServiceClassId);

            _App.FormUtils.FormatAndFillGrid(grvResults,
                dt,
                DataGridViewAutoSizeColumnsMode.DisplayedCells);

            grvResults.Columns[_SmallGroupRuleIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns[_ServiceClassIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvResults.Columns[_ServiceFlagIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;

            _App.FormUtils.StretchLastGridColumn(grvResults);
            showCount();
        }

        private void showCount()
        {
            lblRecords.Text = String.Format("{0} Records", grvResults.Rows.Count);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dialog())
            {
                getRecords();
            }
        }

        /// <summary>
        /// Nothing happens without a selected row. The rule ID is read from column 0 before the
        /// confirmation, and only that ID is set on the cSmallGroupRule passed to Delete. On
        /// failure the grid is left as it was and the object's ErrorMessage is shown.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            String sSmallGroupRuleId;
            DataGridViewRow dr;

            dr = _App.FormUtils.GetSelectedRow(grvResults);

            if (dr != null)
            {
                sSmallGroupRuleId = dr.Cells[_SmallGroupRuleIdCol].Value.ToString();




                if (!_App.WinUtils.YesNo("Delete this Service Class Flag. Are you sure?", "Delete Service Class Flag"))
                {
                    return;
                }

                cSmallGroupRule obj = new cSmallGroupRule(_App.Settings.UserId);
                obj.SmallGroupRuleId = Convert.ToInt32(sSmallGroupRuleId);

                if (_App.ServiceClassManager.FlagManager.Delete(obj))
                {
                    getRecords();
                }
                else
                {
                    _App.WinUtils.MessageOK(obj.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Opens the add dialog modally for the current service class. Any result other than Cancel
        /// counts as a change, so btnAdd_Click reloads the grid.
        /// </summary>
        private Boolean dialog()
        {
            fServiceClassFlag f = new fServiceClassFlag();
            f.Populate(_App);
            f.formMaximizeBox = false;
            f.formMinimizeBox = false;
            f.ServiceClassId = _ServiceClassId;

            f.EngageAutoShutdown();
            f.ShowDialog();

            return (f.DialogResult != DialogResult.Cancel);
        }

        #endregion

        /// <summary>
        /// Handler for the Rule Details button. The caution prompt appears only while
        /// HasSeenReadOnlyMessage is false. Yes sets the flag so later clicks go straight to
        /// details, and No returns without opening them. Double-clicking the grid skips this
        /// prompt.
        /// </summary>
        private void btnSmallGroupRules_Click(object sender, EventArgs e)
        {
            if (!_App.Settings.HasSeenReadOnlyMessage)
            {
                if (_App.WinUtils.YesNo(String.Format("Please use extreme caution when changing Services / Classes in Services and Small Group Rules.{0}{0}These are very complex rules and you must understand them completely before making changes.{0}{0}{0}Are you sure you wish to continue?", Environment.NewLine), "Use Extreme Caution"))
                {
                    _App.Settings.HasSeenReadOnlyMessage = true;
                }
                else
                {
                    return;
                }
            }
            if (serviceClassFlagDetails())
                getRecords();
        }

        private void grvResults_DoubleClick(object sender, EventArgs e)
        {
            if (serviceClassFlagDetails())
                getRecords();
        }

        /// <summary>
        /// Returns false without a selected row. The details dialog gets the rule ID from column 0
        /// and a statement built from columns 3 and 4: values First and Second give "Child with
        /// Preferred Service: First Attends: Second".
        /// </summary>
        private Boolean serviceClassFlagDetails()
        {
            DataGridViewRow dr;

            dr = _App.FormUtils.GetSelectedRow(grvResults);
            if (dr == null)
            {
                return false;
            }
            fServiceClassFlagDetails f = new fServiceClassFlagDetails();
            f.SmallGroupRuleId = Convert.ToInt32(dr.Cells[_SmallGroupRuleIdCol].Value);
            f.RuleStatement = String.Format("Child with Preferred Service: {0} Attends: {1}", dr.Cells[_PreferredServiceIdCol].Value, dr.Cells[_ServiceAttendedIdCol].Value);
            f.Populate(_App);

            f.EngageAutoShutdown();

            // A save in the details dialog makes the callers refresh the grid.
            return (f.ShowDialog() == DialogResult.OK);
        }

        /// <summary>
        /// The export menu opens only for a right-click whose hit test lands on the top-left header
        /// cell, and it is placed at the click point.
        /// </summary>
        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo ht = grvResults.HitTest(e.X, e.Y);
                if(ht.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
                
            }
        }

        /// <summary>
        /// Selects every cell first, then passes the grid to the same export call the
        /// selected-records item uses.
        /// </summary>
        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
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

        #region "Windows Form Designer generated code"
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// popupGrid is not assigned as the grid's context menu; only grvResults_CellMouseClick
        /// shows it. The Rule Details button is wired to btnSmallGroupRules_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fServiceClassFlags));
            this.btnDelete = new Button();
            this.btnAdd = new Button();
            this.lblRecords = new Label();
            this.grvResults = new DataGridView();
            this.btnRuleDetails = new Button();
            this.popupGrid = new ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.mnuBaseCancel = new ToolStripMenuItem();
            ((ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.Location = new Point(93, 383);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAdd.Location = new Point(12, 383);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = Color.Transparent;
            this.lblRecords.Location = new Point(385, 9);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new Size(56, 13);
            this.lblRecords.TabIndex = 0;
            this.lblRecords.Text = "0 Records";
            this.lblRecords.TextAlign = ContentAlignment.TopRight;
            // 
            // grvResults
            // 
            this.grvResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvResults.Location = new Point(12, 27);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new Size(429, 337);
            this.grvResults.TabIndex = 1;
            this.grvResults.CellMouseClick += new DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.DoubleClick += new EventHandler(this.grvResults_DoubleClick);
            // 
            // btnRuleDetails
            // 
            this.btnRuleDetails.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnRuleDetails.Location = new Point(174, 383);
            this.btnRuleDetails.Name = "btnRuleDetails";
            this.btnRuleDetails.Size = new Size(76, 23);
            this.btnRuleDetails.TabIndex = 5;
            this.btnRuleDetails.Text = "Rule Details";
            this.btnRuleDetails.UseVisualStyleBackColor = true;
            this.btnRuleDetails.Click += new EventHandler(this.btnSmallGroupRules_Click);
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
            // fServiceClassFlags
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 419);
            this.Controls.Add(this.btnRuleDetails);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.btnAdd);
            this.formText = "Service Class / Flags";
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fServiceClassFlags";
            this.ShowIcon = true;
            this.Text = "Service Class / Flags";
            this.Load += new EventHandler(this.fServiceClassFlags_Load);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnRuleDetails, 0);
            ((ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
