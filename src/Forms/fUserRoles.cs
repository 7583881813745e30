/*
 * Shows the roles for one user in a grid with a checkbox column and saves the checked set back. Id
 * selects the user, and a negative Id opens the same data read-only, with the save button hidden
 * and cell edits not marking the form dirty. Saving calls Delete for the user and then adds one
 * role per checked row, so the grid's checkbox state is what gets written. The form removes itself
 * from the shared form stack when a close is not cancelled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public class fUserRoles : fBaseForm
    {
        #region Members

        private const int _IDCol = 0;
        /// <summary>
        /// User key whose sign is the read-only flag; Math.Abs gives the key used for loading.
        /// </summary>
        private int _Id = 0;
        private System.Windows.Forms.Button btnSaveChanges;
        private System.Windows.Forms.DataGridView grvResults;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblUserId;
        protected ContextMenuStrip popupGrid;
        private ToolStripMenuItem mnuBaseExportEntireGrid;
        private ToolStripMenuItem mnuBaseExportSelectedRecords;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuBaseCancel;
        private string _UserId = string.Empty;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public fUserRoles()
        {
            InitializeComponent();
            // Checks e.Cancel so a cancelled close keeps the form on the stack, and checks Tag for
            // a form opened without a stack key.
            this.FormClosing += (s, e) => { if (!e.Cancel && Tag != null) _App.FormStack.RemoveFormFromStack(Tag.ToString()); };
        }

        /// <summary>
        /// Write-only, and it must be set before the form loads, because Load reads it to choose
        /// the rows and the mode.
        /// </summary>
        public int Id
        {
            set
            {
                _Id = value;
            }
        }
        public string UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
                // Also mirrors the value into the header label.
                lblUserId.Text = value;
            }
        }

        #region Startup Shutown

        private void fUserRoles_Load(object sender, EventArgs e)
        {
            base.InitialFormSize = "615,375";

            this.formText = "User Roles";

            getRoles();

            // A negative Id, such as -4 for user 4, loads user 4's roles but hides saving.
            if (_Id < 0)
            {
                readOnly = true;
                this.formText = "User Roles [Read Only]";
                btnSaveChanges.Visible = false;
            }

        }
        #endregion

        private void getRoles()
        {

            DataTable dt = _App.UserRoleManager.GetGridDisplay(Math.Abs(_Id));

            this.grvResults.AllowUserToAddRows = false;
            this.grvResults.AllowUserToDeleteRows = false;
            // Columns are added by hand and bound by DataPropertyName. saveChanges depends on
            // their order: RoleID at index 0 and Selected at index 1.
            this.grvResults.AutoGenerateColumns = false;
            this.grvResults.AutoSize = true;
            this.grvResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvResults.DataSource = dt;


            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "RoleID";
            col.Name = "Role ID";
            col.ReadOnly = true;
            col.Width = 65;
            this.grvResults.Columns.Add(col);

            col = new DataGridViewCheckBoxColumn();
            col.DataPropertyName = "Selected";
            col.Name = "Selected";
            col.ReadOnly = readOnly;
            col.Width = 65;
            this.grvResults.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Description";
            col.Name = "Description";
            col.ReadOnly = true;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grvResults.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Details";
            col.Name = "Details";
            col.ReadOnly = true;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grvResults.Columns.Add(col);

            grvResults.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            grvResults.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this._App.FormUtils.StretchLastGridColumn(grvResults);

        }
        private void grvResults_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any finished cell edit marks the form dirty unless it is read-only; a successful
            // save clears the flag.
            formDirty = !readOnly;
        }

        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally; a failed save leaves
            // it open.
            if (saveChanges())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Delete is called with only UserKeyId set, and then each checked row is added back. For
        /// example, rows with RoleID 3, 5 and 8 and Selected true, false, true add roles 3 and 8.
        /// Returns true once Delete succeeds, whatever each Add returns.
        /// </summary>
        private bool saveChanges()
        {
            cUserRole ur = new cUserRole(_App.Settings.UserId);

            ur.UserKeyId = _Id;
            if (_App.UserRoleManager.Delete(ur))
            {
                //Add the checked's back
                for (int iRow = 0; iRow < grvResults.Rows.Count; iRow++)
                {
                    // A DBNull cell converts to an empty string, so rows with no value are skipped
                    // before Convert.ToBoolean.
                    if (grvResults.Rows[iRow].Cells[1].Value.ToString().Length > 0)
                    {
                        if (Convert.ToBoolean(grvResults.Rows[iRow].Cells[1].Value))
                        {
                            ur = new cUserRole(_App.Settings.UserId);
                            ur.UserKeyId = _Id;
                            ur.RoleId = Convert.ToInt32(grvResults.Rows[iRow].Cells[0].Value);
                            _App.UserRoleManager.Add(ur);
                        }
                    }
                }

                this.formDirty = false;
                return true;
            }
            else
            {
                // When Delete fails, no rows are added and the business object's ErrorMessage is
                // shown.
                _App.WinUtils.MessageOK(ur.ErrorMessage);
                return false;
            }
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvResults_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hit = grvResults.HitTest(e.X, e.Y);
                // Only a right-click on the top-left corner cell opens the export menu.
                if (hit.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGrid.Show(grvResults, e.X, e.Y);
                }
            }
        }
        private void mnuBaseExportEntireGrid_Click(object sender, EventArgs e)
        {
            // Selects every row before the same export call the selected-records item uses.
            grvResults.SelectAll();
            _App.FormUtils.ExportCSVToExcel(this.grvResults);
        }

        private void mnuBaseExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(this.grvResults);
        }

        private void mnuBaseCancel_Click(object sender, EventArgs e)
        {
            popupGrid.Hide();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It wires the save button, grid events and menu items to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fUserRoles));
            this.btnSaveChanges = new System.Windows.Forms.Button();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblUserId = new System.Windows.Forms.Label();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveChanges.Location = new System.Drawing.Point(12, 305);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(103, 23);
            this.btnSaveChanges.TabIndex = 0;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.UseVisualStyleBackColor = true;
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = gridCellStyle;
            this.grvResults.Location = new System.Drawing.Point(12, 37);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(586, 249);
            this.grvResults.TabIndex = 1;
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvResults_CellEndEdit);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Location = new System.Drawing.Point(11, 9);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(63, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "User Name:";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.BackColor = System.Drawing.Color.Transparent;
            this.lblUserId.Location = new System.Drawing.Point(80, 9);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(16, 13);
            this.lblUserId.TabIndex = 4;
            this.lblUserId.Text = "...";
            this.lblUserId.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // fUserRoles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 341);
            this.Controls.Add(this.btnSaveChanges);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.grvResults);
            this.Controls.Add(this.lblUserName);
            this.formText = "User Roles";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fUserRoles";
            this.ShowIcon = true;
            this.Text = "User Roles";
            this.Load += new System.EventHandler(this.fUserRoles_Load);
            this.Controls.SetChildIndex(this.lblUserName, 0);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.lblUserId, 0);
            this.Controls.SetChildIndex(this.btnSaveChanges, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
