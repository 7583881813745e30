/*
 * xUnit tests that drive the EldeNia WinForms application through UiDriver, each against a fresh
 * driver and the live database. Run logs in, then runs one onMain action each time the main window
 * comes back on top, usually a menu click. Each dialog that action opens is passed to the test's
 * forms callback, which fills it in and closes it. Afterwards each test checks the database
 * through the App managers, or the texts collected in ui.Messages, or the forms collected in
 * ui.Seen. The small helpers above the tests find controls by name, select grid and combo rows,
 * and insert fixture rows directly with SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EldeNia.Forms;
using EldeNia.Reports;
using OCDBusinessData;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// Tests insert rows with fixed codes such as RuleTypeA or GrpReport, and Row and Select use
    /// Single on them, so each of those codes must occur only once in its table when a test runs.
    /// </summary>
    public class GeneralTests
    {
        /// <summary>
        /// Looks a control up by its designer name through UiDriver.Find and types it as T, so a
        /// test can reach fields such as txtDescription without them being public.
        /// </summary>
        static T F<T>(Form f, string name) where T : Control { return UiDriver.Find<T>(f, name); }
        static void Click(Form f, string button) { UiDriver.Click(f, button); }
        /// <summary>
        /// Closes the form and returns true, so a forms callback can end with return Done(f) to
        /// report the form as handled.
        /// </summary>
        static bool Done(Form f) { f.Close(); return true; }
        static void Set(Form f, string name, string text) { F<TextBox>(f, name).Text = text; }
        /// <summary>
        /// Control.OnDoubleClick is protected, so reflection is used to call it and fire the
        /// label's DoubleClick handlers with no mouse input; the tests use it on lblDBServer, after
        /// which an fSQL form is expected.
        /// </summary>
        static void DoubleClick(Control c) { typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }); }
        /// <summary>
        /// Wraps a named menu item's PerformClick in an Action&lt;Form&gt;, so menu clicks can be
        /// passed as onMain stages.
        /// </summary>
        static Action<Form> Menu(string name) { return f => UiDriver.Menu(f, name).PerformClick(); }

        /// <summary>
        /// Runs setup on the login form (the business layer is ready), logs in, runs one onMain
        /// action each time the main window is on top, hands other forms to forms, then closes.
        /// </summary>
        static UiDriver Run(UiDriver ui, string user, string password, Action setup, Func<Form, bool> forms, params Action<Form>[] onMain)
        {
            // Index of the next onMain action; it only moves forward when fMain is handed in, so
            // with three stages the main window must come to the top three times before CloseMain
            // is reached.
            int stage = 0;
            // Forms whose handling has already started; used below to ignore a form that reappears
            // while its own handler is still running.
            var handled = new HashSet<Form>();
            // Declared as null first so the lambda can refer to itself when it re-posts itself
            // below.
            Func<Form, bool> step = null;
            step = f =>
            {
                // setup runs here, once the business layer exists but before logging in, so a user
                // made in setup (for example cpuser) can be the one who logs in.
                if (f is fLogin) { setup?.Invoke(); UiDriver.LogIn(f, user, password); return true; }
                if (f is fMain && stage < onMain.Length)
                {
                    // Snapshot of the seen-forms count, compared after the stage to learn whether
                    // the stage opened anything.
                    int seen = ui.Seen.Count;
                    // The stage index is taken before it is incremented, so onMain[0] runs on the
                    // first visit, onMain[1] on the second, and so on.
                    onMain[stage++](f);
                    // Nothing was shown: the main window stays on top and is not handed over again.
                    if (ui.Seen.Count == seen && !Application.OpenForms.Cast<Form>().Any(o => o.Visible && !(o is fMain)))
                        f.BeginInvoke((Action)(() => step(f)));
                    // fMain is never added to handled, so it can come back once per stage.
                    return true;
                }
                // A form comes back while its own handling waits (DoEvents, a dialog): once is enough.
                if (!(f is fMain) && !handled.Add(f)) return true;
                // The test's callback gets first choice; a false result falls through to the
                // defaults below.
                if (forms != null && forms(f)) return true;
                // Answers the abandon-changes question that appears when a form with unsaved edits
                // is closed, so a callback can simply close such a form.
                if (f is fAbandonChanges) { Click(f, "btnAbandonChanges"); return true; }
                // Anything left, including fMain once every stage has run, goes to
                // UiDriver.CloseMain, and its result becomes the step's answer.
                return UiDriver.CloseMain(f);
            };
            // The same UiDriver is returned so the caller can inspect App, Messages and Seen after
            // the session ends.
            ui.Run(step);
            return ui;
        }

        /// <summary>
        /// Logs in as admin with no setup step.
        /// </summary>
        static UiDriver Admin(UiDriver ui, Func<Form, bool> forms, params Action<Form>[] onMain) { return Run(ui, "admin", "admin", null, forms, onMain); }

        static int AddUser(UiDriver ui, string userId, string password, params string[] roles)
        {
            int key = ui.App.UserManager.Add(userId, password, "Test", userId, userId + "@example.org", true);
            foreach (string role in roles)
                ui.App.UserRoleManager.Add(new cUserRole("admin") { UserKeyId = key, RoleId = ui.App.Security.GetRoleId(role) });
            return key;
        }

        static int AddPersonInNewGroup(UiDriver ui, string first, string last, string groupCode)
        {
            var db = ui.App.Database;
            // Every group made here gets the Mailing group type, with groupCode used as both its
            // code and its description; the type id is taken from the grid row whose CodeKey is
            // "Mailing".
            int group = ui.App.GroupManager.Add((int)Row(ui.App.GroupTypeManager.GetGridDisplay(), "CodeKey", "Mailing")["GroupTypeId"], groupCode, groupCode, 0, true, "admin");
            // With no first name only the empty group is made, and its group id is returned
            // instead of a person id; the tests use this to get a group without members.
            if (first == null) return group;
            // The returning clause hands back the generated key in the same statement; @p0, @p1
            // and so on are filled from the following arguments in order.
            int family = Convert.ToInt32(db.GetSingleValue("insert into family (familyname) values (@p0) returning familynumber", last));
            // Each person gets a family of their own, named after the last name, and the
            // ActiveMember church status.
            int person = Convert.ToInt32(db.GetSingleValue("insert into person (familynumber, firstname, lastname, churchstatusid) values (@p0, @p1, @p2, @p3) returning personid",
                family, first, last, ui.App.Lookups.GetChurchStatusId("ActiveMember")));
            db.Execute("insert into persongroup (personid, groupid) values (@p0, @p1)", person, group);
            return person;
        }

        /// <summary>
        /// Single throws when no row or more than one row matches, which makes a missing or
        /// duplicated code fail the test at once. Equals compares boxed values, so the value must
        /// have the column's exact type, for example an int for an int column.
        /// </summary>
        static DataRow Row(DataTable t, string column, object value) { return t.Rows.Cast<DataRow>().Single(r => Equals(r[column], value)); }

        static void Select(Form f, string column, object value)
        {
            var grid = F<DataGridView>(f, "grvResults");
            // Cleared first so that only the matching row is selected when the next button acts on
            // the selection.
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[column].Value, value)).Selected = true;
        }

        static void Pick(Form f, string combo, string text)
        {
            var c = F<ComboBox>(f, combo);
            // FindStringExact gives -1 when no item has exactly this text, and -1 clears the
            // selection; the assert then fails and reports the missing text.
            c.SelectedIndex = c.FindStringExact(text);
            Assert.True(c.SelectedIndex >= 0, text);
        }

        /// <summary>
        /// AppPath is used as a prefix as it is, with nothing added between it and the file name.
        /// </summary>
        static string ReportFile(UiDriver ui, string name) { return ui.App.WinUtils.AppPath + name; }

        static void AssertPdf(string path)
        {
            byte[] pdf = File.ReadAllBytes(path);
            // Two checks that the file is a real PDF: more than 500 bytes, and the %PDF signature
            // at the start.
            Assert.True(pdf.Length > 500);
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
        }

        [Fact]
        public void GroupTypeIsAddedAndChanged()
        {
            var ui = Admin(new UiDriver(), f =>
            {
                if (!(f is fGroupTypes)) return false;
                Click(f, "btnNew");
                Set(f, "txtDescription", "Retreats");
                Set(f, "txtCodeKey", "GtRetreat");
                Set(f, "txtSortOrder", "12");
                F<CheckBox>(f, "chkHasDates").Checked = true;
                Click(f, "btnSave");
                // After the first save the details box shows the change caption, so the second
                // save edits the same row instead of adding another.
                Assert.Equal("Change Group Type", F<GroupBox>(f, "grpDetails").Text);
                Set(f, "txtDescription", "Weekend Retreats");
                Click(f, "btnSave");
                return Done(f);
            }, Menu("mnuSetupGroupType"));
            DataRow row = Row(ui.App.GroupTypeManager.GetGridDisplay(), "CodeKey", "GtRetreat");
            Assert.Equal("Weekend Retreats", row["Description"]);
            // SortOrder was typed as the text "12"; Assert.Equal compares as object here, so the
            // stored value must be the Int32 12.
            Assert.Equal(12, row["SortOrder"]);
            Assert.True((bool)row["HasDates"]);
            Assert.True((bool)row["InUse"]);
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void GroupIsAddedWithItsTypeRoleAndACodeMadeFromTheDescription()
        {
            var ui = Admin(new UiDriver(), f =>
            {
                if (!(f is fGroups)) return false;
                Click(f, "btnNew");
                Pick(f, "cboGroupType", "Ministry Involvement");
                Set(f, "txtDescription", "Prayer Team");
                Pick(f, "cboRole", "Basic");
                Click(f, "btnSave");
                // No code was typed; the saved row's CodeKey is the description with its space
                // removed, so "Prayer Team" gives "PrayerTeam".
                Assert.Equal("PrayerTeam", F<DataGridView>(f, "grvResults").SelectedRows[0].Cells["CodeKey"].Value);
                return Done(f);
            }, Menu("mnuSetupGroupMaintenance"));
            DataRow row = Row(ui.App.GroupManager.GetGridDisplay(), "GroupId", ui.App.Lookups.GetGroupId("PrayerTeam"));
            Assert.Equal("Prayer Team", row["Description"]);
            Assert.Equal("Ministry Involvement", row["GroupType"]);
            Assert.Equal("Basic", row["VisibleTo"]);
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void UserMaintenanceAddsAUserGivesItRolesAndSetsItsPassword()
        {
            string roles = null;
            var ui = Admin(new UiDriver(), f =>
            {
                if (f is fUsers)
                {
                    Click(f, "btnNew");
                    Set(f, "txtUserId", "umuser");
                    Set(f, "txtFirstName", "Una");
                    Set(f, "txtLastName", "Maint");
                    Set(f, "txtEmail", "una@example.org");
                    Set(f, "txtPassword", "first1");
                    Click(f, "btnSave");
                    // btnRoles opens fUserRoles, which this same callback handles further down
                    // while the fUsers handling waits; the Roles cell is read only after that
                    // dialog has saved.
                    Click(f, "btnRoles");
                    roles = F<DataGridView>(f, "grvResults").SelectedRows[0].Cells["Roles"].Value.ToString();
                    Set(f, "txtPassword", "second2");
                    Click(f, "btnSetPassword");
                    return Done(f);
                }
                if (f is fUserRoles)
                {
                    Assert.Equal("umuser", F<Label>(f, "lblUserId").Text);
                    foreach (DataGridViewRow r in F<DataGridView>(f, "grvResults").Rows)
                        r.Cells["Selected"].Value = new[] { "Basic", "Data Entry (money)" }.Contains(r.Cells["Description"].Value);
                    Click(f, "btnSaveChanges");
                    return true;
                }
                return false;
            }, Menu("mnuSetupUserMaintenance"));
            Assert.Equal("Basic, Data Entry (money)", roles);
            // DataEntryMon is the role code behind the description "Data Entry (money)" that was
            // ticked above.
            Assert.True(ui.App.Security.UserHasRole("umuser", "DataEntryMon"));
            Assert.False(ui.App.Security.UserHasRole("umuser", "Developer"));
            Assert.Equal("una@example.org", Row(ui.App.UserManager.GetGridDisplay(), "UserId", "umuser")["Email"]);
            // Saving the user and its roles adds no message; only the password change does.
            Assert.Equal(new[] { "The password of 'umuser' was changed" }, ui.Messages);
            Assert.True(ui.App.Security.LogIn("umuser", "second2"));
            Assert.False(ui.App.Security.LogIn("umuser", "first1"));
        }

        [Fact]
        public void ChangeMyPasswordChangesTheLoggedInUsersPassword()
        {
            var ui = new UiDriver();
            // The setup step creates cpuser before login, so the session runs as that user and the
            // change-password form shows it.
            Run(ui, "cpuser", "old123", () => AddUser(ui, "cpuser", "old123", "Basic"), f =>
            {
                if (!(f is fChangePassword)) return false;
                Assert.Equal("cpuser", F<Label>(f, "lblUserId").Text);
                Set(f, "txtOldPassword", "old123");
                Set(f, "txtNewPassword", "new456");
                Set(f, "txtConfirmPassword", "new456");
                Click(f, "btnOK");
                return true;
            }, Menu("mnuSetupChangeMyPassword"));
            Assert.Equal(new[] { "Your password was changed" }, ui.Messages);
            Assert.True(ui.App.Security.LogIn("cpuser", "new456"));
            Assert.False(ui.App.Security.LogIn("cpuser", "old123"));
        }

        [Fact]
        public void PromptOnExitIsKeptInTheSettingsAndDecidesTheCloseQuestion()
        {
            bool initial = false, atNextStart = false;
            // Each session reads the menu's check state, then toggles it; two sessions toggle it
            // twice, so the setting ends where it began.
            var first = Admin(new UiDriver(), null, f => { initial = UiDriver.Menu(f, "mnuSetupPromptOnExit").Checked; Menu("mnuSetupPromptOnExit")(f); });
            var second = Admin(new UiDriver(), null, f => { atNextStart = UiDriver.Menu(f, "mnuSetupPromptOnExit").Checked; Menu("mnuSetupPromptOnExit")(f); });
            // The second session starts with the value the first one left, which shows the setting
            // survives into a new UiDriver.
            Assert.Equal(!initial, atNextStart);
            // Example: initial false, so the first session turns the prompt on and an fYesNo
            // appears when it closes; the second session turns it off, so none appears then.
            Assert.Equal(!initial, first.Seen.OfType<fYesNo>().Any());
            Assert.Equal(initial, second.Seen.OfType<fYesNo>().Any());
        }

        [Fact]
        public void FormColorPickerColoursTheMainWindowAndIsKept()
        {
            Color before = Color.Empty, after = Color.Empty;
            string chosen = null;
            var ui = Admin(new UiDriver(), f =>
            {
                if (!(f is fColorPicker)) return false;
                // Picks a colour other than the current one so that the change can be seen; Khaki
                // is used when LightGreen is already set.
                chosen = before.Name == "LightGreen" ? "Khaki" : "LightGreen";
                F<ListBox>(f, "lstColors").SelectedItem = chosen;
                Click(f, "btnSave");
                return true;
            }, f =>
            {
                before = F<Panel>(f, "pnlLogo").BackColor;
                Menu("mnuSetupFormColorPicker")(f);
                after = F<Panel>(f, "pnlLogo").BackColor;
            });
            Assert.Equal(chosen, after.Name);
            // A new cSettings instance reads the stored value, which shows the choice was saved
            // and not only applied to the window.
            Assert.Equal(chosen, new Classes.cSettings().ChoosenFormColor.Name);
            // Puts the previous colour back so later runs start from the same setting.
            ui.App.Settings.ChoosenFormColor = before;
        }

        [Fact]
        public void GridColorPickerColoursTheGridsAndIsKept()
        {
            Color before = Color.Empty, sample = before, inGrid = before;
            string chosen = null;
            var ui = Admin(new UiDriver(), f =>
            {
                if (f is fGridColor)
                {
                    // The sample grid opens with the current alternating-row colour, which is
                    // taken as the colour to restore.
                    before = F<DataGridView>(f, "grvSample").AlternatingRowsDefaultCellStyle.BackColor;
                    chosen = before.Name == "Wheat" ? "Khaki" : "Wheat";
                    F<ListBox>(f, "lstColors").SelectedItem = chosen;
                    // Read after the list selection and before saving, to show the sample grid
                    // previews the choice.
                    sample = F<DataGridView>(f, "grvSample").AlternatingRowsDefaultCellStyle.BackColor;
                    Click(f, "btnSave");
                    return true;
                }
                if (!(f is fGroupTypes)) return false;
                // This fGroupTypes grid is opened by the second stage, after the colour was saved,
                // so it should already use the new colour.
                inGrid = F<DataGridView>(f, "grvResults").AlternatingRowsDefaultCellStyle.BackColor;
                return Done(f);
            }, Menu("mnuSetupGridColorPicker"), Menu("mnuSetupGroupType"));
            Assert.Equal(chosen, sample.Name);
            Assert.Equal(chosen, inGrid.Name);
            Assert.Equal(chosen, new Classes.cSettings().ChoosenGridColor.Name);
            ui.App.Settings.ChoosenGridColor = before;
        }

        [Fact]
        public void DisplayToolTipsIsKeptInTheSettingsAndTurnsTheHintsOnAndOff()
        {
            bool initial = false, atNextStart = false, hints = false;
            Admin(new UiDriver(), f =>
            {
                // Typing and then closing leaves unsaved edits, which brings up fAbandonChanges;
                // the second stage opens this form after the setting was toggled.
                if (f is fGroupTypes) { Set(f, "txtDescription", "typed"); f.Close(); return true; }
                if (!(f is fAbandonChanges)) return false;
                // toolTip1 is a private field, read by reflection; its Active flag should follow
                // the tool-tip setting toggled in the first stage.
                hints = ((ToolTip)typeof(fAbandonChanges).GetField("toolTip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Active;
                Click(f, "btnAbandonChanges");
                return true;
            }, f => { initial = UiDriver.Menu(f, "mnuSetupDisplayToolTips").Checked; Menu("mnuSetupDisplayToolTips")(f); }, Menu("mnuSetupGroupType"));
            // A second session toggles the setting back, so the two sessions together leave it
            // unchanged.
            Admin(new UiDriver(), null, f => { atNextStart = UiDriver.Menu(f, "mnuSetupDisplayToolTips").Checked; Menu("mnuSetupDisplayToolTips")(f); });
            Assert.Equal(!initial, hints);
            Assert.Equal(!initial, atNextStart);
        }

        [Fact]
        public void ShowRecordIdsInGridsShowsTheIdColumnsForThisSession()
        {
            var shown = new List<bool>();
            Admin(new UiDriver(), f =>
            {
                if (!(f is fGroups)) return false;
                shown.Add(F<DataGridView>(f, "grvResults").Columns["GroupId"].Visible);
                return Done(f);
            }, Menu("mnuSetupGroupMaintenance"), Menu("mnuSetupShowRecordIdsInGrids"), Menu("mnuSetupGroupMaintenance"));
            Assert.Equal(new[] { false, true }, shown);
        }

        [Fact]
        public void ReindexDatabaseRebuildsTheIndexesOfTheChosenTables()
        {
            // relfilenode is the storage file behind a relation; in PostgreSQL, REINDEX writes a
            // new file for an index, so a changed number shows that index was rebuilt.
            const string node = "select relfilenode::int from pg_class where relname = @p0";
            var ui = new UiDriver();
            Func<string, int> file = index => Convert.ToInt32(ui.App.Database.GetSingleValue(node, index));
            int groups = 0, types = 0, users = 0;
            string[] status = null;
            Admin(ui, f =>
            {
                if (!(f is fReindex)) return false;
                var grid = F<DataGridView>(f, "grvResults");
                grid.ClearSelection();
                foreach (DataGridViewRow r in grid.Rows)
                    r.Selected = new[] { "groups", "grouptype" }.Contains(r.Cells["TableName"].Value);
                Click(f, "btnGo");
                // Only rows with a non-empty status are collected, so rows that were not chosen do
                // not appear in the result.
                status = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Status"].Value.ToString().Length > 0)
                    .Select(r => r.Cells["TableName"].Value + ":" + r.Cells["Status"].Value).ToArray();
                return Done(f);
            }, f =>
            {
                // The first stage records the three indexes' file numbers before opening the
                // reindex form.
                groups = file("groups_pkey"); types = file("grouptype_pkey"); users = file("appuser_pkey");
                Menu("mnuReindexDatabase")(f);
            });
            Assert.Equal(new[] { "groups:Finished", "grouptype:Finished" }, status);
            Assert.Equal(new[] { "Reindexing the Database should be run only in off hours times.", "Reindexing Completed!" }, ui.Messages);
            Assert.NotEqual(groups, file("groups_pkey"));
            Assert.NotEqual(types, file("grouptype_pkey"));
            // appuser was not chosen, so its primary key index keeps its file.
            Assert.Equal(users, file("appuser_pkey"));
        }

        [Fact]
        public void AboutShowsTheDatabaseAndItsSqlWindowRunsStatements()
        {
            var ui = new UiDriver();
            string server = null, title = null, inserted = null, selected = null, cell = null;
            Admin(ui, f =>
            {
                if (f is fAbout)
                {
                    server = F<Label>(f, "lblDBServer").Text;
                    title = F<Label>(f, "lblTitle").Text;
                    // Double-clicking the server label opens the fSQL form, which the branch below
                    // handles.
                    DoubleClick(F<Label>(f, "lblDBServer"));
                    return true;
                }
                if (!(f is fSQL)) return false;
                Set(f, "txtSQL", "insert into grouptype (codekey, description) values ('SqlWindow', 'From the SQL window')");
                Click(f, "btnRun");
                inserted = F<Label>(f, "lblResult").Text;
                Set(f, "txtSQL", "select description from grouptype where codekey = 'SqlWindow'");
                Click(f, "btnRun");
                selected = F<Label>(f, "lblResult").Text;
                cell = F<DataGridView>(f, "grvResults").Rows[0].Cells[0].Value.ToString();
                return Done(f);
            }, Menu("mnuHelpAbout"));
            // The label shows "Server=localhost\" followed by the name of the connected database.
            Assert.Equal("Server=localhost\\" + ui.App.Database.GetSingleValue("select current_database()"), server);
            Assert.Equal("EldeNia", title);
            // A statement that returns no rows reports the number of rows changed, while a select
            // reports the number of records and fills the grid.
            Assert.Equal("1 rows affected", inserted);
            Assert.Equal("1 Records", selected);
            Assert.Equal("From the SQL window", cell);
            // The row inserted from the SQL window is checked through the business layer, which
            // shows the statement really ran against the database.
            Assert.Equal("From the SQL window", Row(ui.App.GroupTypeManager.GetGridDisplay(), "CodeKey", "SqlWindow")["Description"]);
        }

        [Fact]
        public void RequestAFeatureFailsUnderMonoWithNoMailHandler()
        {
            Exception error = null;
            Admin(new UiDriver(), null, f =>
            {
                try { Menu("mnuHelpRequestAFeature")(f); }
                catch (Exception ex) { error = ex; }
            });
            // Under Mono, Process.Start of a mailto URI finds no handler and fMain does not catch it.
            Assert.IsType<System.ComponentModel.Win32Exception>(error);
            // Both the message text and the stack trace are checked, so an exception from any
            // other place does not pass.
            Assert.Equal("Cannot find the specified file", error.Message);
            Assert.Contains("fMain.mnuHelpRequestAFeature_Click", error.StackTrace);
        }

        [Fact]
        public void GroupReportListsTheGroupsMembersAsHtmlAndPdf()
        {
            var ui = new UiDriver();
            string html = null;
            Admin(ui, f =>
            {
                if (!(f is fGroupReport)) return false;
                Pick(f, "cboGroupType", "Mailing Lists");
                Pick(f, "cboGroup", "GrpReport");
                // The first print, with chkPDF unchecked, writes GroupReport.htm, which is read at
                // once; the second print, with the box checked, writes ContactReport.pdf.
                Click(f, "btnPrint");
                html = File.ReadAllText(ReportFile(ui, "GroupReport.htm"));
                F<CheckBox>(f, "chkPDF").Checked = true;
                Click(f, "btnPrint");
                return Done(f);
            }, f => { AddPersonInNewGroup(ui, "Ann", "Grouper", "GrpReport"); Menu("mnuGReportGroup")(f); });
            // The caption joins the group type's description and the group's code, then today's
            // date in the current culture's short format.
            Assert.Contains("<caption>Mailing Lists GrpReport</br>" + DateTime.Today.ToShortDateString() + "</caption>", html);
            Assert.Contains("Grouper, Ann", html);
            Assert.Contains("1 Person", html);
            AssertPdf(ReportFile(ui, "ContactReport.pdf"));
            // Across both prints exactly one message is shown, and it is this text.
            Assert.Equal(new[] { "There was an error displaying the file" }, ui.Messages);
        }

        [Fact]
        public void DateReportListsThePeopleWithADateInTheRangeAsHtmlAndPdf()
        {
            var ui = new UiDriver();
            string html = null, today = DateTime.Today.ToShortDateString();
            Admin(ui, f =>
            {
                if (!(f is fDateReport)) return false;
                Pick(f, "cboDateType", "Joined Church");
                foreach (DataGridViewRow r in F<DataGridView>(f, "grvGroups").Rows)
                    r.Cells[1].Value = r.Cells[2].Value.ToString() == "Mailing Lists: DateReport";
                Click(f, "btnPrint");
                html = File.ReadAllText(ReportFile(ui, "DateReport.htm"));
                F<CheckBox>(f, "chkPDF").Checked = true;
                Click(f, "btnPrint");
                return Done(f);
            }, f =>
            {
                int person = AddPersonInNewGroup(ui, "Bob", "Dater", "DateReport");
                // The date is the database server's current date, which the report is expected to
                // match with the test machine's DateTime.Today.
                ui.App.Database.Execute("insert into persondate (personid, datetypeid, datevalue) values (@p0, (select lookupid from lookup where lookuptype = 'DateType' and codekey = 'Joined'), localtimestamp::date)", person);
                Menu("mnuGReportDates")(f);
            });
            // The date type and the range are written in the caption; with no range entered, both
            // ends are today.
            Assert.Contains("<caption>Joined Church on " + today + "</br>" + today + "</caption>", html);
            Assert.Contains("Dater, Bob</br>Joined Church: " + today, html);
            Assert.Contains("1 Person", html);
            AssertPdf(ReportFile(ui, "ContactReport.pdf"));
            Assert.Equal(new[] { "There was an error displaying the file" }, ui.Messages);
        }

        [Fact]
        public void UserRoleReportShowsWhoHoldsEachRole()
        {
            var ui = new UiDriver();
            var details = new Dictionary<string, string>();
            // Setup gives urreport two roles so the report lists that user under both of them.
            Run(ui, "admin", "admin", () => AddUser(ui, "urreport", "pass1", "Basic", "PastoralNM"), f =>
            {
                if (!(f is fUserRoles)) return false;
                foreach (DataGridViewRow r in F<DataGridView>(f, "grvResults").Rows)
                    details[r.Cells["Description"].Value.ToString()] = r.Cells["Details"].Value.ToString();
                return Done(f);
            }, Menu("mnuGReportUserRole"));
            // The role list has nine rows.
            Assert.Equal(9, details.Count);
            Assert.Contains("urreport", details["Basic"]);
            // "Pastoral (no money)" is the description of the PastoralNM role given in setup.
            Assert.Contains("urreport", details["Pastoral (no money)"]);
            Assert.DoesNotContain("urreport", details["Developer"]);
            Assert.Contains("admin", details["Developer"]);
        }
            [Fact]
        public void GroupTypeWithGroupsIsKeptAndCodesMustBeUnique()
        {
            var ui = new UiDriver();
            Run(ui, "admin", "admin", () =>
            {
                // RuleTypeA gets a group and RuleTypeB gets none, so only B can be deleted.
                int a = ui.App.GroupTypeManager.Add("RuleTypeA", "Rule Type A", false, 90, true);
                ui.App.GroupTypeManager.Add("RuleTypeB", "Rule Type B", false, 91, true);
                ui.App.GroupManager.Add(a, "RuleGroupA", "Rule Group A", 0, true, "admin");
            }, f =>
            {
                if (!(f is fGroupTypes)) return false;
                Select(f, "CodeKey", "RuleTypeA");
                Click(f, "btnDelete");
                Select(f, "CodeKey", "RuleTypeB");
                Click(f, "btnDelete");
                Click(f, "btnNew");
                Set(f, "txtDescription", "Copy");
                // The lower-case copy of an existing code is refused, which shows the code check
                // ignores case.
                Set(f, "txtCodeKey", "ruletypea");
                Click(f, "btnSave");
                return Done(f);
            }, Menu("mnuSetupGroupType"));
            // The messages come in the order of the clicks; deleting RuleTypeB shows none.
            Assert.Equal(new[] { "This Group Type still has Groups: move or delete them first (or mark the type not in use)",
                "The Code 'ruletypea' is already used by another Group Type" }, ui.Messages);
            var codes = ui.App.GroupTypeManager.GetGridDisplay().Rows.Cast<DataRow>().Select(r => r["CodeKey"].ToString()).ToList();
            Assert.Contains("RuleTypeA", codes);
            Assert.DoesNotContain("RuleTypeB", codes);
            Assert.DoesNotContain("ruletypea", codes);
        }

        [Fact]
        public void GroupWithMembersIsKeptAndAGroupNeedsADescriptionAndAUniqueCode()
        {
            var ui = new UiDriver();
            // RuleGroupM gets a member; with a null first name RuleGroupE is made empty.
            Run(ui, "admin", "admin", () => { AddPersonInNewGroup(ui, "Mem", "Ber", "RuleGroupM"); AddPersonInNewGroup(ui, null, null, "RuleGroupE"); }, f =>
            {
                if (!(f is fGroups)) return false;
                Select(f, "CodeKey", "RuleGroupM");
                Click(f, "btnDelete");
                Select(f, "CodeKey", "RuleGroupE");
                Click(f, "btnDelete");
                Click(f, "btnNew");
                // Saving a new group with every field blank is refused for its missing description
                // first.
                Click(f, "btnSave");
                Set(f, "txtDescription", "Another");
                Set(f, "txtCodeKey", "rulegroupm");
                Click(f, "btnSave");
                return Done(f);
            }, Menu("mnuSetupGroupMaintenance"));
            Assert.Equal(new[] { "This Group still has members: remove them first (or mark the group not in use)",
                "Please enter a Description", "The Code 'rulegroupm' is already used by another Group" }, ui.Messages);
            Assert.True(ui.App.Lookups.GetGroupId("RuleGroupM") > 0);
            // Once the empty group is deleted, GetGroupId returns 0 for its code.
            Assert.Equal(0, ui.App.Lookups.GetGroupId("RuleGroupE"));
        }

        [Fact]
        public void UserMaintenanceRefusesTakenIdsMissingOrShortPasswordsAndDeletingOneself()
        {
            var ui = new UiDriver();
            Run(ui, "admin", "admin", () => AddUser(ui, "rmuser", "pass1", "Basic"), f =>
            {
                if (!(f is fUsers)) return false;
                // Two refused adds: "admin" is an id that already exists, and "nopass" is given an
                // empty password.
                foreach (string id in new[] { "admin", "nopass" })
                {
                    Click(f, "btnNew");
                    Set(f, "txtUserId", id);
                    Set(f, "txtFirstName", "No");
                    Set(f, "txtLastName", "Body");
                    Set(f, "txtPassword", id == "admin" ? "good1" : "");
                    Click(f, "btnSave");
                }
                // Admin is the logged-in user, so deleting it is refused.
                Select(f, "UserId", "admin");
                Click(f, "btnDelete");
                Select(f, "UserId", "rmuser");
                // A two-character password is below the four-character minimum.
                Set(f, "txtPassword", "ab");
                Click(f, "btnSetPassword");
                // Selected again before deleting, so that rmuser is the selected row when
                // btnDelete is clicked.
                Select(f, "UserId", "rmuser");
                Click(f, "btnDelete");
                return Done(f);
            }, Menu("mnuSetupUserMaintenance"));
            Assert.Equal(new[] { "The User Id 'admin' is already in use", "Please enter a Password for the new user",
                "You cannot delete your own account", "The password must have at least 4 characters" }, ui.Messages);
            var users = ui.App.UserManager.GetGridDisplay().Rows.Cast<DataRow>().Select(r => r["UserId"].ToString()).ToList();
            Assert.Contains("admin", users);
            Assert.DoesNotContain("rmuser", users);
            Assert.DoesNotContain("nopass", users);
            // count(*) returns a bigint, so the expected value is the long 0L; deleting the user
            // also removed its role rows.
            Assert.Equal(0L, ui.App.Database.GetSingleValue("select count(*) from userrole where userid = 'rmuser'"));
        }

        [Fact]
        public void ChangeMyPasswordRefusesAWrongOldPasswordAMismatchAShortAndAnUnchangedOne()
        {
            var ui = new UiDriver();
            Run(ui, "cprule", "orig1", () => AddUser(ui, "cprule", "orig1", "Basic"), f =>
            {
                if (!(f is fChangePassword)) return false;
                // Each triple is old, new and confirmation, and each breaks one rule: a wrong old
                // password, a mismatch, a too-short password, and a password left unchanged.
                foreach (var t in new[] { new[] { "nope1", "next1", "next1" }, new[] { "orig1", "next1", "next2" }, new[] { "orig1", "ab", "ab" }, new[] { "orig1", "orig1", "orig1" } })
                {
                    Set(f, "txtOldPassword", t[0]);
                    Set(f, "txtNewPassword", t[1]);
                    Set(f, "txtConfirmPassword", t[2]);
                    Click(f, "btnOK");
                }
                return Done(f);
            }, Menu("mnuSetupChangeMyPassword"));
            Assert.Equal(new[] { "The old password is not correct", "The new password and its confirmation do not match",
                "The password must have at least 4 characters", "The new password must differ from the old one" }, ui.Messages);
            // Every attempt was refused, so the original password still works.
            Assert.True(ui.App.Security.LogIn("cprule", "orig1"));
        }

        [Fact]
        public void OnlyDevelopersMayReindexOrRunSql()
        {
            var ui = new UiDriver();
            // The user has Basic and OfficeAdminMon but not Developer, so both developer-only
            // actions should be refused.
            Run(ui, "nodev", "pass1", () => AddUser(ui, "nodev", "pass1", "Basic", "OfficeAdminMon"), f =>
            {
                if (f is fAbout)
                {
                    // The fSQL form still opens for this user; the refusal only comes when a
                    // statement is run.
                    DoubleClick(F<Label>(f, "lblDBServer"));
                    return true;
                }
                if (!(f is fSQL)) return false;
                Set(f, "txtSQL", "update appuser set firstname = 'Hacked' where userid = 'nodev'");
                Click(f, "btnRun");
                return Done(f);
            }, Menu("mnuReindexDatabase"), Menu("mnuHelpAbout"));
            Assert.Equal(new[] { "Sorry you must have Developer Rights to Reindex the Database", "Sorry, only Developers may run SQL" }, ui.Messages);
            // The reindex menu refuses before its form is opened. If the refusal shows no form,
            // Run re-posts step and the About stage still runs.
            Assert.Empty(ui.Seen.OfType<fReindex>());
            // FirstName is still the "Test" given by AddUser, so the update statement never ran.
            Assert.Equal("Test", Row(ui.App.UserManager.GetGridDisplay(), "UserId", "nodev")["FirstName"]);
        }

        [Fact]
        public void GroupReportOfAGroupWithoutMembersSaysSoInBothFormats()
        {
            var ui = new UiDriver();
            Admin(ui, f =>
            {
                if (!(f is fGroupReport)) return false;
                Pick(f, "cboGroupType", "Mailing Lists");
                Pick(f, "cboGroup", "GrpEmpty");
                Click(f, "btnPrint");
                F<CheckBox>(f, "chkPDF").Checked = true;
                Click(f, "btnPrint");
                return Done(f);
            }, f => { AddPersonInNewGroup(ui, null, null, "GrpEmpty"); Menu("mnuGReportGroup")(f); });
            // Each format reports the empty result with its own message: the HTML print first,
            // then the PDF print.
            Assert.Equal(new[] { "No Person matched these criteria", "0 Contacts Listed" }, ui.Messages);
        }

        [Fact]
        public void DateReportWithMonthAndDayOnlyFindsTheDateInAnyYear()
        {
            var ui = new UiDriver();
            string html = null;
            Admin(ui, f =>
            {
                if (!(f is fDateReport)) return false;
                Pick(f, "cboDateType", "Birth Date");
                foreach (DataGridViewRow r in F<DataGridView>(f, "grvGroups").Rows)
                    r.Cells[1].Value = r.Cells[2].Value.ToString() == "Mailing Lists: DateBirth";
                // The first print uses the full date, and a birth date thirty years back is not
                // found; this gives the only message.
                Click(f, "btnPrint");
                // With month and day only, the year is ignored, so the same date is found and no
                // message is shown.
                F<CheckBox>(f, "chkMonthDayOnly").Checked = true;
                Click(f, "btnPrint");
                html = File.ReadAllText(ReportFile(ui, "DateReport.htm"));
                return Done(f);
            }, f =>
            {
                int person = AddPersonInNewGroup(ui, "Bday", "Cal", "DateBirth");
                ui.App.Database.Execute("insert into persondate (personid, datetypeid, datevalue) values (@p0, (select lookupid from lookup where lookuptype = 'DateType' and codekey = 'Birth'), @p1)", person, DateTime.Today.AddYears(-30));
                Menu("mnuGReportDates")(f);
            });
            Assert.Equal(new[] { "No Person matched these criteria" }, ui.Messages);
            // In this mode the date is written as month and day only, for example 03/14.
            Assert.Contains("Cal, Bday</br>Birth Date: " + DateTime.Today.ToString("MM/dd"), html);
        }
    }
}
