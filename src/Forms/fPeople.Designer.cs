using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    partial class fPeople
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPeople));
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblRecords = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.chkAddress = new System.Windows.Forms.CheckBox();
            this.chkContact = new System.Windows.Forms.CheckBox();
            this.chkGroup = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChange = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSearchComments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSearchPersonComments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSearchCheckinComments = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailTheSelectedRows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailTheEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMailingLabels = new System.Windows.Forms.ToolStripMenuItem();
            this.mailingLabelsSelectedRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMailingLabelsEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPersonalContactLists = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContactListSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContactListForTheEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMovePeople = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMoveAPersonToANewFamily = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMoveAPersonToADifferentFamily = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyAChildToAnotherFamily = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuestSweeper = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilyMovedAway = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboDateType = new EldeNia.Controls.OCDComboControl();
            this.label2 = new System.Windows.Forms.Label();
            this.pbSearch = new System.Windows.Forms.ProgressBar();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tbResults = new System.Windows.Forms.TabPage();
            this.tbFilters = new System.Windows.Forms.TabPage();
            this.chkIncludeLastAttended = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grvStatus = new System.Windows.Forms.DataGridView();
            this.mnuPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSearchingFor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyToSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExactSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
            this.popupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuBaseExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBaseExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaseCancel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tbResults.SuspendLayout();
            this.tbFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).BeginInit();
            this.mnuPopup.SuspendLayout();
            this.popupGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvResults
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grvResults.DefaultCellStyle = dataGridViewCellStyle1;
            this.grvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvResults.Location = new System.Drawing.Point(3, 3);
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(682, 416);
            this.grvResults.TabIndex = 11;
            this.grvResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvResults_MouseDown);
            this.grvResults.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_CellMouseClick);
            this.grvResults.Sorted += new System.EventHandler(this.grvResults_Sorted);
            this.grvResults.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvResults_ColumnHeaderMouseClick);
            this.grvResults.DoubleClick += new System.EventHandler(this.grvResults_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(53, 38);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(197, 20);
            this.txtSearch.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtSearch, "Press Enter to perform Search (use partial words for the best chance to match)");
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // lblRecords
            // 
            this.lblRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(512, 67);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(196, 13);
            this.lblRecords.TabIndex = 10;
            this.lblRecords.Text = "0 Records Returned";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnView.Location = new System.Drawing.Point(12, 521);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 12;
            this.btnView.Text = "View";
            this.toolTip1.SetToolTip(this.btnView, "View the selected record in a read only format");
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChange.Location = new System.Drawing.Point(174, 521);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 14;
            this.btnChange.Text = "Change";
            this.toolTip1.SetToolTip(this.btnChange, "Change the selected record (if you have the proper role)");
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(93, 521);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add a new person or family");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(463, 36);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btnRefresh, "Refreshes the grid (pressing Enter while the cursor is in the Search box is faste" +
        "r)");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chkAddress
            // 
            this.chkAddress.AutoSize = true;
            this.chkAddress.BackColor = System.Drawing.Color.Transparent;
            this.chkAddress.Location = new System.Drawing.Point(263, 41);
            this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(64, 17);
            this.chkAddress.TabIndex = 3;
            this.chkAddress.Text = "Address";
            this.toolTip1.SetToolTip(this.chkAddress, "Include or Exclude Address information on Searches");
            this.chkAddress.UseVisualStyleBackColor = true;
            this.chkAddress.CheckedChanged += new System.EventHandler(this.chkAddress_CheckedChanged);
            // 
            // chkContact
            // 
            this.chkContact.AutoSize = true;
            this.chkContact.BackColor = System.Drawing.Color.Transparent;
            this.chkContact.Location = new System.Drawing.Point(333, 41);
            this.chkContact.Name = "chkContact";
            this.chkContact.Size = new System.Drawing.Size(63, 17);
            this.chkContact.TabIndex = 4;
            this.chkContact.Text = "Contact";
            this.toolTip1.SetToolTip(this.chkContact, "Include or Exclude Contact information on Searches");
            this.chkContact.UseVisualStyleBackColor = true;
            this.chkContact.CheckedChanged += new System.EventHandler(this.chkContact_CheckedChanged);
            // 
            // chkGroup
            // 
            this.chkGroup.AutoSize = true;
            this.chkGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkGroup.Location = new System.Drawing.Point(402, 41);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(55, 17);
            this.chkGroup.TabIndex = 5;
            this.chkGroup.Text = "Group";
            this.toolTip1.SetToolTip(this.chkGroup, "Include or Exclude Group information on Searches");
            this.chkGroup.UseVisualStyleBackColor = true;
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(720, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuView,
            this.mnuAdd,
            this.mnuChange,
            this.mnuRefresh,
            this.mnuSearchComments,
            this.exportToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.mnuMailingLabels,
            this.mnuPersonalContactLists,
            this.mnuMovePeople,
            this.mnuGuestSweeper,
            this.mnuFamilyMovedAway,
            this.toolStripMenuItem1,
            this.mnuCancel});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 20);
            this.mnuFile.Text = "File";
            // 
            // mnuView
            // 
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(190, 22);
            this.mnuView.Text = "View";
            this.mnuView.ToolTipText = "View the selected record in a read only format";
            this.mnuView.Click += new System.EventHandler(this.mnuView_Click);
            // 
            // mnuAdd
            // 
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.Size = new System.Drawing.Size(190, 22);
            this.mnuAdd.Text = "Add";
            this.mnuAdd.Click += new System.EventHandler(this.mnuAdd_Click);
            // 
            // mnuChange
            // 
            this.mnuChange.Name = "mnuChange";
            this.mnuChange.Size = new System.Drawing.Size(190, 22);
            this.mnuChange.Text = "Change";
            this.mnuChange.ToolTipText = "Change the selected record (if you have the proper role)";
            this.mnuChange.Click += new System.EventHandler(this.mnuChange_Click);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Size = new System.Drawing.Size(190, 22);
            this.mnuRefresh.Text = "Refresh";
            this.mnuRefresh.ToolTipText = "Refreshes the grid";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // mnuSearchComments
            // 
            this.mnuSearchComments.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSearchPersonComments,
            this.mnuSearchCheckinComments});
            this.mnuSearchComments.Name = "mnuSearchComments";
            this.mnuSearchComments.Size = new System.Drawing.Size(190, 22);
            this.mnuSearchComments.Text = "Search Comments";
            // 
            // mnuSearchPersonComments
            // 
            this.mnuSearchPersonComments.Name = "mnuSearchPersonComments";
            this.mnuSearchPersonComments.Size = new System.Drawing.Size(184, 22);
            this.mnuSearchPersonComments.Tag = "Search for comments related to a person";
            this.mnuSearchPersonComments.Text = "Person Comments";
            this.mnuSearchPersonComments.Click += new System.EventHandler(this.mnuSearchPersonComments_Click);
            // 
            // mnuSearchCheckinComments
            // 
            this.mnuSearchCheckinComments.Name = "mnuSearchCheckinComments";
            this.mnuSearchCheckinComments.Size = new System.Drawing.Size(184, 22);
            this.mnuSearchCheckinComments.Tag = "Search for a comment for a family related to check in";
            this.mnuSearchCheckinComments.Text = "Check-in Comments";
            this.mnuSearchCheckinComments.Click += new System.EventHandler(this.mnuSearchCheckinComments_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportSelectedRecords,
            this.mnuExportEntireGrid});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // mnuExportSelectedRecords
            // 
            this.mnuExportSelectedRecords.Name = "mnuExportSelectedRecords";
            this.mnuExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
            this.mnuExportSelectedRecords.Text = "Export Selected Records";
            this.mnuExportSelectedRecords.ToolTipText = "Export the selected records to Excel";
            this.mnuExportSelectedRecords.Click += new System.EventHandler(this.mnuExportSelectedRecords_Click);
            // 
            // mnuExportEntireGrid
            // 
            this.mnuExportEntireGrid.Name = "mnuExportEntireGrid";
            this.mnuExportEntireGrid.Size = new System.Drawing.Size(199, 22);
            this.mnuExportEntireGrid.Text = "Export Entire Grid";
            this.mnuExportEntireGrid.ToolTipText = "Export the entire grid to Excel";
            this.mnuExportEntireGrid.Click += new System.EventHandler(this.mnuExportEntireGrid_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEmailTheSelectedRows,
            this.mnuEmailTheEntireGrid});
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.emailToolStripMenuItem.Text = "Email";
            // 
            // mnuEmailTheSelectedRows
            // 
            this.mnuEmailTheSelectedRows.Name = "mnuEmailTheSelectedRows";
            this.mnuEmailTheSelectedRows.Size = new System.Drawing.Size(215, 22);
            this.mnuEmailTheSelectedRows.Text = "Email the Selected Records";
            this.mnuEmailTheSelectedRows.ToolTipText = "Prepare an email to the selected records";
            this.mnuEmailTheSelectedRows.Click += new System.EventHandler(this.mnuEmailTheSelectedRows_Click);
            // 
            // mnuEmailTheEntireGrid
            // 
            this.mnuEmailTheEntireGrid.Name = "mnuEmailTheEntireGrid";
            this.mnuEmailTheEntireGrid.Size = new System.Drawing.Size(215, 22);
            this.mnuEmailTheEntireGrid.Text = "Email the Entire Grid";
            this.mnuEmailTheEntireGrid.ToolTipText = "Prepare an email to the entire grid";
            this.mnuEmailTheEntireGrid.Click += new System.EventHandler(this.mnuEmailTheEntireGrid_Click);
            // 
            // mnuMailingLabels
            // 
            this.mnuMailingLabels.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mailingLabelsSelectedRecordsToolStripMenuItem,
            this.mnuMailingLabelsEntireGrid});
            this.mnuMailingLabels.Name = "mnuMailingLabels";
            this.mnuMailingLabels.Size = new System.Drawing.Size(190, 22);
            this.mnuMailingLabels.Text = "Mailing Labels";
            // 
            // mailingLabelsSelectedRecordsToolStripMenuItem
            // 
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Name = "mailingLabelsSelectedRecordsToolStripMenuItem";
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Text = "Mailing Labels Selected Records";
            this.mailingLabelsSelectedRecordsToolStripMenuItem.ToolTipText = "Print mailing labels for the selected records";
            this.mailingLabelsSelectedRecordsToolStripMenuItem.Click += new System.EventHandler(this.mnuMailingLabelsSelectedRecords_Click);
            // 
            // mnuMailingLabelsEntireGrid
            // 
            this.mnuMailingLabelsEntireGrid.Name = "mnuMailingLabelsEntireGrid";
            this.mnuMailingLabelsEntireGrid.Size = new System.Drawing.Size(242, 22);
            this.mnuMailingLabelsEntireGrid.Text = "Mailing Labels Entire Grid";
            this.mnuMailingLabelsEntireGrid.ToolTipText = "Print mailing labels for the entire grid";
            this.mnuMailingLabelsEntireGrid.Click += new System.EventHandler(this.mnuMailingLabelsEntireGrid_Click);
            // 
            // mnuPersonalContactLists
            // 
            this.mnuPersonalContactLists.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContactListSelectedRecords,
            this.mnuContactListForTheEntireGrid});
            this.mnuPersonalContactLists.Name = "mnuPersonalContactLists";
            this.mnuPersonalContactLists.Size = new System.Drawing.Size(190, 22);
            this.mnuPersonalContactLists.Text = "Personal Contact Lists";
            // 
            // mnuContactListSelectedRecords
            // 
            this.mnuContactListSelectedRecords.Name = "mnuContactListSelectedRecords";
            this.mnuContactListSelectedRecords.Size = new System.Drawing.Size(229, 22);
            this.mnuContactListSelectedRecords.Text = "Contact List Selected Records";
            this.mnuContactListSelectedRecords.ToolTipText = "Print a contact list for the selected records";
            this.mnuContactListSelectedRecords.Click += new System.EventHandler(this.mnuContactListSelectedRecords_Click);
            // 
            // mnuContactListForTheEntireGrid
            // 
            this.mnuContactListForTheEntireGrid.Name = "mnuContactListForTheEntireGrid";
            this.mnuContactListForTheEntireGrid.Size = new System.Drawing.Size(229, 22);
            this.mnuContactListForTheEntireGrid.Text = "Contact List Entire Grid";
            this.mnuContactListForTheEntireGrid.ToolTipText = "Print a contact list for the entire grid";
            this.mnuContactListForTheEntireGrid.Click += new System.EventHandler(this.mnuContactListForTheEntireGrid_Click);
            // 
            // mnuMovePeople
            // 
            this.mnuMovePeople.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMoveAPersonToANewFamily,
            this.mnuMoveAPersonToADifferentFamily,
            this.mnuCopyAChildToAnotherFamily});
            this.mnuMovePeople.Name = "mnuMovePeople";
            this.mnuMovePeople.Size = new System.Drawing.Size(190, 22);
            this.mnuMovePeople.Text = "Move People";
            // 
            // mnuMoveAPersonToANewFamily
            // 
            this.mnuMoveAPersonToANewFamily.Name = "mnuMoveAPersonToANewFamily";
            this.mnuMoveAPersonToANewFamily.Size = new System.Drawing.Size(261, 22);
            this.mnuMoveAPersonToANewFamily.Text = "Move a Person to a New Family";
            this.mnuMoveAPersonToANewFamily.ToolTipText = "Form a New Family using this person as the first member";
            this.mnuMoveAPersonToANewFamily.Click += new System.EventHandler(this.mnuMoveAPersonToANewFamily_Click);
            // 
            // mnuMoveAPersonToADifferentFamily
            // 
            this.mnuMoveAPersonToADifferentFamily.Name = "mnuMoveAPersonToADifferentFamily";
            this.mnuMoveAPersonToADifferentFamily.Size = new System.Drawing.Size(261, 22);
            this.mnuMoveAPersonToADifferentFamily.Text = "Move a Person to a different Family";
            this.mnuMoveAPersonToADifferentFamily.ToolTipText = "This option would be used in a Marriage (generally women)";
            this.mnuMoveAPersonToADifferentFamily.Click += new System.EventHandler(this.mnuMoveAPersonToADifferentFamily_Click);
            // 
            // mnuCopyAChildToAnotherFamily
            // 
            this.mnuCopyAChildToAnotherFamily.Name = "mnuCopyAChildToAnotherFamily";
            this.mnuCopyAChildToAnotherFamily.Size = new System.Drawing.Size(261, 22);
            this.mnuCopyAChildToAnotherFamily.Text = "Copy a Child to another Family";
            this.mnuCopyAChildToAnotherFamily.ToolTipText = "Use this option if the child attends with more than 1 family";
            this.mnuCopyAChildToAnotherFamily.Click += new System.EventHandler(this.mnuCopyAChildToAnotherFamily_Click);
            // 
            // mnuGuestSweeper
            // 
            this.mnuGuestSweeper.Name = "mnuGuestSweeper";
            this.mnuGuestSweeper.Size = new System.Drawing.Size(190, 22);
            this.mnuGuestSweeper.Text = "Guest Sweeper";
            this.mnuGuestSweeper.Click += new System.EventHandler(this.mnuGuestSweeper_Click);
            // 
            // mnuFamilyMovedAway
            // 
            this.mnuFamilyMovedAway.Name = "mnuFamilyMovedAway";
            this.mnuFamilyMovedAway.Size = new System.Drawing.Size(190, 22);
            this.mnuFamilyMovedAway.Tag = "";
            this.mnuFamilyMovedAway.Text = "Family Moved Away";
            this.mnuFamilyMovedAway.ToolTipText = "Marks an entire family at once that has moved away";
            this.mnuFamilyMovedAway.Click += new System.EventHandler(this.mnuFamilyMovedAway_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Name = "mnuCancel";
            this.mnuCancel.Size = new System.Drawing.Size(190, 22);
            this.mnuCancel.Text = "Close";
            this.mnuCancel.ToolTipText = "Closes this window (ESC key also closes the window)";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // cboDateType
            // 
            this.cboDateType.BackColor = System.Drawing.Color.LemonChiffon;
            this.cboDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateType.FormattingEnabled = true;
            this.cboDateType.Location = new System.Drawing.Point(56, 9);
            this.cboDateType.Name = "cboDateType";
            this.cboDateType.ReadOnly = false;
            this.cboDateType.RequiredFieldValidation = true;
            this.cboDateType.Size = new System.Drawing.Size(197, 21);
            this.cboDateType.TabIndex = 8;
            this.toolTip1.SetToolTip(this.cboDateType, "Select the type of Date to be included in the results");
            this.cboDateType.SelectedIndexChanged += new System.EventHandler(this.cboDateType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(15, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Dates";
            // 
            // pbSearch
            // 
            this.pbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSearch.Location = new System.Drawing.Point(457, 64);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(251, 21);
            this.pbSearch.TabIndex = 9;
            this.pbSearch.Visible = false;
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tbResults);
            this.tabMain.Controls.Add(this.tbFilters);
            this.tabMain.Location = new System.Drawing.Point(12, 67);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(696, 448);
            this.tabMain.TabIndex = 15;
            // 
            // tbResults
            // 
            this.tbResults.Controls.Add(this.grvResults);
            this.tbResults.Location = new System.Drawing.Point(4, 22);
            this.tbResults.Name = "tbResults";
            this.tbResults.Padding = new System.Windows.Forms.Padding(3);
            this.tbResults.Size = new System.Drawing.Size(688, 422);
            this.tbResults.TabIndex = 0;
            this.tbResults.Tag = "Results";
            this.tbResults.Text = "Results";
            this.tbResults.UseVisualStyleBackColor = true;
            // 
            // tbFilters
            // 
            this.tbFilters.Controls.Add(this.chkIncludeLastAttended);
            this.tbFilters.Controls.Add(this.label3);
            this.tbFilters.Controls.Add(this.grvStatus);
            this.tbFilters.Controls.Add(this.label2);
            this.tbFilters.Controls.Add(this.cboDateType);
            this.tbFilters.Location = new System.Drawing.Point(4, 22);
            this.tbFilters.Name = "tbFilters";
            this.tbFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tbFilters.Size = new System.Drawing.Size(688, 422);
            this.tbFilters.TabIndex = 1;
            this.tbFilters.Tag = "Advanced Filters";
            this.tbFilters.Text = "Advanced Filters";
            this.tbFilters.UseVisualStyleBackColor = true;
            // 
            // chkIncludeLastAttended
            // 
            this.chkIncludeLastAttended.AutoSize = true;
            this.chkIncludeLastAttended.Location = new System.Drawing.Point(18, 57);
            this.chkIncludeLastAttended.Name = "chkIncludeLastAttended";
            this.chkIncludeLastAttended.Size = new System.Drawing.Size(92, 17);
            this.chkIncludeLastAttended.TabIndex = 9;
            this.chkIncludeLastAttended.Text = "Last Attended";
            this.chkIncludeLastAttended.UseVisualStyleBackColor = true;
            this.chkIncludeLastAttended.CheckedChanged += new System.EventHandler(this.chkIncludeLastAttended_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(412, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "No selection is the same as all selected";
            // 
            // grvStatus
            // 
            this.grvStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvStatus.Location = new System.Drawing.Point(415, 33);
            this.grvStatus.Name = "grvStatus";
            this.grvStatus.Size = new System.Drawing.Size(279, 383);
            this.grvStatus.TabIndex = 9;
            this.grvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvStatus_CellValidated);
            // 
            // mnuPopup
            // 
            this.mnuPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSearchingFor,
            this.mnuCopySearch,
            this.mnuCopyToSearch,
            this.mnuCopyToClipboard,
            this.mnuClearSearch,
            this.toolStripMenuItem2,
            this.mnuExactSearch,
            this.toolStripMenuItem3,
            this.mnuClear,
            this.mnuCancelPopup});
            this.mnuPopup.Name = "mnuPopup";
            this.mnuPopup.Size = new System.Drawing.Size(220, 192);
            // 
            // mnuSearchingFor
            // 
            this.mnuSearchingFor.Name = "mnuSearchingFor";
            this.mnuSearchingFor.Size = new System.Drawing.Size(219, 22);
            this.mnuSearchingFor.Text = "SearchingFor";
            this.mnuSearchingFor.Click += new System.EventHandler(this.mnuSearchingFor_Click);
            // 
            // mnuCopySearch
            // 
            this.mnuCopySearch.Name = "mnuCopySearch";
            this.mnuCopySearch.Size = new System.Drawing.Size(219, 22);
            this.mnuCopySearch.Text = "Copy to Search and Refresh";
            this.mnuCopySearch.ToolTipText = "Copies the Selected Cell (where you right clicked) to the Search  box and clicks" +
    " Refresh to perform a LIKE search";
            this.mnuCopySearch.Click += new System.EventHandler(this.mnuCopySearch_Click);
            // 
            // mnuCopyToSearch
            // 
            this.mnuCopyToSearch.Name = "mnuCopyToSearch";
            this.mnuCopyToSearch.Size = new System.Drawing.Size(219, 22);
            this.mnuCopyToSearch.Text = "Copy to Search";
            this.mnuCopyToSearch.ToolTipText = "Copies the Selected Cell (where you right clicked) to the Search  box only";
            this.mnuCopyToSearch.Click += new System.EventHandler(this.mnuCopyToSearch_Click);
            // 
            // mnuCopyToClipboard
            // 
            this.mnuCopyToClipboard.Name = "mnuCopyToClipboard";
            this.mnuCopyToClipboard.Size = new System.Drawing.Size(219, 22);
            this.mnuCopyToClipboard.Text = "Copy to Clipboard";
            this.mnuCopyToClipboard.ToolTipText = "Copies the Selected Cell (where you right clicked) to the windows clipboard";
            this.mnuCopyToClipboard.Click += new System.EventHandler(this.mnuCopyToClipboard_Click);
            // 
            // mnuClearSearch
            // 
            this.mnuClearSearch.Name = "mnuClearSearch";
            this.mnuClearSearch.Size = new System.Drawing.Size(219, 22);
            this.mnuClearSearch.Text = "Clear Search and Refresh";
            this.mnuClearSearch.ToolTipText = "Clears the Search box and clicks Refresh";
            this.mnuClearSearch.Click += new System.EventHandler(this.mnuClearSearch_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(216, 6);
            // 
            // mnuExactSearch
            // 
            this.mnuExactSearch.Name = "mnuExactSearch";
            this.mnuExactSearch.Size = new System.Drawing.Size(219, 22);
            this.mnuExactSearch.Text = "Exact Search";
            this.mnuExactSearch.ToolTipText = "Copies the Selected Cell (where you right clicked) to the Search  box and clicks" +
    " Refresh to perform an exact match search (case insensitive)";
            this.mnuExactSearch.Click += new System.EventHandler(this.mnuExactSearch_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(216, 6);
            // 
            // mnuClear
            // 
            this.mnuClear.Name = "mnuClear";
            this.mnuClear.Size = new System.Drawing.Size(219, 22);
            this.mnuClear.Text = "Clear";
            this.mnuClear.ToolTipText = "Clears the Search box";
            this.mnuClear.Click += new System.EventHandler(this.mnuClear_Click);
            // 
            // mnuCancelPopup
            // 
            this.mnuCancelPopup.Name = "mnuCancelPopup";
            this.mnuCancelPopup.Size = new System.Drawing.Size(219, 22);
            this.mnuCancelPopup.Text = "Cancel";
            this.mnuCancelPopup.ToolTipText = "Hides this popup";
            this.mnuCancelPopup.Click += new System.EventHandler(this.mnuCancelPopup_Click);
            // 
            // popupGrid
            // 
            this.popupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBaseExportEntireGrid,
            this.mnuBaseExportSelectedRecords,
            this.toolStripSeparator1,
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuBaseCancel
            // 
            this.mnuBaseCancel.Name = "mnuBaseCancel";
            this.mnuBaseCancel.Size = new System.Drawing.Size(199, 22);
            this.mnuBaseCancel.Text = "Cancel Export";
            this.mnuBaseCancel.Click += new System.EventHandler(this.mnuBaseCancel_Click);
            // 
            // fPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(720, 557);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.chkGroup);
            this.Controls.Add(this.chkContact);
            this.Controls.Add(this.chkAddress);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pbSearch);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.tabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fPeople";
            this.ShowIcon = true;
            this.Load += new System.EventHandler(this.fPeople_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPeople_FormClosing);
            this.Controls.SetChildIndex(this.tabMain, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.pbSearch, 0);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtSearch, 0);
            this.Controls.SetChildIndex(this.chkAddress, 0);
            this.Controls.SetChildIndex(this.chkContact, 0);
            this.Controls.SetChildIndex(this.chkGroup, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnView, 0);
            this.Controls.SetChildIndex(this.btnChange, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tbResults.ResumeLayout(false);
            this.tbFilters.ResumeLayout(false);
            this.tbFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStatus)).EndInit();
            this.mnuPopup.ResumeLayout(false);
            this.popupGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
