namespace EldeNia.Forms
{
    partial class fMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.tmrShutdown = new System.Windows.Forms.Timer(this.components);
            this.pnlLogo = new System.Windows.Forms.Panel();
            this.statMain = new System.Windows.Forms.StatusStrip();
            this.lblCurrentUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblWhat = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentMenuAction = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilePeople = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0FileAdultSmallGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileManageAdultSmallGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileAdultSmallGroupAttendance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileDataChangeWorkflow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinancial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinancialReceiveFunds = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinancialProcessDeposit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinancialContributorContactManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinancialContributorQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinancialContributorAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChildrensMinistry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMVolunteerLabelPrinting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMEmailToParents = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu0CUtilities = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMChangePreferredService = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCMRemoveChildrenFromClassAssignment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMRemoveChildrenFromSmallGroupAssignment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCMGradeMatching = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCMAssociateBarCodeToPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYouthMinistry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYouthAdultCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYouthEmailToParents = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu0YouthUtilities = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYouthPromoteSchoolChildrenToNextGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYouthGradeMatching = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYouthAssociateBarCodeToPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0CInReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsQuickCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsClassRoster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCInReportsNewFamilies = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsOutOfAge = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsGold = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsContact = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsSmallGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsSmallGroupAbsence = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsBirthday = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCInReportsAttendanceTrend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsStudentList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsMissingFamilies = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsAttendanceHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCInReportsSmallGroupRules = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCInReportsLabelUsage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0FReportsFinancial = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFReportListOfContributorsWithoutAnEmailAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFReportPrintGivingStatements = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0GReportsGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGReportGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGReportDates = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGReportUserRole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGRPossibleDuplicatePersons = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0ASGReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuASGReportAdultSmallGroupAttendance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuASGAnalysisReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttendsSundayNotInSmallGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupGroupMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupGroupType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0UsersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupUserMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupChangeMyPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu0CheckinSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupServices = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupClasses = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSmallGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSetupAddParentPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupChangeClassPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupVolunteerPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupLateArrivalPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu0PersonalSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupPromptOnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupFormColorPicker = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupGridColorPicker = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupDisplayToolTips = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSetupLocateAdobeAcrobatReader = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSelectStatementPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupShowRecordIdsInGrids = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0FinancialSetupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupGLAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupAddWivesToHusbandGivingUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0AdultSmallGroupsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSmallGroupType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSmallGroupLifeStage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSmallGroupRole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSmallGroupFrequency = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSmallGroupMeetingDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetupSmallGroupTimeOfDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu0MachineSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLabelPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckScanner = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetCampusLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSetupCampuses = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReindexDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpRequestAFeature = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdMain = new System.Windows.Forms.OpenFileDialog();
            this.pdlgMain = new System.Windows.Forms.PrintDialog();
            this.mnuSetupParentLocations = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLogo.SuspendLayout();
            this.statMain.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrShutdown
            // 
            this.tmrShutdown.Enabled = true;
            this.tmrShutdown.Interval = 60000;
            this.tmrShutdown.Tick += new System.EventHandler(this.tmrShutdown_Tick);
            // 
            // pnlLogo
            // 
            this.pnlLogo.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLogo.BackgroundImage")));
            this.pnlLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlLogo.Controls.Add(this.statMain);
            this.pnlLogo.Controls.Add(this.mnuMain);
            this.pnlLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLogo.Location = new System.Drawing.Point(0, 0);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(887, 544);
            this.pnlLogo.TabIndex = 0;
            // 
            // statMain
            // 
            this.statMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.statMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCurrentUser,
            this.lblWhat,
            this.lblCurrentMenuAction});
            this.statMain.Location = new System.Drawing.Point(0, 522);
            this.statMain.Name = "statMain";
            this.statMain.Size = new System.Drawing.Size(887, 22);
            this.statMain.SizingGrip = false;
            this.statMain.TabIndex = 1;
            this.statMain.Text = "Status";
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(16, 17);
            this.lblCurrentUser.Text = "...";
            // 
            // lblWhat
            // 
            this.lblWhat.Name = "lblWhat";
            this.lblWhat.Size = new System.Drawing.Size(135, 17);
            this.lblWhat.Text = "Current Menu Selection:";
            // 
            // lblCurrentMenuAction
            // 
            this.lblCurrentMenuAction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentMenuAction.Name = "lblCurrentMenuAction";
            this.lblCurrentMenuAction.Size = new System.Drawing.Size(721, 17);
            this.lblCurrentMenuAction.Spring = true;
            this.lblCurrentMenuAction.Text = "...";
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuFinancial,
            this.mnuChildrensMinistry,
            this.mnuYouthMinistry,
            this.mnuReports,
            this.mnuSetup,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(887, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFilePeople,
            this.mnu0FileAdultSmallGroups,
            this.mnuFileDataChangeWorkflow,
            this.toolStripMenuItem1,
            this.mnuFileExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(37, 20);
            this.mnuFile.Text = "File";
            // 
            // mnuFilePeople
            // 
            this.mnuFilePeople.Name = "mnuFilePeople";
            this.mnuFilePeople.Size = new System.Drawing.Size(196, 22);
            this.mnuFilePeople.Tag = "Work with People and Family Records";
            this.mnuFilePeople.Text = "People";
            this.mnuFilePeople.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFilePeople.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFilePeople.Click += new System.EventHandler(this.mnuFilePeople_Click);
            // 
            // mnu0FileAdultSmallGroups
            // 
            this.mnu0FileAdultSmallGroups.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileManageAdultSmallGroups,
            this.mnuFileAdultSmallGroupAttendance});
            this.mnu0FileAdultSmallGroups.Name = "mnu0FileAdultSmallGroups";
            this.mnu0FileAdultSmallGroups.Size = new System.Drawing.Size(196, 22);
            this.mnu0FileAdultSmallGroups.Tag = "Adult Small Groups";
            this.mnu0FileAdultSmallGroups.Text = "Adult Small Groups";
            this.mnu0FileAdultSmallGroups.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0FileAdultSmallGroups.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuFileManageAdultSmallGroups
            // 
            this.mnuFileManageAdultSmallGroups.Name = "mnuFileManageAdultSmallGroups";
            this.mnuFileManageAdultSmallGroups.Size = new System.Drawing.Size(158, 22);
            this.mnuFileManageAdultSmallGroups.Tag = "Manage Adult Small Groups";
            this.mnuFileManageAdultSmallGroups.Text = "Manage Groups";
            this.mnuFileManageAdultSmallGroups.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFileManageAdultSmallGroups.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFileManageAdultSmallGroups.Click += new System.EventHandler(this.mnuFileAdultSmallGroups_Click);
            // 
            // mnuFileAdultSmallGroupAttendance
            // 
            this.mnuFileAdultSmallGroupAttendance.Name = "mnuFileAdultSmallGroupAttendance";
            this.mnuFileAdultSmallGroupAttendance.Size = new System.Drawing.Size(158, 22);
            this.mnuFileAdultSmallGroupAttendance.Tag = "Manage Attendance in Adult Small Groups";
            this.mnuFileAdultSmallGroupAttendance.Text = "Attendance";
            this.mnuFileAdultSmallGroupAttendance.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFileAdultSmallGroupAttendance.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFileAdultSmallGroupAttendance.Click += new System.EventHandler(this.mnuFileAdultSmallGroupAttendance_Click);
            // 
            // mnuFileDataChangeWorkflow
            // 
            this.mnuFileDataChangeWorkflow.Name = "mnuFileDataChangeWorkflow";
            this.mnuFileDataChangeWorkflow.Size = new System.Drawing.Size(196, 22);
            this.mnuFileDataChangeWorkflow.Tag = "Approve or Reject changes to People and Family Records";
            this.mnuFileDataChangeWorkflow.Text = "Data Change Workflow";
            this.mnuFileDataChangeWorkflow.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFileDataChangeWorkflow.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFileDataChangeWorkflow.Click += new System.EventHandler(this.mnuFileDataChangeWorkflow_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.Size = new System.Drawing.Size(196, 22);
            this.mnuFileExit.Tag = "Exit the program";
            this.mnuFileExit.Text = "Exit";
            this.mnuFileExit.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFileExit.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuFinancial
            // 
            this.mnuFinancial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFinancialReceiveFunds,
            this.mnuFinancialProcessDeposit,
            this.mnuFinancialContributorContactManager,
            this.mnuFinancialContributorQuery,
            this.mnuFinancialContributorAnalysis});
            this.mnuFinancial.Name = "mnuFinancial";
            this.mnuFinancial.Size = new System.Drawing.Size(71, 20);
            this.mnuFinancial.Text = "Financials";
            // 
            // mnuFinancialReceiveFunds
            // 
            this.mnuFinancialReceiveFunds.Name = "mnuFinancialReceiveFunds";
            this.mnuFinancialReceiveFunds.Size = new System.Drawing.Size(231, 22);
            this.mnuFinancialReceiveFunds.Tag = "Receive Depositable Funds";
            this.mnuFinancialReceiveFunds.Text = "Receive Funds";
            this.mnuFinancialReceiveFunds.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFinancialReceiveFunds.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFinancialReceiveFunds.Click += new System.EventHandler(this.mnuFinancialReceiveFunds_Click);
            // 
            // mnuFinancialProcessDeposit
            // 
            this.mnuFinancialProcessDeposit.Name = "mnuFinancialProcessDeposit";
            this.mnuFinancialProcessDeposit.Size = new System.Drawing.Size(231, 22);
            this.mnuFinancialProcessDeposit.Tag = "View, Edit, Process Deposits";
            this.mnuFinancialProcessDeposit.Text = "Deposits";
            this.mnuFinancialProcessDeposit.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFinancialProcessDeposit.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFinancialProcessDeposit.Click += new System.EventHandler(this.mnuFinancialProcessDeposit_Click);
            // 
            // mnuFinancialContributorContactManager
            // 
            this.mnuFinancialContributorContactManager.Name = "mnuFinancialContributorContactManager";
            this.mnuFinancialContributorContactManager.Size = new System.Drawing.Size(231, 22);
            this.mnuFinancialContributorContactManager.Tag = "Allows sending of Email and printing of mailing labels for contributors";
            this.mnuFinancialContributorContactManager.Text = "Contributor Contact Manager";
            this.mnuFinancialContributorContactManager.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFinancialContributorContactManager.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFinancialContributorContactManager.Click += new System.EventHandler(this.mnuFinancialContributorContactManager_Click);
            // 
            // mnuFinancialContributorQuery
            // 
            this.mnuFinancialContributorQuery.Name = "mnuFinancialContributorQuery";
            this.mnuFinancialContributorQuery.Size = new System.Drawing.Size(231, 22);
            this.mnuFinancialContributorQuery.Tag = "Queries Contributors between dates and amounts - displays summed amount";
            this.mnuFinancialContributorQuery.Text = "Contributor Query";
            this.mnuFinancialContributorQuery.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFinancialContributorQuery.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFinancialContributorQuery.Click += new System.EventHandler(this.mnuFinancialContributorQuery_Click);
            // 
            // mnuFinancialContributorAnalysis
            // 
            this.mnuFinancialContributorAnalysis.Name = "mnuFinancialContributorAnalysis";
            this.mnuFinancialContributorAnalysis.Size = new System.Drawing.Size(231, 22);
            this.mnuFinancialContributorAnalysis.Tag = "Queries Contributors that have stopped contributing";
            this.mnuFinancialContributorAnalysis.Text = "Contributor Analysis";
            this.mnuFinancialContributorAnalysis.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFinancialContributorAnalysis.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFinancialContributorAnalysis.Click += new System.EventHandler(this.mnuFinancialContributorAnalysis_Click);
            // 
            // mnuChildrensMinistry
            // 
            this.mnuChildrensMinistry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCMCheckIn,
            this.mnuCMVolunteerLabelPrinting,
            this.mnuCMEmailToParents,
            this.toolStripMenuItem9,
            this.mnu0CUtilities});
            this.mnuChildrensMinistry.Name = "mnuChildrensMinistry";
            this.mnuChildrensMinistry.Size = new System.Drawing.Size(118, 20);
            this.mnuChildrensMinistry.Text = "Children's Ministry";
            // 
            // mnuCMCheckIn
            // 
            this.mnuCMCheckIn.Name = "mnuCMCheckIn";
            this.mnuCMCheckIn.Size = new System.Drawing.Size(254, 22);
            this.mnuCMCheckIn.Tag = "Child Check In to classes";
            this.mnuCMCheckIn.Text = "Check In";
            this.mnuCMCheckIn.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMCheckIn.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMCheckIn.Click += new System.EventHandler(this.mnuCMCheckIn_Click);
            // 
            // mnuCMVolunteerLabelPrinting
            // 
            this.mnuCMVolunteerLabelPrinting.Name = "mnuCMVolunteerLabelPrinting";
            this.mnuCMVolunteerLabelPrinting.Size = new System.Drawing.Size(254, 22);
            this.mnuCMVolunteerLabelPrinting.Tag = "Print a Volunteer label";
            this.mnuCMVolunteerLabelPrinting.Text = "Volunteer Label Printing";
            this.mnuCMVolunteerLabelPrinting.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMVolunteerLabelPrinting.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMVolunteerLabelPrinting.Click += new System.EventHandler(this.mnuCMVolunteerLabelPrinting_Click);
            // 
            // mnuCMEmailToParents
            // 
            this.mnuCMEmailToParents.Name = "mnuCMEmailToParents";
            this.mnuCMEmailToParents.Size = new System.Drawing.Size(254, 22);
            this.mnuCMEmailToParents.Tag = "Create a Group Email or Mailing Labels to Parents of children in each class";
            this.mnuCMEmailToParents.Text = "Email or Address Labels to Parents";
            this.mnuCMEmailToParents.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMEmailToParents.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMEmailToParents.Click += new System.EventHandler(this.mnuEmailToParents_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(251, 6);
            // 
            // mnu0CUtilities
            // 
            this.mnu0CUtilities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade,
            this.mnuCMChangePreferredService,
            this.toolStripMenuItem7,
            this.mnuCMRemoveChildrenFromClassAssignment,
            this.mnuCMRemoveChildrenFromSmallGroupAssignment,
            this.mnuCMGradeMatching,
            this.toolStripMenuItem10,
            this.mnuCMAssociateBarCodeToPerson});
            this.mnu0CUtilities.Name = "mnu0CUtilities";
            this.mnu0CUtilities.Size = new System.Drawing.Size(254, 22);
            this.mnu0CUtilities.Tag = "Children's Ministry Utilities";
            this.mnu0CUtilities.Text = "Utilities";
            this.mnu0CUtilities.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0CUtilities.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuCMPromoteSundaySchoolChildrenToNextGrade
            // 
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade.Name = "mnuCMPromoteSundaySchoolChildrenToNextGrade";
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade.Size = new System.Drawing.Size(328, 22);
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade.Tag = "Promote children in Sunday  School classes to the next grade";
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade.Text = "Promote Sunday School Children to Next Grade";
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMPromoteSundaySchoolChildrenToNextGrade.Click += new System.EventHandler(this.mnuCMPromoteSundaySchoolChildrenToNextGrade_Click);
            // 
            // mnuCMChangePreferredService
            // 
            this.mnuCMChangePreferredService.Name = "mnuCMChangePreferredService";
            this.mnuCMChangePreferredService.Size = new System.Drawing.Size(328, 22);
            this.mnuCMChangePreferredService.Tag = "Change a Preferred Service for everyone in a service.";
            this.mnuCMChangePreferredService.Text = "Change Preferred Service";
            this.mnuCMChangePreferredService.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMChangePreferredService.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMChangePreferredService.Click += new System.EventHandler(this.mnuCMChangePreferredService_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(325, 6);
            // 
            // mnuCMRemoveChildrenFromClassAssignment
            // 
            this.mnuCMRemoveChildrenFromClassAssignment.Name = "mnuCMRemoveChildrenFromClassAssignment";
            this.mnuCMRemoveChildrenFromClassAssignment.Size = new System.Drawing.Size(328, 22);
            this.mnuCMRemoveChildrenFromClassAssignment.Tag = "Remove Children from class assignment after no attendance";
            this.mnuCMRemoveChildrenFromClassAssignment.Text = "Remove Children from Class Assignment";
            this.mnuCMRemoveChildrenFromClassAssignment.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMRemoveChildrenFromClassAssignment.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMRemoveChildrenFromClassAssignment.Click += new System.EventHandler(this.mnuCMRemoveChildrenFromClassAssignment_Click);
            // 
            // mnuCMRemoveChildrenFromSmallGroupAssignment
            // 
            this.mnuCMRemoveChildrenFromSmallGroupAssignment.Name = "mnuCMRemoveChildrenFromSmallGroupAssignment";
            this.mnuCMRemoveChildrenFromSmallGroupAssignment.Size = new System.Drawing.Size(328, 22);
            this.mnuCMRemoveChildrenFromSmallGroupAssignment.Tag = "Remove Children from small group assignment after no attendance";
            this.mnuCMRemoveChildrenFromSmallGroupAssignment.Text = "Remove Children from Small Group Assignment";
            this.mnuCMRemoveChildrenFromSmallGroupAssignment.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMRemoveChildrenFromSmallGroupAssignment.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMRemoveChildrenFromSmallGroupAssignment.Click += new System.EventHandler(this.mnuCMRemoveChildrenFromSmallGroupAssignment_Click);
            // 
            // mnuCMGradeMatching
            // 
            this.mnuCMGradeMatching.Name = "mnuCMGradeMatching";
            this.mnuCMGradeMatching.Size = new System.Drawing.Size(328, 22);
            this.mnuCMGradeMatching.Tag = "Match Child's School Grade to Sunday School Grade";
            this.mnuCMGradeMatching.Text = "Grade Matching";
            this.mnuCMGradeMatching.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMGradeMatching.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMGradeMatching.Click += new System.EventHandler(this.mnuGradeMatching_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(325, 6);
            // 
            // mnuCMAssociateBarCodeToPerson
            // 
            this.mnuCMAssociateBarCodeToPerson.Name = "mnuCMAssociateBarCodeToPerson";
            this.mnuCMAssociateBarCodeToPerson.Size = new System.Drawing.Size(328, 22);
            this.mnuCMAssociateBarCodeToPerson.Tag = "Associate Bar Code to Person";
            this.mnuCMAssociateBarCodeToPerson.Text = "Associate Bar Code to Person";
            this.mnuCMAssociateBarCodeToPerson.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCMAssociateBarCodeToPerson.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCMAssociateBarCodeToPerson.Click += new System.EventHandler(this.mnuCMAssociateBarCodeToPerson_Click);
            // 
            // mnuYouthMinistry
            // 
            this.mnuYouthMinistry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuYouthAdultCheckIn,
            this.mnuYouthEmailToParents,
            this.toolStripSeparator2,
            this.mnu0YouthUtilities});
            this.mnuYouthMinistry.Name = "mnuYouthMinistry";
            this.mnuYouthMinistry.Size = new System.Drawing.Size(97, 20);
            this.mnuYouthMinistry.Text = "Youth Ministry";
            // 
            // mnuYouthAdultCheckIn
            // 
            this.mnuYouthAdultCheckIn.Name = "mnuYouthAdultCheckIn";
            this.mnuYouthAdultCheckIn.Size = new System.Drawing.Size(254, 22);
            this.mnuYouthAdultCheckIn.Tag = "Check Adults or Young Adults into a service";
            this.mnuYouthAdultCheckIn.Text = "Adult / Young Adult Check in";
            this.mnuYouthAdultCheckIn.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuYouthAdultCheckIn.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuYouthAdultCheckIn.Click += new System.EventHandler(this.mnuYouthAdultCheckIn_Click);
            // 
            // mnuYouthEmailToParents
            // 
            this.mnuYouthEmailToParents.Name = "mnuYouthEmailToParents";
            this.mnuYouthEmailToParents.Size = new System.Drawing.Size(254, 22);
            this.mnuYouthEmailToParents.Tag = "Create a Group Email or Mailing Labels to Parents of children in each class";
            this.mnuYouthEmailToParents.Text = "Email or Address Labels to Parents";
            this.mnuYouthEmailToParents.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuYouthEmailToParents.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuYouthEmailToParents.Click += new System.EventHandler(this.mnuEmailToParents_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(251, 6);
            // 
            // mnu0YouthUtilities
            // 
            this.mnu0YouthUtilities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuYouthPromoteSchoolChildrenToNextGrade,
            this.mnuYouthGradeMatching,
            this.mnuYouthAssociateBarCodeToPerson});
            this.mnu0YouthUtilities.Name = "mnu0YouthUtilities";
            this.mnu0YouthUtilities.Size = new System.Drawing.Size(254, 22);
            this.mnu0YouthUtilities.Tag = "Children's Ministry Utilities";
            this.mnu0YouthUtilities.Text = "Utilities";
            this.mnu0YouthUtilities.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0YouthUtilities.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuYouthPromoteSchoolChildrenToNextGrade
            // 
            this.mnuYouthPromoteSchoolChildrenToNextGrade.Name = "mnuYouthPromoteSchoolChildrenToNextGrade";
            this.mnuYouthPromoteSchoolChildrenToNextGrade.Size = new System.Drawing.Size(282, 22);
            this.mnuYouthPromoteSchoolChildrenToNextGrade.Tag = "Promote children in Non-Sunday School classes to the next grade";
            this.mnuYouthPromoteSchoolChildrenToNextGrade.Text = "Promote School Children to Next Grade";
            this.mnuYouthPromoteSchoolChildrenToNextGrade.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuYouthPromoteSchoolChildrenToNextGrade.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuYouthPromoteSchoolChildrenToNextGrade.Click += new System.EventHandler(this.mnuYouthPromoteSchoolChildrenToNextGrade_Click);
            // 
            // mnuYouthGradeMatching
            // 
            this.mnuYouthGradeMatching.Name = "mnuYouthGradeMatching";
            this.mnuYouthGradeMatching.Size = new System.Drawing.Size(282, 22);
            this.mnuYouthGradeMatching.Tag = "Match Child's School Grade to Sunday School Grade";
            this.mnuYouthGradeMatching.Text = "Grade Matching";
            this.mnuYouthGradeMatching.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuYouthGradeMatching.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuYouthGradeMatching.Click += new System.EventHandler(this.mnuGradeMatching_Click);
            // 
            // mnuYouthAssociateBarCodeToPerson
            // 
            this.mnuYouthAssociateBarCodeToPerson.Name = "mnuYouthAssociateBarCodeToPerson";
            this.mnuYouthAssociateBarCodeToPerson.Size = new System.Drawing.Size(282, 22);
            this.mnuYouthAssociateBarCodeToPerson.Tag = "Associate Bar Code to Person";
            this.mnuYouthAssociateBarCodeToPerson.Text = "Associate Bar Code to Person";
            this.mnuYouthAssociateBarCodeToPerson.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuYouthAssociateBarCodeToPerson.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuYouthAssociateBarCodeToPerson.Click += new System.EventHandler(this.mnuYouthAssociateBarCodeToPerson_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu0CInReports,
            this.mnu0FReportsFinancial,
            this.mnu0GReportsGeneral,
            this.mnu0ASGReports});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Size = new System.Drawing.Size(59, 20);
            this.mnuReports.Tag = "";
            this.mnuReports.Text = "Reports";
            // 
            // mnu0CInReports
            // 
            this.mnu0CInReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCInReportsQuickCount,
            this.mnuCInReportsClassRoster,
            this.toolStripMenuItem4,
            this.mnuCInReportsNewFamilies,
            this.mnuCInReportsOutOfAge,
            this.mnuCInReportsGold,
            this.mnuCInReportsContact,
            this.mnuCInReportsSmallGroup,
            this.mnuCInReportsSmallGroupAbsence,
            this.mnuCInReportsBirthday,
            this.toolStripMenuItem5,
            this.mnuCInReportsAttendanceTrend,
            this.mnuCInReportsStudentList,
            this.mnuCInReportsMissingFamilies,
            this.mnuCInReportsAttendanceHistory,
            this.toolStripMenuItem6,
            this.mnuCInReportsSmallGroupRules,
            this.mnuCInReportsLabelUsage});
            this.mnu0CInReports.Name = "mnu0CInReports";
            this.mnu0CInReports.Size = new System.Drawing.Size(214, 22);
            this.mnu0CInReports.Tag = "Print Reports Concerning Children Check-In";
            this.mnu0CInReports.Text = "Check In Reports";
            this.mnu0CInReports.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0CInReports.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuCInReportsQuickCount
            // 
            this.mnuCInReportsQuickCount.Name = "mnuCInReportsQuickCount";
            this.mnuCInReportsQuickCount.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsQuickCount.Tag = "Print or Preview the Counts for all the children in a given service";
            this.mnuCInReportsQuickCount.Text = "Quick Count";
            this.mnuCInReportsQuickCount.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsQuickCount.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsQuickCount.Click += new System.EventHandler(this.mnuCInReportsQuickCount_Click);
            // 
            // mnuCInReportsClassRoster
            // 
            this.mnuCInReportsClassRoster.Name = "mnuCInReportsClassRoster";
            this.mnuCInReportsClassRoster.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsClassRoster.Tag = "Print or Preview the Children in their classes for Check-In";
            this.mnuCInReportsClassRoster.Text = "Class Roster";
            this.mnuCInReportsClassRoster.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsClassRoster.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsClassRoster.Click += new System.EventHandler(this.mnuCInReportsClassRoster_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(211, 6);
            // 
            // mnuCInReportsNewFamilies
            // 
            this.mnuCInReportsNewFamilies.Name = "mnuCInReportsNewFamilies";
            this.mnuCInReportsNewFamilies.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsNewFamilies.Tag = "Print or Preview a list of Families that are new as of a certain date.";
            this.mnuCInReportsNewFamilies.Text = "New Families";
            this.mnuCInReportsNewFamilies.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsNewFamilies.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsNewFamilies.Click += new System.EventHandler(this.mnuCInReportsNewFamilies_Click);
            // 
            // mnuCInReportsOutOfAge
            // 
            this.mnuCInReportsOutOfAge.Name = "mnuCInReportsOutOfAge";
            this.mnuCInReportsOutOfAge.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsOutOfAge.Tag = "Print or Preview children out of Age";
            this.mnuCInReportsOutOfAge.Text = "Out of Age";
            this.mnuCInReportsOutOfAge.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsOutOfAge.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsOutOfAge.Click += new System.EventHandler(this.mnuCInReportsOutOfAge_Click);
            // 
            // mnuCInReportsGold
            // 
            this.mnuCInReportsGold.Name = "mnuCInReportsGold";
            this.mnuCInReportsGold.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsGold.Tag = "Print or Preview a list of children in the Gold Group";
            this.mnuCInReportsGold.Text = "Gold Report";
            this.mnuCInReportsGold.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsGold.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsGold.Click += new System.EventHandler(this.mnuCInReportsGold_Click);
            // 
            // mnuCInReportsContact
            // 
            this.mnuCInReportsContact.Name = "mnuCInReportsContact";
            this.mnuCInReportsContact.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsContact.Tag = "Print or Preview Small Group Contract Report";
            this.mnuCInReportsContact.Text = "Contact Report";
            this.mnuCInReportsContact.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsContact.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsContact.Click += new System.EventHandler(this.mnuCInReportsContact_Click);
            // 
            // mnuCInReportsSmallGroup
            // 
            this.mnuCInReportsSmallGroup.Name = "mnuCInReportsSmallGroup";
            this.mnuCInReportsSmallGroup.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsSmallGroup.Tag = "Print or Preview a list of children in each small group";
            this.mnuCInReportsSmallGroup.Text = "Small Group Report";
            this.mnuCInReportsSmallGroup.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsSmallGroup.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsSmallGroup.Click += new System.EventHandler(this.mnuCInReportsSmallGroup_Click);
            // 
            // mnuCInReportsSmallGroupAbsence
            // 
            this.mnuCInReportsSmallGroupAbsence.Name = "mnuCInReportsSmallGroupAbsence";
            this.mnuCInReportsSmallGroupAbsence.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsSmallGroupAbsence.Tag = "Print or Preview a list of children who have been missing their Small Group";
            this.mnuCInReportsSmallGroupAbsence.Text = "Small Group Absence";
            this.mnuCInReportsSmallGroupAbsence.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsSmallGroupAbsence.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsSmallGroupAbsence.Click += new System.EventHandler(this.mnuCInReportsSmallGroupAbsence_Click);
            // 
            // mnuCInReportsBirthday
            // 
            this.mnuCInReportsBirthday.Name = "mnuCInReportsBirthday";
            this.mnuCInReportsBirthday.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsBirthday.Tag = "Print a report of children that had a birthday between 2 dates";
            this.mnuCInReportsBirthday.Text = "Birthday Report";
            this.mnuCInReportsBirthday.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsBirthday.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsBirthday.Click += new System.EventHandler(this.mnuCInReportsBirthday_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(211, 6);
            // 
            // mnuCInReportsAttendanceTrend
            // 
            this.mnuCInReportsAttendanceTrend.Name = "mnuCInReportsAttendanceTrend";
            this.mnuCInReportsAttendanceTrend.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsAttendanceTrend.Tag = "Print or Preview the trends of child attendance";
            this.mnuCInReportsAttendanceTrend.Text = "Attendance Trend";
            this.mnuCInReportsAttendanceTrend.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsAttendanceTrend.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsAttendanceTrend.Click += new System.EventHandler(this.mnuCInReportsAttendanceTrend_Click);
            // 
            // mnuCInReportsStudentList
            // 
            this.mnuCInReportsStudentList.Name = "mnuCInReportsStudentList";
            this.mnuCInReportsStudentList.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsStudentList.Tag = "Print or Preview the student list per class";
            this.mnuCInReportsStudentList.Text = "Student List";
            this.mnuCInReportsStudentList.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsStudentList.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsStudentList.Click += new System.EventHandler(this.mnuCInReportsStudentList_Click);
            // 
            // mnuCInReportsMissingFamilies
            // 
            this.mnuCInReportsMissingFamilies.Name = "mnuCInReportsMissingFamilies";
            this.mnuCInReportsMissingFamilies.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsMissingFamilies.Tag = "Print or Preview a list of families that have not attended for a number of services";
            this.mnuCInReportsMissingFamilies.Text = "Missing Families";
            this.mnuCInReportsMissingFamilies.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsMissingFamilies.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsMissingFamilies.Click += new System.EventHandler(this.mnuCInReportsMissingFamilies_Click);
            // 
            // mnuCInReportsAttendanceHistory
            // 
            this.mnuCInReportsAttendanceHistory.Name = "mnuCInReportsAttendanceHistory";
            this.mnuCInReportsAttendanceHistory.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsAttendanceHistory.Tag = "Print or Preview a report of a child's attendance over 6 weeks";
            this.mnuCInReportsAttendanceHistory.Text = "Attendance History Report";
            this.mnuCInReportsAttendanceHistory.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsAttendanceHistory.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsAttendanceHistory.Click += new System.EventHandler(this.mnuCInReportsAttendanceHistory_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(211, 6);
            // 
            // mnuCInReportsSmallGroupRules
            // 
            this.mnuCInReportsSmallGroupRules.Name = "mnuCInReportsSmallGroupRules";
            this.mnuCInReportsSmallGroupRules.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsSmallGroupRules.Tag = "Print or Preview a report of the Small Group Rules";
            this.mnuCInReportsSmallGroupRules.Text = "Small Group Rules";
            this.mnuCInReportsSmallGroupRules.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsSmallGroupRules.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsSmallGroupRules.Click += new System.EventHandler(this.mnuCInReportsSmallGroupRules_Click);
            // 
            // mnuCInReportsLabelUsage
            // 
            this.mnuCInReportsLabelUsage.Name = "mnuCInReportsLabelUsage";
            this.mnuCInReportsLabelUsage.Size = new System.Drawing.Size(214, 22);
            this.mnuCInReportsLabelUsage.Tag = "Print or Preview a report of Label usage per station";
            this.mnuCInReportsLabelUsage.Text = "Label Usage";
            this.mnuCInReportsLabelUsage.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCInReportsLabelUsage.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCInReportsLabelUsage.Click += new System.EventHandler(this.mnuCInReportsLabelUsage_Click);
            // 
            // mnu0FReportsFinancial
            // 
            this.mnu0FReportsFinancial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFReportListOfContributorsWithoutAnEmailAddress,
            this.mnuFReportPrintGivingStatements});
            this.mnu0FReportsFinancial.Name = "mnu0FReportsFinancial";
            this.mnu0FReportsFinancial.Size = new System.Drawing.Size(214, 22);
            this.mnu0FReportsFinancial.Tag = "Print Reports Concerning Financial Matters";
            this.mnu0FReportsFinancial.Text = "Financial Reports";
            this.mnu0FReportsFinancial.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0FReportsFinancial.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuFReportListOfContributorsWithoutAnEmailAddress
            // 
            this.mnuFReportListOfContributorsWithoutAnEmailAddress.Name = "mnuFReportListOfContributorsWithoutAnEmailAddress";
            this.mnuFReportListOfContributorsWithoutAnEmailAddress.Size = new System.Drawing.Size(313, 22);
            this.mnuFReportListOfContributorsWithoutAnEmailAddress.Tag = "Preview or Print a list of Contributors without an Email Address";
            this.mnuFReportListOfContributorsWithoutAnEmailAddress.Text = "List of Contributors without an Email Address";
            this.mnuFReportListOfContributorsWithoutAnEmailAddress.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFReportListOfContributorsWithoutAnEmailAddress.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFReportListOfContributorsWithoutAnEmailAddress.Click += new System.EventHandler(this.mnuFReportListOfContributorsWithoutAnEmailAddress_Click);
            // 
            // mnuFReportPrintGivingStatements
            // 
            this.mnuFReportPrintGivingStatements.Name = "mnuFReportPrintGivingStatements";
            this.mnuFReportPrintGivingStatements.Size = new System.Drawing.Size(313, 22);
            this.mnuFReportPrintGivingStatements.Tag = "Print Giving Statements for Contributors without an Email address";
            this.mnuFReportPrintGivingStatements.Text = "Print Giving Statements";
            this.mnuFReportPrintGivingStatements.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuFReportPrintGivingStatements.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuFReportPrintGivingStatements.Click += new System.EventHandler(this.mnuFReportPrintGivingStatements_Click);
            // 
            // mnu0GReportsGeneral
            // 
            this.mnu0GReportsGeneral.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGReportGroup,
            this.mnuGReportDates,
            this.mnuGReportUserRole,
            this.mnuGRPossibleDuplicatePersons});
            this.mnu0GReportsGeneral.Name = "mnu0GReportsGeneral";
            this.mnu0GReportsGeneral.Size = new System.Drawing.Size(214, 22);
            this.mnu0GReportsGeneral.Tag = "Print Reports Concerning General Information";
            this.mnu0GReportsGeneral.Text = "General Reports";
            this.mnu0GReportsGeneral.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0GReportsGeneral.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuGReportGroup
            // 
            this.mnuGReportGroup.Name = "mnuGReportGroup";
            this.mnuGReportGroup.Size = new System.Drawing.Size(214, 22);
            this.mnuGReportGroup.Tag = "Print a Report of All members of a Group (date when applicable)";
            this.mnuGReportGroup.Text = "Group Report";
            this.mnuGReportGroup.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuGReportGroup.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuGReportGroup.Click += new System.EventHandler(this.mnuGReportGroup_Click);
            // 
            // mnuGReportDates
            // 
            this.mnuGReportDates.Name = "mnuGReportDates";
            this.mnuGReportDates.Size = new System.Drawing.Size(214, 22);
            this.mnuGReportDates.Tag = "Print a Report of All members that have a date record in a range of dates";
            this.mnuGReportDates.Text = "Date Report";
            this.mnuGReportDates.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuGReportDates.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuGReportDates.Click += new System.EventHandler(this.mnuGReportDates_Click);
            // 
            // mnuGReportUserRole
            // 
            this.mnuGReportUserRole.Name = "mnuGReportUserRole";
            this.mnuGReportUserRole.Size = new System.Drawing.Size(214, 22);
            this.mnuGReportUserRole.Tag = "Print a Report of All users and their roles in the system";
            this.mnuGReportUserRole.Text = "User Role Report";
            this.mnuGReportUserRole.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuGReportUserRole.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuGReportUserRole.Click += new System.EventHandler(this.mnuGReportUserRole_Click);
            // 
            // mnuGRPossibleDuplicatePersons
            // 
            this.mnuGRPossibleDuplicatePersons.Name = "mnuGRPossibleDuplicatePersons";
            this.mnuGRPossibleDuplicatePersons.Size = new System.Drawing.Size(214, 22);
            this.mnuGRPossibleDuplicatePersons.Tag = "Open a form to view possible duplicate persons";
            this.mnuGRPossibleDuplicatePersons.Text = "Possible Duplicate Persons";
            this.mnuGRPossibleDuplicatePersons.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuGRPossibleDuplicatePersons.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuGRPossibleDuplicatePersons.Click += new System.EventHandler(this.mnuPossibleDuplicatePersons_Click);
            // 
            // mnu0ASGReports
            // 
            this.mnu0ASGReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuASGReportAdultSmallGroupAttendance,
            this.mnuASGAnalysisReports,
            this.mnuAttendsSundayNotInSmallGroup});
            this.mnu0ASGReports.Name = "mnu0ASGReports";
            this.mnu0ASGReports.Size = new System.Drawing.Size(214, 22);
            this.mnu0ASGReports.Tag = "Print Reports Concerning Adult Small Groups";
            this.mnu0ASGReports.Text = "Adult Small Group Reports";
            this.mnu0ASGReports.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0ASGReports.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuASGReportAdultSmallGroupAttendance
            // 
            this.mnuASGReportAdultSmallGroupAttendance.Name = "mnuASGReportAdultSmallGroupAttendance";
            this.mnuASGReportAdultSmallGroupAttendance.Size = new System.Drawing.Size(261, 22);
            this.mnuASGReportAdultSmallGroupAttendance.Tag = "Display the Adult Small Group Attendance Report";
            this.mnuASGReportAdultSmallGroupAttendance.Text = "Attendance Report";
            this.mnuASGReportAdultSmallGroupAttendance.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuASGReportAdultSmallGroupAttendance.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuASGReportAdultSmallGroupAttendance.Click += new System.EventHandler(this.mnuASGReportAdultSmallGroupAttendance_Click);
            // 
            // mnuASGAnalysisReports
            // 
            this.mnuASGAnalysisReports.Name = "mnuASGAnalysisReports";
            this.mnuASGAnalysisReports.Size = new System.Drawing.Size(261, 22);
            this.mnuASGAnalysisReports.Tag = "Display the Adult Small Group Analysis Reports";
            this.mnuASGAnalysisReports.Text = "Analysis Reports";
            this.mnuASGAnalysisReports.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuASGAnalysisReports.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuASGAnalysisReports.Click += new System.EventHandler(this.mnuASGAnalysisReports_Click);
            // 
            // mnuAttendsSundayNotInSmallGroup
            // 
            this.mnuAttendsSundayNotInSmallGroup.Name = "mnuAttendsSundayNotInSmallGroup";
            this.mnuAttendsSundayNotInSmallGroup.Size = new System.Drawing.Size(261, 22);
            this.mnuAttendsSundayNotInSmallGroup.Tag = "Display Attends Sunday Not in Small Group";
            this.mnuAttendsSundayNotInSmallGroup.Text = "Attends Sunday Not in Small Group";
            this.mnuAttendsSundayNotInSmallGroup.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuAttendsSundayNotInSmallGroup.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuAttendsSundayNotInSmallGroup.Click += new System.EventHandler(this.mnuAttendsSundayNotInSmallGroup_Click);
            // 
            // mnuSetup
            // 
            this.mnuSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupGroupMaintenance,
            this.mnuSetupGroupType,
            this.mnu0UsersMenu,
            this.toolStripMenuItem3,
            this.mnu0CheckinSettingsMenu,
            this.toolStripMenuItem2,
            this.mnu0PersonalSettingsMenu,
            this.mnu0FinancialSetupMenu,
            this.mnu0AdultSmallGroupsMenu,
            this.mnu0MachineSetup,
            this.toolStripMenuItem12,
            this.mnuSetupCampuses,
            this.mnuReindexDatabase});
            this.mnuSetup.Name = "mnuSetup";
            this.mnuSetup.Size = new System.Drawing.Size(49, 20);
            this.mnuSetup.Text = "Setup";
            // 
            // mnuSetupGroupMaintenance
            // 
            this.mnuSetupGroupMaintenance.Name = "mnuSetupGroupMaintenance";
            this.mnuSetupGroupMaintenance.Size = new System.Drawing.Size(204, 22);
            this.mnuSetupGroupMaintenance.Tag = "Manage Groups - Add, Change, Delete";
            this.mnuSetupGroupMaintenance.Text = "Groups";
            this.mnuSetupGroupMaintenance.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupGroupMaintenance.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupGroupMaintenance.Click += new System.EventHandler(this.mnuSetupGroupMaintenance_Click);
            // 
            // mnuSetupGroupType
            // 
            this.mnuSetupGroupType.Name = "mnuSetupGroupType";
            this.mnuSetupGroupType.Size = new System.Drawing.Size(204, 22);
            this.mnuSetupGroupType.Tag = "Manage Group Types - Add, Change, Delete";
            this.mnuSetupGroupType.Text = "Group Type";
            this.mnuSetupGroupType.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupGroupType.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupGroupType.Click += new System.EventHandler(this.mnuSetupGroupType_Click);
            // 
            // mnu0UsersMenu
            // 
            this.mnu0UsersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupUserMaintenance,
            this.mnuSetupChangeMyPassword});
            this.mnu0UsersMenu.Name = "mnu0UsersMenu";
            this.mnu0UsersMenu.Size = new System.Drawing.Size(204, 22);
            this.mnu0UsersMenu.Tag = "Manage Users - Add, Change, Delete, Change Passwords, Grant or Restrict Access";
            this.mnu0UsersMenu.Text = "Users";
            this.mnu0UsersMenu.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0UsersMenu.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuSetupUserMaintenance
            // 
            this.mnuSetupUserMaintenance.Name = "mnuSetupUserMaintenance";
            this.mnuSetupUserMaintenance.Size = new System.Drawing.Size(188, 22);
            this.mnuSetupUserMaintenance.Tag = "Manage users (may be restricted to my own account)";
            this.mnuSetupUserMaintenance.Text = "User Maintenance";
            this.mnuSetupUserMaintenance.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupUserMaintenance.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupUserMaintenance.Click += new System.EventHandler(this.mnuSetupUserMaintenance_Click);
            // 
            // mnuSetupChangeMyPassword
            // 
            this.mnuSetupChangeMyPassword.Name = "mnuSetupChangeMyPassword";
            this.mnuSetupChangeMyPassword.Size = new System.Drawing.Size(188, 22);
            this.mnuSetupChangeMyPassword.Tag = "Change the current user's password";
            this.mnuSetupChangeMyPassword.Text = "Change My Password";
            this.mnuSetupChangeMyPassword.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupChangeMyPassword.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupChangeMyPassword.Click += new System.EventHandler(this.mnuSetupChangeMyPassword_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(201, 6);
            // 
            // mnu0CheckinSettingsMenu
            // 
            this.mnu0CheckinSettingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupServices,
            this.mnuSetupClasses,
            this.mnuSetupSmallGroups,
            this.mnuSetupParentLocations,
            this.toolStripMenuItem11,
            this.mnuSetupAddParentPassword,
            this.mnuSetupChangeClassPassword,
            this.mnuSetupVolunteerPassword,
            this.mnuSetupLateArrivalPassword});
            this.mnu0CheckinSettingsMenu.Name = "mnu0CheckinSettingsMenu";
            this.mnu0CheckinSettingsMenu.Size = new System.Drawing.Size(204, 22);
            this.mnu0CheckinSettingsMenu.Tag = "Check-In Setup";
            this.mnu0CheckinSettingsMenu.Text = "Check-In Setup";
            this.mnu0CheckinSettingsMenu.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0CheckinSettingsMenu.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuSetupServices
            // 
            this.mnuSetupServices.Name = "mnuSetupServices";
            this.mnuSetupServices.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupServices.Tag = "Manage Service Times";
            this.mnuSetupServices.Text = "Services";
            this.mnuSetupServices.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupServices.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupServices.Click += new System.EventHandler(this.mnuSetupServices_Click);
            // 
            // mnuSetupClasses
            // 
            this.mnuSetupClasses.Name = "mnuSetupClasses";
            this.mnuSetupClasses.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupClasses.Tag = "Manage Classes";
            this.mnuSetupClasses.Text = "Classes";
            this.mnuSetupClasses.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupClasses.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupClasses.Click += new System.EventHandler(this.mnuSetupClasses_Click);
            // 
            // mnuSetupSmallGroups
            // 
            this.mnuSetupSmallGroups.Name = "mnuSetupSmallGroups";
            this.mnuSetupSmallGroups.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupSmallGroups.Tag = "Manage Small Groups";
            this.mnuSetupSmallGroups.Text = "Small Groups";
            this.mnuSetupSmallGroups.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSmallGroups.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSmallGroups.Click += new System.EventHandler(this.mnuSetupSmallGroups_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(214, 6);
            // 
            // mnuSetupAddParentPassword
            // 
            this.mnuSetupAddParentPassword.Name = "mnuSetupAddParentPassword";
            this.mnuSetupAddParentPassword.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupAddParentPassword.Tag = "Change the password required for Adding a Parent";
            this.mnuSetupAddParentPassword.Text = "Set Add Parent Password";
            this.mnuSetupAddParentPassword.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupAddParentPassword.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupAddParentPassword.Click += new System.EventHandler(this.mnuSetupAddParentPassword_Click);
            // 
            // mnuSetupChangeClassPassword
            // 
            this.mnuSetupChangeClassPassword.Name = "mnuSetupChangeClassPassword";
            this.mnuSetupChangeClassPassword.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupChangeClassPassword.Tag = "Change the password required for Changing the Child's Class";
            this.mnuSetupChangeClassPassword.Text = "Set Change Class Password";
            this.mnuSetupChangeClassPassword.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupChangeClassPassword.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupChangeClassPassword.Click += new System.EventHandler(this.mnuSetupChangeClassPassword_Click);
            // 
            // mnuSetupVolunteerPassword
            // 
            this.mnuSetupVolunteerPassword.Name = "mnuSetupVolunteerPassword";
            this.mnuSetupVolunteerPassword.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupVolunteerPassword.Tag = "Change the password required for Printing a Classroom Observer tag";
            this.mnuSetupVolunteerPassword.Text = "Set Volunteer Password";
            this.mnuSetupVolunteerPassword.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupVolunteerPassword.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupVolunteerPassword.Click += new System.EventHandler(this.mnuSetupVolunteerPassword_Click);
            // 
            // mnuSetupLateArrivalPassword
            // 
            this.mnuSetupLateArrivalPassword.Name = "mnuSetupLateArrivalPassword";
            this.mnuSetupLateArrivalPassword.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupLateArrivalPassword.Tag = "Change the password required for late arrival";
            this.mnuSetupLateArrivalPassword.Text = "Set Late Arrival Password";
            this.mnuSetupLateArrivalPassword.Click += new System.EventHandler(this.mnuSetupLateArrivalPassword_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(201, 6);
            // 
            // mnu0PersonalSettingsMenu
            // 
            this.mnu0PersonalSettingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupPromptOnExit,
            this.mnuSetupFormColorPicker,
            this.mnuSetupGridColorPicker,
            this.mnuSetupDisplayToolTips,
            this.toolStripMenuItem8,
            this.mnuSetupLocateAdobeAcrobatReader,
            this.mnuSetupSelectStatementPrinter,
            this.mnuSetupShowRecordIdsInGrids});
            this.mnu0PersonalSettingsMenu.Name = "mnu0PersonalSettingsMenu";
            this.mnu0PersonalSettingsMenu.Size = new System.Drawing.Size(204, 22);
            this.mnu0PersonalSettingsMenu.Tag = "Personal Settings";
            this.mnu0PersonalSettingsMenu.Text = "Personal Settings";
            this.mnu0PersonalSettingsMenu.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0PersonalSettingsMenu.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuSetupPromptOnExit
            // 
            this.mnuSetupPromptOnExit.Name = "mnuSetupPromptOnExit";
            this.mnuSetupPromptOnExit.Size = new System.Drawing.Size(231, 22);
            this.mnuSetupPromptOnExit.Tag = "Enable or Disable the prompt when closing the program";
            this.mnuSetupPromptOnExit.Text = "Prompt on Exit";
            this.mnuSetupPromptOnExit.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupPromptOnExit.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupPromptOnExit.Click += new System.EventHandler(this.mnuSetupPromptOnExit_Click);
            // 
            // mnuSetupFormColorPicker
            // 
            this.mnuSetupFormColorPicker.Name = "mnuSetupFormColorPicker";
            this.mnuSetupFormColorPicker.Size = new System.Drawing.Size(231, 22);
            this.mnuSetupFormColorPicker.Tag = "Choose your personal colors for this application";
            this.mnuSetupFormColorPicker.Text = "Form Color Picker";
            this.mnuSetupFormColorPicker.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupFormColorPicker.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupFormColorPicker.Click += new System.EventHandler(this.mnuSetupFormColorPicker_Click);
            // 
            // mnuSetupGridColorPicker
            // 
            this.mnuSetupGridColorPicker.Name = "mnuSetupGridColorPicker";
            this.mnuSetupGridColorPicker.Size = new System.Drawing.Size(231, 22);
            this.mnuSetupGridColorPicker.Tag = "Choose your personal colors for the Grids in this application";
            this.mnuSetupGridColorPicker.Text = "Grid Color Picker";
            this.mnuSetupGridColorPicker.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupGridColorPicker.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupGridColorPicker.Click += new System.EventHandler(this.mnuSetupGridColorPicker_Click);
            // 
            // mnuSetupDisplayToolTips
            // 
            this.mnuSetupDisplayToolTips.Name = "mnuSetupDisplayToolTips";
            this.mnuSetupDisplayToolTips.Size = new System.Drawing.Size(231, 22);
            this.mnuSetupDisplayToolTips.Tag = "Displays handy hints on important items in each form when checked";
            this.mnuSetupDisplayToolTips.Text = "Display Tool Tips";
            this.mnuSetupDisplayToolTips.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupDisplayToolTips.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupDisplayToolTips.Click += new System.EventHandler(this.mnuSetupDisplayToolTips_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(228, 6);
            // 
            // mnuSetupLocateAdobeAcrobatReader
            // 
            this.mnuSetupLocateAdobeAcrobatReader.Name = "mnuSetupLocateAdobeAcrobatReader";
            this.mnuSetupLocateAdobeAcrobatReader.Size = new System.Drawing.Size(231, 22);
            this.mnuSetupLocateAdobeAcrobatReader.Tag = "Browse for the location of the Adobe Acrobat Reader EXE used in Statement Printing";
            this.mnuSetupLocateAdobeAcrobatReader.Text = "Locate Adobe Acrobat Reader";
            this.mnuSetupLocateAdobeAcrobatReader.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupLocateAdobeAcrobatReader.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupLocateAdobeAcrobatReader.Click += new System.EventHandler(this.mnuSetupLocateAdobeAcrobatReader_Click);
            // 
            // mnuSetupSelectStatementPrinter
            // 
            this.mnuSetupSelectStatementPrinter.Name = "mnuSetupSelectStatementPrinter";
            this.mnuSetupSelectStatementPrinter.Size = new System.Drawing.Size(231, 22);
            this.mnuSetupSelectStatementPrinter.Tag = "Selects the printer in which Giving Statements will be printed on from this machine";
            this.mnuSetupSelectStatementPrinter.Text = "Select Statement Printer";
            this.mnuSetupSelectStatementPrinter.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSelectStatementPrinter.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSelectStatementPrinter.Click += new System.EventHandler(this.mnuSetupSelectStatementPrinter_Click);
            // 
            // mnuSetupShowRecordIdsInGrids
            // 
            this.mnuSetupShowRecordIdsInGrids.Name = "mnuSetupShowRecordIdsInGrids";
            this.mnuSetupShowRecordIdsInGrids.Size = new System.Drawing.Size(231, 22);
            this.mnuSetupShowRecordIdsInGrids.Tag = "Show Record Ids in Grids (Developer Only)";
            this.mnuSetupShowRecordIdsInGrids.Text = "Show Record Ids in Grids";
            this.mnuSetupShowRecordIdsInGrids.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupShowRecordIdsInGrids.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupShowRecordIdsInGrids.Click += new System.EventHandler(this.mnuSetupShowRecordIdsInGrids_Click);
            // 
            // mnu0FinancialSetupMenu
            // 
            this.mnu0FinancialSetupMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupGLAccounts,
            this.mnuSetupAddWivesToHusbandGivingUnit});
            this.mnu0FinancialSetupMenu.Name = "mnu0FinancialSetupMenu";
            this.mnu0FinancialSetupMenu.Size = new System.Drawing.Size(204, 22);
            this.mnu0FinancialSetupMenu.Tag = "Financial Setup";
            this.mnu0FinancialSetupMenu.Text = "Financial Setup";
            this.mnu0FinancialSetupMenu.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0FinancialSetupMenu.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuSetupGLAccounts
            // 
            this.mnuSetupGLAccounts.Name = "mnuSetupGLAccounts";
            this.mnuSetupGLAccounts.Size = new System.Drawing.Size(265, 22);
            this.mnuSetupGLAccounts.Tag = "Manage General Ledger Accounts";
            this.mnuSetupGLAccounts.Text = "GL Accounts";
            this.mnuSetupGLAccounts.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupGLAccounts.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupGLAccounts.Click += new System.EventHandler(this.mnuSetupGLAccounts_Click);
            // 
            // mnuSetupAddWivesToHusbandGivingUnit
            // 
            this.mnuSetupAddWivesToHusbandGivingUnit.Name = "mnuSetupAddWivesToHusbandGivingUnit";
            this.mnuSetupAddWivesToHusbandGivingUnit.Size = new System.Drawing.Size(265, 22);
            this.mnuSetupAddWivesToHusbandGivingUnit.Tag = "Add Wives to Husband's Giving Units - as long as they don't already exist";
            this.mnuSetupAddWivesToHusbandGivingUnit.Text = "Add Wives to Husband's Giving Unit";
            this.mnuSetupAddWivesToHusbandGivingUnit.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupAddWivesToHusbandGivingUnit.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupAddWivesToHusbandGivingUnit.Click += new System.EventHandler(this.mnuSetupAddWivesToHusbandGivingUnit_Click);
            // 
            // mnu0AdultSmallGroupsMenu
            // 
            this.mnu0AdultSmallGroupsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupSmallGroupType,
            this.mnuSetupSmallGroupLifeStage,
            this.mnuSetupSmallGroupRole,
            this.mnuSetupSmallGroupFrequency,
            this.mnuSetupSmallGroupMeetingDay,
            this.mnuSetupSmallGroupTimeOfDay});
            this.mnu0AdultSmallGroupsMenu.Name = "mnu0AdultSmallGroupsMenu";
            this.mnu0AdultSmallGroupsMenu.Size = new System.Drawing.Size(204, 22);
            this.mnu0AdultSmallGroupsMenu.Tag = "Adult Small Group Setup";
            this.mnu0AdultSmallGroupsMenu.Text = "Adult Small Group Setup";
            this.mnu0AdultSmallGroupsMenu.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnu0AdultSmallGroupsMenu.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            // 
            // mnuSetupSmallGroupType
            // 
            this.mnuSetupSmallGroupType.Name = "mnuSetupSmallGroupType";
            this.mnuSetupSmallGroupType.Size = new System.Drawing.Size(241, 22);
            this.mnuSetupSmallGroupType.Tag = "Manage Adult Small Group Types";
            this.mnuSetupSmallGroupType.Text = "Adult Small Group Type";
            this.mnuSetupSmallGroupType.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSmallGroupType.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSmallGroupType.Click += new System.EventHandler(this.mnuSetupSmallGroupType_Click);
            // 
            // mnuSetupSmallGroupLifeStage
            // 
            this.mnuSetupSmallGroupLifeStage.Name = "mnuSetupSmallGroupLifeStage";
            this.mnuSetupSmallGroupLifeStage.Size = new System.Drawing.Size(241, 22);
            this.mnuSetupSmallGroupLifeStage.Tag = "Manage Adult Small Group Life Stages";
            this.mnuSetupSmallGroupLifeStage.Text = "Adult Small Group Life Stage";
            this.mnuSetupSmallGroupLifeStage.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSmallGroupLifeStage.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSmallGroupLifeStage.Click += new System.EventHandler(this.mnuSetupSmallGroupLifeStage_Click);
            // 
            // mnuSetupSmallGroupRole
            // 
            this.mnuSetupSmallGroupRole.Name = "mnuSetupSmallGroupRole";
            this.mnuSetupSmallGroupRole.Size = new System.Drawing.Size(241, 22);
            this.mnuSetupSmallGroupRole.Tag = "Manage Adult Small Group Roles";
            this.mnuSetupSmallGroupRole.Text = "Adult Small Group Role";
            this.mnuSetupSmallGroupRole.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSmallGroupRole.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSmallGroupRole.Click += new System.EventHandler(this.mnuSetupSmallGroupRole_Click);
            // 
            // mnuSetupSmallGroupFrequency
            // 
            this.mnuSetupSmallGroupFrequency.Name = "mnuSetupSmallGroupFrequency";
            this.mnuSetupSmallGroupFrequency.Size = new System.Drawing.Size(241, 22);
            this.mnuSetupSmallGroupFrequency.Tag = "Manage Adult Small Group Frequencies";
            this.mnuSetupSmallGroupFrequency.Text = "Adult Small Group Frequency";
            this.mnuSetupSmallGroupFrequency.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSmallGroupFrequency.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSmallGroupFrequency.Click += new System.EventHandler(this.mnuSetupSmallGroupFrequency_Click);
            // 
            // mnuSetupSmallGroupMeetingDay
            // 
            this.mnuSetupSmallGroupMeetingDay.Name = "mnuSetupSmallGroupMeetingDay";
            this.mnuSetupSmallGroupMeetingDay.Size = new System.Drawing.Size(241, 22);
            this.mnuSetupSmallGroupMeetingDay.Tag = "Manage Adult Small Group Meeting Days";
            this.mnuSetupSmallGroupMeetingDay.Text = "Adult Small Group Meeting Day";
            this.mnuSetupSmallGroupMeetingDay.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSmallGroupMeetingDay.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSmallGroupMeetingDay.Click += new System.EventHandler(this.mnuSetupSmallGroupMeetingDay_Click);
            // 
            // mnuSetupSmallGroupTimeOfDay
            // 
            this.mnuSetupSmallGroupTimeOfDay.Name = "mnuSetupSmallGroupTimeOfDay";
            this.mnuSetupSmallGroupTimeOfDay.Size = new System.Drawing.Size(241, 22);
            this.mnuSetupSmallGroupTimeOfDay.Tag = "Manage Adult Small Group Time of Day";
            this.mnuSetupSmallGroupTimeOfDay.Text = "Adult Small Group Time of Day";
            this.mnuSetupSmallGroupTimeOfDay.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupSmallGroupTimeOfDay.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupSmallGroupTimeOfDay.Click += new System.EventHandler(this.mnuSetupSmallGroupTimeOfDay_Click);
            // 
            // mnu0MachineSetup
            // 
            this.mnu0MachineSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLabelPrinter,
            this.mnuCheckScanner,
            this.mnuSetCampusLocation});
            this.mnu0MachineSetup.Name = "mnu0MachineSetup";
            this.mnu0MachineSetup.Size = new System.Drawing.Size(204, 22);
            this.mnu0MachineSetup.Tag = "Machine Setup";
            this.mnu0MachineSetup.Text = "Machine Setup";
            // 
            // mnuLabelPrinter
            // 
            this.mnuLabelPrinter.Name = "mnuLabelPrinter";
            this.mnuLabelPrinter.Size = new System.Drawing.Size(167, 22);
            this.mnuLabelPrinter.Tag = "Enable or Disable this PC for label printing";
            this.mnuLabelPrinter.Text = "Label Printer";
            this.mnuLabelPrinter.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuLabelPrinter.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuLabelPrinter.Click += new System.EventHandler(this.mnuLabelPrinter_Click);
            // 
            // mnuCheckScanner
            // 
            this.mnuCheckScanner.Name = "mnuCheckScanner";
            this.mnuCheckScanner.Size = new System.Drawing.Size(167, 22);
            this.mnuCheckScanner.Tag = "Enable or Disable this PC for Check Scanning";
            this.mnuCheckScanner.Text = "Check Scanner";
            this.mnuCheckScanner.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuCheckScanner.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuCheckScanner.Click += new System.EventHandler(this.mnuCheckScanner_Click);
            // 
            // mnuSetCampusLocation
            // 
            this.mnuSetCampusLocation.Name = "mnuSetCampusLocation";
            this.mnuSetCampusLocation.Size = new System.Drawing.Size(167, 22);
            this.mnuSetCampusLocation.Tag = "Set Campus Location of this Machine";
            this.mnuSetCampusLocation.Text = "Campus Location";
            this.mnuSetCampusLocation.Click += new System.EventHandler(this.mnuSetCampusLocation_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(201, 6);
            // 
            // mnuSetupCampuses
            // 
            this.mnuSetupCampuses.Name = "mnuSetupCampuses";
            this.mnuSetupCampuses.Size = new System.Drawing.Size(204, 22);
            this.mnuSetupCampuses.Tag = "Manage Campuses";
            this.mnuSetupCampuses.Text = "Campuses";
            this.mnuSetupCampuses.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupCampuses.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupCampuses.Click += new System.EventHandler(this.mnuSetupCampuses_Click);
            // 
            // mnuReindexDatabase
            // 
            this.mnuReindexDatabase.Name = "mnuReindexDatabase";
            this.mnuReindexDatabase.Size = new System.Drawing.Size(204, 22);
            this.mnuReindexDatabase.Tag = "Reindex one or more tables in the Database";
            this.mnuReindexDatabase.Text = "Reindex Database";
            this.mnuReindexDatabase.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuReindexDatabase.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuReindexDatabase.Click += new System.EventHandler(this.mnuReindexDatabase_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpAbout,
            this.mnuHelpRequestAFeature});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(44, 20);
            this.mnuHelp.Text = "Help";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Size = new System.Drawing.Size(234, 22);
            this.mnuHelpAbout.Tag = "Show the About Screen";
            this.mnuHelpAbout.Text = "About";
            this.mnuHelpAbout.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuHelpAbout.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // mnuHelpRequestAFeature
            // 
            this.mnuHelpRequestAFeature.Name = "mnuHelpRequestAFeature";
            this.mnuHelpRequestAFeature.Size = new System.Drawing.Size(234, 22);
            this.mnuHelpRequestAFeature.Tag = "Request a Feature or a Change via Email";
            this.mnuHelpRequestAFeature.Text = "Request a Feature or a Change";
            this.mnuHelpRequestAFeature.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuHelpRequestAFeature.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuHelpRequestAFeature.Click += new System.EventHandler(this.mnuHelpRequestAFeature_Click);
            // 
            // ofdMain
            // 
            this.ofdMain.FileName = "ofdMain";
            // 
            // pdlgMain
            // 
            this.pdlgMain.AllowPrintToFile = false;
            this.pdlgMain.UseEXDialog = true;
            // 
            // mnuSetupParentLocations
            // 
            this.mnuSetupParentLocations.Name = "mnuSetupParentLocations";
            this.mnuSetupParentLocations.Size = new System.Drawing.Size(217, 22);
            this.mnuSetupParentLocations.Tag = "Manage Parent locations for calling during services";
            this.mnuSetupParentLocations.Text = "Parent Locations";
            this.mnuSetupParentLocations.MouseLeave += new System.EventHandler(this.mnu_MouseLeave);
            this.mnuSetupParentLocations.MouseEnter += new System.EventHandler(this.mnu_MouseEnter);
            this.mnuSetupParentLocations.Click += new System.EventHandler(this.mnuSetupParentLocations_Click);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(887, 544);
            this.Controls.Add(this.pnlLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "fMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.fMain_Load);
            this.Activated += new System.EventHandler(this.fMain_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fMain_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.pnlLogo.ResumeLayout(false);
            this.pnlLogo.PerformLayout();
            this.statMain.ResumeLayout(false);
            this.statMain.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLogo;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStripMenuItem mnuFilePeople;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupGroupMaintenance;
        private System.Windows.Forms.ToolStripMenuItem mnu0UsersMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuFinancial;
        private System.Windows.Forms.ToolStripMenuItem mnuFinancialReceiveFunds;
        private System.Windows.Forms.ToolStripMenuItem mnuFinancialProcessDeposit;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnu0CheckinSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupServices;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupClasses;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnu0PersonalSettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupPromptOnExit;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupFormColorPicker;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupGridColorPicker;
        private System.Windows.Forms.ToolStripMenuItem mnuChildrensMinistry;
        private System.Windows.Forms.ToolStripMenuItem mnuCMCheckIn;
        private System.Windows.Forms.StatusStrip statMain;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentUser;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentMenuAction;
        private System.Windows.Forms.ToolStripStatusLabel lblWhat;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupUserMaintenance;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupChangeMyPassword;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpRequestAFeature;
        private System.Windows.Forms.Timer tmrShutdown;
        private System.Windows.Forms.ToolStripMenuItem mnuFileDataChangeWorkflow;
        private System.Windows.Forms.ToolStripMenuItem mnuCMVolunteerLabelPrinting;
        private System.Windows.Forms.ToolStripMenuItem mnu0CInReports;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsQuickCount;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsClassRoster;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsNewFamilies;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsOutOfAge;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsGold;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsContact;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsSmallGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsSmallGroupAbsence;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsAttendanceTrend;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsStudentList;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsMissingFamilies;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsLabelUsage;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsAttendanceHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsSmallGroupRules;
        private System.Windows.Forms.ToolStripMenuItem mnu0FReportsFinancial;
        private System.Windows.Forms.ToolStripMenuItem mnuCMEmailToParents;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupDisplayToolTips;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSmallGroups;
        private System.Windows.Forms.ToolStripMenuItem mnu0FinancialSetupMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupGLAccounts;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupGroupType;
        private System.Windows.Forms.ToolStripMenuItem mnuFReportListOfContributorsWithoutAnEmailAddress;
        private System.Windows.Forms.ToolStripMenuItem mnuFReportPrintGivingStatements;
        private System.Windows.Forms.OpenFileDialog ofdMain;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupLocateAdobeAcrobatReader;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSelectStatementPrinter;
        private System.Windows.Forms.PrintDialog pdlgMain;
        private System.Windows.Forms.ToolStripMenuItem mnuCInReportsBirthday;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupAddWivesToHusbandGivingUnit;
        private System.Windows.Forms.ToolStripMenuItem mnuFinancialContributorContactManager;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupShowRecordIdsInGrids;
        private System.Windows.Forms.ToolStripMenuItem mnu0GReportsGeneral;
        private System.Windows.Forms.ToolStripMenuItem mnuGReportGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnu0CUtilities;
        private System.Windows.Forms.ToolStripMenuItem mnuCMPromoteSundaySchoolChildrenToNextGrade;
        private System.Windows.Forms.ToolStripMenuItem mnuCMChangePreferredService;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuCMRemoveChildrenFromClassAssignment;
        private System.Windows.Forms.ToolStripMenuItem mnuCMRemoveChildrenFromSmallGroupAssignment;
        private System.Windows.Forms.ToolStripMenuItem mnuYouthMinistry;
        private System.Windows.Forms.ToolStripMenuItem mnuYouthAdultCheckIn;
        private System.Windows.Forms.ToolStripMenuItem mnuFinancialContributorQuery;
        private System.Windows.Forms.ToolStripMenuItem mnuGReportDates;
        private System.Windows.Forms.ToolStripMenuItem mnuGReportUserRole;
        private System.Windows.Forms.ToolStripMenuItem mnuYouthEmailToParents;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnu0YouthUtilities;
        private System.Windows.Forms.ToolStripMenuItem mnuYouthPromoteSchoolChildrenToNextGrade;
        private System.Windows.Forms.ToolStripMenuItem mnuYouthGradeMatching;
        private System.Windows.Forms.ToolStripMenuItem mnuCMGradeMatching;
        private System.Windows.Forms.ToolStripMenuItem mnu0AdultSmallGroupsMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSmallGroupType;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSmallGroupLifeStage;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSmallGroupRole;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSmallGroupFrequency;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSmallGroupMeetingDay;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupSmallGroupTimeOfDay;
        private System.Windows.Forms.ToolStripMenuItem mnu0FileAdultSmallGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuFileManageAdultSmallGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuFileAdultSmallGroupAttendance;
        private System.Windows.Forms.ToolStripMenuItem mnu0ASGReports;
        private System.Windows.Forms.ToolStripMenuItem mnuASGReportAdultSmallGroupAttendance;
        private System.Windows.Forms.ToolStripMenuItem mnuASGAnalysisReports;
        private System.Windows.Forms.ToolStripMenuItem mnuAttendsSundayNotInSmallGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuFinancialContributorAnalysis;
        private System.Windows.Forms.ToolStripMenuItem mnu0MachineSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuLabelPrinter;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckScanner;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem mnuCMAssociateBarCodeToPerson;
        private System.Windows.Forms.ToolStripMenuItem mnuYouthAssociateBarCodeToPerson;
        private System.Windows.Forms.ToolStripMenuItem mnuGRPossibleDuplicatePersons;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupAddParentPassword;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupChangeClassPassword;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupVolunteerPassword;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupCampuses;
        private System.Windows.Forms.ToolStripMenuItem mnuSetCampusLocation;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupLateArrivalPassword;
        private System.Windows.Forms.ToolStripMenuItem mnuReindexDatabase;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupParentLocations;
    }
}
