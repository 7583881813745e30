namespace EldeNia.Forms {
  public partial class fPerson {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPerson));
      this.lblLastName = new System.Windows.Forms.Label();
      this.lblFirstName = new System.Windows.Forms.Label();
      this.lblMiddleName = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.lblSuffix = new System.Windows.Forms.Label();
      this.txtPreferedName = new EldeNia.Controls.OCDTextControl();
      this.lblPreferredName = new System.Windows.Forms.Label();
      this.txtLastName = new EldeNia.Controls.OCDTextControl();
      this.txtFirstName = new EldeNia.Controls.OCDTextControl();
      this.txtMiddleName = new EldeNia.Controls.OCDTextControl();
      this.label7 = new System.Windows.Forms.Label();
      this.cboGender = new EldeNia.Controls.OCDComboControl();
      this.label1 = new System.Windows.Forms.Label();
      this.cboChurchStatus = new EldeNia.Controls.OCDComboControl();
      this.label2 = new System.Windows.Forms.Label();
      this.cboMaritalStatus = new EldeNia.Controls.OCDComboControl();
      this.cboDirectory = new EldeNia.Controls.OCDComboControl();
      this.label3 = new System.Windows.Forms.Label();
      this.cboTitle = new EldeNia.Controls.OCDComboControl();
      this.cboSuffix = new EldeNia.Controls.OCDComboControl();
      this.label5 = new System.Windows.Forms.Label();
      this.cboFamilyRelation = new EldeNia.Controls.OCDComboControl();
      this.tcDetails = new System.Windows.Forms.TabControl();
      this.tabFamily = new System.Windows.Forms.TabPage();
      this.btnCopyFamilyClipboard = new System.Windows.Forms.Button();
      this.btnRefreshFamily = new System.Windows.Forms.Button();
      this.btnHistoryFamily = new System.Windows.Forms.Button();
      this.btnDeleteFamilyMember = new System.Windows.Forms.Button();
      this.btnChangeFamilyMember = new System.Windows.Forms.Button();
      this.btnViewFamilyMember = new System.Windows.Forms.Button();
      this.btnAddFamilyMember = new System.Windows.Forms.Button();
      this.grvFamily = new System.Windows.Forms.DataGridView();
      this.tabHomePhone = new System.Windows.Forms.TabPage();
      this.btnCopyHomePhoneClipboard = new System.Windows.Forms.Button();
      this.btnHistoryHomePhone = new System.Windows.Forms.Button();
      this.cboHomePhonePublicDisplay = new EldeNia.Controls.OCDComboControl();
      this.label10 = new System.Windows.Forms.Label();
      this.txtHomePhone = new EldeNia.Controls.OCDTextControl();
      this.label8 = new System.Windows.Forms.Label();
      this.tabAddresses = new System.Windows.Forms.TabPage();
      this.btnCopyAddressClipboard = new System.Windows.Forms.Button();
      this.lnkMap = new System.Windows.Forms.LinkLabel();
      this.btnPrintLabel = new System.Windows.Forms.Button();
      this.btnHistoryAddress = new System.Windows.Forms.Button();
      this.cboMailingLabelFormat = new EldeNia.Controls.OCDComboControl();
      this.txtMailingLabelPreview = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.btnDeleteAddress = new System.Windows.Forms.Button();
      this.btnChangeAddress = new System.Windows.Forms.Button();
      this.btnViewAddress = new System.Windows.Forms.Button();
      this.btnAddAddress = new System.Windows.Forms.Button();
      this.grvAddresses = new System.Windows.Forms.DataGridView();
      this.tabContacts = new System.Windows.Forms.TabPage();
      this.btnMoveContacts = new System.Windows.Forms.Button();
      this.btnSend = new System.Windows.Forms.Button();
      this.btnCopyContactClipboard = new System.Windows.Forms.Button();
      this.btnHistoryContact = new System.Windows.Forms.Button();
      this.btnDeleteContact = new System.Windows.Forms.Button();
      this.btnChangeContact = new System.Windows.Forms.Button();
      this.btnViewContact = new System.Windows.Forms.Button();
      this.btnAddContact = new System.Windows.Forms.Button();
      this.grvContacts = new System.Windows.Forms.DataGridView();
      this.tabDates = new System.Windows.Forms.TabPage();
      this.btnMoveDates = new System.Windows.Forms.Button();
      this.btnHistoryDate = new System.Windows.Forms.Button();
      this.btnDeleteDate = new System.Windows.Forms.Button();
      this.btnChangeDate = new System.Windows.Forms.Button();
      this.btnViewDate = new System.Windows.Forms.Button();
      this.btnAddDate = new System.Windows.Forms.Button();
      this.grvDates = new System.Windows.Forms.DataGridView();
      this.tabGroups = new System.Windows.Forms.TabPage();
      this.btnMoveGroups = new System.Windows.Forms.Button();
      this.btnHistoryGroup = new System.Windows.Forms.Button();
      this.btnDeleteGroup = new System.Windows.Forms.Button();
      this.btnChangeGroup = new System.Windows.Forms.Button();
      this.btnViewGroup = new System.Windows.Forms.Button();
      this.btnAddGroup = new System.Windows.Forms.Button();
      this.grvGroups = new System.Windows.Forms.DataGridView();
      this.tabAttendance = new System.Windows.Forms.TabPage();
      this.btnExportAttendance = new System.Windows.Forms.Button();
      this.btnMoveAttendance = new System.Windows.Forms.Button();
      this.btnViewAttendance = new System.Windows.Forms.Button();
      this.btnDeleteAttendance = new System.Windows.Forms.Button();
      this.grvAttendance = new System.Windows.Forms.DataGridView();
      this.lblAttendanceRecords = new System.Windows.Forms.Label();
      this.cboSmallGroup = new EldeNia.Controls.OCDComboControl();
      this.label16 = new System.Windows.Forms.Label();
      this.cboAssignedClass = new EldeNia.Controls.OCDComboControl();
      this.label15 = new System.Windows.Forms.Label();
      this.cboPreferredService = new EldeNia.Controls.OCDComboControl();
      this.label14 = new System.Windows.Forms.Label();
      this.chkYouthCheckin = new System.Windows.Forms.CheckBox();
      this.tabCheckInComment = new System.Windows.Forms.TabPage();
      this.btnHistoryCheckInComment = new System.Windows.Forms.Button();
      this.txtCheckInComment = new EldeNia.Controls.OCDTextControl();
      this.label11 = new System.Windows.Forms.Label();
      this.tabComments = new System.Windows.Forms.TabPage();
      this.btnMoveComment = new System.Windows.Forms.Button();
      this.btnHistoryComment = new System.Windows.Forms.Button();
      this.btnDeleteComments = new System.Windows.Forms.Button();
      this.btnChangeComments = new System.Windows.Forms.Button();
      this.btnViewComments = new System.Windows.Forms.Button();
      this.btnAddComments = new System.Windows.Forms.Button();
      this.grvComments = new System.Windows.Forms.DataGridView();
      this.tabGiving = new System.Windows.Forms.TabPage();
      this.btnStatement = new System.Windows.Forms.Button();
      this.btnAssociateAccount = new System.Windows.Forms.Button();
      this.btnTerminateGivingUnit = new System.Windows.Forms.Button();
      this.btnHistoryGivingUnit = new System.Windows.Forms.Button();
      this.btnDeleteGivingUnit = new System.Windows.Forms.Button();
      this.btnAddGivingUnit = new System.Windows.Forms.Button();
      this.grvGivingUnit = new System.Windows.Forms.DataGridView();
      this.txtCheckScan = new System.Windows.Forms.TextBox();
      this.lblScanCheckNow = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.tabContributions = new System.Windows.Forms.TabPage();
      this.btnMoveContributions = new System.Windows.Forms.Button();
      this.btnHistoryContributions = new System.Windows.Forms.Button();
      this.btnDeleteContributions = new System.Windows.Forms.Button();
      this.btnChangeContributions = new System.Windows.Forms.Button();
      this.btnViewContributions = new System.Windows.Forms.Button();
      this.btnAddContributions = new System.Windows.Forms.Button();
      this.grvContributions = new System.Windows.Forms.DataGridView();
      this.label12 = new System.Windows.Forms.Label();
      this.tabSmallGroups = new System.Windows.Forms.TabPage();
      this.btnAdultSmallGroupAttendance = new System.Windows.Forms.Button();
      this.btnMoveAdultSmallGroups = new System.Windows.Forms.Button();
      this.btnHistoryAdultSmallGroups = new System.Windows.Forms.Button();
      this.btnDeleteAdultSmallGroups = new System.Windows.Forms.Button();
      this.btnChangeAdultSmallGroups = new System.Windows.Forms.Button();
      this.btnViewAdultSmallGroups = new System.Windows.Forms.Button();
      this.btnAddAdultSmallGroups = new System.Windows.Forms.Button();
      this.grvAdultSmallGroups = new System.Windows.Forms.DataGridView();
      this.btnSave = new System.Windows.Forms.Button();
      this.tableLayoutPanel1 = new EldeNia.Controls.OCDTableLayoutPanel();
      this.cboSchoolGrade = new EldeNia.Controls.OCDComboControl();
      this.label4 = new System.Windows.Forms.Label();
      this.chkCheckInRights = new System.Windows.Forms.CheckBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.chkAdultSmallGroupAdmin = new System.Windows.Forms.CheckBox();
      this.cboCampus = new EldeNia.Controls.OCDComboControl();
      this.txtCoreNumber = new EldeNia.Controls.OCDTextControl();
      this.btnAssignCore = new System.Windows.Forms.Button();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.popupFamilyGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuFamilyExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuFamilyExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuFamilyCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupAddressGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuAddressExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAddressExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuAddressCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupContactsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuContactsExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuContactsExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuContactsCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupDatesGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuDatesExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDatesExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuDatesCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupGroupsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuGroupsExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGroupsExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuGroupsCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupAttendanceGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuAttendanceExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAttendanceExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuAttendanceCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupCommentsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuCommentsExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuCommentsExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuCommentsCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupGivingUnitGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuGivingUnitsExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuGivingUnitsExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuGivingUnitsCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupContributionGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuContributionsExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuContributionsExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuContributionsCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.popupAdultSmallGroupsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuAdultSmallGroupsExportEntireGrid = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuAdultSmallGroupsExportSelectedRecords = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuAdultSmallGroupsCancelPopup = new System.Windows.Forms.ToolStripMenuItem();
      this.tcDetails.SuspendLayout();
      this.tabFamily.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvFamily)).BeginInit();
      this.tabHomePhone.SuspendLayout();
      this.tabAddresses.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvAddresses)).BeginInit();
      this.tabContacts.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvContacts)).BeginInit();
      this.tabDates.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvDates)).BeginInit();
      this.tabGroups.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvGroups)).BeginInit();
      this.tabAttendance.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvAttendance)).BeginInit();
      this.tabCheckInComment.SuspendLayout();
      this.tabComments.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvComments)).BeginInit();
      this.tabGiving.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvGivingUnit)).BeginInit();
      this.tabContributions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvContributions)).BeginInit();
      this.tabSmallGroups.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvAdultSmallGroups)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.popupFamilyGrid.SuspendLayout();
      this.popupAddressGrid.SuspendLayout();
      this.popupContactsGrid.SuspendLayout();
      this.popupDatesGrid.SuspendLayout();
      this.popupGroupsGrid.SuspendLayout();
      this.popupAttendanceGrid.SuspendLayout();
      this.popupCommentsGrid.SuspendLayout();
      this.popupGivingUnitGrid.SuspendLayout();
      this.popupContributionGrid.SuspendLayout();
      this.popupAdultSmallGroupsGrid.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblLastName
      // 
      this.lblLastName.AutoSize = true;
      this.lblLastName.BackColor = System.Drawing.Color.Transparent;
      this.lblLastName.Location = new System.Drawing.Point(3, 0);
      this.lblLastName.Name = "lblLastName";
      this.lblLastName.Size = new System.Drawing.Size(58, 13);
      this.lblLastName.TabIndex = 0;
      this.lblLastName.Text = "Last Name";
      // 
      // lblFirstName
      // 
      this.lblFirstName.AutoSize = true;
      this.lblFirstName.BackColor = System.Drawing.Color.Transparent;
      this.lblFirstName.Location = new System.Drawing.Point(224, 0);
      this.lblFirstName.Name = "lblFirstName";
      this.lblFirstName.Size = new System.Drawing.Size(57, 13);
      this.lblFirstName.TabIndex = 2;
      this.lblFirstName.Text = "First Name";
      // 
      // lblMiddleName
      // 
      this.lblMiddleName.AutoSize = true;
      this.lblMiddleName.BackColor = System.Drawing.Color.Transparent;
      this.lblMiddleName.Location = new System.Drawing.Point(445, 0);
      this.lblMiddleName.Name = "lblMiddleName";
      this.lblMiddleName.Size = new System.Drawing.Size(69, 13);
      this.lblMiddleName.TabIndex = 4;
      this.lblMiddleName.Text = "Middle Name";
      // 
      // lblTitle
      // 
      this.lblTitle.AutoSize = true;
      this.lblTitle.BackColor = System.Drawing.Color.Transparent;
      this.lblTitle.Location = new System.Drawing.Point(3, 39);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(27, 13);
      this.lblTitle.TabIndex = 8;
      this.lblTitle.Text = "Title";
      // 
      // lblSuffix
      // 
      this.lblSuffix.AutoSize = true;
      this.lblSuffix.BackColor = System.Drawing.Color.Transparent;
      this.lblSuffix.Location = new System.Drawing.Point(224, 39);
      this.lblSuffix.Name = "lblSuffix";
      this.lblSuffix.Size = new System.Drawing.Size(33, 13);
      this.lblSuffix.TabIndex = 10;
      this.lblSuffix.Text = "Suffix";
      // 
      // txtPreferedName
      // 
      this.txtPreferedName.AllowDecimals = true;
      this.txtPreferedName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtPreferedName.DecimalPlaces = 2;
      this.txtPreferedName.Location = new System.Drawing.Point(666, 16);
      this.txtPreferedName.Name = "txtPreferedName";
      this.txtPreferedName.NumbersOnly = false;
      this.txtPreferedName.ProperCase = true;
      this.txtPreferedName.RequiredFieldValidation = false;
      this.txtPreferedName.Size = new System.Drawing.Size(216, 20);
      this.txtPreferedName.TabIndex = 7;
      this.txtPreferedName.TextChanged += new System.EventHandler(this.txt_TextChanged);
      this.txtPreferedName.Leave += new System.EventHandler(this.txtPreferedName_Leave);
      // 
      // lblPreferredName
      // 
      this.lblPreferredName.AutoSize = true;
      this.lblPreferredName.BackColor = System.Drawing.Color.Transparent;
      this.lblPreferredName.Location = new System.Drawing.Point(666, 0);
      this.lblPreferredName.Name = "lblPreferredName";
      this.lblPreferredName.Size = new System.Drawing.Size(81, 13);
      this.lblPreferredName.TabIndex = 6;
      this.lblPreferredName.Text = "Preferred Name";
      // 
      // txtLastName
      // 
      this.txtLastName.AllowDecimals = true;
      this.txtLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtLastName.DecimalPlaces = 2;
      this.txtLastName.Location = new System.Drawing.Point(3, 16);
      this.txtLastName.Name = "txtLastName";
      this.txtLastName.NumbersOnly = false;
      this.txtLastName.ProperCase = true;
      this.txtLastName.RequiredFieldValidation = true;
      this.txtLastName.Size = new System.Drawing.Size(215, 20);
      this.txtLastName.TabIndex = 1;
      this.txtLastName.TextChanged += new System.EventHandler(this.txt_TextChanged);
      this.txtLastName.Leave += new System.EventHandler(this.txtLastName_Leave);
      this.txtLastName.Enter += new System.EventHandler(this.txtLastName_Enter);
      // 
      // txtFirstName
      // 
      this.txtFirstName.AllowDecimals = true;
      this.txtFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFirstName.DecimalPlaces = 2;
      this.txtFirstName.Location = new System.Drawing.Point(224, 16);
      this.txtFirstName.Name = "txtFirstName";
      this.txtFirstName.NumbersOnly = false;
      this.txtFirstName.ProperCase = true;
      this.txtFirstName.RequiredFieldValidation = true;
      this.txtFirstName.Size = new System.Drawing.Size(215, 20);
      this.txtFirstName.TabIndex = 3;
      this.txtFirstName.TextChanged += new System.EventHandler(this.txt_TextChanged);
      this.txtFirstName.Leave += new System.EventHandler(this.txtFirstName_Leave);
      // 
      // txtMiddleName
      // 
      this.txtMiddleName.AllowDecimals = true;
      this.txtMiddleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtMiddleName.DecimalPlaces = 2;
      this.txtMiddleName.Location = new System.Drawing.Point(445, 16);
      this.txtMiddleName.Name = "txtMiddleName";
      this.txtMiddleName.NumbersOnly = false;
      this.txtMiddleName.ProperCase = true;
      this.txtMiddleName.RequiredFieldValidation = false;
      this.txtMiddleName.Size = new System.Drawing.Size(215, 20);
      this.txtMiddleName.TabIndex = 5;
      this.txtMiddleName.TextChanged += new System.EventHandler(this.txt_TextChanged);
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Location = new System.Drawing.Point(445, 39);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(42, 13);
      this.label7.TabIndex = 12;
      this.label7.Text = "Gender";
      // 
      // cboGender
      // 
      this.cboGender.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboGender.FormattingEnabled = true;
      this.cboGender.Location = new System.Drawing.Point(445, 55);
      this.cboGender.Name = "cboGender";
      this.cboGender.ReadOnly = false;
      this.cboGender.RequiredFieldValidation = true;
      this.cboGender.Size = new System.Drawing.Size(215, 21);
      this.cboGender.TabIndex = 13;
      this.cboGender.SelectionChangeCommitted += new System.EventHandler(this.cboGender_SelectionChangeCommitted);
      this.cboGender.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      this.cboGender.Click += new System.EventHandler(this.cboGender_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(224, 79);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(74, 13);
      this.label1.TabIndex = 18;
      this.label1.Text = "Church Status";
      // 
      // cboChurchStatus
      // 
      this.cboChurchStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboChurchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboChurchStatus.FormattingEnabled = true;
      this.cboChurchStatus.Location = new System.Drawing.Point(224, 95);
      this.cboChurchStatus.Name = "cboChurchStatus";
      this.cboChurchStatus.ReadOnly = false;
      this.cboChurchStatus.RequiredFieldValidation = true;
      this.cboChurchStatus.Size = new System.Drawing.Size(215, 21);
      this.cboChurchStatus.TabIndex = 19;
      this.cboChurchStatus.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(666, 39);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(71, 13);
      this.label2.TabIndex = 14;
      this.label2.Text = "Marital Status";
      // 
      // cboMaritalStatus
      // 
      this.cboMaritalStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboMaritalStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboMaritalStatus.FormattingEnabled = true;
      this.cboMaritalStatus.Location = new System.Drawing.Point(666, 55);
      this.cboMaritalStatus.Name = "cboMaritalStatus";
      this.cboMaritalStatus.ReadOnly = false;
      this.cboMaritalStatus.RequiredFieldValidation = true;
      this.cboMaritalStatus.Size = new System.Drawing.Size(216, 21);
      this.cboMaritalStatus.TabIndex = 15;
      this.cboMaritalStatus.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // cboDirectory
      // 
      this.cboDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboDirectory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboDirectory.FormattingEnabled = true;
      this.cboDirectory.Location = new System.Drawing.Point(445, 95);
      this.cboDirectory.Name = "cboDirectory";
      this.cboDirectory.ReadOnly = false;
      this.cboDirectory.RequiredFieldValidation = true;
      this.cboDirectory.Size = new System.Drawing.Size(215, 21);
      this.cboDirectory.TabIndex = 21;
      this.toolTip1.SetToolTip(this.cboDirectory, "This item controls how much information is released to the public");
      this.cboDirectory.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(445, 79);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(49, 13);
      this.label3.TabIndex = 20;
      this.label3.Text = "Directory";
      // 
      // cboTitle
      // 
      this.cboTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboTitle.FormattingEnabled = true;
      this.cboTitle.Location = new System.Drawing.Point(3, 55);
      this.cboTitle.Name = "cboTitle";
      this.cboTitle.ReadOnly = false;
      this.cboTitle.RequiredFieldValidation = false;
      this.cboTitle.Size = new System.Drawing.Size(215, 21);
      this.cboTitle.TabIndex = 9;
      this.cboTitle.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // cboSuffix
      // 
      this.cboSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboSuffix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSuffix.FormattingEnabled = true;
      this.cboSuffix.Location = new System.Drawing.Point(224, 55);
      this.cboSuffix.Name = "cboSuffix";
      this.cboSuffix.ReadOnly = false;
      this.cboSuffix.RequiredFieldValidation = false;
      this.cboSuffix.Size = new System.Drawing.Size(215, 21);
      this.cboSuffix.TabIndex = _GivingUnitPerson_TermDateCol;
      this.cboSuffix.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Location = new System.Drawing.Point(3, 79);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(78, 13);
      this.label5.TabIndex = 16;
      this.label5.Text = "Family Relation";
      // 
      // cboFamilyRelation
      // 
      this.cboFamilyRelation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboFamilyRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboFamilyRelation.FormattingEnabled = true;
      this.cboFamilyRelation.Location = new System.Drawing.Point(3, 95);
      this.cboFamilyRelation.Name = "cboFamilyRelation";
      this.cboFamilyRelation.ReadOnly = false;
      this.cboFamilyRelation.RequiredFieldValidation = true;
      this.cboFamilyRelation.Size = new System.Drawing.Size(215, 21);
      this.cboFamilyRelation.TabIndex = 17;
      this.cboFamilyRelation.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // tcDetails
      // 
      this.tcDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tcDetails.Controls.Add(this.tabFamily);
      this.tcDetails.Controls.Add(this.tabHomePhone);
      this.tcDetails.Controls.Add(this.tabAddresses);
      this.tcDetails.Controls.Add(this.tabContacts);
      this.tcDetails.Controls.Add(this.tabDates);
      this.tcDetails.Controls.Add(this.tabGroups);
      this.tcDetails.Controls.Add(this.tabAttendance);
      this.tcDetails.Controls.Add(this.tabCheckInComment);
      this.tcDetails.Controls.Add(this.tabComments);
      this.tcDetails.Controls.Add(this.tabGiving);
      this.tcDetails.Controls.Add(this.tabContributions);
      this.tcDetails.Controls.Add(this.tabSmallGroups);
      this.tcDetails.Location = new System.Drawing.Point(_GivingUnitPerson_TermDateCol, 195);
      this.tcDetails.Name = "tcDetails";
      this.tcDetails.SelectedIndex = 0;
      this.tcDetails.Size = new System.Drawing.Size(885, 286);
      this.tcDetails.TabIndex = 0;
      this.tcDetails.SelectedIndexChanged += new System.EventHandler(this.tcDetails_SelectedIndexChanged);
      // 
      // tabFamily
      // 
      this.tabFamily.Controls.Add(this.btnCopyFamilyClipboard);
      this.tabFamily.Controls.Add(this.btnRefreshFamily);
      this.tabFamily.Controls.Add(this.btnHistoryFamily);
      this.tabFamily.Controls.Add(this.btnDeleteFamilyMember);
      this.tabFamily.Controls.Add(this.btnChangeFamilyMember);
      this.tabFamily.Controls.Add(this.btnViewFamilyMember);
      this.tabFamily.Controls.Add(this.btnAddFamilyMember);
      this.tabFamily.Controls.Add(this.grvFamily);
      this.tabFamily.Location = new System.Drawing.Point(4, 22);
      this.tabFamily.Name = "tabFamily";
      this.tabFamily.Size = new System.Drawing.Size(877, 260);
      this.tabFamily.TabIndex = 6;
      this.tabFamily.Tag = "Family";
      this.tabFamily.Text = "Family";
      this.toolTip1.SetToolTip(this.tabFamily, "This tab manages all the family members of this person");
      this.tabFamily.UseVisualStyleBackColor = true;
      // 
      // btnCopyFamilyClipboard
      // 
      this.btnCopyFamilyClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCopyFamilyClipboard.BackColor = System.Drawing.SystemColors.Control;
      this.btnCopyFamilyClipboard.Location = new System.Drawing.Point(793, 182);
      this.btnCopyFamilyClipboard.Name = "btnCopyFamilyClipboard";
      this.btnCopyFamilyClipboard.Size = new System.Drawing.Size(75, 23);
      this.btnCopyFamilyClipboard.TabIndex = 7;
      this.btnCopyFamilyClipboard.Text = "Copy";
      this.toolTip1.SetToolTip(this.btnCopyFamilyClipboard, "Copy the family members which are currently selected in the grid to the Windows C" +
              "lipboard");
      this.btnCopyFamilyClipboard.UseVisualStyleBackColor = true;
      this.btnCopyFamilyClipboard.Click += new System.EventHandler(this.btnCopyFamilyClipboard_Click);
      // 
      // btnRefreshFamily
      // 
      this.btnRefreshFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnRefreshFamily.BackColor = System.Drawing.SystemColors.Control;
      this.btnRefreshFamily.Location = new System.Drawing.Point(793, 153);
      this.btnRefreshFamily.Name = "btnRefreshFamily";
      this.btnRefreshFamily.Size = new System.Drawing.Size(75, 23);
      this.btnRefreshFamily.TabIndex = 6;
      this.btnRefreshFamily.Text = "Refresh";
      this.toolTip1.SetToolTip(this.btnRefreshFamily, "Reload any changes in the family to the grid");
      this.btnRefreshFamily.UseVisualStyleBackColor = true;
      this.btnRefreshFamily.Click += new System.EventHandler(this.btnRefreshFamily_Click);
      // 
      // btnHistoryFamily
      // 
      this.btnHistoryFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryFamily.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryFamily.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryFamily.Name = "btnHistoryFamily";
      this.btnHistoryFamily.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryFamily.TabIndex = 5;
      this.btnHistoryFamily.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryFamily, "View the history of the changes to the selected family member in the grid");
      this.btnHistoryFamily.UseVisualStyleBackColor = true;
      this.btnHistoryFamily.Click += new System.EventHandler(this.btnHistoryFamily_Click);
      // 
      // btnDeleteFamilyMember
      // 
      this.btnDeleteFamilyMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteFamilyMember.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteFamilyMember.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteFamilyMember.Name = "btnDeleteFamilyMember";
      this.btnDeleteFamilyMember.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteFamilyMember.TabIndex = 4;
      this.btnDeleteFamilyMember.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteFamilyMember, "Delete the selected family member in the grid");
      this.btnDeleteFamilyMember.UseVisualStyleBackColor = true;
      this.btnDeleteFamilyMember.Click += new System.EventHandler(this.btnDeleteFamilyMember_Click);
      // 
      // btnChangeFamilyMember
      // 
      this.btnChangeFamilyMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeFamilyMember.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeFamilyMember.Location = new System.Drawing.Point(793, 66);
      this.btnChangeFamilyMember.Name = "btnChangeFamilyMember";
      this.btnChangeFamilyMember.Size = new System.Drawing.Size(75, 23);
      this.btnChangeFamilyMember.TabIndex = 3;
      this.btnChangeFamilyMember.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeFamilyMember, "Change the selected family member in the grid");
      this.btnChangeFamilyMember.UseVisualStyleBackColor = true;
      this.btnChangeFamilyMember.Click += new System.EventHandler(this.btnChangeFamilyMember_Click);
      // 
      // btnViewFamilyMember
      // 
      this.btnViewFamilyMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewFamilyMember.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewFamilyMember.Location = new System.Drawing.Point(793, 8);
      this.btnViewFamilyMember.Name = "btnViewFamilyMember";
      this.btnViewFamilyMember.Size = new System.Drawing.Size(75, 23);
      this.btnViewFamilyMember.TabIndex = 1;
      this.btnViewFamilyMember.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewFamilyMember, "View another family member in a Read Only format");
      this.btnViewFamilyMember.UseVisualStyleBackColor = true;
      this.btnViewFamilyMember.Click += new System.EventHandler(this.btnViewFamilyMember_Click);
      // 
      // btnAddFamilyMember
      // 
      this.btnAddFamilyMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddFamilyMember.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddFamilyMember.Location = new System.Drawing.Point(793, 37);
      this.btnAddFamilyMember.Name = "btnAddFamilyMember";
      this.btnAddFamilyMember.Size = new System.Drawing.Size(75, 23);
      this.btnAddFamilyMember.TabIndex = 2;
      this.btnAddFamilyMember.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddFamilyMember, "Add a new family member to this family");
      this.btnAddFamilyMember.UseVisualStyleBackColor = true;
      this.btnAddFamilyMember.Click += new System.EventHandler(this.btnAddFamilyMember_Click);
      // 
      // grvFamily
      // 
      this.grvFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvFamily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvFamily.Location = new System.Drawing.Point(12, 8);
      this.grvFamily.Name = "grvFamily";
      this.grvFamily.Size = new System.Drawing.Size(775, 240);
      this.grvFamily.TabIndex = 0;
      this.grvFamily.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvFamily_CellMouseClick);
      this.grvFamily.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvFamily_ColumnHeaderMouseClick);
      this.grvFamily.DoubleClick += new System.EventHandler(this.grvFamily_DoubleClick);
      // 
      // tabHomePhone
      // 
      this.tabHomePhone.Controls.Add(this.btnCopyHomePhoneClipboard);
      this.tabHomePhone.Controls.Add(this.btnHistoryHomePhone);
      this.tabHomePhone.Controls.Add(this.cboHomePhonePublicDisplay);
      this.tabHomePhone.Controls.Add(this.label10);
      this.tabHomePhone.Controls.Add(this.txtHomePhone);
      this.tabHomePhone.Controls.Add(this.label8);
      this.tabHomePhone.Location = new System.Drawing.Point(4, 22);
      this.tabHomePhone.Name = "tabHomePhone";
      this.tabHomePhone.Size = new System.Drawing.Size(877, 260);
      this.tabHomePhone.TabIndex = 8;
      this.tabHomePhone.Tag = "Home Phone";
      this.tabHomePhone.Text = "Home Phone";
      this.toolTip1.SetToolTip(this.tabHomePhone, "Home phone number for the entire family");
      this.tabHomePhone.UseVisualStyleBackColor = true;
      // 
      // btnCopyHomePhoneClipboard
      // 
      this.btnCopyHomePhoneClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCopyHomePhoneClipboard.BackColor = System.Drawing.SystemColors.Control;
      this.btnCopyHomePhoneClipboard.Location = new System.Drawing.Point(792, 37);
      this.btnCopyHomePhoneClipboard.Name = "btnCopyHomePhoneClipboard";
      this.btnCopyHomePhoneClipboard.Size = new System.Drawing.Size(75, 23);
      this.btnCopyHomePhoneClipboard.TabIndex = _GivingUnitPerson_TermDateCol;
      this.btnCopyHomePhoneClipboard.Text = "Copy";
      this.toolTip1.SetToolTip(this.btnCopyHomePhoneClipboard, "Copy the home phone number and the Person\'s name to the Windows Clipboard");
      this.btnCopyHomePhoneClipboard.UseVisualStyleBackColor = true;
      this.btnCopyHomePhoneClipboard.Click += new System.EventHandler(this.btnCopyHomePhoneClipboard_Click);
      // 
      // btnHistoryHomePhone
      // 
      this.btnHistoryHomePhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryHomePhone.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryHomePhone.Location = new System.Drawing.Point(792, 8);
      this.btnHistoryHomePhone.Name = "btnHistoryHomePhone";
      this.btnHistoryHomePhone.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryHomePhone.TabIndex = 10;
      this.btnHistoryHomePhone.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryHomePhone, "View the changes to the home phone number");
      this.btnHistoryHomePhone.UseVisualStyleBackColor = true;
      this.btnHistoryHomePhone.Click += new System.EventHandler(this.btnHistoryHomePhone_Click);
      // 
      // cboHomePhonePublicDisplay
      // 
      this.cboHomePhonePublicDisplay.BackColor = System.Drawing.SystemColors.Window;
      this.cboHomePhonePublicDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboHomePhonePublicDisplay.FormattingEnabled = true;
      this.cboHomePhonePublicDisplay.Location = new System.Drawing.Point(15, 79);
      this.cboHomePhonePublicDisplay.Name = "cboHomePhonePublicDisplay";
      this.cboHomePhonePublicDisplay.ReadOnly = false;
      this.cboHomePhonePublicDisplay.RequiredFieldValidation = false;
      this.cboHomePhonePublicDisplay.Size = new System.Drawing.Size(240, 21);
      this.cboHomePhonePublicDisplay.TabIndex = 7;
      this.toolTip1.SetToolTip(this.cboHomePhonePublicDisplay, "This item controls how much information is released to the public");
      this.cboHomePhonePublicDisplay.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.BackColor = System.Drawing.Color.Transparent;
      this.label10.Location = new System.Drawing.Point(12, 63);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(138, 13);
      this.label10.TabIndex = 6;
      this.label10.Text = "Home Phone Public Display";
      // 
      // txtHomePhone
      // 
      this.txtHomePhone.AllowDecimals = true;
      this.txtHomePhone.DecimalPlaces = 2;
      this.txtHomePhone.Location = new System.Drawing.Point(15, 29);
      this.txtHomePhone.MaxLength = 50;
      this.txtHomePhone.Name = "txtHomePhone";
      this.txtHomePhone.NumbersOnly = false;
      this.txtHomePhone.ProperCase = false;
      this.txtHomePhone.RequiredFieldValidation = false;
      this.txtHomePhone.Size = new System.Drawing.Size(240, 20);
      this.txtHomePhone.TabIndex = 9;
      this.toolTip1.SetToolTip(this.txtHomePhone, "Enter the home phone number.  Area code (if the same as the Church\'s) is not requi" +
              "red.  Do not format the phone number");
      this.txtHomePhone.TextChanged += new System.EventHandler(this.txt_TextChanged);
      this.txtHomePhone.Leave += new System.EventHandler(this.txtHomePhone_Leave);
      this.txtHomePhone.Enter += new System.EventHandler(this.txtHomePhone_Enter);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.BackColor = System.Drawing.Color.Transparent;
      this.label8.Location = new System.Drawing.Point(12, 13);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(69, 13);
      this.label8.TabIndex = 1;
      this.label8.Text = "Home Phone";
      // 
      // tabAddresses
      // 
      this.tabAddresses.Controls.Add(this.btnCopyAddressClipboard);
      this.tabAddresses.Controls.Add(this.lnkMap);
      this.tabAddresses.Controls.Add(this.btnPrintLabel);
      this.tabAddresses.Controls.Add(this.btnHistoryAddress);
      this.tabAddresses.Controls.Add(this.cboMailingLabelFormat);
      this.tabAddresses.Controls.Add(this.txtMailingLabelPreview);
      this.tabAddresses.Controls.Add(this.label9);
      this.tabAddresses.Controls.Add(this.label6);
      this.tabAddresses.Controls.Add(this.btnDeleteAddress);
      this.tabAddresses.Controls.Add(this.btnChangeAddress);
      this.tabAddresses.Controls.Add(this.btnViewAddress);
      this.tabAddresses.Controls.Add(this.btnAddAddress);
      this.tabAddresses.Controls.Add(this.grvAddresses);
      this.tabAddresses.Location = new System.Drawing.Point(4, 22);
      this.tabAddresses.Name = "tabAddresses";
      this.tabAddresses.Padding = new System.Windows.Forms.Padding(3);
      this.tabAddresses.Size = new System.Drawing.Size(877, 260);
      this.tabAddresses.TabIndex = 0;
      this.tabAddresses.Tag = "Addresses";
      this.tabAddresses.Text = "Addresses";
      this.toolTip1.SetToolTip(this.tabAddresses, "Address shared across the entire family");
      this.tabAddresses.UseVisualStyleBackColor = true;
      // 
      // btnCopyAddressClipboard
      // 
      this.btnCopyAddressClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCopyAddressClipboard.BackColor = System.Drawing.SystemColors.Control;
      this.btnCopyAddressClipboard.Location = new System.Drawing.Point(793, 153);
      this.btnCopyAddressClipboard.Name = "btnCopyAddressClipboard";
      this.btnCopyAddressClipboard.Size = new System.Drawing.Size(75, 23);
      this.btnCopyAddressClipboard.TabIndex = 12;
      this.btnCopyAddressClipboard.Text = "Copy";
      this.toolTip1.SetToolTip(this.btnCopyAddressClipboard, "Copy the selected addresses to the Windows clipboard");
      this.btnCopyAddressClipboard.UseVisualStyleBackColor = true;
      this.btnCopyAddressClipboard.Click += new System.EventHandler(this.btnCopyAddressClipboard_Click);
      // 
      // lnkMap
      // 
      this.lnkMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.lnkMap.AutoSize = true;
      this.lnkMap.Location = new System.Drawing.Point(742, 230);
      this.lnkMap.Name = "lnkMap";
      this.lnkMap.Size = new System.Drawing.Size(126, 13);
      this.lnkMap.TabIndex = _GivingUnitPerson_TermDateCol;
      this.lnkMap.TabStop = true;
      this.lnkMap.Text = "Map to Selected Address";
      this.toolTip1.SetToolTip(this.lnkMap, "View this address on Google Maps");
      this.lnkMap.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMap_LinkClicked);
      // 
      // btnPrintLabel
      // 
      this.btnPrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnPrintLabel.BackColor = System.Drawing.SystemColors.Control;
      this.btnPrintLabel.Location = new System.Drawing.Point(165, 225);
      this.btnPrintLabel.Name = "btnPrintLabel";
      this.btnPrintLabel.Size = new System.Drawing.Size(75, 23);
      this.btnPrintLabel.TabIndex = 10;
      this.btnPrintLabel.TabStop = false;
      this.btnPrintLabel.Text = "Print Label";
      this.toolTip1.SetToolTip(this.btnPrintLabel, "Prints the selected address using the format selected on a Dymo Printer");
      this.btnPrintLabel.UseVisualStyleBackColor = true;
      this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
      // 
      // btnHistoryAddress
      // 
      this.btnHistoryAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryAddress.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryAddress.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryAddress.Name = "btnHistoryAddress";
      this.btnHistoryAddress.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryAddress.TabIndex = 5;
      this.btnHistoryAddress.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryAddress, "View the changes to the selected address over time");
      this.btnHistoryAddress.UseVisualStyleBackColor = true;
      this.btnHistoryAddress.Click += new System.EventHandler(this.btnHistoryAddress_Click);
      // 
      // cboMailingLabelFormat
      // 
      this.cboMailingLabelFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.cboMailingLabelFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboMailingLabelFormat.FormattingEnabled = true;
      this.cboMailingLabelFormat.Location = new System.Drawing.Point(6, 227);
      this.cboMailingLabelFormat.Name = "cboMailingLabelFormat";
      this.cboMailingLabelFormat.ReadOnly = false;
      this.cboMailingLabelFormat.RequiredFieldValidation = false;
      this.cboMailingLabelFormat.Size = new System.Drawing.Size(134, 21);
      this.cboMailingLabelFormat.TabIndex = 7;
      this.toolTip1.SetToolTip(this.cboMailingLabelFormat, "Sets the default format for the family\'s mailing label");
      this.cboMailingLabelFormat.SelectedIndexChanged += new System.EventHandler(this.cboMailingLabelFormat_SelectedIndexChanged);
      // 
      // txtMailingLabelPreview
      // 
      this.txtMailingLabelPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.txtMailingLabelPreview.Location = new System.Drawing.Point(263, 208);
      this.txtMailingLabelPreview.Multiline = true;
      this.txtMailingLabelPreview.Name = "txtMailingLabelPreview";
      this.txtMailingLabelPreview.ReadOnly = true;
      this.txtMailingLabelPreview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtMailingLabelPreview.Size = new System.Drawing.Size(225, 46);
      this.txtMailingLabelPreview.TabIndex = 9;
      this.txtMailingLabelPreview.Text = "John & Jane Sample\r\n100 Example St\r\nAnytown NC 00000-0000";
      // 
      // label9
      // 
      this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(147, 211);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(110, 13);
      this.label9.TabIndex = 8;
      this.label9.Text = "Mailing Label Preview";
      // 
      // label6
      // 
      this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(6, 211);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(104, 13);
      this.label6.TabIndex = 6;
      this.label6.Text = "Mailing Label Format";
      // 
      // btnDeleteAddress
      // 
      this.btnDeleteAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteAddress.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteAddress.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteAddress.Name = "btnDeleteAddress";
      this.btnDeleteAddress.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteAddress.TabIndex = 4;
      this.btnDeleteAddress.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteAddress, "Delete this address from this family");
      this.btnDeleteAddress.UseVisualStyleBackColor = true;
      this.btnDeleteAddress.Click += new System.EventHandler(this.btnDeleteAddress_Click);
      // 
      // btnChangeAddress
      // 
      this.btnChangeAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeAddress.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeAddress.Location = new System.Drawing.Point(793, 66);
      this.btnChangeAddress.Name = "btnChangeAddress";
      this.btnChangeAddress.Size = new System.Drawing.Size(75, 23);
      this.btnChangeAddress.TabIndex = 3;
      this.btnChangeAddress.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeAddress, "Change the selected address (double clicking the address in the grid is faster)");
      this.btnChangeAddress.UseVisualStyleBackColor = true;
      this.btnChangeAddress.Click += new System.EventHandler(this.btnChangeAddress_Click);
      // 
      // btnViewAddress
      // 
      this.btnViewAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewAddress.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewAddress.Location = new System.Drawing.Point(793, 8);
      this.btnViewAddress.Name = "btnViewAddress";
      this.btnViewAddress.Size = new System.Drawing.Size(75, 23);
      this.btnViewAddress.TabIndex = 1;
      this.btnViewAddress.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewAddress, "View the selected address in a read only format");
      this.btnViewAddress.UseVisualStyleBackColor = true;
      this.btnViewAddress.Click += new System.EventHandler(this.btnViewAddress_Click);
      // 
      // btnAddAddress
      // 
      this.btnAddAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddAddress.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddAddress.Location = new System.Drawing.Point(793, 37);
      this.btnAddAddress.Name = "btnAddAddress";
      this.btnAddAddress.Size = new System.Drawing.Size(75, 23);
      this.btnAddAddress.TabIndex = 2;
      this.btnAddAddress.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddAddress, "Add a new address that will be shared by the family");
      this.btnAddAddress.UseVisualStyleBackColor = true;
      this.btnAddAddress.Click += new System.EventHandler(this.btnAddAddress_Click);
      // 
      // grvAddresses
      // 
      this.grvAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvAddresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvAddresses.Location = new System.Drawing.Point(12, 8);
      this.grvAddresses.Name = "grvAddresses";
      this.grvAddresses.Size = new System.Drawing.Size(775, 196);
      this.grvAddresses.TabIndex = 0;
      this.grvAddresses.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvAddresses_CellMouseClick);
      this.grvAddresses.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvAddresses_ColumnHeaderMouseClick);
      this.grvAddresses.DoubleClick += new System.EventHandler(this.grvAddresses_DoubleClick);
      // 
      // tabContacts
      // 
      this.tabContacts.Controls.Add(this.btnMoveContacts);
      this.tabContacts.Controls.Add(this.btnSend);
      this.tabContacts.Controls.Add(this.btnCopyContactClipboard);
      this.tabContacts.Controls.Add(this.btnHistoryContact);
      this.tabContacts.Controls.Add(this.btnDeleteContact);
      this.tabContacts.Controls.Add(this.btnChangeContact);
      this.tabContacts.Controls.Add(this.btnViewContact);
      this.tabContacts.Controls.Add(this.btnAddContact);
      this.tabContacts.Controls.Add(this.grvContacts);
      this.tabContacts.Location = new System.Drawing.Point(4, 22);
      this.tabContacts.Name = "tabContacts";
      this.tabContacts.Padding = new System.Windows.Forms.Padding(3);
      this.tabContacts.Size = new System.Drawing.Size(877, 260);
      this.tabContacts.TabIndex = 1;
      this.tabContacts.Tag = "Contact Info";
      this.tabContacts.Text = "Contact Info";
      this.toolTip1.SetToolTip(this.tabContacts, "Contact information for this person");
      this.tabContacts.UseVisualStyleBackColor = true;
      // 
      // btnMoveContacts
      // 
      this.btnMoveContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMoveContacts.BackColor = System.Drawing.SystemColors.Control;
      this.btnMoveContacts.Location = new System.Drawing.Point(793, 211);
      this.btnMoveContacts.Name = "btnMoveContacts";
      this.btnMoveContacts.Size = new System.Drawing.Size(75, 23);
      this.btnMoveContacts.TabIndex = 14;
      this.btnMoveContacts.Text = "Move";
      this.toolTip1.SetToolTip(this.btnMoveContacts, "Move selected contact records to another Person");
      this.btnMoveContacts.UseVisualStyleBackColor = true;
      this.btnMoveContacts.Click += new System.EventHandler(this.btnMoveContacts_Click);
      // 
      // btnSend
      // 
      this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSend.BackColor = System.Drawing.SystemColors.Control;
      this.btnSend.Location = new System.Drawing.Point(793, 182);
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new System.Drawing.Size(75, 23);
      this.btnSend.TabIndex = 13;
      this.btnSend.Text = "Send Email";
      this.toolTip1.SetToolTip(this.btnSend, "Prepare an email (using Outlook) for all email address listed in the grid");
      this.btnSend.UseVisualStyleBackColor = true;
      this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
      // 
      // btnCopyContactClipboard
      // 
      this.btnCopyContactClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCopyContactClipboard.BackColor = System.Drawing.SystemColors.Control;
      this.btnCopyContactClipboard.Location = new System.Drawing.Point(793, 153);
      this.btnCopyContactClipboard.Name = "btnCopyContactClipboard";
      this.btnCopyContactClipboard.Size = new System.Drawing.Size(75, 23);
      this.btnCopyContactClipboard.TabIndex = 12;
      this.btnCopyContactClipboard.Text = "Copy";
      this.toolTip1.SetToolTip(this.btnCopyContactClipboard, "Copy the selected rows in the grid to the Windows clipboard");
      this.btnCopyContactClipboard.UseVisualStyleBackColor = true;
      this.btnCopyContactClipboard.Click += new System.EventHandler(this.btnCopyContactClipboard_Click);
      // 
      // btnHistoryContact
      // 
      this.btnHistoryContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryContact.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryContact.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryContact.Name = "btnHistoryContact";
      this.btnHistoryContact.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryContact.TabIndex = 5;
      this.btnHistoryContact.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryContact, "Show changes to this contact method over time");
      this.btnHistoryContact.UseVisualStyleBackColor = true;
      this.btnHistoryContact.Click += new System.EventHandler(this.btnHistoryContact_Click);
      // 
      // btnDeleteContact
      // 
      this.btnDeleteContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteContact.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteContact.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteContact.Name = "btnDeleteContact";
      this.btnDeleteContact.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteContact.TabIndex = 4;
      this.btnDeleteContact.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteContact, "Delete the selected contact method");
      this.btnDeleteContact.UseVisualStyleBackColor = true;
      this.btnDeleteContact.Click += new System.EventHandler(this.btnDeleteContact_Click);
      // 
      // btnChangeContact
      // 
      this.btnChangeContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeContact.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeContact.Location = new System.Drawing.Point(793, 66);
      this.btnChangeContact.Name = "btnChangeContact";
      this.btnChangeContact.Size = new System.Drawing.Size(75, 23);
      this.btnChangeContact.TabIndex = 3;
      this.btnChangeContact.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeContact, "Change the selected contact method (double clicking the record in the grid is fas" +
              "ter)");
      this.btnChangeContact.UseVisualStyleBackColor = true;
      this.btnChangeContact.Click += new System.EventHandler(this.btnChangeContact_Click);
      // 
      // btnViewContact
      // 
      this.btnViewContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewContact.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewContact.Location = new System.Drawing.Point(793, 8);
      this.btnViewContact.Name = "btnViewContact";
      this.btnViewContact.Size = new System.Drawing.Size(75, 23);
      this.btnViewContact.TabIndex = 1;
      this.btnViewContact.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewContact, "View the selected contact in a read only format");
      this.btnViewContact.UseVisualStyleBackColor = true;
      this.btnViewContact.Click += new System.EventHandler(this.btnViewContact_Click);
      // 
      // btnAddContact
      // 
      this.btnAddContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddContact.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddContact.Location = new System.Drawing.Point(793, 37);
      this.btnAddContact.Name = "btnAddContact";
      this.btnAddContact.Size = new System.Drawing.Size(75, 23);
      this.btnAddContact.TabIndex = 2;
      this.btnAddContact.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddContact, "Add a new contact method for this person");
      this.btnAddContact.UseVisualStyleBackColor = true;
      this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
      // 
      // grvContacts
      // 
      this.grvContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvContacts.Location = new System.Drawing.Point(12, 8);
      this.grvContacts.Name = "grvContacts";
      this.grvContacts.Size = new System.Drawing.Size(775, 240);
      this.grvContacts.TabIndex = 0;
      this.grvContacts.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvContacts_CellMouseClick);
      this.grvContacts.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvContacts_ColumnHeaderMouseClick);
      this.grvContacts.DoubleClick += new System.EventHandler(this.grvContacts_DoubleClick);
      // 
      // tabDates
      // 
      this.tabDates.Controls.Add(this.btnMoveDates);
      this.tabDates.Controls.Add(this.btnHistoryDate);
      this.tabDates.Controls.Add(this.btnDeleteDate);
      this.tabDates.Controls.Add(this.btnChangeDate);
      this.tabDates.Controls.Add(this.btnViewDate);
      this.tabDates.Controls.Add(this.btnAddDate);
      this.tabDates.Controls.Add(this.grvDates);
      this.tabDates.Location = new System.Drawing.Point(4, 22);
      this.tabDates.Name = "tabDates";
      this.tabDates.Size = new System.Drawing.Size(877, 260);
      this.tabDates.TabIndex = 4;
      this.tabDates.Tag = "Dates";
      this.tabDates.Text = "Dates";
      this.toolTip1.SetToolTip(this.tabDates, "Dates for this person");
      this.tabDates.UseVisualStyleBackColor = true;
      // 
      // btnMoveDates
      // 
      this.btnMoveDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMoveDates.BackColor = System.Drawing.SystemColors.Control;
      this.btnMoveDates.Location = new System.Drawing.Point(793, 153);
      this.btnMoveDates.Name = "btnMoveDates";
      this.btnMoveDates.Size = new System.Drawing.Size(75, 23);
      this.btnMoveDates.TabIndex = 6;
      this.btnMoveDates.Text = "Move";
      this.toolTip1.SetToolTip(this.btnMoveDates, "Move selected date records to another Person");
      this.btnMoveDates.UseVisualStyleBackColor = true;
      this.btnMoveDates.Click += new System.EventHandler(this.btnMoveDates_Click);
      // 
      // btnHistoryDate
      // 
      this.btnHistoryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryDate.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryDate.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryDate.Name = "btnHistoryDate";
      this.btnHistoryDate.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryDate.TabIndex = 5;
      this.btnHistoryDate.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryDate, "Show changes to the selected date over time");
      this.btnHistoryDate.UseVisualStyleBackColor = true;
      this.btnHistoryDate.Click += new System.EventHandler(this.btnHistoryDate_Click);
      // 
      // btnDeleteDate
      // 
      this.btnDeleteDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteDate.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteDate.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteDate.Name = "btnDeleteDate";
      this.btnDeleteDate.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteDate.TabIndex = 4;
      this.btnDeleteDate.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteDate, "Delete the selected date");
      this.btnDeleteDate.UseVisualStyleBackColor = true;
      this.btnDeleteDate.Click += new System.EventHandler(this.btnDeleteDate_Click);
      // 
      // btnChangeDate
      // 
      this.btnChangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeDate.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeDate.Location = new System.Drawing.Point(793, 66);
      this.btnChangeDate.Name = "btnChangeDate";
      this.btnChangeDate.Size = new System.Drawing.Size(75, 23);
      this.btnChangeDate.TabIndex = 3;
      this.btnChangeDate.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeDate, "Change the selected date for this person (double clicking the selected item in th" +
              "e grid is faster)");
      this.btnChangeDate.UseVisualStyleBackColor = true;
      this.btnChangeDate.Click += new System.EventHandler(this.btnChangeDate_Click);
      // 
      // btnViewDate
      // 
      this.btnViewDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewDate.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewDate.Location = new System.Drawing.Point(793, 8);
      this.btnViewDate.Name = "btnViewDate";
      this.btnViewDate.Size = new System.Drawing.Size(75, 23);
      this.btnViewDate.TabIndex = 1;
      this.btnViewDate.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewDate, "View the selected date in a read only format");
      this.btnViewDate.UseVisualStyleBackColor = true;
      this.btnViewDate.Click += new System.EventHandler(this.btnViewDate_Click);
      // 
      // btnAddDate
      // 
      this.btnAddDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddDate.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddDate.Location = new System.Drawing.Point(793, 37);
      this.btnAddDate.Name = "btnAddDate";
      this.btnAddDate.Size = new System.Drawing.Size(75, 23);
      this.btnAddDate.TabIndex = 2;
      this.btnAddDate.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddDate, "Add a new date for this person");
      this.btnAddDate.UseVisualStyleBackColor = true;
      this.btnAddDate.Click += new System.EventHandler(this.btnAddDate_Click);
      // 
      // grvDates
      // 
      this.grvDates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvDates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvDates.Location = new System.Drawing.Point(12, 8);
      this.grvDates.Name = "grvDates";
      this.grvDates.Size = new System.Drawing.Size(775, 240);
      this.grvDates.TabIndex = 0;
      this.grvDates.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvDates_CellMouseClick);
      this.grvDates.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvDates_ColumnHeaderMouseClick);
      this.grvDates.DoubleClick += new System.EventHandler(this.grvDates_DoubleClick);
      // 
      // tabGroups
      // 
      this.tabGroups.Controls.Add(this.btnMoveGroups);
      this.tabGroups.Controls.Add(this.btnHistoryGroup);
      this.tabGroups.Controls.Add(this.btnDeleteGroup);
      this.tabGroups.Controls.Add(this.btnChangeGroup);
      this.tabGroups.Controls.Add(this.btnViewGroup);
      this.tabGroups.Controls.Add(this.btnAddGroup);
      this.tabGroups.Controls.Add(this.grvGroups);
      this.tabGroups.Location = new System.Drawing.Point(4, 22);
      this.tabGroups.Name = "tabGroups";
      this.tabGroups.Size = new System.Drawing.Size(877, 260);
      this.tabGroups.TabIndex = 2;
      this.tabGroups.Tag = "Groups";
      this.tabGroups.Text = "Groups";
      this.toolTip1.SetToolTip(this.tabGroups, "Group information for this person");
      this.tabGroups.UseVisualStyleBackColor = true;
      // 
      // btnMoveGroups
      // 
      this.btnMoveGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMoveGroups.BackColor = System.Drawing.SystemColors.Control;
      this.btnMoveGroups.Location = new System.Drawing.Point(793, 153);
      this.btnMoveGroups.Name = "btnMoveGroups";
      this.btnMoveGroups.Size = new System.Drawing.Size(75, 23);
      this.btnMoveGroups.TabIndex = 6;
      this.btnMoveGroups.Text = "Move";
      this.toolTip1.SetToolTip(this.btnMoveGroups, "Move selected group records to another Person");
      this.btnMoveGroups.UseVisualStyleBackColor = true;
      this.btnMoveGroups.Click += new System.EventHandler(this.btnMoveGroups_Click);
      // 
      // btnHistoryGroup
      // 
      this.btnHistoryGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryGroup.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryGroup.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryGroup.Name = "btnHistoryGroup";
      this.btnHistoryGroup.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryGroup.TabIndex = 5;
      this.btnHistoryGroup.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryGroup, "View changes to the group information over time");
      this.btnHistoryGroup.UseVisualStyleBackColor = true;
      this.btnHistoryGroup.Click += new System.EventHandler(this.btnHistoryGroup_Click);
      // 
      // btnDeleteGroup
      // 
      this.btnDeleteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteGroup.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteGroup.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteGroup.Name = "btnDeleteGroup";
      this.btnDeleteGroup.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteGroup.TabIndex = 4;
      this.btnDeleteGroup.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteGroup, "Delete this person from the selected group");
      this.btnDeleteGroup.UseVisualStyleBackColor = true;
      this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
      // 
      // btnChangeGroup
      // 
      this.btnChangeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeGroup.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeGroup.Location = new System.Drawing.Point(793, 66);
      this.btnChangeGroup.Name = "btnChangeGroup";
      this.btnChangeGroup.Size = new System.Drawing.Size(75, 23);
      this.btnChangeGroup.TabIndex = 3;
      this.btnChangeGroup.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeGroup, "Change the selected group information for this person (double clicking the select" +
              "ed item in the grid is  faster)");
      this.btnChangeGroup.UseVisualStyleBackColor = true;
      this.btnChangeGroup.Click += new System.EventHandler(this.btnChangeGroup_Click);
      // 
      // btnViewGroup
      // 
      this.btnViewGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewGroup.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewGroup.Location = new System.Drawing.Point(793, 8);
      this.btnViewGroup.Name = "btnViewGroup";
      this.btnViewGroup.Size = new System.Drawing.Size(75, 23);
      this.btnViewGroup.TabIndex = 1;
      this.btnViewGroup.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewGroup, "View the selected group in a read only format");
      this.btnViewGroup.UseVisualStyleBackColor = true;
      this.btnViewGroup.Click += new System.EventHandler(this.btnViewGroup_Click);
      // 
      // btnAddGroup
      // 
      this.btnAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddGroup.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddGroup.Location = new System.Drawing.Point(793, 37);
      this.btnAddGroup.Name = "btnAddGroup";
      this.btnAddGroup.Size = new System.Drawing.Size(75, 23);
      this.btnAddGroup.TabIndex = 2;
      this.btnAddGroup.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddGroup, "Add this person to a new group");
      this.btnAddGroup.UseVisualStyleBackColor = true;
      this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
      // 
      // grvGroups
      // 
      this.grvGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvGroups.Location = new System.Drawing.Point(12, 8);
      this.grvGroups.Name = "grvGroups";
      this.grvGroups.Size = new System.Drawing.Size(775, 240);
      this.grvGroups.TabIndex = 0;
      this.grvGroups.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvGroups_CellMouseClick);
      this.grvGroups.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvGroups_ColumnHeaderMouseClick);
      this.grvGroups.DoubleClick += new System.EventHandler(this.grvGroups_DoubleClick);
      // 
      // tabAttendance
      // 
      this.tabAttendance.Controls.Add(this.btnExportAttendance);
      this.tabAttendance.Controls.Add(this.btnMoveAttendance);
      this.tabAttendance.Controls.Add(this.btnViewAttendance);
      this.tabAttendance.Controls.Add(this.btnDeleteAttendance);
      this.tabAttendance.Controls.Add(this.grvAttendance);
      this.tabAttendance.Controls.Add(this.lblAttendanceRecords);
      this.tabAttendance.Controls.Add(this.cboSmallGroup);
      this.tabAttendance.Controls.Add(this.label16);
      this.tabAttendance.Controls.Add(this.cboAssignedClass);
      this.tabAttendance.Controls.Add(this.label15);
      this.tabAttendance.Controls.Add(this.cboPreferredService);
      this.tabAttendance.Controls.Add(this.label14);
      this.tabAttendance.Controls.Add(this.chkYouthCheckin);
      this.tabAttendance.Location = new System.Drawing.Point(4, 22);
      this.tabAttendance.Name = "tabAttendance";
      this.tabAttendance.Size = new System.Drawing.Size(877, 260);
      this.tabAttendance.TabIndex = _GivingUnitPerson_TermDateCol;
      this.tabAttendance.Tag = "Attendance";
      this.tabAttendance.Text = "Service Attendance";
      this.toolTip1.SetToolTip(this.tabAttendance, "Attendance and Children\'s ministry  information for this person");
      this.tabAttendance.UseVisualStyleBackColor = true;
      // 
      // btnExportAttendance
      // 
      this.btnExportAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExportAttendance.BackColor = System.Drawing.SystemColors.Control;
      this.btnExportAttendance.Location = new System.Drawing.Point(794, 86);
      this.btnExportAttendance.Name = "btnExportAttendance";
      this.btnExportAttendance.Size = new System.Drawing.Size(75, 23);
      this.btnExportAttendance.TabIndex = 17;
      this.btnExportAttendance.Text = "Export";
      this.toolTip1.SetToolTip(this.btnExportAttendance, "Export selected records to Excel");
      this.btnExportAttendance.UseVisualStyleBackColor = true;
      this.btnExportAttendance.Click += new System.EventHandler(this.btnExportAttendance_Click);
      // 
      // btnMoveAttendance
      // 
      this.btnMoveAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMoveAttendance.BackColor = System.Drawing.SystemColors.Control;
      this.btnMoveAttendance.Location = new System.Drawing.Point(794, 115);
      this.btnMoveAttendance.Name = "btnMoveAttendance";
      this.btnMoveAttendance.Size = new System.Drawing.Size(75, 23);
      this.btnMoveAttendance.TabIndex = 18;
      this.btnMoveAttendance.Text = "Move";
      this.toolTip1.SetToolTip(this.btnMoveAttendance, "Move selected attendance records to another Person");
      this.btnMoveAttendance.UseVisualStyleBackColor = true;
      this.btnMoveAttendance.Click += new System.EventHandler(this.btnMoveAttendance_Click);
      // 
      // btnViewAttendance
      // 
      this.btnViewAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewAttendance.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewAttendance.Location = new System.Drawing.Point(794, 57);
      this.btnViewAttendance.Name = "btnViewAttendance";
      this.btnViewAttendance.Size = new System.Drawing.Size(75, 23);
      this.btnViewAttendance.TabIndex = 17;
      this.btnViewAttendance.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewAttendance, "View the people that accompanied this person on the selected date");
      this.btnViewAttendance.UseVisualStyleBackColor = true;
      this.btnViewAttendance.Click += new System.EventHandler(this.btnViewAttendance_Click);
      // 
      // btnDeleteAttendance
      // 
      this.btnDeleteAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteAttendance.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteAttendance.Location = new System.Drawing.Point(794, 28);
      this.btnDeleteAttendance.Name = "btnDeleteAttendance";
      this.btnDeleteAttendance.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteAttendance.TabIndex = 16;
      this.btnDeleteAttendance.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteAttendance, "Delete the selected attendance record");
      this.btnDeleteAttendance.UseVisualStyleBackColor = true;
      this.btnDeleteAttendance.Click += new System.EventHandler(this.btnDeleteAttendance_Click);
      // 
      // grvAttendance
      // 
      this.grvAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvAttendance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvAttendance.Location = new System.Drawing.Point(252, 30);
      this.grvAttendance.Name = "grvAttendance";
      this.grvAttendance.Size = new System.Drawing.Size(536, 220);
      this.grvAttendance.TabIndex = 15;
      this.grvAttendance.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvAttendance_CellMouseClick);
      this.grvAttendance.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvAttendance_ColumnHeaderMouseClick);
      // 
      // lblAttendanceRecords
      // 
      this.lblAttendanceRecords.AutoSize = true;
      this.lblAttendanceRecords.BackColor = System.Drawing.Color.Transparent;
      this.lblAttendanceRecords.Location = new System.Drawing.Point(249, 13);
      this.lblAttendanceRecords.Name = "lblAttendanceRecords";
      this.lblAttendanceRecords.Size = new System.Drawing.Size(105, 13);
      this.lblAttendanceRecords.TabIndex = 14;
      this.lblAttendanceRecords.Text = "Attendance Records";
      // 
      // cboSmallGroup
      // 
      this.cboSmallGroup.BackColor = System.Drawing.SystemColors.Window;
      this.cboSmallGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSmallGroup.FormattingEnabled = true;
      this.cboSmallGroup.Location = new System.Drawing.Point(7, 136);
      this.cboSmallGroup.Name = "cboSmallGroup";
      this.cboSmallGroup.ReadOnly = false;
      this.cboSmallGroup.RequiredFieldValidation = false;
      this.cboSmallGroup.Size = new System.Drawing.Size(239, 21);
      this.cboSmallGroup.TabIndex = 13;
      this.cboSmallGroup.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.BackColor = System.Drawing.Color.Transparent;
      this.label16.Location = new System.Drawing.Point(4, 120);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(110, 13);
      this.label16.TabIndex = 12;
      this.label16.Text = "Assigned Small Group";
      // 
      // cboAssignedClass
      // 
      this.cboAssignedClass.BackColor = System.Drawing.SystemColors.Window;
      this.cboAssignedClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboAssignedClass.FormattingEnabled = true;
      this.cboAssignedClass.Location = new System.Drawing.Point(7, 83);
      this.cboAssignedClass.Name = "cboAssignedClass";
      this.cboAssignedClass.ReadOnly = false;
      this.cboAssignedClass.RequiredFieldValidation = false;
      this.cboAssignedClass.Size = new System.Drawing.Size(239, 21);
      this.cboAssignedClass.TabIndex = _GivingUnitPerson_TermDateCol;
      this.cboAssignedClass.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.BackColor = System.Drawing.Color.Transparent;
      this.label15.Location = new System.Drawing.Point(4, 67);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(78, 13);
      this.label15.TabIndex = 10;
      this.label15.Text = "Assigned Class";
      // 
      // cboPreferredService
      // 
      this.cboPreferredService.BackColor = System.Drawing.SystemColors.Window;
      this.cboPreferredService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboPreferredService.FormattingEnabled = true;
      this.cboPreferredService.Location = new System.Drawing.Point(7, 28);
      this.cboPreferredService.Name = "cboPreferredService";
      this.cboPreferredService.ReadOnly = false;
      this.cboPreferredService.RequiredFieldValidation = false;
      this.cboPreferredService.Size = new System.Drawing.Size(239, 21);
      this.cboPreferredService.TabIndex = 9;
      this.cboPreferredService.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.BackColor = System.Drawing.Color.Transparent;
      this.label14.Location = new System.Drawing.Point(4, 14);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(89, 13);
      this.label14.TabIndex = 8;
      this.label14.Text = "Preferred Service";
      // 
      // chkYouthCheckin
      // 
      this.chkYouthCheckin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.chkYouthCheckin.AutoSize = true;
      this.chkYouthCheckin.BackColor = System.Drawing.Color.Transparent;
      this.chkYouthCheckin.Location = new System.Drawing.Point(663, 13);
      this.chkYouthCheckin.Name = "chkYouthCheckin";
      this.chkYouthCheckin.Size = new System.Drawing.Size(125, 17);
      this.chkYouthCheckin.TabIndex = 19;
      this.chkYouthCheckin.Text = "From Youth Check-in";
      this.chkYouthCheckin.UseVisualStyleBackColor = true;
      this.chkYouthCheckin.CheckedChanged += new System.EventHandler(this.chkYouthCheckin_CheckedChanged);
      // 
      // tabCheckInComment
      // 
      this.tabCheckInComment.Controls.Add(this.btnHistoryCheckInComment);
      this.tabCheckInComment.Controls.Add(this.txtCheckInComment);
      this.tabCheckInComment.Controls.Add(this.label11);
      this.tabCheckInComment.Location = new System.Drawing.Point(4, 22);
      this.tabCheckInComment.Name = "tabCheckInComment";
      this.tabCheckInComment.Size = new System.Drawing.Size(877, 260);
      this.tabCheckInComment.TabIndex = 9;
      this.tabCheckInComment.Tag = "Check In Comment";
      this.tabCheckInComment.Text = "Check In Comment";
      this.toolTip1.SetToolTip(this.tabCheckInComment, "The comment that will be displayed if this family uses the Check In process");
      this.tabCheckInComment.UseVisualStyleBackColor = true;
      // 
      // btnHistoryCheckInComment
      // 
      this.btnHistoryCheckInComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryCheckInComment.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryCheckInComment.Location = new System.Drawing.Point(793, 8);
      this.btnHistoryCheckInComment.Name = "btnHistoryCheckInComment";
      this.btnHistoryCheckInComment.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryCheckInComment.TabIndex = 13;
      this.btnHistoryCheckInComment.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryCheckInComment, "View changes to the check in comment over time");
      this.btnHistoryCheckInComment.UseVisualStyleBackColor = true;
      this.btnHistoryCheckInComment.Click += new System.EventHandler(this.btnHistoryCheckInComment_Click);
      // 
      // txtCheckInComment
      // 
      this.txtCheckInComment.AllowDecimals = true;
      this.txtCheckInComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtCheckInComment.DecimalPlaces = 2;
      this.txtCheckInComment.Location = new System.Drawing.Point(15, 29);
      this.txtCheckInComment.MaxLength = 250;
      this.txtCheckInComment.Multiline = true;
      this.txtCheckInComment.Name = "txtCheckInComment";
      this.txtCheckInComment.NumbersOnly = false;
      this.txtCheckInComment.ProperCase = false;
      this.txtCheckInComment.RequiredFieldValidation = false;
      this.txtCheckInComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtCheckInComment.Size = new System.Drawing.Size(759, 215);
      this.txtCheckInComment.TabIndex = 12;
      this.txtCheckInComment.TextChanged += new System.EventHandler(this.txt_TextChanged);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.BackColor = System.Drawing.Color.Transparent;
      this.label11.Location = new System.Drawing.Point(12, 13);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(484, 13);
      this.label11.TabIndex = _GivingUnitPerson_TermDateCol;
      this.label11.Text = "Check In Comment (Displayed when Children are Checked in) this item is shared by " +
          "all family members";
      // 
      // tabComments
      // 
      this.tabComments.Controls.Add(this.btnMoveComment);
      this.tabComments.Controls.Add(this.btnHistoryComment);
      this.tabComments.Controls.Add(this.btnDeleteComments);
      this.tabComments.Controls.Add(this.btnChangeComments);
      this.tabComments.Controls.Add(this.btnViewComments);
      this.tabComments.Controls.Add(this.btnAddComments);
      this.tabComments.Controls.Add(this.grvComments);
      this.tabComments.Location = new System.Drawing.Point(4, 22);
      this.tabComments.Name = "tabComments";
      this.tabComments.Size = new System.Drawing.Size(877, 260);
      this.tabComments.TabIndex = 7;
      this.tabComments.Tag = "Comments";
      this.tabComments.Text = "Comments";
      this.toolTip1.SetToolTip(this.tabComments, "Comment information for this person");
      this.tabComments.UseVisualStyleBackColor = true;
      // 
      // btnMoveComment
      // 
      this.btnMoveComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMoveComment.BackColor = System.Drawing.SystemColors.Control;
      this.btnMoveComment.Location = new System.Drawing.Point(793, 153);
      this.btnMoveComment.Name = "btnMoveComment";
      this.btnMoveComment.Size = new System.Drawing.Size(75, 23);
      this.btnMoveComment.TabIndex = 6;
      this.btnMoveComment.Text = "Move";
      this.toolTip1.SetToolTip(this.btnMoveComment, "Move selected comments to another Person");
      this.btnMoveComment.UseVisualStyleBackColor = true;
      this.btnMoveComment.Click += new System.EventHandler(this.btnMoveComment_Click);
      // 
      // btnHistoryComment
      // 
      this.btnHistoryComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryComment.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryComment.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryComment.Name = "btnHistoryComment";
      this.btnHistoryComment.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryComment.TabIndex = 5;
      this.btnHistoryComment.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryComment, "View changes to the selected comment over time");
      this.btnHistoryComment.UseVisualStyleBackColor = true;
      this.btnHistoryComment.Click += new System.EventHandler(this.btnHistoryComment_Click);
      // 
      // btnDeleteComments
      // 
      this.btnDeleteComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteComments.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteComments.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteComments.Name = "btnDeleteComments";
      this.btnDeleteComments.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteComments.TabIndex = 4;
      this.btnDeleteComments.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteComments, "Delete the selected comment");
      this.btnDeleteComments.UseVisualStyleBackColor = true;
      this.btnDeleteComments.Click += new System.EventHandler(this.btnDeleteComments_Click);
      // 
      // btnChangeComments
      // 
      this.btnChangeComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeComments.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeComments.Location = new System.Drawing.Point(793, 66);
      this.btnChangeComments.Name = "btnChangeComments";
      this.btnChangeComments.Size = new System.Drawing.Size(75, 23);
      this.btnChangeComments.TabIndex = 3;
      this.btnChangeComments.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeComments, "Change the selected comment (double clicking the selected comment in the grid is " +
              "faster)");
      this.btnChangeComments.UseVisualStyleBackColor = true;
      this.btnChangeComments.Click += new System.EventHandler(this.btnChangeComments_Click);
      // 
      // btnViewComments
      // 
      this.btnViewComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewComments.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewComments.Location = new System.Drawing.Point(793, 8);
      this.btnViewComments.Name = "btnViewComments";
      this.btnViewComments.Size = new System.Drawing.Size(75, 23);
      this.btnViewComments.TabIndex = 1;
      this.btnViewComments.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewComments, "View the selected comment in a read only format");
      this.btnViewComments.UseVisualStyleBackColor = true;
      this.btnViewComments.Click += new System.EventHandler(this.btnViewComments_Click);
      // 
      // btnAddComments
      // 
      this.btnAddComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddComments.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddComments.Location = new System.Drawing.Point(793, 37);
      this.btnAddComments.Name = "btnAddComments";
      this.btnAddComments.Size = new System.Drawing.Size(75, 23);
      this.btnAddComments.TabIndex = 2;
      this.btnAddComments.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddComments, "Add a new comment record to this person");
      this.btnAddComments.UseVisualStyleBackColor = true;
      this.btnAddComments.Click += new System.EventHandler(this.btnAddComments_Click);
      // 
      // grvComments
      // 
      this.grvComments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvComments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvComments.Location = new System.Drawing.Point(12, 8);
      this.grvComments.Name = "grvComments";
      this.grvComments.Size = new System.Drawing.Size(775, 240);
      this.grvComments.TabIndex = 0;
      this.grvComments.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvComments_CellMouseClick);
      this.grvComments.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvComments_ColumnHeaderMouseClick);
      this.grvComments.DoubleClick += new System.EventHandler(this.grvComments_DoubleClick);
      // 
      // tabGiving
      // 
      this.tabGiving.Controls.Add(this.btnStatement);
      this.tabGiving.Controls.Add(this.btnAssociateAccount);
      this.tabGiving.Controls.Add(this.btnTerminateGivingUnit);
      this.tabGiving.Controls.Add(this.btnHistoryGivingUnit);
      this.tabGiving.Controls.Add(this.btnDeleteGivingUnit);
      this.tabGiving.Controls.Add(this.btnAddGivingUnit);
      this.tabGiving.Controls.Add(this.grvGivingUnit);
      this.tabGiving.Controls.Add(this.txtCheckScan);
      this.tabGiving.Controls.Add(this.lblScanCheckNow);
      this.tabGiving.Controls.Add(this.label17);
      this.tabGiving.Location = new System.Drawing.Point(4, 22);
      this.tabGiving.Name = "tabGiving";
      this.tabGiving.Size = new System.Drawing.Size(877, 260);
      this.tabGiving.TabIndex = 3;
      this.tabGiving.Tag = "Giving Units";
      this.tabGiving.Text = "Giving Units";
      this.toolTip1.SetToolTip(this.tabGiving, "Giving unit information for this person");
      this.tabGiving.UseVisualStyleBackColor = true;
      // 
      // btnStatement
      // 
      this.btnStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnStatement.BackColor = System.Drawing.SystemColors.Control;
      this.btnStatement.Location = new System.Drawing.Point(793, 153);
      this.btnStatement.Name = "btnStatement";
      this.btnStatement.Size = new System.Drawing.Size(75, 23);
      this.btnStatement.TabIndex = 6;
      this.btnStatement.Text = "Statement";
      this.toolTip1.SetToolTip(this.btnStatement, "Create a PDF of the selected record\'s Giving Statement");
      this.btnStatement.UseVisualStyleBackColor = true;
      this.btnStatement.Click += new System.EventHandler(this.btnStatement_Click);
      // 
      // btnAssociateAccount
      // 
      this.btnAssociateAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAssociateAccount.BackColor = System.Drawing.SystemColors.Control;
      this.btnAssociateAccount.Location = new System.Drawing.Point(793, 95);
      this.btnAssociateAccount.Name = "btnAssociateAccount";
      this.btnAssociateAccount.Size = new System.Drawing.Size(75, 23);
      this.btnAssociateAccount.TabIndex = 4;
      this.btnAssociateAccount.Text = "Associate";
      this.toolTip1.SetToolTip(this.btnAssociateAccount, "Scan a check to associate this giving unit to the checking account number");
      this.btnAssociateAccount.UseVisualStyleBackColor = true;
      this.btnAssociateAccount.Click += new System.EventHandler(this.btnAssociateAccount_Click);
      // 
      // btnTerminateGivingUnit
      // 
      this.btnTerminateGivingUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnTerminateGivingUnit.BackColor = System.Drawing.SystemColors.Control;
      this.btnTerminateGivingUnit.Location = new System.Drawing.Point(793, 66);
      this.btnTerminateGivingUnit.Name = "btnTerminateGivingUnit";
      this.btnTerminateGivingUnit.Size = new System.Drawing.Size(75, 23);
      this.btnTerminateGivingUnit.TabIndex = 3;
      this.btnTerminateGivingUnit.Text = "Terminate";
      this.toolTip1.SetToolTip(this.btnTerminateGivingUnit, "Set or unset the end date of the person within this giving unit.");
      this.btnTerminateGivingUnit.UseVisualStyleBackColor = true;
      this.btnTerminateGivingUnit.Click += new System.EventHandler(this.btnTerminateGivingUnit_Click);
      // 
      // btnHistoryGivingUnit
      // 
      this.btnHistoryGivingUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryGivingUnit.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryGivingUnit.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryGivingUnit.Name = "btnHistoryGivingUnit";
      this.btnHistoryGivingUnit.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryGivingUnit.TabIndex = 5;
      this.btnHistoryGivingUnit.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryGivingUnit, "View changes to this giving unit over time");
      this.btnHistoryGivingUnit.UseVisualStyleBackColor = true;
      this.btnHistoryGivingUnit.Click += new System.EventHandler(this.btnHistoryGivingUnit_Click);
      // 
      // btnDeleteGivingUnit
      // 
      this.btnDeleteGivingUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteGivingUnit.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteGivingUnit.Location = new System.Drawing.Point(793, 37);
      this.btnDeleteGivingUnit.Name = "btnDeleteGivingUnit";
      this.btnDeleteGivingUnit.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteGivingUnit.TabIndex = 2;
      this.btnDeleteGivingUnit.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteGivingUnit, "Delete the selected person from this giving unit.");
      this.btnDeleteGivingUnit.UseVisualStyleBackColor = true;
      this.btnDeleteGivingUnit.Click += new System.EventHandler(this.btnDeleteGivingUnit_Click);
      // 
      // btnAddGivingUnit
      // 
      this.btnAddGivingUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddGivingUnit.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddGivingUnit.Location = new System.Drawing.Point(793, 8);
      this.btnAddGivingUnit.Name = "btnAddGivingUnit";
      this.btnAddGivingUnit.Size = new System.Drawing.Size(75, 23);
      this.btnAddGivingUnit.TabIndex = 1;
      this.btnAddGivingUnit.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddGivingUnit, "Add an available member of this family to this giving unit (family members may be" +
              " members of only 1 giving unit at a time)");
      this.btnAddGivingUnit.UseVisualStyleBackColor = true;
      this.btnAddGivingUnit.Click += new System.EventHandler(this.btnAddGivingUnit_Click);
      // 
      // grvGivingUnit
      // 
      this.grvGivingUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvGivingUnit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvGivingUnit.Location = new System.Drawing.Point(12, 8);
      this.grvGivingUnit.Name = "grvGivingUnit";
      this.grvGivingUnit.Size = new System.Drawing.Size(775, 239);
      this.grvGivingUnit.TabIndex = 0;
      this.grvGivingUnit.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvGivingUnit_CellMouseClick);
      this.grvGivingUnit.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvGivingUnit_ColumnHeaderMouseClick);
      // 
      // txtCheckScan
      // 
      this.txtCheckScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.txtCheckScan.Location = new System.Drawing.Point(106, 227);
      this.txtCheckScan.Name = "txtCheckScan";
      this.txtCheckScan.Size = new System.Drawing.Size(269, 20);
      this.txtCheckScan.TabIndex = 7;
      this.txtCheckScan.TabStop = false;
      this.txtCheckScan.Visible = false;
      this.txtCheckScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCheckScan_KeyPress);
      // 
      // lblScanCheckNow
      // 
      this.lblScanCheckNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblScanCheckNow.AutoSize = true;
      this.lblScanCheckNow.BackColor = System.Drawing.Color.Transparent;
      this.lblScanCheckNow.Location = new System.Drawing.Point(9, 230);
      this.lblScanCheckNow.Name = "lblScanCheckNow";
      this.lblScanCheckNow.Size = new System.Drawing.Size(91, 13);
      this.lblScanCheckNow.TabIndex = 6;
      this.lblScanCheckNow.Text = "Scan Check Now";
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(24, 18);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(265, 13);
      this.label17.TabIndex = 13;
      this.label17.Text = "Your security role does not allow you to see this screen";
      // 
      // tabContributions
      // 
      this.tabContributions.Controls.Add(this.btnMoveContributions);
      this.tabContributions.Controls.Add(this.btnHistoryContributions);
      this.tabContributions.Controls.Add(this.btnDeleteContributions);
      this.tabContributions.Controls.Add(this.btnChangeContributions);
      this.tabContributions.Controls.Add(this.btnViewContributions);
      this.tabContributions.Controls.Add(this.btnAddContributions);
      this.tabContributions.Controls.Add(this.grvContributions);
      this.tabContributions.Controls.Add(this.label12);
      this.tabContributions.Location = new System.Drawing.Point(4, 22);
      this.tabContributions.Name = "tabContributions";
      this.tabContributions.Size = new System.Drawing.Size(877, 260);
      this.tabContributions.TabIndex = 10;
      this.tabContributions.Tag = "Contributions";
      this.tabContributions.Text = "Contributions";
      this.toolTip1.SetToolTip(this.tabContributions, "Contribution information for this person");
      this.tabContributions.UseVisualStyleBackColor = true;
      // 
      // btnMoveContributions
      // 
      this.btnMoveContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMoveContributions.BackColor = System.Drawing.SystemColors.Control;
      this.btnMoveContributions.Location = new System.Drawing.Point(793, 153);
      this.btnMoveContributions.Name = "btnMoveContributions";
      this.btnMoveContributions.Size = new System.Drawing.Size(75, 23);
      this.btnMoveContributions.TabIndex = 12;
      this.btnMoveContributions.Text = "Move";
      this.toolTip1.SetToolTip(this.btnMoveContributions, "Move selected contributions to another Person in another Giving Unit");
      this.btnMoveContributions.UseVisualStyleBackColor = true;
      this.btnMoveContributions.Click += new System.EventHandler(this.btnMoveContributions_Click);
      // 
      // btnHistoryContributions
      // 
      this.btnHistoryContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryContributions.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryContributions.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryContributions.Name = "btnHistoryContributions";
      this.btnHistoryContributions.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryContributions.TabIndex = _GivingUnitPerson_TermDateCol;
      this.btnHistoryContributions.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryContributions, "View changes to this contribution over time");
      this.btnHistoryContributions.UseVisualStyleBackColor = true;
      this.btnHistoryContributions.Click += new System.EventHandler(this.btnHistoryContributions_Click);
      // 
      // btnDeleteContributions
      // 
      this.btnDeleteContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteContributions.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteContributions.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteContributions.Name = "btnDeleteContributions";
      this.btnDeleteContributions.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteContributions.TabIndex = 10;
      this.btnDeleteContributions.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteContributions, "Delete the selected contribution (it may be deleted only if it is not deposited)");
      this.btnDeleteContributions.UseVisualStyleBackColor = true;
      this.btnDeleteContributions.Click += new System.EventHandler(this.btnDeleteContributions_Click);
      // 
      // btnChangeContributions
      // 
      this.btnChangeContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeContributions.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeContributions.Location = new System.Drawing.Point(793, 66);
      this.btnChangeContributions.Name = "btnChangeContributions";
      this.btnChangeContributions.Size = new System.Drawing.Size(75, 23);
      this.btnChangeContributions.TabIndex = 9;
      this.btnChangeContributions.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeContributions, "Change the selected contribution (double clicking the selected record in the gri" +
              "d is faster)");
      this.btnChangeContributions.UseVisualStyleBackColor = true;
      this.btnChangeContributions.Click += new System.EventHandler(this.btnChangeContributions_Click);
      // 
      // btnViewContributions
      // 
      this.btnViewContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewContributions.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewContributions.Location = new System.Drawing.Point(793, 8);
      this.btnViewContributions.Name = "btnViewContributions";
      this.btnViewContributions.Size = new System.Drawing.Size(75, 23);
      this.btnViewContributions.TabIndex = 7;
      this.btnViewContributions.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewContributions, "View the selected contribution in a read only format");
      this.btnViewContributions.UseVisualStyleBackColor = true;
      this.btnViewContributions.Click += new System.EventHandler(this.btnViewContributions_Click);
      // 
      // btnAddContributions
      // 
      this.btnAddContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddContributions.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddContributions.Location = new System.Drawing.Point(793, 37);
      this.btnAddContributions.Name = "btnAddContributions";
      this.btnAddContributions.Size = new System.Drawing.Size(75, 23);
      this.btnAddContributions.TabIndex = 8;
      this.btnAddContributions.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddContributions, "Add a new contribution to this giving unit");
      this.btnAddContributions.UseVisualStyleBackColor = true;
      this.btnAddContributions.Click += new System.EventHandler(this.btnAddContributions_Click);
      // 
      // grvContributions
      // 
      this.grvContributions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvContributions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvContributions.Location = new System.Drawing.Point(12, 8);
      this.grvContributions.Name = "grvContributions";
      this.grvContributions.Size = new System.Drawing.Size(775, 240);
      this.grvContributions.TabIndex = 6;
      this.grvContributions.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvContributions_CellMouseClick);
      this.grvContributions.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvContributions_ColumnHeaderMouseClick);
      this.grvContributions.DoubleClick += new System.EventHandler(this.grvContributions_DoubleClick);
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(24, 18);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(265, 13);
      this.label12.TabIndex = 12;
      this.label12.Text = "Your security role does not allow you to see this screen";
      // 
      // tabSmallGroups
      // 
      this.tabSmallGroups.Controls.Add(this.btnAdultSmallGroupAttendance);
      this.tabSmallGroups.Controls.Add(this.btnMoveAdultSmallGroups);
      this.tabSmallGroups.Controls.Add(this.btnHistoryAdultSmallGroups);
      this.tabSmallGroups.Controls.Add(this.btnDeleteAdultSmallGroups);
      this.tabSmallGroups.Controls.Add(this.btnChangeAdultSmallGroups);
      this.tabSmallGroups.Controls.Add(this.btnViewAdultSmallGroups);
      this.tabSmallGroups.Controls.Add(this.btnAddAdultSmallGroups);
      this.tabSmallGroups.Controls.Add(this.grvAdultSmallGroups);
      this.tabSmallGroups.Location = new System.Drawing.Point(4, 22);
      this.tabSmallGroups.Name = "tabSmallGroups";
      this.tabSmallGroups.Size = new System.Drawing.Size(877, 260);
      this.tabSmallGroups.TabIndex = 12;
      this.tabSmallGroups.Tag = "Small Groups";
      this.tabSmallGroups.Text = "Small Groups";
      this.tabSmallGroups.UseVisualStyleBackColor = true;
      // 
      // btnAdultSmallGroupAttendance
      // 
      this.btnAdultSmallGroupAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAdultSmallGroupAttendance.BackColor = System.Drawing.SystemColors.Control;
      this.btnAdultSmallGroupAttendance.Location = new System.Drawing.Point(793, 182);
      this.btnAdultSmallGroupAttendance.Name = "btnAdultSmallGroupAttendance";
      this.btnAdultSmallGroupAttendance.Size = new System.Drawing.Size(75, 23);
      this.btnAdultSmallGroupAttendance.TabIndex = 20;
      this.btnAdultSmallGroupAttendance.Text = "Attendance";
      this.toolTip1.SetToolTip(this.btnAdultSmallGroupAttendance, "Work with Small Group Attendance");
      this.btnAdultSmallGroupAttendance.UseVisualStyleBackColor = true;
      this.btnAdultSmallGroupAttendance.Click += new System.EventHandler(this.btnAdultSmallGroupAttendance_Click);
      // 
      // btnMoveAdultSmallGroups
      // 
      this.btnMoveAdultSmallGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMoveAdultSmallGroups.BackColor = System.Drawing.SystemColors.Control;
      this.btnMoveAdultSmallGroups.Location = new System.Drawing.Point(793, 153);
      this.btnMoveAdultSmallGroups.Name = "btnMoveAdultSmallGroups";
      this.btnMoveAdultSmallGroups.Size = new System.Drawing.Size(75, 23);
      this.btnMoveAdultSmallGroups.TabIndex = 19;
      this.btnMoveAdultSmallGroups.Text = "Move";
      this.toolTip1.SetToolTip(this.btnMoveAdultSmallGroups, "Move selected small group to another Person");
      this.btnMoveAdultSmallGroups.UseVisualStyleBackColor = true;
      this.btnMoveAdultSmallGroups.Click += new System.EventHandler(this.btnMoveAdultSmallGroups_Click);
      // 
      // btnHistoryAdultSmallGroups
      // 
      this.btnHistoryAdultSmallGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHistoryAdultSmallGroups.BackColor = System.Drawing.SystemColors.Control;
      this.btnHistoryAdultSmallGroups.Location = new System.Drawing.Point(793, 124);
      this.btnHistoryAdultSmallGroups.Name = "btnHistoryAdultSmallGroups";
      this.btnHistoryAdultSmallGroups.Size = new System.Drawing.Size(75, 23);
      this.btnHistoryAdultSmallGroups.TabIndex = 18;
      this.btnHistoryAdultSmallGroups.Text = "History";
      this.toolTip1.SetToolTip(this.btnHistoryAdultSmallGroups, "View changes to this small group over time");
      this.btnHistoryAdultSmallGroups.UseVisualStyleBackColor = true;
      this.btnHistoryAdultSmallGroups.Click += new System.EventHandler(this.btnHistoryAdultSmallGroups_Click);
      // 
      // btnDeleteAdultSmallGroups
      // 
      this.btnDeleteAdultSmallGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteAdultSmallGroups.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteAdultSmallGroups.Location = new System.Drawing.Point(793, 95);
      this.btnDeleteAdultSmallGroups.Name = "btnDeleteAdultSmallGroups";
      this.btnDeleteAdultSmallGroups.Size = new System.Drawing.Size(75, 23);
      this.btnDeleteAdultSmallGroups.TabIndex = 17;
      this.btnDeleteAdultSmallGroups.Text = "Delete";
      this.toolTip1.SetToolTip(this.btnDeleteAdultSmallGroups, "Delete the selected small group");
      this.btnDeleteAdultSmallGroups.UseVisualStyleBackColor = true;
      this.btnDeleteAdultSmallGroups.Click += new System.EventHandler(this.btnDeleteAdultSmallGroups_Click);
      // 
      // btnChangeAdultSmallGroups
      // 
      this.btnChangeAdultSmallGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeAdultSmallGroups.BackColor = System.Drawing.SystemColors.Control;
      this.btnChangeAdultSmallGroups.Location = new System.Drawing.Point(793, 66);
      this.btnChangeAdultSmallGroups.Name = "btnChangeAdultSmallGroups";
      this.btnChangeAdultSmallGroups.Size = new System.Drawing.Size(75, 23);
      this.btnChangeAdultSmallGroups.TabIndex = 16;
      this.btnChangeAdultSmallGroups.Text = "Change";
      this.toolTip1.SetToolTip(this.btnChangeAdultSmallGroups, "Change the selected small group (double clicking the selected record in the grid" +
              " is faster)");
      this.btnChangeAdultSmallGroups.UseVisualStyleBackColor = true;
      this.btnChangeAdultSmallGroups.Click += new System.EventHandler(this.btnChangeAdultSmallGroups_Click);
      // 
      // btnViewAdultSmallGroups
      // 
      this.btnViewAdultSmallGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnViewAdultSmallGroups.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewAdultSmallGroups.Location = new System.Drawing.Point(793, 8);
      this.btnViewAdultSmallGroups.Name = "btnViewAdultSmallGroups";
      this.btnViewAdultSmallGroups.Size = new System.Drawing.Size(75, 23);
      this.btnViewAdultSmallGroups.TabIndex = 14;
      this.btnViewAdultSmallGroups.Text = "View";
      this.toolTip1.SetToolTip(this.btnViewAdultSmallGroups, "View the selected small group in a read only format");
      this.btnViewAdultSmallGroups.UseVisualStyleBackColor = true;
      this.btnViewAdultSmallGroups.Click += new System.EventHandler(this.btnViewAdultSmallGroups_Click);
      // 
      // btnAddAdultSmallGroups
      // 
      this.btnAddAdultSmallGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddAdultSmallGroups.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddAdultSmallGroups.Location = new System.Drawing.Point(793, 37);
      this.btnAddAdultSmallGroups.Name = "btnAddAdultSmallGroups";
      this.btnAddAdultSmallGroups.Size = new System.Drawing.Size(75, 23);
      this.btnAddAdultSmallGroups.TabIndex = 15;
      this.btnAddAdultSmallGroups.Text = "Add";
      this.toolTip1.SetToolTip(this.btnAddAdultSmallGroups, "Add a new small group to this person");
      this.btnAddAdultSmallGroups.UseVisualStyleBackColor = true;
      this.btnAddAdultSmallGroups.Click += new System.EventHandler(this.btnAddAdultSmallGroups_Click);
      // 
      // grvAdultSmallGroups
      // 
      this.grvAdultSmallGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grvAdultSmallGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grvAdultSmallGroups.Location = new System.Drawing.Point(12, 8);
      this.grvAdultSmallGroups.Name = "grvAdultSmallGroups";
      this.grvAdultSmallGroups.Size = new System.Drawing.Size(775, 240);
      this.grvAdultSmallGroups.TabIndex = 13;
      this.grvAdultSmallGroups.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvAdultSmallGroups_CellMouseClick);
      this.grvAdultSmallGroups.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvAdultSmallGroups_ColumnHeaderMouseClick);
      this.grvAdultSmallGroups.DoubleClick += new System.EventHandler(this.grvAdultSmallGroups_DoubleClick);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnSave.BackColor = System.Drawing.SystemColors.Control;
      this.btnSave.Location = new System.Drawing.Point(_GivingUnitPerson_TermDateCol, 487);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 23);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Save";
      this.toolTip1.SetToolTip(this.btnSave, "Save any changes that are not part of the grids");
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.ColumnCount = 4;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.Controls.Add(this.lblLastName, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.txtLastName, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.lblFirstName, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.label3, 2, 4);
      this.tableLayoutPanel1.Controls.Add(this.cboSchoolGrade, 3, 5);
      this.tableLayoutPanel1.Controls.Add(this.cboFamilyRelation, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.txtFirstName, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.label1, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.lblMiddleName, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.cboSuffix, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.txtMiddleName, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.cboMaritalStatus, 3, 3);
      this.tableLayoutPanel1.Controls.Add(this.cboTitle, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.label2, 3, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblPreferredName, 3, 0);
      this.tableLayoutPanel1.Controls.Add(this.txtPreferedName, 3, 1);
      this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.cboGender, 2, 3);
      this.tableLayoutPanel1.Controls.Add(this.lblSuffix, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.label7, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.label4, 3, 4);
      this.tableLayoutPanel1.Controls.Add(this.cboChurchStatus, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.cboDirectory, 2, 5);
      this.tableLayoutPanel1.Controls.Add(this.chkCheckInRights, 0, 6);
      this.tableLayoutPanel1.Controls.Add(this.label13, 1, 6);
      this.tableLayoutPanel1.Controls.Add(this.label18, 2, 6);
      this.tableLayoutPanel1.Controls.Add(this.chkAdultSmallGroupAdmin, 0, 7);
      this.tableLayoutPanel1.Controls.Add(this.cboCampus, 1, 7);
      this.tableLayoutPanel1.Controls.Add(this.txtCoreNumber, 2, 7);
      this.tableLayoutPanel1.Controls.Add(this.btnAssignCore, 3, 7);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(_GivingUnitPerson_TermDateCol, 12);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 8;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(885, 172);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // cboSchoolGrade
      // 
      this.cboSchoolGrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboSchoolGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSchoolGrade.FormattingEnabled = true;
      this.cboSchoolGrade.Location = new System.Drawing.Point(666, 95);
      this.cboSchoolGrade.Name = "cboSchoolGrade";
      this.cboSchoolGrade.ReadOnly = false;
      this.cboSchoolGrade.RequiredFieldValidation = true;
      this.cboSchoolGrade.Size = new System.Drawing.Size(216, 21);
      this.cboSchoolGrade.TabIndex = 23;
      this.cboSchoolGrade.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(666, 79);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(72, 13);
      this.label4.TabIndex = 22;
      this.label4.Text = "School Grade";
      // 
      // chkCheckInRights
      // 
      this.chkCheckInRights.AutoSize = true;
      this.chkCheckInRights.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkCheckInRights.Location = new System.Drawing.Point(3, 122);
      this.chkCheckInRights.Name = "chkCheckInRights";
      this.chkCheckInRights.Size = new System.Drawing.Size(215, 17);
      this.chkCheckInRights.TabIndex = 24;
      this.chkCheckInRights.Text = "Check In Rights";
      this.toolTip1.SetToolTip(this.chkCheckInRights, "At least 1 person in a family must be able to check in children on Sunday morning" +
              "");
      this.chkCheckInRights.UseVisualStyleBackColor = true;
      this.chkCheckInRights.CheckedChanged += new System.EventHandler(this.chkCheckInRights_CheckedChanged);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.BackColor = System.Drawing.Color.Transparent;
      this.label13.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.label13.Location = new System.Drawing.Point(224, 129);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(215, 13);
      this.label13.TabIndex = 26;
      this.label13.Text = "Campus";
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.BackColor = System.Drawing.Color.Transparent;
      this.label18.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.label18.Location = new System.Drawing.Point(445, 129);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(215, 13);
      this.label18.TabIndex = 28;
      this.label18.Text = "Core Number";
      // 
      // chkAdultSmallGroupAdmin
      // 
      this.chkAdultSmallGroupAdmin.AutoSize = true;
      this.chkAdultSmallGroupAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkAdultSmallGroupAdmin.Location = new System.Drawing.Point(3, 145);
      this.chkAdultSmallGroupAdmin.Name = "chkAdultSmallGroupAdmin";
      this.chkAdultSmallGroupAdmin.Size = new System.Drawing.Size(215, 24);
      this.chkAdultSmallGroupAdmin.TabIndex = 25;
      this.chkAdultSmallGroupAdmin.TabStop = false;
      this.chkAdultSmallGroupAdmin.Text = "Adult Small Group Administrator";
      this.toolTip1.SetToolTip(this.chkAdultSmallGroupAdmin, "Adult Small Group administrator (rare)");
      this.chkAdultSmallGroupAdmin.UseVisualStyleBackColor = true;
      this.chkAdultSmallGroupAdmin.CheckedChanged += new System.EventHandler(this.chkAdultSmallGroupAdmin_CheckedChanged);
      // 
      // cboCampus
      // 
      this.cboCampus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cboCampus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCampus.FormattingEnabled = true;
      this.cboCampus.Location = new System.Drawing.Point(224, 145);
      this.cboCampus.Name = "cboCampus";
      this.cboCampus.ReadOnly = false;
      this.cboCampus.RequiredFieldValidation = true;
      this.cboCampus.Size = new System.Drawing.Size(215, 21);
      this.cboCampus.TabIndex = 27;
      this.cboCampus.SelectedIndexChanged += new System.EventHandler(this.cboCampus_SelectedIndexChanged);
      // 
      // txtCoreNumber
      // 
      this.txtCoreNumber.AllowDecimals = true;
      this.txtCoreNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtCoreNumber.DecimalPlaces = 2;
      this.txtCoreNumber.Enabled = false;
      this.txtCoreNumber.Location = new System.Drawing.Point(445, 145);
      this.txtCoreNumber.Name = "txtCoreNumber";
      this.txtCoreNumber.NumbersOnly = false;
      this.txtCoreNumber.ProperCase = true;
      this.txtCoreNumber.ReadOnly = true;
      this.txtCoreNumber.RequiredFieldValidation = false;
      this.txtCoreNumber.Size = new System.Drawing.Size(215, 20);
      this.txtCoreNumber.TabIndex = 31;
      this.txtCoreNumber.TabStop = false;
      // 
      // btnAssignCore
      // 
      this.btnAssignCore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAssignCore.Location = new System.Drawing.Point(666, 145);
      this.btnAssignCore.Name = "btnAssignCore";
      this.btnAssignCore.Size = new System.Drawing.Size(216, 23);
      this.btnAssignCore.TabIndex = 30;
      this.btnAssignCore.Text = "Assign Core Number";
      this.toolTip1.SetToolTip(this.btnAssignCore, "View another family member in a Read Only format");
      this.btnAssignCore.UseVisualStyleBackColor = true;
      this.btnAssignCore.Click += new System.EventHandler(this.btnAssignCore_Click);
      // 
      // toolTip1
      // 
      this.toolTip1.IsBalloon = true;
      this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.toolTip1.ToolTipTitle = "Hint:";
      // 
      // popupFamilyGrid
      // 
      this.popupFamilyGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFamilyExportEntireGrid,
            this.mnuFamilyExportSelectedRecords,
            this.toolStripMenuItem1,
            this.mnuFamilyCancelPopup});
      this.popupFamilyGrid.Name = "gridPopup";
      this.popupFamilyGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuFamilyExportEntireGrid
      // 
      this.mnuFamilyExportEntireGrid.Name = "mnuFamilyExportEntireGrid";
      this.mnuFamilyExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuFamilyExportEntireGrid.Text = "Export Entire Grid";
      this.mnuFamilyExportEntireGrid.Click += new System.EventHandler(this.mnuFamilyExportEntireGrid_Click);
      // 
      // mnuFamilyExportSelectedRecords
      // 
      this.mnuFamilyExportSelectedRecords.Name = "mnuFamilyExportSelectedRecords";
      this.mnuFamilyExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuFamilyExportSelectedRecords.Text = "Export Selected Records";
      this.mnuFamilyExportSelectedRecords.Click += new System.EventHandler(this.mnuFamilyExportSelectedRecords_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuFamilyCancelPopup
      // 
      this.mnuFamilyCancelPopup.Name = "mnuFamilyCancelPopup";
      this.mnuFamilyCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuFamilyCancelPopup.Text = "Cancel Export";
      this.mnuFamilyCancelPopup.Click += new System.EventHandler(this.mnuFamilyCancel_Click);
      // 
      // popupAddressGrid
      // 
      this.popupAddressGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddressExportEntireGrid,
            this.mnuAddressExportSelectedRecords,
            this.toolStripSeparator1,
            this.mnuAddressCancelPopup});
      this.popupAddressGrid.Name = "gridPopup";
      this.popupAddressGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuAddressExportEntireGrid
      // 
      this.mnuAddressExportEntireGrid.Name = "mnuAddressExportEntireGrid";
      this.mnuAddressExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuAddressExportEntireGrid.Text = "Export Entire Grid";
      this.mnuAddressExportEntireGrid.Click += new System.EventHandler(this.mnuAddressExportEntireGrid_Click);
      // 
      // mnuAddressExportSelectedRecords
      // 
      this.mnuAddressExportSelectedRecords.Name = "mnuAddressExportSelectedRecords";
      this.mnuAddressExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuAddressExportSelectedRecords.Text = "Export Selected Records";
      this.mnuAddressExportSelectedRecords.Click += new System.EventHandler(this.mnuAddressExportSelectedRecords_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuAddressCancelPopup
      // 
      this.mnuAddressCancelPopup.Name = "mnuAddressCancelPopup";
      this.mnuAddressCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuAddressCancelPopup.Text = "Cancel Export";
      this.mnuAddressCancelPopup.Click += new System.EventHandler(this.mnuAddressCancelPopup_Click);
      // 
      // popupContactsGrid
      // 
      this.popupContactsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContactsExportEntireGrid,
            this.mnuContactsExportSelectedRecords,
            this.toolStripSeparator2,
            this.mnuContactsCancelPopup});
      this.popupContactsGrid.Name = "gridPopup";
      this.popupContactsGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuContactsExportEntireGrid
      // 
      this.mnuContactsExportEntireGrid.Name = "mnuContactsExportEntireGrid";
      this.mnuContactsExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuContactsExportEntireGrid.Text = "Export Entire Grid";
      this.mnuContactsExportEntireGrid.Click += new System.EventHandler(this.mnuContactsExportEntireGrid_Click);
      // 
      // mnuContactsExportSelectedRecords
      // 
      this.mnuContactsExportSelectedRecords.Name = "mnuContactsExportSelectedRecords";
      this.mnuContactsExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuContactsExportSelectedRecords.Text = "Export Selected Records";
      this.mnuContactsExportSelectedRecords.Click += new System.EventHandler(this.mnuContactsExportSelectedRecords_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuContactsCancelPopup
      // 
      this.mnuContactsCancelPopup.Name = "mnuContactsCancelPopup";
      this.mnuContactsCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuContactsCancelPopup.Text = "Cancel Export";
      this.mnuContactsCancelPopup.Click += new System.EventHandler(this.mnuContactsCancelPopup_Click);
      // 
      // popupDatesGrid
      // 
      this.popupDatesGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDatesExportEntireGrid,
            this.mnuDatesExportSelectedRecords,
            this.toolStripSeparator3,
            this.mnuDatesCancelPopup});
      this.popupDatesGrid.Name = "gridPopup";
      this.popupDatesGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuDatesExportEntireGrid
      // 
      this.mnuDatesExportEntireGrid.Name = "mnuDatesExportEntireGrid";
      this.mnuDatesExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuDatesExportEntireGrid.Text = "Export Entire Grid";
      this.mnuDatesExportEntireGrid.Click += new System.EventHandler(this.mnuDatesExportEntireGrid_Click);
      // 
      // mnuDatesExportSelectedRecords
      // 
      this.mnuDatesExportSelectedRecords.Name = "mnuDatesExportSelectedRecords";
      this.mnuDatesExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuDatesExportSelectedRecords.Text = "Export Selected Records";
      this.mnuDatesExportSelectedRecords.Click += new System.EventHandler(this.mnuDatesExportSelectedRecords_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuDatesCancelPopup
      // 
      this.mnuDatesCancelPopup.Name = "mnuDatesCancelPopup";
      this.mnuDatesCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuDatesCancelPopup.Text = "Cancel Export";
      this.mnuDatesCancelPopup.Click += new System.EventHandler(this.mnuDatesCancelPopup_Click);
      // 
      // popupGroupsGrid
      // 
      this.popupGroupsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGroupsExportEntireGrid,
            this.mnuGroupsExportSelectedRecords,
            this.toolStripSeparator4,
            this.mnuGroupsCancelPopup});
      this.popupGroupsGrid.Name = "gridPopup";
      this.popupGroupsGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuGroupsExportEntireGrid
      // 
      this.mnuGroupsExportEntireGrid.Name = "mnuGroupsExportEntireGrid";
      this.mnuGroupsExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuGroupsExportEntireGrid.Text = "Export Entire Grid";
      this.mnuGroupsExportEntireGrid.Click += new System.EventHandler(this.mnuGroupsExportEntireGrid_Click);
      // 
      // mnuGroupsExportSelectedRecords
      // 
      this.mnuGroupsExportSelectedRecords.Name = "mnuGroupsExportSelectedRecords";
      this.mnuGroupsExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuGroupsExportSelectedRecords.Text = "Export Selected Records";
      this.mnuGroupsExportSelectedRecords.Click += new System.EventHandler(this.mnuGroupsExportSelectedRecords_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuGroupsCancelPopup
      // 
      this.mnuGroupsCancelPopup.Name = "mnuGroupsCancelPopup";
      this.mnuGroupsCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuGroupsCancelPopup.Text = "Cancel Export";
      this.mnuGroupsCancelPopup.Click += new System.EventHandler(this.mnuGroupsCancelPopup_Click);
      // 
      // popupAttendanceGrid
      // 
      this.popupAttendanceGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAttendanceExportEntireGrid,
            this.mnuAttendanceExportSelectedRecords,
            this.toolStripSeparator5,
            this.mnuAttendanceCancelPopup});
      this.popupAttendanceGrid.Name = "gridPopup";
      this.popupAttendanceGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuAttendanceExportEntireGrid
      // 
      this.mnuAttendanceExportEntireGrid.Name = "mnuAttendanceExportEntireGrid";
      this.mnuAttendanceExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuAttendanceExportEntireGrid.Text = "Export Entire Grid";
      this.mnuAttendanceExportEntireGrid.Click += new System.EventHandler(this.mnuAttendanceExportEntireGrid_Click);
      // 
      // mnuAttendanceExportSelectedRecords
      // 
      this.mnuAttendanceExportSelectedRecords.Name = "mnuAttendanceExportSelectedRecords";
      this.mnuAttendanceExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuAttendanceExportSelectedRecords.Text = "Export Selected Records";
      this.mnuAttendanceExportSelectedRecords.Click += new System.EventHandler(this.mnuAttendanceExportSelectedRecords_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuAttendanceCancelPopup
      // 
      this.mnuAttendanceCancelPopup.Name = "mnuAttendanceCancelPopup";
      this.mnuAttendanceCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuAttendanceCancelPopup.Text = "Cancel Export";
      this.mnuAttendanceCancelPopup.Click += new System.EventHandler(this.mnuAttendanceCancelPopup_Click);
      // 
      // popupCommentsGrid
      // 
      this.popupCommentsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCommentsExportEntireGrid,
            this.mnuCommentsExportSelectedRecords,
            this.toolStripSeparator6,
            this.mnuCommentsCancelPopup});
      this.popupCommentsGrid.Name = "gridPopup";
      this.popupCommentsGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuCommentsExportEntireGrid
      // 
      this.mnuCommentsExportEntireGrid.Name = "mnuCommentsExportEntireGrid";
      this.mnuCommentsExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuCommentsExportEntireGrid.Text = "Export Entire Grid";
      this.mnuCommentsExportEntireGrid.Click += new System.EventHandler(this.mnuCommentsExportEntireGrid_Click);
      // 
      // mnuCommentsExportSelectedRecords
      // 
      this.mnuCommentsExportSelectedRecords.Name = "mnuCommentsExportSelectedRecords";
      this.mnuCommentsExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuCommentsExportSelectedRecords.Text = "Export Selected Records";
      this.mnuCommentsExportSelectedRecords.Click += new System.EventHandler(this.mnuCommentsExportSelectedRecords_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuCommentsCancelPopup
      // 
      this.mnuCommentsCancelPopup.Name = "mnuCommentsCancelPopup";
      this.mnuCommentsCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuCommentsCancelPopup.Text = "Cancel Export";
      this.mnuCommentsCancelPopup.Click += new System.EventHandler(this.mnuCommentsCancelPopup_Click);
      // 
      // popupGivingUnitGrid
      // 
      this.popupGivingUnitGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGivingUnitsExportEntireGrid,
            this.mnuGivingUnitsExportSelectedRecords,
            this.toolStripSeparator7,
            this.mnuGivingUnitsCancelPopup});
      this.popupGivingUnitGrid.Name = "gridPopup";
      this.popupGivingUnitGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuGivingUnitsExportEntireGrid
      // 
      this.mnuGivingUnitsExportEntireGrid.Name = "mnuGivingUnitsExportEntireGrid";
      this.mnuGivingUnitsExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuGivingUnitsExportEntireGrid.Text = "Export Entire Grid";
      this.mnuGivingUnitsExportEntireGrid.Click += new System.EventHandler(this.mnuGivingUnitsExportEntireGrid_Click);
      // 
      // mnuGivingUnitsExportSelectedRecords
      // 
      this.mnuGivingUnitsExportSelectedRecords.Name = "mnuGivingUnitsExportSelectedRecords";
      this.mnuGivingUnitsExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuGivingUnitsExportSelectedRecords.Text = "Export Selected Records";
      this.mnuGivingUnitsExportSelectedRecords.Click += new System.EventHandler(this.mnuGivingUnitsExportSelectedRecords_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuGivingUnitsCancelPopup
      // 
      this.mnuGivingUnitsCancelPopup.Name = "mnuGivingUnitsCancelPopup";
      this.mnuGivingUnitsCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuGivingUnitsCancelPopup.Text = "Cancel Export";
      this.mnuGivingUnitsCancelPopup.Click += new System.EventHandler(this.mnuGivingUnitsCancelPopup_Click);
      // 
      // popupContributionGrid
      // 
      this.popupContributionGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContributionsExportEntireGrid,
            this.mnuContributionsExportSelectedRecords,
            this.toolStripSeparator8,
            this.mnuContributionsCancelPopup});
      this.popupContributionGrid.Name = "gridPopup";
      this.popupContributionGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuContributionsExportEntireGrid
      // 
      this.mnuContributionsExportEntireGrid.Name = "mnuContributionsExportEntireGrid";
      this.mnuContributionsExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuContributionsExportEntireGrid.Text = "Export Entire Grid";
      this.mnuContributionsExportEntireGrid.Click += new System.EventHandler(this.mnuContributionsExportEntireGrid_Click);
      // 
      // mnuContributionsExportSelectedRecords
      // 
      this.mnuContributionsExportSelectedRecords.Name = "mnuContributionsExportSelectedRecords";
      this.mnuContributionsExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuContributionsExportSelectedRecords.Text = "Export Selected Records";
      this.mnuContributionsExportSelectedRecords.Click += new System.EventHandler(this.mnuContributionsExportSelectedRecords_Click);
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuContributionsCancelPopup
      // 
      this.mnuContributionsCancelPopup.Name = "mnuContributionsCancelPopup";
      this.mnuContributionsCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuContributionsCancelPopup.Text = "Cancel Export";
      this.mnuContributionsCancelPopup.Click += new System.EventHandler(this.mnuContributionsCancelPopup_Click);
      // 
      // popupAdultSmallGroupsGrid
      // 
      this.popupAdultSmallGroupsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdultSmallGroupsExportEntireGrid,
            this.mnuAdultSmallGroupsExportSelectedRecords,
            this.toolStripSeparator9,
            this.mnuAdultSmallGroupsCancelPopup});
      this.popupAdultSmallGroupsGrid.Name = "gridPopup";
      this.popupAdultSmallGroupsGrid.Size = new System.Drawing.Size(200, 76);
      // 
      // mnuAdultSmallGroupsExportEntireGrid
      // 
      this.mnuAdultSmallGroupsExportEntireGrid.Name = "mnuAdultSmallGroupsExportEntireGrid";
      this.mnuAdultSmallGroupsExportEntireGrid.Size = new System.Drawing.Size(199, 22);
      this.mnuAdultSmallGroupsExportEntireGrid.Text = "Export Entire Grid";
      this.mnuAdultSmallGroupsExportEntireGrid.Click += new System.EventHandler(this.mnuAdultSmallGroupsExportEntireGrid_Click);
      // 
      // mnuAdultSmallGroupsExportSelectedRecords
      // 
      this.mnuAdultSmallGroupsExportSelectedRecords.Name = "mnuAdultSmallGroupsExportSelectedRecords";
      this.mnuAdultSmallGroupsExportSelectedRecords.Size = new System.Drawing.Size(199, 22);
      this.mnuAdultSmallGroupsExportSelectedRecords.Text = "Export Selected Records";
      this.mnuAdultSmallGroupsExportSelectedRecords.Click += new System.EventHandler(this.mnuAdultSmallGroupsExportSelectedRecords_Click);
      // 
      // toolStripSeparator9
      // 
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      this.toolStripSeparator9.Size = new System.Drawing.Size(196, 6);
      // 
      // mnuAdultSmallGroupsCancelPopup
      // 
      this.mnuAdultSmallGroupsCancelPopup.Name = "mnuAdultSmallGroupsCancelPopup";
      this.mnuAdultSmallGroupsCancelPopup.Size = new System.Drawing.Size(199, 22);
      this.mnuAdultSmallGroupsCancelPopup.Text = "Cancel Export";
      this.mnuAdultSmallGroupsCancelPopup.Click += new System.EventHandler(this.mnuAdultSmallGroupsCancelPopup_Click);
      // 
      // fPerson
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(908, 523);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tcDetails);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "fPerson";
      this.ShowIcon = true;
      this.Load += new System.EventHandler(this.fPerson_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPerson_FormClosing);
      this.Controls.SetChildIndex(this.tcDetails, 0);
      this.Controls.SetChildIndex(this.btnSave, 0);
      this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
      this.tcDetails.ResumeLayout(false);
      this.tabFamily.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grvFamily)).EndInit();
      this.tabHomePhone.ResumeLayout(false);
      this.tabHomePhone.PerformLayout();
      this.tabAddresses.ResumeLayout(false);
      this.tabAddresses.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvAddresses)).EndInit();
      this.tabContacts.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grvContacts)).EndInit();
      this.tabDates.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grvDates)).EndInit();
      this.tabGroups.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grvGroups)).EndInit();
      this.tabAttendance.ResumeLayout(false);
      this.tabAttendance.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvAttendance)).EndInit();
      this.tabCheckInComment.ResumeLayout(false);
      this.tabCheckInComment.PerformLayout();
      this.tabComments.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grvComments)).EndInit();
      this.tabGiving.ResumeLayout(false);
      this.tabGiving.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvGivingUnit)).EndInit();
      this.tabContributions.ResumeLayout(false);
      this.tabContributions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grvContributions)).EndInit();
      this.tabSmallGroups.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grvAdultSmallGroups)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.popupFamilyGrid.ResumeLayout(false);
      this.popupAddressGrid.ResumeLayout(false);
      this.popupContactsGrid.ResumeLayout(false);
      this.popupDatesGrid.ResumeLayout(false);
      this.popupGroupsGrid.ResumeLayout(false);
      this.popupAttendanceGrid.ResumeLayout(false);
      this.popupCommentsGrid.ResumeLayout(false);
      this.popupGivingUnitGrid.ResumeLayout(false);
      this.popupContributionGrid.ResumeLayout(false);
      this.popupAdultSmallGroupsGrid.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
