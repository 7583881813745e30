/*
 * Drives the adult check-in and adult small-group screens through UiDriver, as a user would from
 * the main window. Each test creates its own data in a setup action and passes a step callback
 * that acts on every form put in front of it. The test then checks the recorded messages, database
 * rows or report files. Run handles login and confirmation dialogs and opens the given menus one
 * after another each time the main window returns to the top. U adds a random suffix to names so
 * that rows from earlier runs never match. Report tests delete the report file first so a stale
 * file cannot pass.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EldeNia.Forms;
using EldeNia.Reports;
using OCDBusinessData;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// Adult check-in and adult small groups, each job from the main window.
    /// </summary>
    public class AdultTests
    {
        /// <summary>
        /// Logs in, runs setup (its messages dropped), opens the menus one by one each time the
        /// main window is on top; other forms go to step, and are closed when it returns false.
        /// </summary>
        private static void Run(UiDriver ui, Action setup, Func<Form, bool> step, params string[] menus)
        {
            // This counts how many of the menus have been opened so far. It is also what makes
            // setup run only once.
            int opened = 0;
            ui.Run(f =>
            {
                // Returning false for a message box is the only branch that does so. Every other
                // handled form returns true.
                if (f is fLogin) UiDriver.LogIn(f, "admin", "admin");
                else if (f is fAbandonChanges) UiDriver.Click(f, "btnAbandonChanges");
                else if (f is fYesNo) UiDriver.Click(f, "btnYes");
                else if (f is fMessageBox) return false;
                else if (f is fMain && opened < menus.Length)
                {
                    // Setup runs only after login, when the main window first appears. The
                    // messages are then cleared, so assertions see only messages from the menu
                    // jobs.
                    if (opened == 0) { setup(); ui.Messages.Clear(); }
                    // Each later return of the main window opens the next menu. With three menus,
                    // the first job's form closes, the main window comes back and the second menu
                    // is clicked.
                    UiDriver.Menu(f, menus[opened++]).PerformClick();
                }
                else if (f is fMain || !step(f)) f.Close();
                return true;
            });
        }

        /// <summary>
        /// This appends the first six hex digits of a new GUID in upper case, for example "Added"
        /// becomes "Added" followed by six characters.
        /// </summary>
        private static string U(string name) => name + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();

        /// <summary>
        /// Each person is added with a new empty family and the ActiveMember church status. The
        /// assertion shows the manager's ErrorMessage if the add fails.
        /// </summary>
        private static int Person(UiDriver ui, string first, string last, string barCode = "", int gradeId = 0)
        {
            var p = new cPerson("admin") { FirstName = first, LastName = last, BarCode = barCode, SchoolGradeId = gradeId, ChurchStatusId = ui.App.Lookups.GetChurchStatusId("ActiveMember") };
            Assert.True(ui.App.PersonManager.Add(p, new cPersonFamily("admin"), new cFamily("admin")), p.ErrorMessage);
            return p.PersonId;
        }

        /// <summary>
        /// This reuses Count because the lookup query returns one integer value.
        /// </summary>
        private static int LookupId(UiDriver ui, string type, string codeKey) => Count(ui, "select lookupid from lookup where lookuptype = @p0 and codekey = @p1", type, codeKey);

        internal static int Group(UiDriver ui, string name, int typeId = 0)
        {
            // When no type is given, the group uses the Bible lookup as its type.
            var g = new cAdultSmallGroupManager.cGroup("admin") { Description = name, GroupTypeID = typeId > 0 ? typeId : LookupId(ui, "AdultSmallGroupType", "Bible") };
            Assert.True(ui.App.AdultSmallGroupManager.Add(g));
            return g.AdultSmallGroupID;
        }

        internal static void Member(UiDriver ui, int personId, int groupId, int roleId = 0)
        {
            // The membership starts 30 days ago, so it covers every attendance date these tests
            // record.
            var m = new cPersonAdultSmallGroup("admin") { PersonID = personId, AdultSmallGroupID = groupId, StartDate = DateTime.Today.AddDays(-30),
                AdultSmallGroupRoleID = roleId > 0 ? roleId : LookupId(ui, "AdultSmallGroupRole", "Member") };
            Assert.True(ui.App.PersonManager.SmallGroupManager.Add(m));
        }

        private static void Attended(UiDriver ui, int personId, int groupId, int daysAgo)
        {
            // daysAgo = 0 records today. A negative value would give a future date.
            var a = new cPersonAdultSmallGroupAttendance("admin") { PersonID = personId, AdultSmallGroupID = groupId, AttendanceDate = DateTime.Today.AddDays(-daysAgo) };
            Assert.True(ui.App.PersonManager.SmallGroupAttendanceManager.Add(a));
        }

        /// <summary>
        /// Count also serves to fetch single ids, since it just converts the first value returned.
        /// </summary>
        private static int Count(UiDriver ui, string sql, params object[] args) => Convert.ToInt32(ui.App.Database.GetSingleValue(sql, args));

        private static T Find<T>(Form f, string name) where T : Control => UiDriver.Find<T>(f, name);

        private static void Text(Form f, string name, string text) => Find<TextBox>(f, name).Text = text;

        /// <summary>
        /// Selects the grid row that shows text in one of its cells.
        /// </summary>
        private static DataGridViewRow Row(Form f, string grid, string text)
        {
            // First throws if no cell shows the text, which fails the test at the place the row
            // was expected.
            var g = Find<DataGridView>(f, grid);
            var row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == text));
            g.ClearSelection();
            // The current cell is set to the first visible cell, because DataGridView refuses to
            // make a hidden cell current.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
            return row;
        }

        /// <summary>
        /// This writes to the grid's "Selected" column. Passing on = false clears a tick that was
        /// set earlier.
        /// </summary>
        private static void Tick(Form f, string grid, string text, bool on = true) => Row(f, grid, text).Cells["Selected"].Value = on;

        /// <summary>
        /// A negative daysAgo picks a future date. For example, -1 picks tomorrow.
        /// </summary>
        private static void Date(Form f, string calendar, int daysAgo) => Find<MonthCalendar>(f, calendar).SetDate(DateTime.Today.AddDays(-daysAgo));

        /// <summary>
        /// Report files are looked for in the folder of the assembly that holds cApplication.
        /// </summary>
        private static string ReportFile(string file) => Path.Combine(Path.GetDirectoryName(typeof(EldeNia.Classes.cApplication).Assembly.Location), file);

        private static string Report(string file) => File.ReadAllText(ReportFile(file));

        private static string Label(Form f, string name) => Find<Label>(f, name).Text;

        private static bool Initials(Form f, string initials)
        {
            Text(f, "txtAnswer", initials);
            UiDriver.Click(f, "btnOK");
            // Returning true tells Run not to close the input box itself.
            return true;
        }

        private static void Lookup(Form f, string text)
        {
            Text(f, "txtLookup", text);
            UiDriver.Click(f, "btnLookup");
        }

        [Fact]
        public void AdultCheckInByBarCodeRecordsTheVisitAndItsHistoryShowsIt()
        {
            var ui = new UiDriver();
            // The bar code doubles as a unique value, so the lookup can match only this person.
            string last = U("Adultcheck"), code = U("AC"), status = null, historyName = null;
            int personId = 0, historyRows = 0;
            Run(ui, () => personId = Person(ui, "Anna", last, code), f =>
            {
                if (f is fInputBox) return Initials(f, "AB");
                // The status == null guard makes the lookup happen once. When the check-in form
                // comes back after the history window closes, it falls through and is closed.
                if (f is fCheckInAdult && status == null)
                {
                    Lookup(f, code);
                    status = Label(f, "lblStatus");
                    UiDriver.Click(f, "btnHistory");
                    return true;
                }
                if (f is fAttendanceHistoryAdult)
                {
                    var g = Find<DataGridView>(f, "grvResults");
                    historyRows = g.Rows.Count;
                    // Only the first row is read, and the later assertion expects exactly one row.
                    historyName = Convert.ToString(g.Rows[0].Cells["LastName"].Value);
                }
                return false;
            }, "mnuYouthAdultCheckIn");
            Assert.Equal("Anna " + last + " checked in", status);
            // This checks that one youth check-in row exists for today, carrying the initials
            // typed at the prompt.
            Assert.Equal(1, Count(ui, "select count(*) from attendance where youthcheckin and personid = @p0 and servicedate = current_date and initials = 'AB'", personId));
            Assert.Equal(1, historyRows);
            Assert.Equal(last, historyName);
        }

        [Fact]
        public void AdultCheckInRefusesShortInitialsChecksInOnceAndANameOnlyLists()
        {
            var ui = new UiDriver();
            // A single initial must be refused before the check-in form ever opens. That is why no
            // fCheckInAdult may appear in Seen.
            Run(ui, () => { }, f => f is fInputBox && Initials(f, "A"), "mnuYouthAdultCheckIn");
            Assert.Equal(new[] { "Sorry, without at least 2 initials, we can't let you check in people" }, ui.Messages);
            Assert.Empty(ui.Seen.OfType<fCheckInAdult>());

            ui = new UiDriver();
            string last = U("Twicescan"), code = U("AC"), second = null, byName = null, nameStatus = null;
            int personId = 0;
            // Only Bert has a bar code. Bella shares his last name, so a lookup by name matches
            // two people.
            Run(ui, () => { personId = Person(ui, "Bert", last, code); Person(ui, "Bella", last); }, f =>
            {
                if (f is fInputBox) return Initials(f, "CD");
                if (f is fCheckInAdult)
                {
                    Lookup(f, code);
                    // Scanning the same code twice must not add a second attendance row. The
                    // status then reports that he is already checked in.
                    Lookup(f, code);
                    second = Label(f, "lblStatus");
                    Lookup(f, last);
                    byName = Label(f, "lblMatching");
                    // A lookup by name that matches several people leaves the status label as the
                    // second scan left it.
                    nameStatus = Label(f, "lblStatus");
                }
                return false;
            }, "mnuYouthAdultCheckIn");
            Assert.Equal("Bert " + last + " is already checked in", second);
            Assert.Equal("2 Matching People", byName);
            Assert.Equal(second, nameStatus);
            Assert.Equal(1, Count(ui, "select count(*) from attendance where personid = @p0", personId));
        }

        [Fact]
        public void ManageGroupsSavesAGroupAndItsLink()
        {
            var ui = new UiDriver();
            string name = U("Group Links");
            // -1 means the group is not saved yet, 0 means the links list is open for the first
            // time, 1 means Add was clicked, and any later value is the grid's row count.
            int links = -1;
            Run(ui, () => { }, f =>
            {
                if (f is fAdultSmallGroups && links < 0)
                {
                    links = 0;
                    UiDriver.Click(f, "btnNew");
                    Text(f, "txtName", name);
                    Find<ComboBox>(f, "cboType").SelectedIndex = 0;
                    Find<ComboBox>(f, "cboMeetingDay").SelectedValue = LookupId(ui, "AdultSmallGroupMeetingDay", "Tuesday");
                    Text(f, "txtLocation", "Room 12");
                    UiDriver.Click(f, "btnSave");
                    UiDriver.Click(f, "btnLinks");
                    return true;
                }
                // The first time the links list appears, Add is clicked. When the list returns
                // after the link dialog closes, the branch below counts its rows.
                if (f is fAdultSmallGroupLinks && links == 0) { links = 1; UiDriver.Click(f, "btnAdd"); return true; }
                if (f is fAdultSmallGroupLink)
                {
                    Text(f, "txtDescription", "Study guide");
                    Text(f, "txtLink", "http://example.org/guide");
                    UiDriver.Click(f, "btnSave");
                    return true;
                }
                if (f is fAdultSmallGroupLinks) links = Find<DataGridView>(f, "grvResults").Rows.Count;
                return false;
            }, "mnuFileManageAdultSmallGroups");
            int id = Count(ui, "select adultsmallgroupid from adultsmallgroup where description = @p0", name);
            var g = ui.App.AdultSmallGroupManager.GetRecord(id);
            Assert.Equal("Room 12", g.Location);
            Assert.Equal(LookupId(ui, "AdultSmallGroupMeetingDay", "Tuesday"), g.MeetingDayID);
            Assert.Equal(1, links);
            // Single fails the test unless the group has exactly one link.
            var link = ui.App.AdultSmallGroupManager.LinkManager.GetGridDisplay(id).Rows.Cast<DataRow>().Single();
            Assert.Equal("Study guide", link["Description"]);
            Assert.Equal("http://example.org/guide", link["Link"]);
        }

        [Fact]
        public void AttendanceRecordsTheTickedMembersAndDropsTheUnticked()
        {
            var ui = new UiDriver();
            string name = U("Attendance Group");
            int groupId = 0, ann = 0, bob = 0;
            Run(ui, () =>
            {
                groupId = Group(ui, name);
                Member(ui, ann = Person(ui, "Ann", U("Member")), groupId);
                Member(ui, bob = Person(ui, "Bob", U("Member")), groupId);
            }, f =>
            {
                if (!(f is fAdultSmallGroupAttendance)) return false;
                Find<ComboBox>(f, "cboSmallGroup").SelectedValue = groupId.ToString();
                // Both members are ticked and saved, then Bob is unticked and saved again. A
                // second save must delete Bob's row, not only add new ones.
                Row(f, "grvResults", "Ann").Cells["Attended"].Value = true;
                Row(f, "grvResults", "Bob").Cells["Attended"].Value = true;
                UiDriver.Click(f, "btnSave");
                Row(f, "grvResults", "Bob").Cells["Attended"].Value = false;
                UiDriver.Click(f, "btnSave");
                return false;
            }, "mnuFileAdultSmallGroupAttendance");
            // Only the first message is checked. It comes from the first save, which had both
            // members ticked.
            Assert.Equal(string.Format("2 attended {0} on {1}", name, DateTime.Today.ToShortDateString()), ui.Messages[0]);
            Assert.Equal(1, Count(ui, "select count(*) from personadultsmallgroupattendance where adultsmallgroupid = @p0 and personid = @p1 and attendancedate = current_date", groupId, ann));
            Assert.Equal(0, Count(ui, "select count(*) from personadultsmallgroupattendance where personid = @p0", bob));
        }

        [Fact]
        public void PersonScreenAddsASmallGroupMembershipOnceAndItsAttendance()
        {
            var ui = new UiDriver();
            string last = U("Groupmember"), name = U("Person Group");
            // stage moves through 0 to 5 as the flow goes: search, open the person, add a
            // membership, add it again, open attendance, add attendance. Ending at 5 proves every
            // step ran.
            int stage = 0, personId = 0, groupId = 0, meetings = 0;
            Run(ui, () => { personId = Person(ui, "Lou", last); groupId = Group(ui, name); }, f =>
            {
                if (f is fPeople && stage == 0)
                {
                    stage = 1;
                    Text(f, "txtSearch", last);
                    UiDriver.Click(f, "btnRefresh");
                    Row(f, "grvResults", last);
                    UiDriver.Click(f, "btnChange");
                }
                else if (f is fPerson && stage == 1)
                {
                    stage = 2;
                    var tabs = Find<TabControl>(f, "tcDetails");
                    tabs.SelectedTab = tabs.TabPages["tabSmallGroups"];
                    // Stage is set to 2 before the click, so the membership dialog that opens
                    // takes the general fPersonAdultSmallGroup branch and saves the group with the
                    // Leader role.
                    UiDriver.Click(f, "btnAddAdultSmallGroups");
                }
                else if (f is fPerson && stage == 2) { stage = 3; UiDriver.Click(f, "btnAddAdultSmallGroups"); }
                else if (f is fPersonAdultSmallGroup && stage == 3) { UiDriver.Click(f, "btnSave"); return false; }
                else if (f is fPersonAdultSmallGroup)
                {
                    Find<ComboBox>(f, "cboSmallGroup").SelectedValue = groupId.ToString();
                    Find<ComboBox>(f, "cboRole").SelectedValue = LookupId(ui, "AdultSmallGroupRole", "Leader").ToString();
                    UiDriver.Click(f, "btnSave");
                }
                else if (f is fPerson && stage == 3)
                {
                    stage = 4;
                    Row(f, "grvAdultSmallGroups", name);
                    UiDriver.Click(f, "btnAdultSmallGroupAttendance");
                }
                else if (f is fPersonAdultSmallGroupAttendances && stage == 4) { stage = 5; UiDriver.Click(f, "btnAdd"); }
                else if (f is fPersonAdultSmallGroupAttendance)
                {
                    // The attendance is dated 7 days ago, so the query below looks for
                    // current_date - 7.
                    Find<EldeNia.Controls.OCDCalendar>(f, "dtpAttendanceDate").Value = DateTime.Today.AddDays(-7);
                    UiDriver.Click(f, "btnSave");
                }
                else if (f is fPersonAdultSmallGroupAttendances) { meetings = Find<DataGridView>(f, "grvResults").Rows.Count; return false; }
                else return false;
                return true;
            }, "mnuFilePeople");
            Assert.Equal(5, stage);
            Assert.Equal(new[] { "The person is already in this group during these dates." }, ui.Messages);
            var m = ui.App.PersonManager.SmallGroupManager.GetGridDisplay(personId).Rows.Cast<DataRow>().Single();
            Assert.Equal(groupId, Convert.ToInt32(m["AdultSmallGroupId"]));
            Assert.Equal("Leader", m["Role"]);
            Assert.Equal(1, meetings);
            Assert.Equal(1, Count(ui, "select count(*) from personadultsmallgroupattendance where personid = @p0 and adultsmallgroupid = @p1 and attendancedate = current_date - 7", personId, groupId));
        }

        [Theory]
        [InlineData("mnuSetupSmallGroupType", "AdultSmallGroupType")]
        [InlineData("mnuSetupSmallGroupLifeStage", "AdultSmallGroupLifeStage")]
        [InlineData("mnuSetupSmallGroupTimeOfDay", "AdultSmallGroupTimeOfDay")]
        public void SetupListAddsAndChangesThroughItsDialog(string menu, string lookupType)
        {
            var ui = new UiDriver();
            string added = U("Added"), changed = U("Changed"), loaded = null;
            int stage = 0;
            Run(ui, () => { }, f =>
            {
                // Plural form names are taken as the list and other names as the edit dialog. The
                // stage then decides which step runs next.
                bool list = f.Name.EndsWith("s");
                if (list && stage == 0) { stage = 1; UiDriver.Click(f, "btnAdd"); }
                else if (!list && stage == 1) { stage = 2; Text(f, "txtDescription", added); UiDriver.Click(f, "btnSave"); }
                else if (list && stage == 2) { stage = 3; Row(f, "grvResults", added); UiDriver.Click(f, "btnChange"); }
                else if (!list && stage == 3)
                {
                    stage = 4;
                    loaded = Find<TextBox>(f, "txtDescription").Text;
                    Text(f, "txtDescription", changed);
                    UiDriver.Click(f, "btnSave");
                }
                else return false;
                return true;
            }, menu);
            Assert.Equal(4, stage);
            Assert.Equal(added, loaded);
            // The added description must be gone and the changed one present once, so the change
            // edited the same row instead of adding another.
            Assert.Equal(0, Count(ui, "select count(*) from lookup where lookuptype = @p0 and description = @p1", lookupType, added));
            Assert.Equal(1, Count(ui, "select count(*) from lookup where lookuptype = @p0 and description = @p1", lookupType, changed));
        }

        [Theory]
        [InlineData("mnuSetupSmallGroupRole", "AdultSmallGroupRole")]
        [InlineData("mnuSetupSmallGroupFrequency", "AdultSmallGroupFrequency")]
        [InlineData("mnuSetupSmallGroupMeetingDay", "AdultSmallGroupMeetingDay")]
        public void SetupListAddsRenamesAndDeletesInPlace(string menu, string lookupType)
        {
            var ui = new UiDriver();
            string added = U("Added"), renamed = U("Renamed");
            int kept = -1, below = 1;
            Run(ui, () => { }, f =>
            {
                // A negative value means the Export button ends inside the window's client area.
                below = Find<Button>(f, "btnExport").Bottom - f.ClientSize.Height;
                Text(f, "txtDescription", added);
                UiDriver.Click(f, "btnAdd");
                Row(f, "grvResults", added);
                Text(f, "txtDescription", renamed);
                UiDriver.Click(f, "btnSave");
                // This count is taken before the delete, to prove the rename was saved in place.
                kept = Count(ui, "select count(*) from lookup where lookuptype = @p0 and description = @p1", lookupType, renamed);
                Row(f, "grvResults", renamed);
                UiDriver.Click(f, "btnDelete");
                return false;
            }, menu);
            Assert.Equal(1, kept);
            Assert.True(below < 0, "the buttons end " + below + " pixels below the window");
            Assert.Equal(0, Count(ui, "select count(*) from lookup where lookuptype = @p0 and description in (@p1, @p2)", lookupType, added, renamed));
        }

        [Fact]
        public void AttendanceReportListsTheAttendeesOfTheSelectedGroup()
        {
            File.Delete(ReportFile("AGSAttendance.htm"));
            var ui = new UiDriver();
            string name = U("Report Group"), last = U("Attendee");
            Run(ui, () =>
            {
                int g = Group(ui, name), p = Person(ui, "Carl", last);
                // The phone is set on the person's family row, and the report is expected to show
                // it.
                ui.App.Database.Execute("update family set homephone = '(919) 555-0177' where familynumber = (select familynumber from person where personid = @p0)", p);
                Member(ui, p, g);
                Attended(ui, p, g, 3);
            }, f =>
            {
                Tick(f, "grvResults", name);
                Date(f, "calStartDate", 7);
                UiDriver.Click(f, "btnPrint");
                return false;
            }, "mnuASGReportAdultSmallGroupAttendance");
            string html = Report("AGSAttendance.htm");
            Assert.Contains(last, html);
            Assert.Contains(DateTime.Today.AddDays(-3).ToShortDateString(), html);
            Assert.Contains("(919) 555-0177", html);
            // The footer uses this exact wording even for a single attendee.
            Assert.Contains("1 Attendees", html);
        }

        [Fact]
        public void AttendanceReportOfAbsenteesTakesOrderedDatesOneGroupAndTheMissedWeeks()
        {
            File.Delete(ReportFile("AGSAttendance.htm"));
            var ui = new UiDriver();
            string name = U("Absence Group"), other = U("Absence Other"), present = U("Present"), absent = U("Absent"), once = U("Once");
            Run(ui, () =>
            {
                // Dan attended 14 and 7 days ago, Fay only 7 days ago, and Eve never. With two
                // missed weeks, the assertions expect only Eve to be listed.
                int g = Group(ui, name), p = Person(ui, "Dan", present), a = Person(ui, "Eve", absent), o = Person(ui, "Fay", once);
                Group(ui, other);
                foreach (int id in new[] { p, a, o }) Member(ui, id, g);
                Attended(ui, p, g, 14);
                Attended(ui, p, g, 7);
                Attended(ui, o, g, 7);
            }, f =>
            {
                Find<RadioButton>(f, "rbtnAbsent").Checked = true;
                Find<NumericUpDown>(f, "txtUpDownMissedWeeks").Value = 2;
                Tick(f, "grvResults", name);
                Tick(f, "grvResults", other);
                // A start date of tomorrow must be refused. The two ticked groups are then
                // refused, and only the third print, with one group ticked, writes the report.
                Date(f, "calStartDate", -1);
                UiDriver.Click(f, "btnPrint");
                Date(f, "calStartDate", 20);
                UiDriver.Click(f, "btnPrint");
                Tick(f, "grvResults", other, false);
                UiDriver.Click(f, "btnPrint");
                return false;
            }, "mnuASGReportAdultSmallGroupAttendance");
            // These two messages must come in this order, and no message may come from the third
            // print.
            Assert.Equal(new[] { "Start date is greater than the end date", "Select at only 1 Small Group first" }, ui.Messages);
            string html = Report("AGSAttendance.htm");
            Assert.Contains(absent, html);
            Assert.DoesNotContain(present, html);
            Assert.DoesNotContain(once, html);
            Assert.Contains("2 Absentees", html);
        }

        [Fact]
        public void AnalysisReportsCountTheGroupAndListItsNewAttendees()
        {
            File.Delete(ReportFile("AdultSmallGroupQuickCount.htm"));
            File.Delete(ReportFile("AdultSmallNewAttendees.htm"));
            var ui = new UiDriver();
            string name = U("Analysis Group"), newcomer = U("Newcomer"), regular = U("Regular");
            Run(ui, () =>
            {
                int g = Group(ui, name), n = Person(ui, "Gus", newcomer), r = Person(ui, "Hal", regular);
                // Hal attended a week ago and today, while Gus attended only today. So Gus is the
                // one new attendee.
                Attended(ui, r, g, 7);
                Attended(ui, r, g, 0);
                Attended(ui, n, g, 0);
            }, f =>
            {
                Tick(f, "grvResults", name);
                UiDriver.Click(f, "btnPrint");
                // The same ticked group is printed again as the new-attendees report, and that run
                // writes a second file.
                Find<RadioButton>(f, "rbtnNewAttendees").Checked = true;
                UiDriver.Click(f, "btnPrint");
                return false;
            }, "mnuASGAnalysisReports");
            string count = Report("AdultSmallGroupQuickCount.htm");
            Assert.Contains(name, count);
            Assert.Contains("<td width='15%'>2</td>", count);
            Assert.Contains("1 Group Listed", count);
            string fresh = Report("AdultSmallNewAttendees.htm");
            Assert.Contains(newcomer, fresh);
            Assert.DoesNotContain(regular, fresh);
            Assert.Contains("1 New Attendee Listed", fresh);
        }

        [Fact]
        public void AttendsSundayNotInSmallGroupListsTheCheckedInOfTheGradeWithoutAGroup()
        {
            File.Delete(ReportFile("AttendsSundayNoSmallGroup.htm"));
            File.Delete(ReportFile("AttendsSundayNoSmallGroup.csv"));
            var ui = new UiDriver();
            string loner = U("Loner"), joined = U("Joined"), grade = null;
            Run(ui, () =>
            {
                // This takes the in-use school grade with the highest sort order. Its description
                // is the text ticked in the class grid.
                var row = ui.App.Database.GetDataTable("select lookupid, description from lookup where lookuptype = 'SchoolGrade' and inuse order by sortorder desc limit 1").Rows[0];
                grade = row["description"].ToString();
                int l = Person(ui, "Ida", loner, "", Convert.ToInt32(row["lookupid"])), j = Person(ui, "Jon", joined, "", Convert.ToInt32(row["lookupid"]));
                Member(ui, j, Group(ui, U("Sunday Group")));
                foreach (int id in new[] { l, j })
                    Assert.True(ui.App.AttendanceManager.Add(new cAttendance("admin") { PersonId = id, ServiceDate = DateTime.Today, YouthCheckIn = true }));
            }, f =>
            {
                Date(f, "calPicker", 0);
                Tick(f, "grvSchoolClasses", grade);
                UiDriver.Click(f, "btnPrint");
                // Printing again with the Excel box checked writes the CSV version of the report.
                Find<CheckBox>(f, "chkExcel").Checked = true;
                UiDriver.Click(f, "btnPrint");
                return false;
            }, "mnuAttendsSundayNotInSmallGroup");
            string html = Report("AttendsSundayNoSmallGroup.htm");
            Assert.Contains(loner, html);
            Assert.DoesNotContain(joined, html);
            string[] csv = File.ReadAllLines(ReportFile("AttendsSundayNoSmallGroup.csv"));
            Assert.Equal("Last Name,First Name,Class Name,Home Phone,Contact", csv[0]);
            // The phone and contact fields are empty because these people were added with new
            // empty families.
            Assert.Contains(string.Format("{0},Ida,{1},,", loner, grade), csv);
            Assert.DoesNotContain(csv, l => l.StartsWith(joined));
        }

        [Fact]
        public void DeleteIsRefusedWhileInUse()
        {
            var ui = new UiDriver();
            string type = U("Used Type"), role = U("Used Role"), name = U("Used Group");
            int groupId = 0;
            Run(ui, () =>
            {
                var t = new cAdultSmallGroupType("admin") { Description = type };
                var r = new cAdultSmallGroupManager.cListItem { Description = role };
                Assert.True(ui.App.AdultSmallGroupManager.GroupTypeManager.Add(t) && ui.App.AdultSmallGroupManager.RoleManager.Add(r));
                // The person is a member of a group with the new type and the new role. That keeps
                // all three in use.
                Member(ui, Person(ui, "Kim", U("Used")), groupId = Group(ui, name, t.AdultSmallGroupTypeID), r.RecordId);
            }, f =>
            {
                // The row to delete depends on which of the three menus opened the form.
                Row(f, "grvResults", f is fAdultSmallGroupTypes ? type : f is fAdultSmallGroupRoles ? role : name);
                UiDriver.Click(f, "btnDelete");
                return false;
            }, "mnuSetupSmallGroupType", "mnuSetupSmallGroupRole", "mnuFileManageAdultSmallGroups");
            Assert.Equal(new[]
            {
                "There are 1 small groups using this type." + Environment.NewLine + Environment.NewLine + "Delete Canceled!",
                "There are 1 small group memberships using this role." + Environment.NewLine + Environment.NewLine + "Delete Canceled!",
                "This group has members or attendance and cannot be deleted; clear Active instead.",
            }, ui.Messages);
            // Both lookup rows and the group must still exist after the refused deletes.
            Assert.Equal(2, Count(ui, "select count(*) from lookup where description in (@p0, @p1)", type, role));
            Assert.NotNull(ui.App.AdultSmallGroupManager.GetRecord(groupId));
        }

        [Fact]
        public void SavesAreRefusedWithTheReason()
        {
            var ui = new UiDriver();
            string name = U("Checked Group");
            Run(ui, () => { }, f =>
            {
                if (f is fAdultSmallGroupMeetingDays)
                {
                    // The assertions expect "MONDAY" to be refused as already in the list.
                    Text(f, "txtDescription", "MONDAY");
                    UiDriver.Click(f, "btnAdd");
                }
                else if (f is fAdultSmallGroups && !ui.Seen.OfType<fAdultSmallGroupLinks>().Any())
                {
                    UiDriver.Click(f, "btnNew");
                    Text(f, "txtName", name);
                    // The first save has no type and must be refused. Choosing a type lets the
                    // second save go through.
                    UiDriver.Click(f, "btnSave");
                    Find<ComboBox>(f, "cboType").SelectedIndex = 0;
                    UiDriver.Click(f, "btnSave");
                    UiDriver.Click(f, "btnLinks");
                    return true;
                }
                else if (f is fAdultSmallGroupLinks && !ui.Seen.OfType<fAdultSmallGroupLink>().Any())
                {
                    UiDriver.Click(f, "btnAdd");
                    return true;
                }
                else if (f is fAdultSmallGroupLink)
                {
                    // The link has a description but no address, so the save must be refused and
                    // no link row written.
                    Text(f, "txtDescription", "No address");
                    UiDriver.Click(f, "btnSave");
                }
                else if (f is fAdultSmallGroupAttendance)
                {
                    // Saving before a group is chosen must be refused. The next save, dated
                    // tomorrow, must be refused as a future date.
                    UiDriver.Click(f, "btnSave");
                    Find<ComboBox>(f, "cboSmallGroup").SelectedValue = Count(ui, "select adultsmallgroupid from adultsmallgroup where description = @p0", name).ToString();
                    Date(f, "calDate", -1);
                    UiDriver.Click(f, "btnSave");
                }
                return false;
            }, "mnuSetupSmallGroupMeetingDay", "mnuFileManageAdultSmallGroups", "mnuFileAdultSmallGroupAttendance");
            Assert.Equal(new[]
            {
                "\"MONDAY\" is already in the list.",
                "Select the type of the group.",
                "The link (web address or file) is required.",
                "Select a small group first",
                "Attendance cannot be taken for a future date",
            }, ui.Messages);
            Assert.Equal(1, Count(ui, "select count(*) from adultsmallgroup where description = @p0", name));
            Assert.Equal(0, Count(ui, "select count(*) from adultsmallgrouplink l join adultsmallgroup g using (adultsmallgroupid) where g.description = @p0", name));
        }

        [Fact]
        public void YouthNewFamilyFromAdultCheckInSavesTheYouthWithHisSchoolGradeAndAGuestWithNoSchoolAndListsTheFamily()
        {
            var ui = new UiDriver();
            string last = U("Youthfam"), school = U("School "), stage = "", noSchool = "";
            int listed = -1;
            bool finishWithUnsavedChild = true;
            void Type(Form f, string name, string text)
            {
                var c = Find<TextBox>(f, name);
                c.Text = text;
                // OnLeave is protected, so it is called through reflection. This runs the field's
                // leave handlers as if focus had moved away.
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            }
            // FindStringExact returns -1 when nothing matches, and the assertion then names the
            // missing text.
            void Pick(Form f, string name, string text) { var c = Find<ComboBox>(f, name); c.SelectedIndex = c.FindStringExact(text); Assert.True(c.SelectedIndex >= 0, text); }
            // Setup adds a school group, which the wizard's school combo must offer for Tom.
            Run(ui, () => Assert.True(ui.App.GroupManager.Add(Count(ui, "select grouptypeid from grouptype where codekey = 'School'"), school, school, 0, true, "admin") > 0), f =>
            {
                if (f is fInputBox) return Initials(f, "YF");
                if (f is fCheckInAdult && stage == "") { stage = "add"; UiDriver.Click(f, "btnAddFamily"); return true; }
                if (f is fAddFamilyWizardEX && stage == "add")
                {
                    stage = "wizard";
                    Type(f, "txtLastNameParent1", last);
                    Type(f, "txtFirstNameParent1", "Paula");
                    Pick(f, "cboGenderParent1", "Female");
                    UiDriver.Click(f, "btnNext");
                    Text(f, "txtAddress1", "9 Youth Way");
                    UiDriver.Click(f, "btnNext");
                    UiDriver.Click(f, "btnAdd");
                    Text(f, "txtFirstName", "Tom");
                    Pick(f, "cboChildGender", "Male");
                    Pick(f, "cboClass", "9th Grade");
                    Pick(f, "cboSchool", school);
                    UiDriver.Click(f, "btnNext");
                    // Add opens a blank child, and moving on without a first name is refused. That
                    // refusal is the single message asserted at the end.
                    UiDriver.Click(f, "btnAdd");
                    UiDriver.Click(f, "btnNext");
                    // Finish must be disabled while an unsaved child is being entered.
                    finishWithUnsavedChild = Find<Button>(f, "btnFinish").Enabled;
                    Text(f, "txtFirstName", "Sue");
                    Pick(f, "cboChildGender", "Female");
                    // A new child's school combo starts on an entry whose text begins with "*".
                    // This is checked before Sue is marked as a guest.
                    noSchool = Find<ComboBox>(f, "cboSchool").Text;
                    Find<CheckBox>(f, "chkGuest").Checked = true;
                    UiDriver.Click(f, "btnNext");
                    // Sue is changed once more before finishing, and the counts must still show
                    // three people, not a duplicate.
                    Row(f, "grvChildren", "Sue");
                    UiDriver.Click(f, "btnChange");
                    UiDriver.Click(f, "btnNext");
                    UiDriver.Click(f, "btnFinish");
                    return true;
                }
                // After the wizard closes, the check-in grid must list the whole family: Paula,
                // Tom and Sue.
                if (f is fCheckInAdult) listed = Find<DataGridView>(f, "grvResults").Rows.Count;
                return false;
            }, "mnuYouthAdultCheckIn");
            int family = Count(ui, "select familynumber from person where lastname = @p0 and firstname = 'Tom'", last);
            Assert.Equal(1, Count(ui, "select count(*) from family where familynumber = @p0", family));
            Assert.Equal(3, Count(ui, "select count(*) from person where familynumber = @p0", family));
            Assert.StartsWith("*", noSchool);
            Assert.Equal("Guest", ui.App.Database.GetSingleValue("select l.codekey from person p join lookup l on l.lookupid = p.familyrelationid where p.familynumber = @p0 and p.firstname = 'Sue'", family));
            // As a guest, Sue must not get any group membership, while Tom is put in the school
            // group.
            Assert.Equal(0, Count(ui, "select count(*) from persongroup pg join person p on p.personid = pg.personid where p.familynumber = @p0 and p.firstname = 'Sue'", family));
            Assert.Equal("9th Grade", ui.App.Database.GetSingleValue("select l.description from person p join lookup l on l.lookupid = p.schoolgradeid where p.familynumber = @p0 and p.firstname = 'Tom'", family));
            Assert.Equal(1, Count(ui, "select count(*) from persongroup pg join person p on p.personid = pg.personid join groups g on g.groupid = pg.groupid where p.familynumber = @p0 and g.description = @p1", family, school));
            Assert.Equal(3, listed);
            Assert.False(finishWithUnsavedChild);
            Assert.Contains("First Name is required", Assert.Single(ui.Messages));
        }
    }
}
