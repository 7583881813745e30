/*
 * Holds the fixed grid column positions that the form's handlers read from the parent and child
 * attendance tables, plus the form's controls and the designer-built layout. That layout places
 * the controls in a three-column, seven-row table.
 */
namespace EldeNia.Forms
{
    public partial class fAttendanceHistory
    {
        /// <summary>
        /// These indices must match the column order of the table loaded into the parent grid; if
        /// that order changes, every label field read by index shifts.
        /// </summary>
        private const int _IdCol = 0;
        private const int _ParentLastNameCol = 1;
        private const int _ParentFirstNameCol = 2;
        private const int _ParentAltPickupCol = 9;
        private const int _ParentLabelCode1Col = 10;
        private const int _ParentLabelCode2Col = 11;
        private const int _ParentLabelCode3Col = 12;
        /// <summary>
        /// These are child grid positions, and the same number can mean a different field than in
        /// the parent grid.
        /// </summary>
        private const int _ChildLastNameCol = 1;
        private const int _ChildFirstNameCol = 2;
        private const int _ChildSuffixCol = 3;
        private const int _ChildServiceCol = 4;
        private const int _ChildClassCol = 8;
        private const int _ChildSmallGroupCol = 9;
        private const int _ChildAllergyCol = 10;
        private const int _ChildLabelCode1Col = 11;
        private const int _ChildLabelCode2Col = 12;
        private const int _ChildLabelCode3Col = 13;

        private System.Windows.Forms.Label lblParents;
        private System.Windows.Forms.DataGridView grvParents;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grvChildren;
        private System.Windows.Forms.MonthCalendar calAttendance;
        private Controls.OCDTableLayoutPanel tblMain;
        private System.Windows.Forms.Button btnDeleteChildRecord;
        /// <summary>
        /// The tooltip is created in the components container, so it is disposed along with it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnDeleteParentRecord;
        private System.Windows.Forms.Button btnReprintParent;
        private System.Windows.Forms.Button btnReprintChild;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing the container also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblParents = new System.Windows.Forms.Label();
            this.grvParents = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.grvChildren = new System.Windows.Forms.DataGridView();
            this.calAttendance = new System.Windows.Forms.MonthCalendar();
            this.tblMain = new EldeNia.Controls.OCDTableLayoutPanel();
            this.btnDeleteParentRecord = new System.Windows.Forms.Button();
            this.btnReprintParent = new System.Windows.Forms.Button();
            this.btnDeleteChildRecord = new System.Windows.Forms.Button();
            this.btnReprintChild = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grvParents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).BeginInit();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblParents
            // 
            this.lblParents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblParents.AutoSize = true;
            this.lblParents.BackColor = System.Drawing.Color.Transparent;
            this.lblParents.Location = new System.Drawing.Point(3, 16);
            this.lblParents.Name = "lblParents";
            this.lblParents.Size = new System.Drawing.Size(43, 13);
            this.lblParents.TabIndex = 0;
            this.lblParents.Text = "Parents";
            this.lblParents.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grvParents
            // 
            this.tblMain.SetColumnSpan(this.grvParents, 3);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvParents.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvParents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvParents.Location = new System.Drawing.Point(3, 32);
            this.grvParents.Name = "grvParents";
            this.grvParents.Size = new System.Drawing.Size(699, 93);
            this.grvParents.TabIndex = 3;
            this.grvParents.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvParents_ColumnHeaderMouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Children";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grvChildren
            // 
            this.tblMain.SetColumnSpan(this.grvChildren, 3);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvChildren.DefaultCellStyle = dataGridViewCellStyle2;
            this.grvChildren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvChildren.Location = new System.Drawing.Point(3, 160);
            this.grvChildren.Name = "grvChildren";
            this.grvChildren.Size = new System.Drawing.Size(699, 192);
            this.grvChildren.TabIndex = 7;
            this.grvChildren.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvChildren_ColumnHeaderMouseClick);
            // 
            // calAttendance
            // 
            this.calAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.calAttendance.Location = new System.Drawing.Point(9, 364);
            this.calAttendance.Name = "calAttendance";
            this.calAttendance.TabIndex = 8;
            this.toolTip1.SetToolTip(this.calAttendance, "Choose various dates to view other attendance days");
            this.calAttendance.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.calAttendance_DateSelected);
            // 
            // tblMain
            // 
            this.tblMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblMain.BackColor = System.Drawing.Color.Transparent;
            this.tblMain.ColumnCount = 3;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblMain.Controls.Add(this.calAttendance, 0, 6);
            this.tblMain.Controls.Add(this.grvChildren, 0, 5);
            this.tblMain.Controls.Add(this.label1, 0, 4);
            this.tblMain.Controls.Add(this.grvParents, 0, 2);
            this.tblMain.Controls.Add(this.lblParents, 0, 1);
            this.tblMain.Controls.Add(this.btnDeleteParentRecord, 1, 1);
            this.tblMain.Controls.Add(this.btnReprintParent, 2, 1);
            this.tblMain.Controls.Add(this.btnDeleteChildRecord, 1, 4);
            this.tblMain.Controls.Add(this.btnReprintChild, 2, 4);
            this.tblMain.Location = new System.Drawing.Point(7, 8);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 7;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.Size = new System.Drawing.Size(705, 535);
            this.tblMain.TabIndex = 0;
            // 
            // btnDeleteParentRecord
            // 
            this.btnDeleteParentRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteParentRecord.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteParentRecord.Location = new System.Drawing.Point(308, 3);
            this.btnDeleteParentRecord.Name = "btnDeleteParentRecord";
            this.btnDeleteParentRecord.Size = new System.Drawing.Size(194, 23);
            this.btnDeleteParentRecord.TabIndex = 2;
            this.btnDeleteParentRecord.Text = "Delete Selected Attendance Record";
            this.toolTip1.SetToolTip(this.btnDeleteParentRecord, "Selecting a parent record - you may delete the record for this week only");
            this.btnDeleteParentRecord.UseVisualStyleBackColor = true;
            this.btnDeleteParentRecord.Click += new System.EventHandler(this.btnDeleteParentRecord_Click);
            // 
            // btnReprintParent
            // 
            this.btnReprintParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReprintParent.BackColor = System.Drawing.SystemColors.Control;
            this.btnReprintParent.Location = new System.Drawing.Point(508, 3);
            this.btnReprintParent.Name = "btnReprintParent";
            this.btnReprintParent.Size = new System.Drawing.Size(194, 23);
            this.btnReprintParent.TabIndex = 1;
            this.btnReprintParent.Text = "Reprint Selected Parent Label";
            this.toolTip1.SetToolTip(this.btnReprintParent, "Selecting a parent  record - you may reprint the label");
            this.btnReprintParent.UseVisualStyleBackColor = true;
            this.btnReprintParent.Click += new System.EventHandler(this.btnReprintParent_Click);
            // 
            // btnDeleteChildRecord
            // 
            this.btnDeleteChildRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteChildRecord.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteChildRecord.Location = new System.Drawing.Point(308, 131);
            this.btnDeleteChildRecord.Name = "btnDeleteChildRecord";
            this.btnDeleteChildRecord.Size = new System.Drawing.Size(194, 23);
            this.btnDeleteChildRecord.TabIndex = 6;
            this.btnDeleteChildRecord.Text = "Delete Selected Attendance Record";
            this.toolTip1.SetToolTip(this.btnDeleteChildRecord, "Selecting a child record - you may delete the record for this week only");
            this.btnDeleteChildRecord.UseVisualStyleBackColor = true;
            this.btnDeleteChildRecord.Click += new System.EventHandler(this.btnDeleteChildRecord_Click);
            // 
            // btnReprintChild
            // 
            this.btnReprintChild.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReprintChild.BackColor = System.Drawing.SystemColors.Control;
            this.btnReprintChild.Location = new System.Drawing.Point(508, 131);
            this.btnReprintChild.Name = "btnReprintChild";
            this.btnReprintChild.Size = new System.Drawing.Size(194, 23);
            this.btnReprintChild.TabIndex = 5;
            this.btnReprintChild.Text = "Reprint Selected Child Label";
            this.toolTip1.SetToolTip(this.btnReprintChild, "Selecting a child record - you may reprint the label");
            this.btnReprintChild.UseVisualStyleBackColor = true;
            this.btnReprintChild.Click += new System.EventHandler(this.btnReprintChild_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // fAttendanceHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 585);
            this.Controls.Add(this.tblMain);
            this.formText = "Attendance";
            this.Name = "fAttendanceHistory";
            this.Text = "Attendance";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fAttendanceHistory_Load);
            this.Controls.SetChildIndex(this.tblMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvParents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).EndInit();
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
