/*
 * Runs the main window of the application. A caller constructs it, then passes the shared
 * application object through Populate. The Load handler then sets the title, restores saved
 * checkmarks, enables menu items by the user's roles, flags pending workflow work and labels the
 * machine's campus. Each menu click either toggles a saved setting or opens a tool form. Most tool
 * forms are kept to a single instance through the application's form stack, keyed by the form's
 * Tag. Every close path, whether the Exit item, the title bar, the midnight timer or a campus
 * change, goes through shutDown, which may ask for confirmation, logs the user out and releases
 * the application object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Reports;
using OCDBusinessData;

namespace EldeNia.Forms
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Shared application context that every handler reads for settings, security, managers and
        /// the form stack. It is null until Populate runs and is set back to null by shutDown once
        /// a close goes ahead. So Populate must come before the form loads, and nothing on this
        /// instance should touch _App after a completed close.
        /// </summary>
        private cApplication _App = null;

        /// <summary>
        /// The designer code builds the whole menu tree here and sets tmrShutdown to Enabled with a
        /// 60000 ms interval. The date rollover check therefore starts ticking about once a minute
        /// from construction. The window is not usable until Populate supplies the application
        /// object, because fMain_Load dereferences _App straight away.
        /// </summary>
        public fMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Convenience overload that forwards to the two-argument version, passing true for
        /// showCancelButton.
        /// </summary>
        public void Populate(cApplication appl)
        {
            Populate(appl, true);
        }

        /// <summary>
        /// Stores the application object and paints the logo panel with the user's chosen form
        /// color. Call it after the constructor and before Show. The Load handler, the timer's
        /// close path and every menu handler depend on _App being set.
        /// </summary>
        public void Populate(cApplication appl, bool showCancelButton)
        {
            this._App = appl;
            pnlLogo.BackColor = _App.Settings.ChoosenFormColor;
        }

        /// <summary>
        /// Every way of closing reaches this handler: the title bar, the Exit item, the midnight
        /// timer and a campus change. That makes shutDown the single place where the exit prompt
        /// and logout happen.
        /// </summary>
        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            shutDown(e);
        }
        /// <summary>
        /// If Prompt on Exit is checked and the user answers No, the method sets e.Cancel and
        /// returns before logging out, so the window stays open with _App intact. Otherwise it logs
        /// the user out by id and drops the application reference. This also covers the timer and
        /// campus paths, which clear the checkmark first so no question is asked.
        /// </summary>
        private void shutDown(FormClosingEventArgs e)
        {
            if (mnuSetupPromptOnExit.Checked)
            {
                if (!_App.WinUtils.YesNo(string.Format("Close the '{0}' application?", _App.Settings.ApplicationName), "Close Application"))
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Logout happens only after the confirmation step, so a cancelled close leaves the
            // session active and the user still logged in.
            _App.Security.LogOut(_App.Settings.UserId);

            _App = null;
        }

        /// <summary>
        /// The order of steps matters. The saved checkmarks load before setSecurity, so the tooltip
        /// setting forced on check-in-only users overrides the saved one. workFlowNotification runs
        /// after setSecurity because it does nothing unless the workflow item is still enabled.
        /// Visibility rules and the campus label come last.
        /// </summary>
        private void fMain_Load(object sender, EventArgs e)
        {
            // In development mode the title becomes the application name, the words Training Mode
            // !!!! and the configured testing date. Outside that mode it is the plain application
            // name.
            if (_App.WinUtils.DevMode())
            {
                Text = string.Format("{0} Training Mode !!!! {1}", _App.Settings.ApplicationName, Properties.Settings.Default.TestingDate);
            }
            else
            {
                Text = _App.Settings.ApplicationName;
            }
            // Both checkmarks come from the saved user settings. Their click handlers write them
            // back, so the window opens with the last saved choice.
            mnuSetupPromptOnExit.Checked = Properties.Settings.Default.PromptOnExit;
            mnuSetupDisplayToolTips.Checked = Properties.Settings.Default.ShowTooltips;
            setSecurity();

            // These two checkmarks come from MachineManager, not from user settings. They match
            // the per-machine saves done by mnuLabelPrinter_Click and mnuCheckScanner_Click.
            mnuLabelPrinter.Checked = _App.MachineManager.HasLabelPrinter;
            mnuCheckScanner.Checked = _App.MachineManager.HasCheckScanner;

            workFlowNotification();

            // Round-robin small group mode hides eight small group and assignment items. Visible
            // is separate from the Enabled state that setSecurity sets, so a hidden item stays
            // hidden whatever roles the user holds.
            if (_App.Settings.RoundRobinSmallGroupRules)
            {
                mnuAttendsSundayNotInSmallGroup.Visible = false;
                mnuCMChangePreferredService.Visible = false;
                mnuCMRemoveChildrenFromClassAssignment.Visible = false;
                mnuCMRemoveChildrenFromSmallGroupAssignment.Visible = false;
                mnuCInReportsGold.Visible = false;
                mnuCInReportsSmallGroup.Visible = false;
                mnuCInReportsSmallGroupAbsence.Visible = false;
                mnuCInReportsSmallGroupRules.Visible = false;
            }
            else
            {
                // Outside round-robin mode, Small Group Rules is visible only while a debugger is
                // attached to the process.
                mnuCInReportsSmallGroupRules.Visible = System.Diagnostics.Debugger.IsAttached;
            }
            // Runs last so the campus menu text and the status bar user label show the campus
            // currently recorded for this machine name.
            setCampusMenu();
        }

        /// <summary>
        /// Captured once, when the form instance is created, and not reassigned anywhere in this
        /// class. It therefore marks the calendar day the session started.
        /// </summary>
        private DateTime _lastTime = DateTime.Today;
        /// <summary>
        /// Fires every 60000 ms, so once a minute. When today's date is later than the session's
        /// start day, it unchecks Prompt on Exit so shutDown will not ask, then closes the window,
        /// which logs the user out. For example, a session started at 23:50 closes at the first
        /// tick after midnight, about a minute later at most. Unchecking here never calls
        /// Settings.Save, so the saved prompt preference is the same at the next start.
        /// </summary>
        private void tmrShutdown_Tick(object sender, EventArgs e)
        {
            if (DateTime.Today.Date > _lastTime.Date)
            {
                mnuSetupPromptOnExit.Checked = false;
                Close();
            }
        }

        /// <summary>
        /// Colors the Data Change Workflow item red when work is assigned to this user, or when any
        /// workflow records are pending at all, and black otherwise. If the item was disabled by
        /// setSecurity, the whole method does nothing and the color is left alone. The
        /// assigned-work message box is shown at most once, because WorkFlowMessageShown on the
        /// shared settings is checked before showing it. Later calls still repaint the item red.
        /// </summary>
        private void workFlowNotification()
        {
            if (mnuFileDataChangeWorkflow.Enabled)
            {
                if (_App.WorkflowManager.WorkAssigned(_App.Settings.UserId))
                {
                    mnuFileDataChangeWorkflow.ForeColor = Color.Red;
                    // Returning here skips only the message; the red color has already been
                    // applied above.
                    if (_App.Settings.WorkFlowMessageShown)
                    {
                        return;
                    }
                    // The flag is set before the message box is shown, so any call made while or
                    // after it is displayed returns early instead of showing it again.
                    _App.Settings.WorkFlowMessageShown = true;
                    _App.WinUtils.MessageOK("You have Workflow tasks assigned", "Please review Workflow");
                }
                else
                {
                    // No work is assigned to this user here. Pending records from anyone still
                    // turn the item red, but no message is shown.
                    if (_App.WorkflowManager.WorkFlowRecordsPending())
                    {
                        mnuFileDataChangeWorkflow.ForeColor = Color.Red;
                    }
                    else
                    {
                        mnuFileDataChangeWorkflow.ForeColor = Color.Black;
                    }

                }
            }
        }

        /// <summary>
        /// Re-runs the workflow check every time the main window becomes active again. This lets
        /// the menu color catch up with changes made in other windows, such as approving records in
        /// the workflow form.
        /// </summary>
        private void fMain_Activated(object sender, EventArgs e)
        {
            workFlowNotification();
        }

        /// <summary>
        /// F1 requests help for this window by passing the form's Name. The designer sets that Name
        /// to fMain.
        /// </summary>
        private void fMain_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                _App.ProcessHelpRequest(this.Name);
            }
        }
        /// <summary>
        /// Developer and PastoralMon users keep every item enabled. Everyone else starts from a
        /// broad deny list and then gets items back through additive role blocks. A user with
        /// several roles gets the union of what each block grants, since no block disables
        /// anything. Items missing from the deny list are never touched here: the check-in reports,
        /// Prompt on Exit, the color pickers, Reindex Database and About. Those rely on their own
        /// handler checks, where they have any.
        /// </summary>
        private void setSecurity()
        {
            if (_App.Security.UserHasRole(_App.Settings.UserId, "Developer")
                || _App.Security.UserHasRole(_App.Settings.UserId, "PastoralMon"))
            {
                //no restrictions
                return;
            }

            // Deny-all baseline. Show Record Ids in Grids is hidden rather than disabled, and only
            // the PastoralNM block makes it visible again. Disabling the Machine Setup parent also
            // blocks its three children until some role block re-enables the parent.
            mnuFilePeople.Enabled = false;
            mnuFileManageAdultSmallGroups.Enabled = false;
            mnuFileAdultSmallGroupAttendance.Enabled = false;
            mnuASGReportAdultSmallGroupAttendance.Enabled = false;
            mnuASGAnalysisReports.Enabled = false;
            mnuAttendsSundayNotInSmallGroup.Enabled = false;
            mnuFileDataChangeWorkflow.Enabled = false;
            mnuFinancialProcessDeposit.Enabled = false;
            mnuFinancialReceiveFunds.Enabled = false;
            mnuFinancialContributorContactManager.Enabled = false;
            mnuFinancialContributorQuery.Enabled = false;
            mnuFinancialContributorAnalysis.Enabled = false;
            mnuCMCheckIn.Enabled = false;
            mnuCMVolunteerLabelPrinting.Enabled = false;
            mnuCMRemoveChildrenFromClassAssignment.Enabled = false;
            mnuCMRemoveChildrenFromSmallGroupAssignment.Enabled = false;
            mnuCMChangePreferredService.Enabled = false;
            mnuCMEmailToParents.Enabled = false;
            mnuCMGradeMatching.Enabled = false;
            mnuCMPromoteSundaySchoolChildrenToNextGrade.Enabled = false;
            mnuYouthAdultCheckIn.Enabled = false;
            mnuYouthEmailToParents.Enabled = false;
            mnuYouthGradeMatching.Enabled = false;
            mnuYouthPromoteSchoolChildrenToNextGrade.Enabled = false;
            mnuSetupChangeMyPassword.Enabled = false;
            mnuSetupUserMaintenance.Enabled = false;
            mnuSetupGroupMaintenance.Enabled = false;
            mnuSetupGroupType.Enabled = false;
            mnuSetupUserMaintenance.Enabled = false;
            mnuSetupGLAccounts.Enabled = false;
            mnuSetupAddWivesToHusbandGivingUnit.Enabled = false;
            mnuSetupServices.Enabled = false;
            mnuSetupClasses.Enabled = false;
            mnuSetupParentLocations.Enabled = false;
            mnuSetupSmallGroups.Enabled = false;
            mnuSetupShowRecordIdsInGrids.Visible = false;
            mnuSetupSmallGroupFrequency.Enabled = false;
            mnuSetupSmallGroupLifeStage.Enabled = false;
            mnuSetupSmallGroupMeetingDay.Enabled = false;
            mnuSetupSmallGroupRole.Enabled = false;
            mnuSetupSmallGroupTimeOfDay.Enabled = false;
            mnuSetupSmallGroupType.Enabled = false;
            mnuSetupAddParentPassword.Enabled = false;
            mnuSetupChangeClassPassword.Enabled = false;
            mnuSetupVolunteerPassword.Enabled = false;
            mnuSetupLateArrivalPassword.Enabled = false;
            mnuSetupCampuses.Enabled = false;
            mnu0MachineSetup.Enabled = false;
            mnuLabelPrinter.Enabled = false;
            mnuCheckScanner.Enabled = false;
            mnuSetCampusLocation.Enabled = false;
            mnuHelpRequestAFeature.Enabled = false;
            mnuFReportListOfContributorsWithoutAnEmailAddress.Enabled = false;
            mnuFReportPrintGivingStatements.Enabled = false;
            mnuGReportGroup.Enabled = false;
            mnuGReportDates.Enabled = false;
            mnuGReportUserRole.Enabled = false;
            mnuGRPossibleDuplicatePersons.Enabled = false;

            // A highest role id of zero or less means no usable role, so the user keeps the full
            // deny list and returns here.
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) <= 0)
            {
                return;
            }
            // Check-in-only users are those whose highest role id is no higher than Checkin's and
            // who actually hold Checkin. They get back only child check-in, volunteer label
            // printing and adult check-in. Tooltips are forced on, saved to user settings and
            // locked by disabling the toggle, which overrides what fMain_Load loaded. The early
            // return skips every block below. So a user holding only Checkin never gets Change My
            // Password back, and that handler would refuse them anyway.
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) <= _App.Security.GetRoleId("Checkin")
                && _App.Security.UserHasRole(_App.Settings.UserId, "Checkin"))
            {
                //restrict to only children classroom check in and volunteer printing.
                mnuCMCheckIn.Enabled = true;
                mnuCMVolunteerLabelPrinting.Enabled = true;
                Properties.Settings.Default.ShowTooltips = true;
                Properties.Settings.Default.Save();
                mnuSetupDisplayToolTips.Checked = true;
                mnuSetupDisplayToolTips.Enabled = false;
                mnuYouthAdultCheckIn.Enabled = true;

                return;
            }
            // This point is reached only when the user's highest role ranks above Checkin. So here
            // a Checkin holder also regains Change My Password along with both check-in items.
            if (_App.Security.UserHasRole(_App.Settings.UserId, "Checkin"))
            {
                mnuSetupChangeMyPassword.Enabled = true;
                mnuCMCheckIn.Enabled = true;
                mnuYouthAdultCheckIn.Enabled = true;
            }
            // Basic grants people records, parent email for both ministries, group and date
            // reports, feature requests and the three machine setup items.
            if (_App.Security.UserHasRole(_App.Settings.UserId, "Basic"))
            {
                mnuSetupChangeMyPassword.Enabled = true;
                mnuFilePeople.Enabled = true;
                mnuHelpRequestAFeature.Enabled = true;
                mnuCMEmailToParents.Enabled = true;
                mnuYouthEmailToParents.Enabled = true;
                mnuGReportGroup.Enabled = true;
                mnuGReportDates.Enabled = true;
                mnu0MachineSetup.Enabled = true;
                mnuLabelPrinter.Enabled = true;
                mnuCheckScanner.Enabled = true;
                mnuSetCampusLocation.Enabled = true;
            }
            // DataEntryNM grants, on its own and without needing Basic, people records, the
            // workflow, adult small group work, all adult small group reports, the user role and
            // duplicate person reports, and machine setup. It grants no financial items.
            if (_App.Security.UserHasRole(_App.Settings.UserId, "DataEntryNM"))
            {
                mnuFileManageAdultSmallGroups.Enabled = true;
                mnuFileAdultSmallGroupAttendance.Enabled = true;
                mnuFilePeople.Enabled = true;
                mnuFileDataChangeWorkflow.Enabled = true;
                mnuCMEmailToParents.Enabled = true;
                mnuYouthEmailToParents.Enabled = true;
                mnuGReportGroup.Enabled = true;
                mnuGReportDates.Enabled = true;
                mnuGReportUserRole.Enabled = true;
                mnuGRPossibleDuplicatePersons.Enabled = true;
                mnuASGReportAdultSmallGroupAttendance.Enabled = true;
                mnuASGAnalysisReports.Enabled = true;
                mnuAttendsSundayNotInSmallGroup.Enabled = true;
                mnuSetupChangeMyPassword.Enabled = true;
                mnuHelpRequestAFeature.Enabled = true;
                mnu0MachineSetup.Enabled = true;
                mnuLabelPrinter.Enabled = true;
                mnuCheckScanner.Enabled = true;
                mnuSetCampusLocation.Enabled = true;
            }
            // DataEntryMon covers the DataEntryNM grants and also opens all five Financials items,
            // the contributor email list, and the GL account and giving-unit setup items.
            if (_App.Security.UserHasRole(_App.Settings.UserId, "DataEntryMon"))
            {
                mnuFilePeople.Enabled = true;
                mnuFileDataChangeWorkflow.Enabled = true;
                mnuFileManageAdultSmallGroups.Enabled = true;
                mnuFileAdultSmallGroupAttendance.Enabled = true;
                mnuFinancialProcessDeposit.Enabled = true;
                mnuFinancialReceiveFunds.Enabled = true;
                mnuFinancialContributorContactManager.Enabled = true;
                mnuFinancialContributorQuery.Enabled = true;
                mnuFinancialContributorAnalysis.Enabled = true;
                mnuCMEmailToParents.Enabled = true;
                mnuYouthEmailToParents.Enabled = true;
                mnuFReportListOfContributorsWithoutAnEmailAddress.Enabled = true;
                mnuGReportGroup.Enabled = true;
                mnuGReportDates.Enabled = true;
                mnuGReportUserRole.Enabled = true;
                mnuGRPossibleDuplicatePersons.Enabled = true;
                mnuFileDataChangeWorkflow.Enabled = true;
                mnuFileManageAdultSmallGroups.Enabled = true;
                mnuFileAdultSmallGroupAttendance.Enabled = true;
                mnuASGReportAdultSmallGroupAttendance.Enabled = true;
                mnuASGAnalysisReports.Enabled = true;
                mnuAttendsSundayNotInSmallGroup.Enabled = true;
                mnuSetupGLAccounts.Enabled = true;
                mnuSetupAddWivesToHusbandGivingUnit.Enabled = true;
                mnuSetupChangeMyPassword.Enabled = true;
                mnuHelpRequestAFeature.Enabled = true;
                mnu0MachineSetup.Enabled = true;
                mnuLabelPrinter.Enabled = true;
                mnuCheckScanner.Enabled = true;
                mnuSetCampusLocation.Enabled = true;
            }
            // OfficeAdminNM opens the setup side: users, groups, services, classes, small groups,
            // parent locations, the adult small group lookups, all four check-in passwords and
            // campuses. It also opens the children's and youth utilities. It grants no deposits,
            // funds or giving statements.
            if (_App.Security.UserHasRole(_App.Settings.UserId, "OfficeAdminNM"))
            {
                mnuFilePeople.Enabled = true;
                mnuFileDataChangeWorkflow.Enabled = true;
                mnuFileManageAdultSmallGroups.Enabled = true;
                mnuFileAdultSmallGroupAttendance.Enabled = true;
                mnuSetupUserMaintenance.Enabled = true;
                mnuSetupGroupMaintenance.Enabled = true;
                mnuSetupGroupType.Enabled = true;
                mnuSetupChangeMyPassword.Enabled = true;
                mnuSetupServices.Enabled = true;
                mnuSetupClasses.Enabled = true;
                mnuSetupSmallGroups.Enabled = true;
                mnuSetupParentLocations.Enabled = true;
                mnuCMEmailToParents.Enabled = true;
                mnuCMPromoteSundaySchoolChildrenToNextGrade.Enabled = true;
                mnuCMChangePreferredService.Enabled = true;
                mnuCMRemoveChildrenFromClassAssignment.Enabled = true;
                mnuCMRemoveChildrenFromSmallGroupAssignment.Enabled = true;
                mnuCMGradeMatching.Enabled = true;
                mnuYouthEmailToParents.Enabled = true;
                mnuYouthGradeMatching.Enabled = true;
                mnuYouthPromoteSchoolChildrenToNextGrade.Enabled = true;
                mnuGReportGroup.Enabled = true;
                mnuGReportDates.Enabled = true;
                mnuGReportUserRole.Enabled = true;
                mnuGRPossibleDuplicatePersons.Enabled = true;
                mnuASGReportAdultSmallGroupAttendance.Enabled = true;
                mnuASGAnalysisReports.Enabled = true;
                mnuAttendsSundayNotInSmallGroup.Enabled = true;
                mnuFReportListOfContributorsWithoutAnEmailAddress.Enabled = true;
                mnuSetupSmallGroupFrequency.Enabled = true;
                mnuSetupSmallGroupLifeStage.Enabled = true;
                mnuSetupSmallGroupMeetingDay.Enabled = true;
                mnuSetupSmallGroupRole.Enabled = true;
                mnuSetupSmallGroupTimeOfDay.Enabled = true;
                mnuSetupSmallGroupType.Enabled = true;
                mnuSetupAddParentPassword.Enabled = true;
                mnuSetupChangeClassPassword.Enabled = true;
                mnuSetupVolunteerPassword.Enabled = true;
                mnuSetupLateArrivalPassword.Enabled = true;
                mnuSetupCampuses.Enabled = true;
                mnuHelpRequestAFeature.Enabled = true;
                mnu0MachineSetup.Enabled = true;
                mnuLabelPrinter.Enabled = true;
                mnuCheckScanner.Enabled = true;
                mnuSetCampusLocation.Enabled = true;
            }
            // OfficeAdminMon grants what OfficeAdminNM does plus the Financials menu, GL setup and
            // Print Giving Statements. Below Developer and PastoralMon, this is the only block
            // that enables Print Giving Statements.
            if (_App.Security.UserHasRole(_App.Settings.UserId, "OfficeAdminMon"))
            {
                mnuFilePeople.Enabled = true;
                mnuFileDataChangeWorkflow.Enabled = true;
                mnuFileManageAdultSmallGroups.Enabled = true;
                mnuFileAdultSmallGroupAttendance.Enabled = true;
                mnuSetupUserMaintenance.Enabled = true;
                mnuSetupGroupMaintenance.Enabled = true;
                mnuSetupGroupType.Enabled = true;
                mnuSetupChangeMyPassword.Enabled = true;
                mnuSetupServices.Enabled = true;
                mnuSetupClasses.Enabled = true;
                mnuSetupSmallGroups.Enabled = true;
                mnuSetupParentLocations.Enabled = true;
                mnuSetupGLAccounts.Enabled = true;
                mnuSetupAddWivesToHusbandGivingUnit.Enabled = true;
                mnuSetupSmallGroupFrequency.Enabled = true;
                mnuSetupSmallGroupLifeStage.Enabled = true;
                mnuSetupSmallGroupMeetingDay.Enabled = true;
                mnuSetupSmallGroupRole.Enabled = true;
                mnuSetupSmallGroupTimeOfDay.Enabled = true;
                mnuSetupSmallGroupType.Enabled = true;
                mnuSetupAddParentPassword.Enabled = true;
                mnuSetupChangeClassPassword.Enabled = true;
                mnuSetupVolunteerPassword.Enabled = true;
                mnuSetupLateArrivalPassword.Enabled = true;
                mnuSetupCampuses.Enabled = true;
                mnuFinancialProcessDeposit.Enabled = true;
                mnuFinancialReceiveFunds.Enabled = true;
                mnuFinancialContributorContactManager.Enabled = true;
                mnuFinancialContributorQuery.Enabled = true;
                mnuFinancialContributorAnalysis.Enabled = true;
                mnuCMEmailToParents.Enabled = true;
                mnuCMPromoteSundaySchoolChildrenToNextGrade.Enabled = true;
                mnuCMChangePreferredService.Enabled = true;
                mnuCMRemoveChildrenFromClassAssignment.Enabled = true;
                mnuCMRemoveChildrenFromSmallGroupAssignment.Enabled = true;
                mnuCMGradeMatching.Enabled = true;
                mnuYouthEmailToParents.Enabled = true;
                mnuYouthPromoteSchoolChildrenToNextGrade.Enabled = true;
                mnuYouthGradeMatching.Enabled = true;
                mnuFReportListOfContributorsWithoutAnEmailAddress.Enabled = true;
                mnuFReportPrintGivingStatements.Enabled = true;
                mnuGReportGroup.Enabled = true;
                mnuGReportDates.Enabled = true;
                mnuGReportUserRole.Enabled = true;
                mnuGRPossibleDuplicatePersons.Enabled = true;
                mnuASGReportAdultSmallGroupAttendance.Enabled = true;
                mnuASGAnalysisReports.Enabled = true;
                mnuAttendsSundayNotInSmallGroup.Enabled = true;
                mnuHelpRequestAFeature.Enabled = true;
                mnu0MachineSetup.Enabled = true;
                mnuLabelPrinter.Enabled = true;
                mnuCheckScanner.Enabled = true;
                mnuSetCampusLocation.Enabled = true;
            }
            // PastoralNM matches the office-admin setup grants and enables GL setup and the
            // contributor email list, but none of the Financials menu items. It is the only block
            // that makes Show Record Ids in Grids visible again.
            if (_App.Security.UserHasRole(_App.Settings.UserId, "PastoralNM"))
            {
                mnuFilePeople.Enabled = true;
                mnuFileDataChangeWorkflow.Enabled = true;
                mnuFileManageAdultSmallGroups.Enabled = true;
                mnuFileAdultSmallGroupAttendance.Enabled = true;
                mnuSetupUserMaintenance.Enabled = true;
                mnuSetupGroupMaintenance.Enabled = true;
                mnuSetupGroupType.Enabled = true;
                mnuSetupChangeMyPassword.Enabled = true;
                mnuSetupServices.Enabled = true;
                mnuSetupClasses.Enabled = true;
                mnuSetupSmallGroups.Enabled = true;
                mnuSetupParentLocations.Enabled = true;
                mnuSetupGLAccounts.Enabled = true;
                mnuSetupAddWivesToHusbandGivingUnit.Enabled = true;
                mnuSetupSmallGroupFrequency.Enabled = true;
                mnuSetupSmallGroupLifeStage.Enabled = true;
                mnuSetupSmallGroupMeetingDay.Enabled = true;
                mnuSetupSmallGroupRole.Enabled = true;
                mnuSetupSmallGroupTimeOfDay.Enabled = true;
                mnuSetupSmallGroupType.Enabled = true;
                mnuSetupAddParentPassword.Enabled = true;
                mnuSetupChangeClassPassword.Enabled = true;
                mnuSetupVolunteerPassword.Enabled = true;
                mnuSetupLateArrivalPassword.Enabled = true;
                mnuSetupCampuses.Enabled = true;
                mnuSetupShowRecordIdsInGrids.Visible = true;
                mnuCMEmailToParents.Enabled = true;
                mnuCMPromoteSundaySchoolChildrenToNextGrade.Enabled = true;
                mnuCMChangePreferredService.Enabled = true;
                mnuCMRemoveChildrenFromClassAssignment.Enabled = true;
                mnuCMRemoveChildrenFromSmallGroupAssignment.Enabled = true;
                mnuCMGradeMatching.Enabled = true;
                mnuYouthEmailToParents.Enabled = true;
                mnuYouthPromoteSchoolChildrenToNextGrade.Enabled = true;
                mnuYouthGradeMatching.Enabled = true;
                mnuFReportListOfContributorsWithoutAnEmailAddress.Enabled = true;
                mnuGReportGroup.Enabled = true;
                mnuGReportDates.Enabled = true;
                mnuGReportUserRole.Enabled = true;
                mnuGRPossibleDuplicatePersons.Enabled = true;
                mnuASGReportAdultSmallGroupAttendance.Enabled = true;
                mnuASGAnalysisReports.Enabled = true;
                mnuAttendsSundayNotInSmallGroup.Enabled = true;
                mnuSetupSmallGroupFrequency.Enabled = true;
                mnuSetupSmallGroupLifeStage.Enabled = true;
                mnuSetupSmallGroupMeetingDay.Enabled = true;
                mnuSetupSmallGroupRole.Enabled = true;
                mnuSetupSmallGroupTimeOfDay.Enabled = true;
                mnuSetupSmallGroupType.Enabled = true;
                mnuSetupAddParentPassword.Enabled = true;
                mnuSetupChangeClassPassword.Enabled = true;
                mnuSetupVolunteerPassword.Enabled = true;
                mnuSetupLateArrivalPassword.Enabled = true;
                mnuHelpRequestAFeature.Enabled = true;
                mnu0MachineSetup.Enabled = true;
                mnuLabelPrinter.Enabled = true;
                mnuCheckScanner.Enabled = true;
                mnuSetCampusLocation.Enabled = true;
            }
        }

        /// <summary>
        /// Exit goes through FormClosing like any other close, so the exit prompt and the logout
        /// still apply.
        /// </summary>
        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Modal About box at a fixed 614 by 622 size. Like the other modal tool dialogs here, it
        /// gets EngageAutoShutdown before ShowDialog, and modal dialogs never use the form stack.
        /// </summary>
        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            fAbout frm = new fAbout();
            frm.Populate(_App);
            frm.Width = 614;
            frm.Height = 622;
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// Flips the checkmark and saves it at once. shutDown reads the live checkmark, and the
        /// next start restores it from the saved setting in fMain_Load.
        /// </summary>
        private void mnuSetupPromptOnExit_Click(object sender, EventArgs e)
        {
            mnuSetupPromptOnExit.Checked = !mnuSetupPromptOnExit.Checked;
            Properties.Settings.Default.PromptOnExit = mnuSetupPromptOnExit.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// When the modal picker returns, it is closed and disposed explicitly. The panel color is
        /// then re-read from the application settings, so a new choice shows on the main window
        /// without a restart.
        /// </summary>
        private void mnuSetupFormColorPicker_Click(object sender, EventArgs e)
        {
            fColorPicker frm = new fColorPicker();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
            frm.Close();
            frm.Dispose();
            pnlLogo.BackColor = _App.Settings.ChoosenFormColor;
        }

        /// <summary>
        /// Opens a new non-modal People window on every click. This handler does not register it on
        /// the form stack, so several People windows can be open at once.
        /// </summary>
        private void mnuFilePeople_Click(object sender, EventArgs e)
        {
            fPeople frm = new fPeople();
            frm.Populate(_App);
            frm.Show();
        }

        /// <summary>
        /// Checks the Checkin role here even though setSecurity already gates the item. The
        /// initials are cleared, then replaced by the input box result, and must be at least two
        /// characters after trimming. For example, " J " trims to "J" and is rejected, while "JD"
        /// passes. The initials stay on the shared settings afterwards, and volunteer badge
        /// workflow records later use them to identify the author.
        /// </summary>
        private void mnuCMCheckIn_Click(object sender, EventArgs e)
        {
            if (!_App.Security.UserHasRole(_App.Settings.UserId, "Checkin"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to check in children", "Check In Rights");
                return;
            }
            _App.Settings.CheckInUserInitials = string.Empty;
            _App.Settings.CheckInUserInitials = _App.WinUtils.InputBox("Please enter your initials", "Check in Initials");
            if (_App.Settings.CheckInUserInitials.Trim().Length < 2)
            {
                _App.WinUtils.MessageOK("Sorry, without at least 2 initials, we can't let you check in children", "Initials Required");
                return;
            }
            // This is the single-instance pattern most handlers below repeat. A new form is built
            // and populated first. If a form with the same Tag is already on the application's
            // form stack, that form is set back to Normal when it was minimized or maximized,
            // activated and brought to the front, and the new instance is never shown. Only when
            // no match exists is the new form pushed onto the stack and shown modelessly.
            var frm = new fCheckIn();
            frm.Tag = "ChildrenCheckIn";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fCheckIn)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// This handler's own check accepts only the DataEntryMon role. Tag "MoneyIntake" is set
        /// before Populate, whereas the report handlers set it after. Either order works, because
        /// the stack lookup comes after both.
        /// </summary>
        private void mnuFinancialReceiveFunds_Click(object sender, EventArgs e)
        {
            if (!_App.Security.UserHasRole(_App.Settings.UserId, "DataEntryMon"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to receive funds", "Receive Funds Rights");
                return;
            }

            fMoneyIntake frm = new fMoneyIntake();
            frm.Tag = "MoneyIntake";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fMoneyIntake)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();

        }

        /// <summary>
        /// securityOK becomes true on the first of DataEntryMon, OfficeAdminMon or PastoralMon that
        /// the user holds. The !securityOK guards skip the remaining role lookups once one has
        /// matched.
        /// </summary>
        private void mnuFinancialProcessDeposit_Click(object sender, EventArgs e)
        {
            bool securityOK = false;
            if (_App.Security.UserHasRole(_App.Settings.UserId, "DataEntryMon"))
            {
                securityOK = true;
            }
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "OfficeAdminMon"))
            {
                securityOK = true;
            }
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "PastoralMon"))
            {
                securityOK = true;
            }
            if (!securityOK)
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to view or process deposits", "Process Deposits Rights");
                return;
            }

            fDeposits frm = new fDeposits();
            frm.Tag = "Deposits";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fDeposits)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Access here depends on rank, not membership: the user's highest role id must be at least
        /// the id of OfficeAdminNM. The comparison treats a larger role id as broader rights, so a
        /// user whose best role has a smaller id is refused. The groups editor is modal and
        /// bypasses the form stack.
        /// </summary>
        private void mnuSetupGroupMaintenance_Click(object sender, EventArgs e)
        {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("OfficeAdminNM"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to Edit Groups", "Edit Groups");
                return;
            }

            fGroups frm = new fGroups();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same OfficeAdminNM rank test as group maintenance, then the single-instance lookup keyed
        /// by the form's Name, which is copied into Tag after Populate.
        /// </summary>
        private void mnuSetupServices_Click(object sender, EventArgs e)
        {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("OfficeAdminNM"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to Edit Services", "Edit Services");
                return;
            }

            fServices frm = new fServices();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fServices)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Same rank test and Name-keyed single-instance lookup as the Services handler.
        /// </summary>
        private void mnuSetupClasses_Click(object sender, EventArgs e)
        {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("OfficeAdminNM"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to Edit Classes", "Edit Classes");
                return;
            }

            fClasses frm = new fClasses();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fClasses)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Modal grid color dialog. No repaint of the main window follows, because its colors apply
        /// to grids rather than to the logo panel.
        /// </summary>
        private void mnuSetupGridColorPicker_Click(object sender, EventArgs e)
        {
            fGridColor frm = new fGridColor();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the hovered item's Tag text in the status bar. It casts sender to
        /// ToolStripMenuItem and calls Tag.ToString(), so any item wired to this handler needs a
        /// non-null Tag. Separators are not wired to it.
        /// </summary>
        private void mnu_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
            lblCurrentMenuAction.Text = mnu.Tag.ToString();
        }

        /// <summary>
        /// Clears the status text so the bar never keeps describing an item the pointer has already
        /// left.
        /// </summary>
        private void mnu_MouseLeave(object sender, EventArgs e)
        {
            lblCurrentMenuAction.Text = string.Empty;
        }

        /// <summary>
        /// OfficeAdminNM rank test, then a modal user editor outside the form stack.
        /// </summary>
        private void mnuSetupUserMaintenance_Click(object sender, EventArgs e)
        {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("OfficeAdminNM"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have the rights to Edit Users", "Edit Users");
                return;
            }

            fUsers frm = new fUsers();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// Refuses only when the user's highest role id equals Checkin's id. Any user whose best
        /// role ranks higher passes.
        /// </summary>
        private void mnuSetupChangeMyPassword_Click(object sender, EventArgs e)
        {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) == _App.Security.GetRoleId("Checkin"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have the rights to change the Password for this account", "Password Change Forbidden");
                return;
            }
            fChangePassword frm = new fChangePassword();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// FormatMailTo builds a mailto URI from the configured support addresses and the subject.
        /// Process.Start hands that URI to the shell, which opens the default mail handler.
        /// </summary>
        private void mnuHelpRequestAFeature_Click(object sender, EventArgs e)
        {
            string uri = string.Format("{0}", _App.EmailUtils.FormatMailTo(Properties.Settings.Default.SupportEmails.ToString(), true, "Feature Suggestion on EldeNia"));
            System.Diagnostics.Process.Start(uri);
        }

        /// <summary>
        /// There is no role test here; reaching this item depends on setSecurity having left it
        /// enabled. When the main window is next activated, fMain_Activated recolors the menu item
        /// to match the workflow state after any approvals.
        /// </summary>
        private void mnuFileDataChangeWorkflow_Click(object sender, EventArgs e)
        {
            fWorkflow frm = new fWorkflow();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fWorkflow)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Prints only when the dialog returns OK and a non-blank name was chosen. Observer labels
        /// require the supervisor observer password unless the person is marked as a parent helper.
        /// A false result or an exception from that check ends the handler before anything prints.
        /// After printing, a badge request adds a CheckInTextChangeRequest workflow record.
        /// </summary>
        private void mnuCMVolunteerLabelPrinting_Click(object sender, EventArgs e)
        {
            fVolunteerPrint frm = new fVolunteerPrint();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            if (frm.ShowDialog() == DialogResult.OK
                && frm.SelectedName.Trim().Length > 0)
            {
                if (frm.Observer)
                {
                    // Parent helpers skip the password prompt; the empty branch lets them fall
                    // straight through to printing.
                    if (frm.ParentHelper)
                    {
                    }
                    else
                    {
                        try
                        {
                            if (!_App.GetSupervisorClassroomObserverPassword())
                            {
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception's message is shown and the label is not printed.
                            _App.WinUtils.MessageOK(ex.Message.ToString());
                            return;
                        }
                    }
                }
                _App.LabelPrinting.PrintVolunteerLabel(frm.SelectedName, frm.ClassName, frm.Observer, frm.ParentHelper);
                if (frm.RequestBadge)
                {
                    // The constructor receives the check-in initials followed by the user id in
                    // parentheses. For example, initials "AB" and user id 7 give "AB (7)". The
                    // initials are whatever the most recent check-in prompt stored.
                    cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", _App.Settings.CheckInUserInitials, _App.Settings.UserId));
                    wf.ChangeDate = DateTime.Now;
                    wf.WorkflowTypeId = _App.Lookups.GetWorkflowTypeId("CheckInTextChangeRequest");
                    wf.Description = string.Format("Please print a new volunteer badge for: {0} in the {1} area", frm.SelectedName, frm.ClassName);
                    _App.WorkflowManager.Add(wf);
                }
            }
        }

        /// <summary>
        /// Shared by the Children's Ministry and Youth Ministry items, so both menus reach the same
        /// single window, keyed by the form's Name.
        /// </summary>
        private void mnuEmailToParents_Click(object sender, EventArgs e)
        {
            fEmailToParents frm = new fEmailToParents();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fEmailToParents)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Flips and saves the tooltip preference. For check-in-only users, setSecurity has forced
        /// it on and disabled this item, so it cannot be clicked.
        /// </summary>
        private void mnuSetupDisplayToolTips_Click(object sender, EventArgs e)
        {
            mnuSetupDisplayToolTips.Checked = !mnuSetupDisplayToolTips.Checked;
            Properties.Settings.Default.ShowTooltips = mnuSetupDisplayToolTips.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// No role test here; access depends only on setSecurity enabling the item.
        /// </summary>
        private void mnuSetupSmallGroups_Click(object sender, EventArgs e)
        {
            fSmallGroups frm = new fSmallGroups();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fSmallGroups)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Parent locations editor, single-instance by form Name; access depends only on
        /// setSecurity.
        /// </summary>
        private void mnuSetupParentLocations_Click(object sender, EventArgs e)
        {
            fParentLocations frm = new fParentLocations();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fParentLocations)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// GL accounts editor, single-instance by form Name. DataEntryMon, OfficeAdminMon and
        /// PastoralNM enable it in setSecurity.
        /// </summary>
        private void mnuSetupGLAccounts_Click(object sender, EventArgs e)
        {
            fGivingAccounts frm = new fGivingAccounts();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fGivingAccounts)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Modal promotion dialog for Sunday School classes; it does not use the form stack.
        /// </summary>
        private void mnuCMPromoteSundaySchoolChildrenToNextGrade_Click(object sender, EventArgs e)
        {
            fPromoteSundaySchool frm = new fPromoteSundaySchool();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// Modal promotion dialog for school-grade classes, built the same way as the Sunday School
        /// one.
        /// </summary>
        private void mnuYouthPromoteSchoolChildrenToNextGrade_Click(object sender, EventArgs e)
        {
            fPromoteSchoolGrade frm = new fPromoteSchoolGrade();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation first. The doubled NewLine puts a blank line between the two
        /// sentences. Answering No leaves without opening the dialog.
        /// </summary>
        private void mnuCMChangePreferredService_Click(object sender, EventArgs e)
        {
            if (!_App.WinUtils.YesNo(string.Format("This feature is normally used when service times change.{0}{0}Is that your intention?", Environment.NewLine), "Change Preferred Service Time"))
            {
                return;
            }
            fChangePreferredService frm = new fChangePreferredService();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// OfficeAdminNM rank test, then a modal group type editor.
        /// </summary>
        private void mnuSetupGroupType_Click(object sender, EventArgs e)
        {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("OfficeAdminNM"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to Edit Group Types", "Edit Group Types");
                return;
            }

            fGroupTypes frm = new fGroupTypes();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            frm.ShowDialog();
        }

        /// <summary>
        /// selectStatementPrinterName saves the chosen printer itself, so its return value is not
        /// needed here.
        /// </summary>
        private void mnuSetupSelectStatementPrinter_Click(object sender, EventArgs e)
        {
            selectStatementPrinterName();
        }

        /// <summary>
        /// Runs the giving-unit update directly on the UI thread, with a wait cursor, and reports
        /// the result in a message box.
        /// </summary>
        private void mnuSetupAddWivesToHusbandGivingUnit_Click(object sender, EventArgs e)
        {
            addWivesToHusbandsGivingUnit();
        }

        /// <summary>
        /// Same three-role test as deposits. The giving-unit reminder then appears before the form
        /// is built, so it shows even when an existing contributor contact window is only brought
        /// forward.
        /// </summary>
        private void mnuFinancialContributorContactManager_Click(object sender, EventArgs e)
        {
            bool securityOK = false;
            if (_App.Security.UserHasRole(_App.Settings.UserId, "DataEntryMon"))
            {
                securityOK = true;
            }
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "OfficeAdminMon"))
            {
                securityOK = true;
            }
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "PastoralMon"))
            {
                securityOK = true;
            }
            if (!securityOK)
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to work with the contributor contact manager", "Contributor Contact Rights");
                return;
            }

            // The reminder runs after the role check, so refused users never see it.
            _App.DisplayWifeGivingUnitReminder();

            fContributorContact frm = new fContributorContact();
            frm.Tag = "ContributorContact";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fContributorContact)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Same three-role test as deposits, but this handler shows no giving-unit reminder.
        /// </summary>
        private void mnuFinancialContributorQuery_Click(object sender, EventArgs e)
        {
            bool securityOK = false;
            if (_App.Security.UserHasRole(_App.Settings.UserId, "DataEntryMon"))
            {
                securityOK = true;
            }
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "OfficeAdminMon"))
            {
                securityOK = true;
            }
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "PastoralMon"))
            {
                securityOK = true;
            }
            if (!securityOK)
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to work with the contributor query ", "Contributor Query Rights");
                return;
            }

            fContributorQuery frm = new fContributorQuery();
            frm.Tag = "ContributorQuery";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fContributorQuery)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();

        }

        /// <summary>
        /// Updates only the shared runtime setting; nothing is written to saved user settings. The
        /// checkmark starts unchecked each session because fMain_Load never restores it.
        /// </summary>
        private void mnuSetupShowRecordIdsInGrids_Click(object sender, EventArgs e)
        {
            mnuSetupShowRecordIdsInGrids.Checked = !mnuSetupShowRecordIdsInGrids.Checked;
            _App.Settings.ShowRecordIdsInGrids = mnuSetupShowRecordIdsInGrids.Checked;
        }

        /// <summary>
        /// "GuestChildrenUnassign" is a fixed stack key. Any other code that opens this form must
        /// use the same key for the single-instance lookup to find it.
        /// </summary>
        private void mnuCMRemoveChildrenFromClassAssignment_Click(object sender, EventArgs e)
        {
            fChildrenUnassignGuests frm = new fChildrenUnassignGuests();
            frm.Tag = "GuestChildrenUnassign";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fChildrenUnassignGuests)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Fixed stack key "fChildrenUnassignSmallGroup", with the same single-instance behavior as
        /// the class assignment version.
        /// </summary>
        private void mnuCMRemoveChildrenFromSmallGroupAssignment_Click(object sender, EventArgs e)
        {
            fChildrenUnassignSmallGroup frm = new fChildrenUnassignSmallGroup();
            frm.Tag = "fChildrenUnassignSmallGroup";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fChildrenUnassignSmallGroup)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Same Checkin role test and two-initial rule as children's check-in, writing the same
        /// shared initials field.
        /// </summary>
        private void mnuYouthAdultCheckIn_Click(object sender, EventArgs e)
        {
            if (!_App.Security.UserHasRole(_App.Settings.UserId, "Checkin"))
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to check in Adults", "Check In Rights");
                return;
            }
            _App.Settings.CheckInUserInitials = string.Empty;
            _App.Settings.CheckInUserInitials = _App.WinUtils.InputBox("Please enter your initials", "Check in Initials");
            if (_App.Settings.CheckInUserInitials.Trim().Length < 2)
            {
                _App.WinUtils.MessageOK("Sorry, without at least 2 initials, we can't let you check in people", "Initials Required");
                return;
            }
            var frm = new fCheckInAdult();
            frm.Tag = "fCheckInAdult";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fCheckInAdult)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Wired to the Manage Groups item under File, Adult Small Groups, with a fixed Tag for the
        /// form stack.
        /// </summary>
        private void mnuFileAdultSmallGroups_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroups();
            frm.Tag = "fAdultSmallGroups";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroups)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// This and the next five handlers open the adult small group lookup editors. Each uses a
        /// Tag equal to its class name and relies only on setSecurity for access.
        /// </summary>
        private void mnuSetupSmallGroupType_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupTypes();
            frm.Tag = "fAdultSmallGroupTypes";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupTypes)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuSetupSmallGroupLifeStage_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupLifeStages();
            frm.Tag = "fAdultSmallGroupLifeStages";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupLifeStages)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuSetupSmallGroupRole_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupRoles();
            frm.Tag = "fAdultSmallGroupRoles";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupRoles)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuSetupSmallGroupFrequency_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupMeetingFrequencies();
            frm.Tag = "fAdultSmallGroupMeetingFrequencies";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupMeetingFrequencies)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuSetupSmallGroupMeetingDay_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupMeetingDays();
            frm.Tag = "fAdultSmallGroupMeetingDays";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupMeetingDays)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuSetupSmallGroupTimeOfDay_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupTimeOfDays();
            frm.Tag = "fAdultSmallGroupTimeOfDays";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupTimeOfDays)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Attendance editor for adult small groups, single-instance under a fixed Tag.
        /// DataEntryNM, DataEntryMon and the admin and pastoral roles enable it.
        /// </summary>
        private void mnuFileAdultSmallGroupAttendance_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupAttendance();
            frm.Tag = "fAdultSmallGroupAttendance";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupAttendance)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// This handler's check accepts only OfficeAdminMon or PastoralMon.
        /// </summary>
        private void mnuFinancialContributorAnalysis_Click(object sender, EventArgs e)
        {
            bool securityOK = false;
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "OfficeAdminMon"))
            {
                securityOK = true;
            }
            if (!securityOK && _App.Security.UserHasRole(_App.Settings.UserId, "PastoralMon"))
            {
                securityOK = true;
            }
            if (!securityOK)
            {
                _App.WinUtils.MessageOK("Sorry, you do not have rights to work with the contributor analysis", "Contributor Analysis Rights");
                return;
            }

            fContribtorAnalysis frm = new fContribtorAnalysis();
            frm.Tag = "fContribtorAnalysis";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fContribtorAnalysis)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Flips the checkmark first, then saves the new state under this machine's name together
        /// with the acting user id. fMain_Load reads it back through
        /// MachineManager.HasLabelPrinter.
        /// </summary>
        private void mnuLabelPrinter_Click(object sender, EventArgs e)
        {
            mnuLabelPrinter.Checked = !mnuLabelPrinter.Checked;
            _App.MachineManager.SaveLabelPrinter(Environment.MachineName.ToString(), mnuLabelPrinter.Checked, _App.Settings.UserId);
        }

        /// <summary>
        /// Same toggle-then-save flow as the label printer, stored as the machine's check scanner
        /// flag.
        /// </summary>
        private void mnuCheckScanner_Click(object sender, EventArgs e)
        {
            mnuCheckScanner.Checked = !mnuCheckScanner.Checked;
            _App.MachineManager.SaveCheckScanner(Environment.MachineName.ToString(), mnuCheckScanner.Checked, _App.Settings.UserId);
        }

        private void mnuCMAssociateBarCodeToPerson_Click(object sender, EventArgs e)
        {
            displayBarCodeManagement();
        }

        private void mnuYouthAssociateBarCodeToPerson_Click(object sender, EventArgs e)
        {
            displayBarCodeManagement();
        }

        /// <summary>
        /// Shared by both ministries' Associate Bar Code items, so they reach one single-instance
        /// window keyed "fBarCodeManagement".
        /// </summary>
        private void displayBarCodeManagement()
        {
            var frm = new fBarCodeManagement();
            frm.Tag = "fBarCodeManagement";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fBarCodeManagement)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Duplicate-person viewer, single-instance under a fixed Tag; access depends on
        /// setSecurity.
        /// </summary>
        private void mnuPossibleDuplicatePersons_Click(object sender, EventArgs e)
        {
            var frm = new fPossibleDuplicatePersons();
            frm.Tag = "fPossibleDuplicatePersons";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fPossibleDuplicatePersons)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Each of the four supervisor password items passes a prompt, a PasswordType value and a
        /// description to SetupSupervisorPassword. Only the PasswordType tells them apart.
        /// </summary>
        private void mnuSetupAddParentPassword_Click(object sender, EventArgs e)
        {
            string msg = "Please enter a password for Adding a Parent";
            _App.SetupSupervisorPassword(msg, PasswordType.AddParentToFamily, "Password to allow new parents added to family at Check In");
        }

        private void mnuSetupChangeClassPassword_Click(object sender, EventArgs e)
        {
            string msg = "Please enter a password for Changing a child's class";
            _App.SetupSupervisorPassword(msg, PasswordType.ChangeChildClass, "Password to allow change child's class at Check In");
        }

        /// <summary>
        /// ClassroomObserverTag is the type used for observer tags. Volunteer label printing calls
        /// GetSupervisorClassroomObserverPassword before printing an observer label that is not for
        /// a parent helper.
        /// </summary>
        private void mnuSetupVolunteerPassword_Click(object sender, EventArgs e)
        {
            string msg = "Please enter a password for Observer Tag";
            _App.SetupSupervisorPassword(msg, PasswordType.ClassroomObserverTag, "Password to allow printing of Observer Tag at Check In");
        }

        private void mnuSetupLateArrivalPassword_Click(object sender, EventArgs e)
        {
            string msg = "Please enter a password for Late Arrival";
            _App.SetupSupervisorPassword(msg, PasswordType.LateArrival, "Password to allow late arrival at Check In");
        }

        /// <summary>
        /// Campus editor, single-instance under a fixed Tag; OfficeAdminNM, OfficeAdminMon and
        /// PastoralNM enable it.
        /// </summary>
        private void mnuSetupCampuses_Click(object sender, EventArgs e)
        {
            var frm = new fCampuses();
            frm.Tag = "fCampuses";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fCampuses)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Captures the campus name before the dialog so a change can be detected afterwards.
        /// CampusId above zero means this station has already done check-in, and the user is warned
        /// before choosing.
        /// </summary>
        private void mnuSetCampusLocation_Click(object sender, EventArgs e)
        {
            string campusName = _App.CampusManager.CurrentCampusName(Environment.MachineName.ToString());
            var frm = new fMachineToCampus();
            frm.Populate(_App);
            frm.EngageAutoShutdown();
            if (_App.CheckIn.CampusId > 0)
            {
                _App.WinUtils.MessageOK(string.Format("Because this station has already engaged in Check In.{0}{0}If you change campuses, {1} must be restarted.", Environment.NewLine, _App.Settings.ApplicationName));
            }
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Shuts down only when check-in is engaged and the name differs. For example,
                // check-in under "North" followed by a change to "South" clears Prompt on Exit and
                // closes the window. An unchanged name, or a station that has not checked anyone
                // in, just refreshes the menu text.
                if (_App.CheckIn.CampusId > 0
                    && campusName != _App.CampusManager.CurrentCampusName(Environment.MachineName.ToString()))
                {
                    _App.WinUtils.MessageOK(string.Format("Click OK to shutdown {0}", _App.Settings.ApplicationName));
                    mnuSetupPromptOnExit.Checked = false;
                    Close();
                }
                else
                {
                    setCampusMenu();
                }
            }
        }

        /// <summary>
        /// Shared by the Children's and Youth Grade Matching items, so both reach one window under
        /// the Tag "fGradeMatching".
        /// </summary>
        private void mnuGradeMatching_Click(object sender, EventArgs e)
        {
            fGradeMatching frm = new fGradeMatching();
            frm.Tag = "fGradeMatching";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fGradeMatching)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Only Developer and PastoralMon pass. They see an off-hours caution and then get the
        /// form; everyone else is refused. setSecurity never disables this item, so this check is
        /// its only gate.
        /// </summary>
        private void mnuReindexDatabase_Click(object sender, EventArgs e)
        {
            if (_App.Security.UserHasRole(_App.Settings.UserId, "Developer")
                || _App.Security.UserHasRole(_App.Settings.UserId, "PastoralMon"))
            {
                _App.WinUtils.MessageOK("Reindexing the Database should be run only in off hours times.", "Caution!");
            }
            else
            {
                _App.WinUtils.MessageOK("Sorry you must have Developer Rights to Reindex the Database", "Access Denied");
                return;
            }

            var frm = new fReindex();
            frm.Tag = "fReindex";
            frm.Populate(_App);
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fReindex)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// The check-in report handlers from here on have no role check. setSecurity leaves them
        /// enabled for every user, and each opens one window keyed by its form's Name.
        /// </summary>
        private void mnuCInReportsQuickCount_Click(object sender, EventArgs e)
        {
            var frm = new fQuickCount();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fQuickCount)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsClassRoster_Click(object sender, EventArgs e)
        {
            var frm = new fClassroomRoster();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fClassroomRoster)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsNewFamilies_Click(object sender, EventArgs e)
        {
            var frm = new fNewFamilies();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fNewFamilies)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsOutOfAge_Click(object sender, EventArgs e)
        {
            var frm = new fOutOfAge();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fOutOfAge)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// fMain_Load hides this item in round-robin mode.
        /// </summary>
        private void mnuCInReportsGold_Click(object sender, EventArgs e)
        {
            var frm = new fGoldReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fGoldReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsContact_Click(object sender, EventArgs e)
        {
            var frm = new fContactReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fContactReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// The Small Group Report item opens fSmallGroupAttendance. fMain_Load hides it in
        /// round-robin mode.
        /// </summary>
        private void mnuCInReportsSmallGroup_Click(object sender, EventArgs e)
        {
            var frm = new fSmallGroupAttendance();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fSmallGroupAttendance)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Hidden in round-robin mode, like the other small group report items.
        /// </summary>
        private void mnuCInReportsSmallGroupAbsence_Click(object sender, EventArgs e)
        {
            var frm = new fSmallGroupAbsence();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fSmallGroupAbsence)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsAttendanceTrend_Click(object sender, EventArgs e)
        {
            var frm = new fAttendanceTrend();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAttendanceTrend)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsStudentList_Click(object sender, EventArgs e)
        {
            var frm = new fStudentList();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fStudentList)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsMissingFamilies_Click(object sender, EventArgs e)
        {
            var frm = new fMissingFamily();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fMissingFamily)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsAttendanceHistory_Click(object sender, EventArgs e)
        {
            var frm = new fAttendanceHistoryReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAttendanceHistoryReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuCInReportsSmallGroupRules_Click(object sender, EventArgs e)
        {
        }

        private void mnuCInReportsLabelUsage_Click(object sender, EventArgs e)
        {
            var frm = new fLabelUsage();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fLabelUsage)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Shows the giving-unit reminder before opening the missing email list, including when an
        /// existing window is only brought forward.
        /// </summary>
        private void mnuFReportListOfContributorsWithoutAnEmailAddress_Click(object sender, EventArgs e)
        {
            _App.DisplayWifeGivingUnitReminder();
            var frm = new fMissingEmails();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fMissingEmails)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Reads the saved Acrobat Reader path and shows the giving-unit reminder. If the file at
        /// that path does not exist, the user is asked to locate it. An empty result, meaning the
        /// dialog was cancelled, ends the handler before the statements form opens.
        /// </summary>
        private void mnuFReportPrintGivingStatements_Click(object sender, EventArgs e)
        {
            string acrobatReaderPathExe = Properties.Settings.Default.AcrobatReaderExe;
            _App.DisplayWifeGivingUnitReminder();
            if (!System.IO.File.Exists(acrobatReaderPathExe))
            {
                acrobatReaderPathExe = locateAcrobatReader();
                //must define their personal location of this program
                if (string.IsNullOrEmpty(acrobatReaderPathExe))
                {
                    return;
                }
            }

            var frm = new fPrintStatements();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fPrintStatements)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            // The wait cursor covers only first-time creation and display, not the bring-forward
            // path above.
            this.Cursor = Cursors.WaitCursor;
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick a new Acrobat Reader path and saves it, even when the current path is
        /// still valid.
        /// </summary>
        private void mnuSetupLocateAdobeAcrobatReader_Click(object sender, EventArgs e)
        {
            locateAcrobatReader();
        }

        private void mnuCInReportsBirthday_Click(object sender, EventArgs e)
        {
            var frm = new fBirthDayReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fBirthDayReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuGReportGroup_Click(object sender, EventArgs e)
        {
            var frm = new fGroupReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fGroupReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuGReportDates_Click(object sender, EventArgs e)
        {
            var frm = new fDateReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fDateReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuGReportUserRole_Click(object sender, EventArgs e)
        {
            var frm = new fUserRoles();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fUserRoles)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuASGReportAdultSmallGroupAttendance_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupAttendanceReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupAttendanceReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuASGAnalysisReports_Click(object sender, EventArgs e)
        {
            var frm = new fAdultSmallGroupAnalysisReport();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAdultSmallGroupAnalysisReport)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        private void mnuAttendsSundayNotInSmallGroup_Click(object sender, EventArgs e)
        {
            var frm = new fAttendsSundayNotInAdultSmallGroup();
            frm.Populate(_App);
            frm.Tag = frm.Name;
            if (_App.FormStack.IsFormOnStack(frm.Tag.ToString()))
            {
                frm = (fAttendsSundayNotInAdultSmallGroup)_App.FormStack.GetFormFromStack(frm.Tag.ToString());
                if (frm.WindowState == FormWindowState.Minimized || frm.WindowState == FormWindowState.Maximized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Activate();
                frm.BringToFront();
                return;
            }
            _App.FormStack.AddFormToStack(frm);
            frm.Show();
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled, which is what
        /// mnuFReportPrintGivingStatements_Click tests for. On OK, the chosen file is stored in
        /// user settings, saved, and returned.
        /// </summary>
        private string locateAcrobatReader()
        {
            //must select their location of Adobe Acrobat Reader
            var path = string.Empty;
            ofdMain.Title = "Please select Adobe Acrobat Reader";
            // Filter and FileName both use Acr*.exe, so the dialog lists only executables whose
            // names begin with Acr. The initial folder is the Adobe folder under Program Files.
            ofdMain.Filter = "Acr*.exe|Acr*.exe";
            ofdMain.FileName = "Acr*.exe";
            ofdMain.InitialDirectory = "C:\\Program Files\\Adobe\\";
            if (ofdMain.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.AcrobatReaderExe = ofdMain.FileName;
                path = Properties.Settings.Default.AcrobatReaderExe;
                Properties.Settings.Default.Save();
            }
            return path;
        }

        /// <summary>
        /// Shows the print dialog and, on OK, stores and saves the chosen printer name as the
        /// statement printer. A cancelled dialog returns an empty string and leaves the saved name
        /// unchanged.
        /// </summary>
        private string selectStatementPrinterName()
        {
            var prtName = string.Empty;
            if (pdlgMain.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.StatementPrinterName = pdlgMain.PrinterSettings.PrinterName;
                prtName = Properties.Settings.Default.StatementPrinterName;
                Properties.Settings.Default.Save();
            }
            return prtName;
        }

        /// <summary>
        /// Shows a wait cursor and runs the giving-unit update with the current user id and the
        /// application's default date. The manager returns success and fills message through ref,
        /// and that text is shown under a Success or Error title. The cursor is reset before either
        /// message box so it is not left busy.
        /// </summary>
        private void addWivesToHusbandsGivingUnit()
        {
            this.Cursor = Cursors.WaitCursor;
            string message = string.Empty;
            // Convert.ToDateTime parses DefaultDateString using the current culture, and the
            // resulting date is passed to the manager with the user id.
            bool success = _App.PersonManager.GivingUnitManager.AddWivesToHusbandsGivingUnit(ref message, _App.Settings.UserId, Convert.ToDateTime(_App.Settings.DefaultDateString));
            if (success)
            {
                this.Cursor = Cursors.Default;
                _App.WinUtils.MessageOK(message, "Success!");
            }
            else
            {
                this.Cursor = Cursors.Default;
                _App.WinUtils.MessageOK(message, "Error!");
            }
        }
        /// <summary>
        /// Looks up this machine's campus by machine name and shows it in two places. If the campus
        /// is "North", the menu reads "Campus Location (North)" and the status bar reads the user
        /// id, a dash, then North.
        /// </summary>
        private void setCampusMenu()
        {
            string campusName = _App.CampusManager.CurrentCampusName(Environment.MachineName.ToString());
            mnuSetCampusLocation.Text = string.Format("Campus Location ({0})", campusName);
            lblCurrentUser.Text = string.Format("{0} - {1}", _App.Settings.UserId, campusName);
        }
    }
}
