/*
 * Acts as the application's root object. It picks a database connection by host name, builds one
 * shared cDatabase and hands it to the business managers. It then runs the login loop and shows
 * the main form as a modal dialog. Forms and helpers that take this object reach the managers
 * through its read-only properties, so Populate must have run before they use them. It also offers
 * shared dialogs for validating contact entries, opening help, a one-time reminder, and checking
 * or storing per-campus supervisor passwords, each prompting through WinUtils and reporting
 * through message boxes.
 */
using System;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;

using OCDBusinessData;

namespace EldeNia.Classes
{
    /// <summary>
    /// After construction only FormStack, AppRegistry, Settings, WinUtils and FormUtils are set;
    /// every other property stays null until Populate reaches its assignment, and stays null for
    /// good if the database connection test fails.
    /// </summary>
    public class cApplication
    {
        /// <summary>
        /// Main form, created and shown only after a successful login.
        /// </summary>
        private Forms.fMain _frm;

        private cFormUtils _FormUtils = null;
        private cFormsStack _FormStack = new cFormsStack();
        private cAppRegistry _AppRegistry = new cAppRegistry();
        private cWinUtils _WinUtils = null;
        /// <summary>
        /// Shared by every database-backed manager built in Populate; null until Populate has
        /// tested the connection.
        /// </summary>
        private cDatabase _Database;
        private cErrorLog _ErrorLog;
        private cSecurity _Security;
        private cLabelPrinting _LabelPrinting;
        private cPersonManager _PersonManager;
        private cLookupManager _Lookups;
        private cGroupManager _GroupManager;
        private cGroupTypeManager _GroupTypeManager;
        private cUserManager _UserManager;
        private cUserRoleManager _UserRoleManager;
        private cMachineManager _MachineManager;
        private cGivingAccountRecordManager _GivingAccountRecordManager;
        private cGivingRecordManager _GivingRecordManager;
        private cDepositManager _DepositManager;
        private cCheckIn _CheckIn;
        private cCheckInAdult _CheckInAdult;
        private cAttendanceManager _AttendanceManager;
        private cWorkflowManager _WorkflowManager;
        private cReportUtils _ReportUtils;
        private cServiceManager _ServiceManager;
        private cSmallGroupManager _SmallGroupManager;
        private cClassManager _ClassManager;
        private cGivingAccountManager _GivingAccountManager;
        private cServiceClassManager _ServiceClassManager;
        private cAdultSmallGroupManager _AdultSmallGroupManager;
        /// <summary>
        /// Built inline, so Settings is usable before Populate; login writes the signed-in UserId
        /// into it.
        /// </summary>
        private cSettings _Settings = new cSettings();
        private cAuxCheckInForms _AuxCheckIn;
        private cCurrentServiceUtils _CurrentServiceUtils;
        private cEmailUtils _EmailUtils;
        private cAuditTrailHistory _AuditTrailHistory;
        private cCombos _Combos;

        /// <summary>
        /// Set by login to stop the retry loop in Populate at once: true after a version failure or
        /// after a cancel that was not caused by a failed password.
        /// </summary>
        private bool _cancelLogin = false;
        /// <summary>
        /// Per-instance flag, so DisplayWifeGivingUnitReminder shows its message at most once per
        /// run.
        /// </summary>
        private bool _hasSeenAddWivesGivingUnitMessage = false;

        private cSupervisorPasswordManager _SupervisorPasswordManager;
        private cCampusManager _CampusManager;
        private cParentLocationManager _ParentLocationManager;

        #region public properties
        public cFormUtils FormUtils
        {
            get { return _FormUtils; }
        }

        public cFormsStack FormStack
        {
            get { return _FormStack; }
        }

        public cAppRegistry AppRegistry
        {
            get { return _AppRegistry; }
        }

        public cWinUtils WinUtils
        {
            get { return _WinUtils; }
        }

        public cDatabase Database
        {
            get { return _Database; }
        }

        public cErrorLog ErrorLog
        {
            get { return _ErrorLog; }
        }

        public cSecurity Security
        {
            get { return _Security; }
        }

        public cLabelPrinting LabelPrinting
        {
            get { return _LabelPrinting; }
        }

        public cPersonManager PersonManager
        {
            get { return _PersonManager; }
        }

        public cLookupManager Lookups
        {
            get { return _Lookups; }
        }

        public cGroupManager GroupManager
        {
            get { return _GroupManager; }
        }

        public cGroupTypeManager GroupTypeManager
        {
            get { return _GroupTypeManager; }
        }

        public cUserManager UserManager
        {
            get { return _UserManager; }
        }

        public cUserRoleManager UserRoleManager
        {
            get { return _UserRoleManager; }
        }

        public cMachineManager MachineManager
        {
            get { return _MachineManager; }
        }

        public cGivingAccountRecordManager GivingAccountRecordManager
        {
            get { return _GivingAccountRecordManager; }
        }

        public cGivingRecordManager GivingRecordManager
        {
            get { return _GivingRecordManager; }
        }

        public cDepositManager DepositManager
        {
            get { return _DepositManager; }
        }

        public cCheckIn CheckIn
        {
            get { return _CheckIn; }
        }

        public cCheckInAdult CheckInAdult
        {
            get { return _CheckInAdult; }
        }

        public cAttendanceManager AttendanceManager
        {
            get { return _AttendanceManager; }
        }

        public cWorkflowManager WorkflowManager
        {
            get { return _WorkflowManager; }
        }

        public cReportUtils ReportUtils
        {
            get { return _ReportUtils; }
        }

        public cServiceManager ServiceManager
        {
            get { return _ServiceManager; }
        }

        public cSmallGroupManager SmallGroupManager
        {
            get { return _SmallGroupManager; }
        }

        public cClassManager ClassManager
        {
            get { return _ClassManager; }
        }

        public cGivingAccountManager GivingAccountManager
        {
            get { return _GivingAccountManager; }
        }

        public cServiceClassManager ServiceClassManager
        {
            get { return _ServiceClassManager; }
        }

        public cAdultSmallGroupManager AdultSmallGroupManager
        {
            get { return _AdultSmallGroupManager; }
        }

        public cSettings Settings
        {
            get { return _Settings; }
        }

        public cAuxCheckInForms AuxCheckInForms
        {
            get { return _AuxCheckIn; }
        }

        public cCurrentServiceUtils CurrentServiceUtils
        {
            get { return _CurrentServiceUtils; }
        }

        public cEmailUtils EmailUtils
        {
            get { return _EmailUtils; }
        }

        public cAuditTrailHistory AuditTrailHistory
        {
            get { return _AuditTrailHistory; }
        }

        public cCombos Combos
        {
            get { return _Combos; }
        }

        public cSupervisorPasswordManager SupervisorPasswordManager
        {
            get { return _SupervisorPasswordManager; }
        }

        public cCampusManager CampusManager
        {
            get { return _CampusManager; }
        }

        public cParentLocationManager ParentLocationManager
        {
            get { return _ParentLocationManager; }
        }
        #endregion

        /// <summary>
        /// Only the helpers that need nothing but this object are built here; the database and
        /// managers wait for Populate, which chooses the connection string by host name.
        /// </summary>
        public cApplication()
        {
            _WinUtils = new cWinUtils(this);
            _FormUtils = new cFormUtils(this);
        }

        /// <summary>
        /// Startup sequence. The call blocks on the main form's ShowDialog, so it returns only when
        /// the main form closes, when the database is unreachable, when login is cancelled, or
        /// after access is refused.
        /// </summary>
        public void Populate()
        {
            // Number of login attempts; a cancelled attempt ends the loop earlier.
            const int RECYCLE_COUNT = 3;

            bool _success = false;
            string _connection = string.Empty;
            // Upper-cased so the case labels below match however the host reports its name.
            string _machineName = Dns.GetHostName().ToUpper();
            // Collects the error text shown if the connection test fails.
            System.Text.StringBuilder _sb = new System.Text.StringBuilder(1000);

            // setup the database
            switch (_machineName)
            {
                // These host names select the development connection string; every other machine
                // falls to the production one.
                case "DEVHOST.EXAMPLE":
                case "VISTADEV":
                case "WINDOWS7":
                    // development station
                    _connection = cEncryption.DecryptData(Properties.Settings.Default.ConnectionDev.ToString());
                    // Parsed only to show the server and database names if the connection test
                    // fails.
                    SqlConnectionStringBuilder _scon = new SqlConnectionStringBuilder(_connection);

                    _Database = new cDatabase(_connection, Dns.GetHostName());
                    // On failure the method returns before any manager is built, so the
                    // application ends with all manager properties null.
                    if (!_Database.CanOpenConnection(_connection))
                    {
                        _sb.AppendFormat("The database is not available with the current Development Configuration{0}{0}", Environment.NewLine);
                        _sb.AppendFormat("Server: {0}{1}", _scon.DataSource, Environment.NewLine);
                        _sb.AppendFormat("Database: {0}{1}", _scon.InitialCatalog, Environment.NewLine);
                        MessageBox.Show(_sb.ToString(), "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    break;
                default:
                    // production station
                    _connection = cEncryption.DecryptData(Properties.Settings.Default.ConnectionProd.ToString());
                    SqlConnectionStringBuilder _prod = new SqlConnectionStringBuilder(_connection);
                    _Database = new cDatabase(_connection, Dns.GetHostName());
                    if (!_Database.CanOpenConnection(_connection))
                    {
                        _sb.AppendFormat("The database is not available with the current Production Configuration{0}{0}", Environment.NewLine);
                        _sb.AppendFormat("Server: {0}{1}", _prod.DataSource, Environment.NewLine);
                        _sb.AppendFormat("Database: {0}{1}", _prod.InitialCatalog, Environment.NewLine);
                        MessageBox.Show(_sb.ToString(), "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    break;
            }

            // setup business stuff here
            _PersonManager = new cPersonManager(_Database);
            _Lookups = new cLookupManager(_Database);
            _Security = new cSecurity(_Database);
            _GroupManager = new cGroupManager(_Database);
            _GroupTypeManager = new cGroupTypeManager(_Database);
            _UserManager = new cUserManager(_Database);
            _UserRoleManager = new cUserRoleManager(_Database);

            _MachineManager = new cMachineManager(_Database);
            _GivingAccountRecordManager = new cGivingAccountRecordManager(_Database);
            _GivingRecordManager = new cGivingRecordManager(_Database);
            _DepositManager = new cDepositManager(_Database);

            // The constructor reads four values from Lookups, so _Lookups has to be assigned
            // earlier in this sequence.
            _CheckIn = new cCheckIn(_Database, Lookups.GoldId, Lookups.GoldCode, Lookups.IntersectionId, Lookups.IntersectionCode);
            _CheckInAdult = new cCheckInAdult(_Database);
            _AttendanceManager = new cAttendanceManager(_Database);
            _WorkflowManager = new cWorkflowManager(_Database);
            // Some helpers take the application object rather than the database, so they can reach
            // other managers through its properties.
            _ReportUtils = new cReportUtils(this);
            _ServiceManager = new cServiceManager(_Database);

            _SmallGroupManager = new cSmallGroupManager(_Database);
            _ClassManager = new cClassManager(_Database);
            _GivingAccountManager = new cGivingAccountManager(_Database);
            _ServiceClassManager = new cServiceClassManager(_Database);
            _AdultSmallGroupManager = new cAdultSmallGroupManager(_Database);
            _SupervisorPasswordManager = new cSupervisorPasswordManager(_Database);
            _CampusManager = new cCampusManager(_Database);
            _ParentLocationManager = new cParentLocationManager(_Database);
            // These helpers are built from this object after all the database-backed managers
            // above have been assigned.
            _CurrentServiceUtils = new cCurrentServiceUtils(this);
            _LabelPrinting = new cLabelPrinting(this);
            _AuxCheckIn = new cAuxCheckInForms(this);
            _EmailUtils = new cEmailUtils(this);
            _AuditTrailHistory = new cAuditTrailHistory(this);
            _Combos = new cCombos(this);

            // The log path is the application path joined directly to the application name, e.g.
            // "C:\App\" + "EldeNia" gives "C:\App\EldeNia_ErrorLog.txt". AppPath therefore needs
            // its trailing separator. The user id is read before login has set it.
            _ErrorLog = new cErrorLog(string.Format("{0}{1}_ErrorLog.txt", _WinUtils.AppPath, _WinUtils.AppName)
                , _Settings.UserId
                , string.Format("{0}, OS: {1}, App Ver: {2}"
                    , Environment.MachineName.ToString()
                    , Environment.OSVersion.Version.ToString()
                    , _WinUtils.AppVersion));

            // hard id for active member status
            PersonManager.ActiveMemberStatusID = Lookups.GetChurchStatusId("ActiveMember");
            // Taken from the application settings, not from the database lookups.
            PersonManager.SignedCovenantCodeKey = Properties.Settings.Default.CovenantGroup;

            // Passes the round-robin setting from cSettings to the check-in manager before any
            // form is opened.
            CheckIn.RoundRobinSmallGroupRules = _Settings.RoundRobinSmallGroupRules;

            // validate the user
            // give 'em 3 shots at it
            for (int i = 0; i < RECYCLE_COUNT; i++)
            {
                // Each pass runs the version check and the login form. For example, two failed
                // passwords and then a correct one give _success true on the third pass. A version
                // failure sets _cancelLogin on the first pass and returns without the
                // access-denied message.
                _success = login();

                // Returning here skips both the main form and the access-denied message.
                if (_cancelLogin)
                    return;

                if (_success)
                    break;
            }

            // success
            if (_success)
            {
                // Old temporary files are removed only after a successful login, before the main
                // form opens.
                cleanupTmpFiles();
                _frm = new Forms.fMain();
                _frm.Populate(this, false);
                // Modal, so Populate does not return until the main form closes.
                _frm.ShowDialog();
            }
            else
            {
                _WinUtils.MessageOK("Sorry ... access is denied");
            }
        }

        /// <summary>
        /// One login attempt: runs the version check, then the login form, and reports through
        /// _cancelLogin whether the caller may retry. Returns true only when the form closes with
        /// OK.
        /// </summary>
        private bool login()
        {
            string _deployDate = string.Empty;
            string _tmpPassword;

            // first - is my version up to date?
            if (!checkVersion(ref _deployDate))
            {
                // deployDate is filled by the version lookup and is converted to a date for the
                // message.
                _WinUtils.MessageOK(string.Format("Your version of the program is out of date and cannot continue.{0}{0}The latest version was created on {1}{0}{0}Please contact Tech Support to resolve this problem",
                    Environment.NewLine,
                    Convert.ToDateTime(_deployDate).ToShortDateString()),
                    string.Format("{0} Version Problem", _Settings.ApplicationName));
                // An outdated version cannot be fixed by retrying, so the loop in Populate is
                // stopped.
                _cancelLogin = true;
                return false;
            }

            // now let's see if you can login
            _tmpPassword = string.Empty;

            Forms.fLogin _frm = new Forms.fLogin();

            _frm.Populate(this);
            _frm.EngageAutoShutdown(60);
            _frm.ShowDialog();

            // OK is the only result that counts as success; the user id is stored before
            // returning, so later code sees the signed-in user.
            if (_frm.DialogResult == DialogResult.OK)
            {

                // so far so good ...
                _Settings.UserId = _frm.UserId;
                return true;

            }
            else if (_frm.DialogResult == DialogResult.Cancel)
            {

                // A cancel caused by a wrong password lets Populate try again; a cancel chosen by
                // the user ends the login entirely.
                if (_frm.FailedPassword)
                {
                    _cancelLogin = false;
                }
                else
                {
                    _cancelLogin = true;
                }

                return false;
            }

            // Any other dialog result fails this attempt but leaves _cancelLogin unchanged, so the
            // loop in Populate continues.
            return false;
        }

        /// <summary>
        /// Checks a contact value against its contact type, showing a message and returning false
        /// on the first problem. Type ids are looked up by name on every call. Types that are
        /// neither an email nor a phone type pass without checks.
        /// </summary>
        public bool ValidateContact(int contactType, string contact)
        {
            if (contactType == Lookups.GetContactTypeId("WorkEmail") ||
                contactType == Lookups.GetContactTypeId("HomeEmail") ||
                contactType == Lookups.GetContactTypeId("SmallGroupEmail"))
            {
                // validate email address
                if (!cStrings.IsValidEmailAddress(contact))
                {
                    _WinUtils.MessageOK("Please enter a valid Email Address", "Invalid Email Address");
                    return false;
                }
            }

            // A value that passes the email check is rejected first, so an email typed into a
            // phone field gets its own message before the phone format is tested.
            if (contactType == Lookups.GetContactTypeId("WorkPhone") ||
                contactType == Lookups.GetContactTypeId("HomePhone") ||
                contactType == Lookups.GetContactTypeId("CellPhone") ||
                contactType == Lookups.GetContactTypeId("Fax") ||
                contactType == Lookups.GetContactTypeId("Pager"))
            {

                // validate phone number
                if (cStrings.IsValidEmailAddress(contact))
                {
                    _WinUtils.MessageOK("This appears to be an Email Address", "Invalid Phone Number");
                    return false;
                }

                if (!cFormUtils.ValidatePhoneFormat(contact))
                {
                    _WinUtils.MessageOK("Phone number format is invalid - please correct it and try again", "Invalid Phone Number");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a help URL with formName as the topic and opens it in Internet Explorer; any
        /// exception while starting the process is caught and shown as a single message.
        /// </summary>
        public void ProcessHelpRequest(string formName)
        {
            string _url = string.Format("http://www.helpsite.example/default.aspx?topic={0}", formName);
            try
            {
                System.Diagnostics.Process.Start("IExplore.exe", _url);
            }
            catch
            {
                _WinUtils.MessageOK("Sorry! Help is not available.");
            }
        }

        /// <summary>
        /// Shows the reminder the first time it is called in this run and does nothing on later
        /// calls.
        /// </summary>
        public void DisplayWifeGivingUnitReminder()
        {
            if (!_hasSeenAddWivesGivingUnitMessage)
            {
                _WinUtils.MessageOK("Did you remember to run the 'Add Wives to Husband's Giving Unit' on the Financial Setup Menu?", "Reminder");
                _hasSeenAddWivesGivingUnitMessage = true;
            }
        }

        /// <summary>
        /// Each supervisor prompt gets the current machine's campus, fetches that campus's stored
        /// password for its type key, and passes it to getSupervisorPassword with its own prompt
        /// text.
        /// </summary>
        public bool GetSupervisorAddParentPassword()
        {
            int _campusId = MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            string _pwd = SupervisorPasswordManager.GetPassword(PasswordType.SuperAddParent.ToString(), _campusId);
            return getSupervisorPassword(_pwd, "Enter the password for adding a parent");
        }

        public bool GetSupervisorChangeClassPassword()
        {
            int _campusId = MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            string _pwd = SupervisorPasswordManager.GetPassword(PasswordType.SuperChangeClassroom.ToString(), _campusId);
            return getSupervisorPassword(_pwd, "Enter the password for changing a Child's class");
        }

        public bool GetSupervisorLateArrivalPassword()
        {
            int _campusId = MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            string _pwd = SupervisorPasswordManager.GetPassword(PasswordType.LateCheckIn.ToString(), _campusId);
            return getSupervisorPassword(_pwd, "Enter the password for late arrival to class");
        }

        public bool GetSupervisorClassroomObserverPassword()
        {
            int _campusId = MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            string _pwd = SupervisorPasswordManager.GetPassword(PasswordType.ClassroomObserver.ToString(), _campusId);
            return getSupervisorPassword(_pwd, "Enter the password for Classroom Supervisor");
        }

        /// <summary>
        /// Prompts up to three times in all: once with the caller's message, then twice with a
        /// retry prompt. An empty or blank entry at any prompt cancels and returns false. Input is
        /// trimmed and lower-cased before comparison. For example, with three wrong entries the
        /// first prompt fails and the loop runs with i = 0 and then i = 1. At i = 1, which equals
        /// MAX_TRIES - 2, it shows the error and returns false.
        /// </summary>
        private bool getSupervisorPassword(string goodPassword, string message)
        {
            const int MAX_TRIES = 3;

            string _pwd = string.Empty;

            _pwd = WinUtils.InputBox(message, "Password", true);

            if (_pwd.Trim().Length == 0)
                return false;

            if (_pwd.Trim().ToLower().Equals(goodPassword))
                return true;

            for (int i = 0; i < (MAX_TRIES - 1); i++)
            {
                _pwd = WinUtils.InputBox("Please try the password again!", "Password", true);
                if (_pwd.Trim().Length == 0)
                    return false;

                if (_pwd.Trim().ToLower() == goodPassword)
                    return true;

                if (i == (MAX_TRIES - 2))
                {
                    WinUtils.MessageOK("Invalid password on 3 attempts.  Please contact a supervisor", "Error!");
                    return false;
                }
            }

            // Reached only when MAX_TRIES is below 2, because otherwise the last loop pass always
            // returns.
            return false;
        }

        /// <summary>
        /// Prompts for a new password of the given type for the current machine's campus and stores
        /// it. Only a fully empty input counts as cancel; the stored value is trimmed.
        /// </summary>
        public void SetupSupervisorPassword(string message, PasswordType codeKey, string description)
        {
            string _newPassword = WinUtils.InputBox(message, "Password", true);
            if (_newPassword.Length == 0)
            {
                WinUtils.MessageOK("Password change cancelled");
                return;
            }

            cSupervisorPassword _spwd = new cSupervisorPassword(Settings.UserId);
            _spwd.CodeKey = codeKey.ToString();
            _spwd.Description = description;
            _spwd.Password = _newPassword.Trim();
            _spwd.CampusID = MachineManager.CurrentCampusID(Environment.MachineName.ToString());
            _spwd.SupervisorPasswordID = SupervisorPasswordManager.GetPasswordID(codeKey.ToString(), _spwd.CampusID);

            // Validate fills ErrorMessage on failure, and the message is shown as it stands.
            if (!SupervisorPasswordManager.Validate(_spwd))
            {
                WinUtils.MessageOK(_spwd.ErrorMessage);
                return;
            }

            // An id of 0 from GetPasswordID means no record exists yet for this type and campus,
            // so the password is added; otherwise the existing record is updated.
            if (_spwd.SupervisorPasswordID == 0)
            {
                if (SupervisorPasswordManager.Add(_spwd))
                {
                    WinUtils.MessageOK("Password was successfully added");
                }
                else
                {
                    WinUtils.MessageOK(_spwd.ErrorMessage);
                }
            }
            else
            {
                if (SupervisorPasswordManager.Update(_spwd))
                {
                    WinUtils.MessageOK("Password was successfully updated");
                }
                else
                {
                    WinUtils.MessageOK(_spwd.ErrorMessage);
                }
            }
        }


        // check to see if this is the right version of the App
        private bool checkVersion(ref string deployDate)
        {
            string _msg = string.Empty;
            string _clientVersion = _Settings.ClickOnceVersion;

            // A ClickOnce version equal to the NotDeployed marker means the program runs outside a
            // deployment, so the database check is skipped and deployDate stays empty.
            if (_clientVersion.Equals(_Settings.NotDeployed))
            {
                // test mode
                return true;
            }

            // Otherwise the lookup decides, and it also supplies the deploy date that login shows
            // on failure.
            return Lookups.CheckVersion(_clientVersion, ref deployDate);
        }

        /// <summary>
        /// Removes temporary batch, PDF, Excel and HTML files from the application folder.
        /// </summary>
        private void cleanupTmpFiles()
        {
            deleteFiles("*.bat");
            deleteFiles("*.pdf");
            deleteFiles("*.xls");
            deleteFiles("*.htm");
        }

        /// <summary>
        /// Deletes each file matching the pattern in the application folder. A file that cannot be
        /// deleted, for example one still open, is skipped, so the remaining files are still
        /// removed.
        /// </summary>
        private void deleteFiles(string filePattern)
        {
            string[] _files = System.IO.Directory.GetFiles(WinUtils.AppPath, filePattern);
            foreach (string _f in _files)
            {
                try
                {
                    System.IO.File.Delete(_f);
                }
                catch
                { }
            }
        }

    }
}
