/*
 * Holds the declared state and the disposal step of a person form derived from fBaseForm. That
 * state is integer column positions for the form's grids; the labels, text and combo boxes, tab
 * pages, grids, buttons, check boxes and context menus that make up the screen; and the cPerson,
 * cPersonFamily and cFamily objects with the ids of the person and family being shown. Every
 * control field and object reference is null, and each id is zero, until something assigns it.
 * Dispose releases the components container only when called through an explicit dispose, and it
 * always passes control on to the base form afterwards.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;


namespace EldeNia.Forms
{
    public partial class fPerson : fBaseForm
    {
        #region [Fields(1):Private]

        /// <summary>
        /// Zero-based column positions for the family grid, running without gaps from 0 to 7. Each
        /// group of constants below restarts at 0 for its own grid, so a value such as 0 or 2 names
        /// a different column in each grid and must not be reused across groups. Because these are
        /// const, the compiler copies the value into every expression that reads it, so moving a
        /// grid column means changing the matching constant here.
        /// </summary>
        private const int _FamilyPersonFamilyIdCol = 0;
        private const int _FamilyPersonIdCol = 1;
        private const int _FamilyLNameCol = 2;
        private const int _FamilyFNameCol = 3;
        private const int _FamilyMiddleNameCol = 4;
        private const int _FamilySuffixCol = 5;
        private const int _FamilyRelationCol = 6;
        private const int _FamilyGenderCol = 7;
        /// <summary>
        /// Address grid positions, contiguous from 0 to 6, so a grid matching this set needs at
        /// least seven columns for _AddressZipCol to be a valid index.
        /// </summary>
        private const int _AddressIdCol = 0;
        private const int _AddressTypeCol = 1;
        private const int _Address1Col = 2;
        private const int _Address2Col = 3;
        private const int _AddressCityCol = 4;
        private const int _AddressStateCol = 5;
        private const int _AddressZipCol = 6;
        /// <summary>
        /// Contact grid positions, contiguous from 0 to 2.
        /// </summary>
        private const int _ContactIdCol = 0;
        private const int _ContactTypeCol = 1;
        private const int _ContactCol = 2;
        /// <summary>
        /// Only the first two date grid positions, 0 and 1, have constants; nothing here names any
        /// later column of that grid.
        /// </summary>
        private const int _DateIdCol = 0;
        private const int _DateTypeCol = 1;
        /// <summary>
        /// Giving unit person positions run 0 to 4 and then jump to 11 for the term date. Positions
        /// 5 through 10 have no constant here, so a grid read with _GivingUnitPerson_TermDateCol
        /// needs at least twelve columns, or index 11 falls outside its column collection.
        /// </summary>
        private const int _GivingUnitPersonIdCol = 0;
        private const int _GivingUnitPerson_GivingUnitIdCol = 1;
        private const int _GivingUnitPerson_PersonIdCol = 2;
        private const int _GivingUnitPerson_LastNameCol = 3;
        private const int _GivingUnitPerson_FirstNameCol = 4;
        private const int _GivingUnitPerson_TermDateCol = 11;
        private const int _CommentIdCol = 0;
        private const int _CommentTypeCol = 1;
        private const int _CommentCommentCol = 2;
        /// <summary>
        /// Group grid positions are 0, 1 and 2, then 4 for the event date. Position 3 has no name
        /// here, so the event date is the fifth column, not the fourth.
        /// </summary>
        private const int _GroupIdCol = 0;
        private const int _GroupTypeIdCol = 1;
        private const int _GroupTypeCol = 2;
        private const int _GroupEventDateCol = 4;
        /// <summary>
        /// Attendance grid positions, contiguous from 0 to 2.
        /// </summary>
        private const int _AttendanceIdCol = 0;
        private const int _AttendanceDateCol = 1;
        private const int _AttendanceCampusCol = 2;
        /// <summary>
        /// Giving record positions are 0, then 4 through 7. Positions 1 to 3 have no constant here,
        /// so _GivingTotalCol at 7 needs a grid of at least eight columns. The amount, bills, coin
        /// and total positions are consecutive, so inserting a column between them shifts every
        /// later value by one.
        /// </summary>
        private const int _GivingRecordIdCol = 0;
        private const int _GivingAmountCol = 4;
        private const int _GivingBillsCol = 5;
        private const int _GivingCoinCol = 6;
        private const int _GivingTotalCol = 7;
        /// <summary>
        /// Adult small group positions, contiguous from 0 to 2, with the same meaning of 0 as a
        /// record key position that the other groups give their first column.
        /// </summary>
        private const int _AdultSmallGroupRecordIdCol = 0;
        private const int _AdultSmallGroupIdCol = 1;
        private const int _AdultSmallGroupNameCol = 2;


        /// <summary>
        /// Control fields for the screen, mixing standard WinForms types such as Label, Button,
        /// TabPage and DataGridView with the custom OCDTextControl, OCDComboControl and
        /// OCDTableLayoutPanel types. Declaring a field creates no control: each stays null until
        /// constructed and assigned, so any code that touches one earlier throws
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblMiddleName;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSuffix;
        private EldeNia.Controls.OCDTextControl txtPreferedName;
        private System.Windows.Forms.Label lblPreferredName;
        private EldeNia.Controls.OCDTextControl txtLastName;
        private EldeNia.Controls.OCDTextControl txtFirstName;
        private EldeNia.Controls.OCDTextControl txtMiddleName;
        private System.Windows.Forms.Label label7;
        private EldeNia.Controls.OCDComboControl cboGender;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDComboControl cboChurchStatus;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDComboControl cboMaritalStatus;
        private EldeNia.Controls.OCDComboControl cboDirectory;
        private System.Windows.Forms.Label label3;
        private EldeNia.Controls.OCDComboControl cboTitle;
        private EldeNia.Controls.OCDComboControl cboSuffix;
        private System.Windows.Forms.Label label5;
        private EldeNia.Controls.OCDComboControl cboFamilyRelation;
        /// <summary>
        /// One TabControl carries the detail tab pages declared among these fields. Each page's
        /// grid, buttons or text box appears as a separate field rather than being reached through
        /// the page.
        /// </summary>
        private System.Windows.Forms.TabControl tcDetails;
        private System.Windows.Forms.TabPage tabAddresses;
        private System.Windows.Forms.TabPage tabContacts;
        private System.Windows.Forms.TabPage tabGroups;
        private System.Windows.Forms.TabPage tabDates;
        private System.Windows.Forms.TabPage tabGiving;
        private System.Windows.Forms.TabPage tabFamily;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView grvFamily;
        private System.Windows.Forms.Button btnAddAddress;
        private System.Windows.Forms.DataGridView grvAddresses;
        private System.Windows.Forms.Button btnDeleteAddress;
        private System.Windows.Forms.Button btnChangeAddress;
        private System.Windows.Forms.Button btnViewAddress;
        private System.Windows.Forms.Button btnDeleteContact;
        private System.Windows.Forms.Button btnChangeContact;
        private System.Windows.Forms.Button btnViewContact;
        private System.Windows.Forms.Button btnAddContact;
        private System.Windows.Forms.DataGridView grvContacts;
        private System.Windows.Forms.Button btnDeleteGroup;
        private System.Windows.Forms.Button btnChangeGroup;
        private System.Windows.Forms.Button btnViewGroup;
        private System.Windows.Forms.Button btnAddGroup;
        private System.Windows.Forms.DataGridView grvGroups;
        private System.Windows.Forms.Button btnDeleteDate;
        private System.Windows.Forms.Button btnChangeDate;
        private System.Windows.Forms.Button btnViewDate;
        private System.Windows.Forms.Button btnAddDate;
        private System.Windows.Forms.DataGridView grvDates;
        private System.Windows.Forms.Button btnDeleteGivingUnit;
        private System.Windows.Forms.Button btnAddGivingUnit;
        private System.Windows.Forms.DataGridView grvGivingUnit;
        private System.Windows.Forms.Button btnDeleteFamilyMember;
        private System.Windows.Forms.Button btnChangeFamilyMember;
        private System.Windows.Forms.Button btnViewFamilyMember;
        private System.Windows.Forms.Button btnAddFamilyMember;
        /// <summary>
        /// txtMailingLabelPreview is a plain TextBox, unlike the name fields above, which use
        /// OCDTextControl, so it lacks anything that custom type adds.
        /// </summary>
        private System.Windows.Forms.TextBox txtMailingLabelPreview;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private EldeNia.Controls.OCDComboControl cboMailingLabelFormat;
        private System.Windows.Forms.TabPage tabComments;
        private System.Windows.Forms.Button btnDeleteComments;
        private System.Windows.Forms.Button btnChangeComments;
        private System.Windows.Forms.Button btnViewComments;
        private System.Windows.Forms.Button btnAddComments;
        private System.Windows.Forms.DataGridView grvComments;
        private EldeNia.Controls.OCDTableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnHistoryFamily;
        private System.Windows.Forms.Button btnHistoryAddress;
        private System.Windows.Forms.Button btnHistoryContact;
        private System.Windows.Forms.Button btnHistoryGroup;
        private System.Windows.Forms.Button btnHistoryDate;
        private System.Windows.Forms.Button btnHistoryGivingUnit;
        private System.Windows.Forms.Button btnHistoryComment;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDComboControl cboSchoolGrade;
        private System.Windows.Forms.TabPage tabHomePhone;
        private System.Windows.Forms.Label label8;
        private EldeNia.Controls.OCDComboControl cboHomePhonePublicDisplay;
        private System.Windows.Forms.Label label10;
        private EldeNia.Controls.OCDTextControl txtHomePhone;
        private System.Windows.Forms.Button btnHistoryHomePhone;
        private System.Windows.Forms.TabPage tabCheckInComment;
        private System.Windows.Forms.Button btnHistoryCheckInComment;
        private EldeNia.Controls.OCDTextControl txtCheckInComment;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnTerminateGivingUnit;
        private System.Windows.Forms.Button btnRefreshFamily;
        private System.Windows.Forms.TabPage tabContributions;
        private System.Windows.Forms.Button btnHistoryContributions;
        private System.Windows.Forms.Button btnDeleteContributions;
        private System.Windows.Forms.Button btnChangeContributions;
        private System.Windows.Forms.Button btnViewContributions;
        private System.Windows.Forms.Button btnAddContributions;
        private System.Windows.Forms.DataGridView grvContributions;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// LinkLabel raises LinkClicked rather than behaving like a static Label, so clicking
        /// lnkMap runs code only if a handler is attached to that event.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnkMap;
        private System.Windows.Forms.Button btnAssociateAccount;
        /// <summary>
        /// txtCheckScan is another plain TextBox rather than OCDTextControl, placed next to the
        /// lblScanCheckNow label.
        /// </summary>
        private System.Windows.Forms.TextBox txtCheckScan;
        private System.Windows.Forms.Label lblScanCheckNow;
        /// <summary>
        /// chkCheckInRights, chkYouthCheckin and chkAdultSmallGroupAdmin are CheckBox fields, so
        /// each exposes a Checked state, and a CheckState when three-state mode is on.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCheckInRights;
        private System.Windows.Forms.TabPage tabAttendance;
        private EldeNia.Controls.OCDComboControl cboPreferredService;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnDeleteAttendance;
        private System.Windows.Forms.DataGridView grvAttendance;
        private System.Windows.Forms.Label lblAttendanceRecords;
        private EldeNia.Controls.OCDComboControl cboSmallGroup;
        private System.Windows.Forms.Label label16;
        private EldeNia.Controls.OCDComboControl cboAssignedClass;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnViewAttendance;
        private System.Windows.Forms.Button btnCopyFamilyClipboard;
        private System.Windows.Forms.Button btnCopyHomePhoneClipboard;
        private System.Windows.Forms.Button btnCopyAddressClipboard;
        private System.Windows.Forms.Button btnCopyContactClipboard;
        private System.Windows.Forms.Button btnSend;
        /// <summary>
        /// A single ToolTip component can hold hint text for many controls on the form through
        /// SetToolTip, so one field serves every control rather than one per control.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnMoveContributions;
        private System.Windows.Forms.Button btnMoveAttendance;
        private System.Windows.Forms.Button btnMoveComment;
        private System.Windows.Forms.Button btnMoveContacts;
        private System.Windows.Forms.Button btnMoveDates;
        private System.Windows.Forms.Button btnMoveGroups;
        private System.Windows.Forms.Button btnStatement;
        private System.Windows.Forms.CheckBox chkYouthCheckin;
        private System.Windows.Forms.TabPage tabSmallGroups;
        private System.Windows.Forms.Button btnMoveAdultSmallGroups;
        private System.Windows.Forms.Button btnHistoryAdultSmallGroups;
        private System.Windows.Forms.Button btnDeleteAdultSmallGroups;
        private System.Windows.Forms.Button btnChangeAdultSmallGroups;
        private System.Windows.Forms.Button btnViewAdultSmallGroups;
        private System.Windows.Forms.Button btnAddAdultSmallGroups;
        private System.Windows.Forms.DataGridView grvAdultSmallGroups;
        private System.Windows.Forms.Button btnAdultSmallGroupAttendance;
        private System.Windows.Forms.CheckBox chkAdultSmallGroupAdmin;
        private System.Windows.Forms.Label label13;
        private EldeNia.Controls.OCDComboControl cboCampus;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnAssignCore;
        private EldeNia.Controls.OCDTextControl txtCoreNumber;
        private System.Windows.Forms.Button btnExportAttendance;
        /// <summary>
        /// Ten context menus follow, one per grid name, and each pairs with four private items:
        /// export entire grid, export selected records, a separator and cancel. The
        /// ContextMenuStrip fields are protected so forms derived from fPerson can reach them,
        /// while their items stay private to this class.
        /// </summary>
        protected System.Windows.Forms.ContextMenuStrip popupFamilyGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuFamilyExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuFamilyExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuFamilyCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupAddressGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAddressExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAddressExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuAddressCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupContactsGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuContactsExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuContactsExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuContactsCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupDatesGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuDatesExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuDatesExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuDatesCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupGroupsGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupsExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupsExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupsCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupAttendanceGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAttendanceExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAttendanceExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuAttendanceCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupCommentsGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuCommentsExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuCommentsExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuCommentsCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupGivingUnitGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuGivingUnitsExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuGivingUnitsExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuGivingUnitsCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupContributionGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuContributionsExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuContributionsExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuContributionsCancelPopup;
        protected System.Windows.Forms.ContextMenuStrip popupAdultSmallGroupsGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAdultSmallGroupsExportEntireGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAdultSmallGroupsExportSelectedRecords;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnuAdultSmallGroupsCancelPopup;
        /// <summary>
        /// Business objects for the record being shown; all three start as null and stay null until
        /// assigned, so code that reads them first must check for null.
        /// </summary>
        private cPerson _person;
        private cPersonFamily _personFamily;
        private cFamily _family;
        /// <summary>
        /// Integer ids of the person and the family, which default to 0 until assigned, so 0 here
        /// means not yet set unless something stores 0 as a real id.
        /// </summary>
        private int _PersonId;
        private int _FamilyId;
        private delegateName d = null;
        /// <summary>
        /// Typed only as the base Delegate class, so calling it needs DynamicInvoke with the right
        /// arguments or a cast to a concrete delegate type. It stays null until assigned.
        /// </summary>
        private Delegate _parentPointer;



        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when the call comes from an explicit Dispose and false when it
            // comes from the finalizer, where managed objects must not be touched. The null check
            // covers a form whose components container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it, which releases
                // them together instead of one by one.
                components.Dispose();
            }
            // Runs in both the disposing and the finalizer paths so the base Form can release its
            // window handle and child controls. Leaving this call out would leave those resources
            // undisposed whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
