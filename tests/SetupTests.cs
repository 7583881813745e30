/*
 * Drives the application's setup screens through UiDriver and then checks the database rows, the
 * manager records and the collected messages that result. Each test hands Run a handler that
 * reacts to whichever form is on top, branching on the form's type and on how many times that form
 * instance has come up. Run answers login, yes/no and abandon-changes forms itself and counts
 * every other form, so handlers only deal with the screens under test. A typical path walks fMain
 * through a menu list via Main, opens a list form, adds or changes a record, and closes each form
 * once done, until fMain closes after its last menu. The small static helpers find controls by
 * name and set their values directly; one test sends keystrokes instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EldeNia.Controls;
using EldeNia.Forms;
using OCDBusinessData;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// Setup > Check-In Setup (services, classes, small groups), Setup > Campuses and Setup >
    /// Machine Setup, each from the main window.
    /// </summary>
    public class SetupTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so the driver, the visit counts
        /// and the recorded questions start empty in every test.
        /// </summary>
        readonly UiDriver ui = new UiDriver();
        /// <summary>
        /// Keyed by form instance: fMain keeps counting each time it returns to the top, while a
        /// form that is opened again as a new instance starts over at 1.
        /// </summary>
        readonly Dictionary<Form, int> visits = new Dictionary<Form, int>();
        /// <summary>
        /// Text of each yes/no question in the order asked, so a test can check a question after it
        /// has been answered with Yes.
        /// </summary>
        readonly List<string> questions = new List<string>();

        /// <summary>
        /// Logs in, answers Yes to every question and abandons unsaved changes; every other form
        /// goes to handle with the number of times it has come to the top (fMain included).
        /// </summary>
        void Run(Action<Form, int> handle)
        {
            // Login, yes/no and abandon-changes forms are answered before the visit count is
            // taken, so they never show up in visits or reach a handler.
            ui.Run(f =>
            {
                if (f is fLogin) { UiDriver.LogIn(f, "admin", "admin"); return true; }
                if (f is fYesNo) { questions.Add(UiDriver.Find<Label>(f, "lblText").Text); Click(f, "btnYes"); return true; }
                if (f is fAbandonChanges) { Click(f, "btnAbandonChanges"); return true; }
                // TryGetValue leaves n at 0 for a form not seen yet, so its first visit is
                // numbered 1 after the increment.
                int n;
                visits.TryGetValue(f, out n);
                visits[f] = ++n;
                // Message boxes are counted but never passed to a handler, and the driver gets
                // false for them instead of true; tests compare ui.Messages with the texts they
                // expect.
                if (f is fMessageBox) return false;
                handle(f, n);
                return true;
            });
        }

        /// <summary>
        /// The main window: the n-th time it is on top, clicks menus[n-1]; after the last, closes.
        /// </summary>
        static void Main(Form f, int n, params string[] menus)
        {
            // With menus "a" and "b", visit 1 clicks a, visit 2 (after the form opened by a has
            // closed) clicks b, and visit 3 closes the main window, which ends the run.
            if (n <= menus.Length) UiDriver.Menu(f, menus[n - 1]).PerformClick();
            else f.Close();
        }

        /// <summary>
        /// Every list form used here shows its rows in a grid named grvResults.
        /// </summary>
        static DataGridView Grid(Form f) { return UiDriver.Find<DataGridView>(f, "grvResults"); }

        static void Select(Form f, string column, string value)
        {
            var g = Grid(f);
            // First throws when no row matches, which fails the test, and a null cell value throws
            // in ToString.
            var r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells[column].Value.ToString() == value);
            // Clearing the selection first leaves only the matched row selected, so buttons that
            // act on the selection act on it alone.
            g.ClearSelection();
            r.Selected = true;
            // The first visible cell is used because DataGridView refuses to make a hidden cell
            // current.
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        static void Click(Form f, string button) { UiDriver.Click(f, button); }
        static void Check(Form f, string name, bool value) { UiDriver.Find<CheckBox>(f, name).Checked = value; }
        /// <summary>
        /// Hours count from today's midnight: 18.5 gives 18:30 and 19.75 gives 19:45.
        /// </summary>
        static void Time(Form f, string name, double hours) { UiDriver.Find<DateTimePicker>(f, name).Value = DateTime.Today.AddHours(hours); }
        static string Value(Form f, string name) { return UiDriver.Find<OCDTextControl>(f, name).Text; }
        /// <summary>
        /// Taking object lets callers pass numbers, which are written as their ToString text.
        /// </summary>
        static void Text(Form f, string name, object value) { UiDriver.Find<OCDTextControl>(f, name).Text = value.ToString(); }

        static void Pick(Form f, string name, string text)
        {
            var c = UiDriver.Find<ComboBox>(f, name);
            // FindStringExact returns -1 when no item matches, which clears the selection; the
            // assert then fails with a message naming the text and the box.
            c.SelectedIndex = c.FindStringExact(text);
            Assert.True(c.SelectedIndex >= 0, text + " is not in " + name);
        }

        /// <summary>
        /// Convert.ToInt32 accepts whichever numeric type the database hands back, such as a 64-bit
        /// count.
        /// </summary>
        int Scalar(string sql, params object[] args) { return Convert.ToInt32(ui.App.Database.GetSingleValue(sql, args)); }

        int AddClass(string description, bool inUse)
        {
            // Ages 4 and 5 keep the low age no higher than the high age, so only the description
            // and the in-use flag differ between calls; ClassId is read after Add has succeeded.
            var c = new cClass("admin") { Description = description, LowAge = 4, HighAge = 5, InUse = inUse };
            Assert.True(ui.App.ClassManager.Add(c), c.ErrorMessage);
            return c.ClassId;
        }

        int AddService(string description)
        {
            // Services are always added on the main campus, which the service screens offer as
            // "Main Campus".
            var s = new cService("admin") { Description = description, CampusId = ui.App.CampusManager.GetMainCampusID() };
            Assert.True(ui.App.ServiceManager.Add(s), s.ErrorMessage);
            return s.ServiceId;
        }

        [Fact]
        public void ServiceIsAddedAndChanged()
        {
            // The description is the key used to select the row in the list and to find its id in
            // the database afterwards.
            const string name = "Setup Wednesday Service";
            // Set only after the change form saves, so the list closes on its third visit only
            // once the change has been made.
            bool changed = false;
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupServices");
                else if (f is fServices)
                {
                    // Visit 1 opens the add form; when that form closes the list comes back as
                    // visit 2 and opens the new row for change.
                    if (n == 1) Click(f, "btnAdd");
                    else if (n == 2) { Select(f, "Description", name); Click(f, "btnChange"); }
                    else if (changed) f.Close();
                }
                else if (f is fService && f.Text == "Add Service")
                {
                    Text(f, "txtDescription", name);
                    Pick(f, "cboCampus", "Main Campus");
                    // Day index 3 is what the final assert expects to come back as DayOfWeek.
                    UiDriver.Find<ComboBox>(f, "cboDay").SelectedIndex = 3;
                    Time(f, "dtpStartTime", 18.5);
                    Time(f, "dtpEndTime", 19.75);
                    Click(f, "btnSave");
                }
                else if (f is fService)
                {
                    // The change form is told apart from the add form by its caption, and must
                    // show the saved description.
                    Assert.Equal(name, Value(f, "txtDescription"));
                    Text(f, "txtSegment", 2);
                    Time(f, "dtpEndTime", 20);
                    Click(f, "btnSave");
                    changed = true;
                }
            });
            // The id is looked up by description, then the record is loaded through the service
            // manager so its typed fields can be compared.
            var s = ui.App.ServiceManager.GetRecord(new cService("admin") { ServiceId = Scalar("select serviceid from service where description = @p0", name) });
            Assert.Equal(ui.App.CampusManager.GetMainCampusID(), s.CampusId);
            // Start 18:30 from the add form, end 20:00 and segment 2 from the change form, day 3
            // from the add form.
            Assert.Equal("3 18:30:00 20:00:00 2", string.Join(" ", s.DayOfWeek, s.StartTime.TimeOfDay, s.EndTime.TimeOfDay, s.Segment));
            // No message box may appear anywhere in the add-then-change run.
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void ServiceClassGetsAFlagWithItsSmallGroups()
        {
            int serviceId = 0;
            string rule = null, flags = null, shown = null;
            Run((f, n) =>
            {
                // The class and service are created through the managers on the first main visit,
                // before the menu click, so the list forms show them when they open.
                if (f is fMain && n == 1) { AddClass("Setup Flag Class", true); serviceId = AddService("Setup Flag Service"); }
                if (f is fMain) Main(f, n, "mnuSetupServices");
                else if (f is fServices)
                {
                    if (n == 1) { Select(f, "Description", "Setup Flag Service"); Click(f, "btnClasses"); }
                    else f.Close();
                }
                else if (f is fServiceClasses)
                {
                    // First visit: adds the class to the service, selects the added row and opens
                    // its flags; on the next visit (after flags close) the first row's Flags cell
                    // is read.
                    if (n == 1)
                    {
                        Pick(f, "cboClass", "Setup Flag Class");
                        Click(f, "btnAdd");
                        Select(f, "Class", "Setup Flag Class");
                        Click(f, "btnFlags");
                    }
                    else { flags = Grid(f).Rows[0].Cells["Flags"].Value.ToString(); f.Close(); }
                }
                else if (f is fServiceClassFlags)
                {
                    // Visit 1 adds a flag; visit 2 comes after the flag form has saved and opens
                    // rule details for the first row; later visits read the chosen small groups
                    // once details have run.
                    if (n == 1) Click(f, "btnAdd");
                    else if (n == 2) { Grid(f).Rows[0].Selected = true; Click(f, "btnRuleDetails"); }
                    else if (rule != null) { shown = Grid(f).Rows[0].Cells["Small Groups"].Value.ToString(); f.Close(); }
                }
                else if (f is fServiceClassFlag)
                {
                    // Preferred service "2" and the flag chosen here are what the rule label and
                    // the stored rule are checked against.
                    Pick(f, "cboPreferredService", "2");
                    Pick(f, "cboServiceFlag", "Attends Two Services");
                    Click(f, "btnSave");
                }
                else if (f is fServiceClassFlagDetails)
                {
                    rule = UiDriver.Find<Label>(f, "lblRule").Text;
                    // Ticks only the Gold row, so exactly one detail row should be stored.
                    Grid(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells["Small Group"].Value.ToString() == "Gold").Cells["Selected"].Value = true;
                    Click(f, "btnSave");
                }
            });
            // The label built by the details form combines the preferred service and the flag
            // description.
            Assert.Equal("Child with Preferred Service: 2 Attends: Attends Two Services", rule);
            Assert.Equal("Gold", shown);
            // The flag count shown in the class grid must be 1 after one flag is added.
            Assert.Equal("1", flags);
            // Joins each rule of this service's classes to its flag code and small group code;
            // Single asserts that exactly one rule-detail row exists.
            var t = ui.App.Database.GetDataTable(
                "select r.preferredserviceid || ' ' || f.codekey || ' ' || g.codekey from smallgrouprule r join serviceclass sc using (serviceclassid) " +
                "join lookup f on f.lookupid = r.serviceflagid join smallgroupruledetail d using (smallgroupruleid) join smallgroup g on g.smallgroupid = d.smallgroupid " +
                "where sc.serviceid = @p0", serviceId);
            Assert.Equal("2 AttendsTwo Gold", t.Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void ClassIsAddedAndChanged()
        {
            const string name = "Setup Second Grade";
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupClasses");
                else if (f is fClasses)
                {
                    if (n == 1) Click(f, "btnAdd");
                    else if (n == 2) { Select(f, "Description", name); Click(f, "btnChange"); }
                    else f.Close();
                }
                else if (f is fClass && f.Text == "Add Class")
                {
                    // Ages 7 to 8, two copies and capacity 12 are entered; the change then raises
                    // the high age to 9.
                    Text(f, "txtDescription", name);
                    Text(f, "txtLowAge", 7);
                    Text(f, "txtHighAge", 8);
                    Text(f, "txtAutoPrintCopies", 2);
                    Text(f, "txtClassroomCapacity", 12);
                    Check(f, "chkInUse", true);
                    Click(f, "btnSave");
                }
                else if (f is fClass)
                {
                    // Confirms the change form loaded the saved capacity before anything is
                    // edited.
                    Assert.Equal("12", Value(f, "txtClassroomCapacity"));
                    Text(f, "txtHighAge", 9);
                    Check(f, "chkInUse", false);
                    Click(f, "btnSave");
                }
            });
            var c = ui.App.ClassManager.GetRecord(new cClass("admin") { ClassId = Scalar("select classid from class where description = @p0", name) });
            // Low and capacity from the add form, high age 9 from the change form, two copies from
            // the add form; InUse must be false after the change unticks it.
            Assert.Equal(new[] { 7, 9, 2, 12 }, new[] { c.LowAge, c.HighAge, c.AutoPrintCopies, c.ClassroomCapacity });
            Assert.False(c.InUse);
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void ClassSavesTheWholeNumbersTypedIntoItsBoxes()
        {
            const string name = "Setup Typed Class";
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupClasses");
                else if (f is fClasses) { if (n == 1) Click(f, "btnAdd"); else f.Close(); }
                else if (f is fClass && n == 1)
                {
                    // Focus on the description box sets where the keystroke script starts.
                    UiDriver.Find<OCDTextControl>(f, "txtDescription").Focus();
                    // The script types the description, tabs on and presses space, then types 4.5,
                    // 5, 1, 7 and 12 with tabs between, so the tab order is expected to reach low
                    // age, high age, copies, sort order and capacity in that order; the save
                    // action runs after the script.
                    UiDriver.Keys(f, () => Click(f, "btnSave"), "type \"" + name + "\"", "key Tab Tab space Tab", "type 4.5", "key Tab", "type 5",
                        "key Tab", "type 1", "key Tab", "type 7", "key Tab Tab", "type 12", "key Tab");
                }
                else if (f is fClass)
                {
                    // The save with 4.5 is refused by a message box, after which the same form
                    // comes back as visit 2; here the low age is selected in full and replaced
                    // with 4 before saving again.
                    UiDriver.Find<OCDTextControl>(f, "txtLowAge").Focus();
                    UiDriver.Keys(f, () => Click(f, "btnSave"), "key ctrl+a", "type 4", "key Tab");
                }
            });
            var c = ui.App.ClassManager.GetRecord(new cClass("admin") { ClassId = Scalar("select classid from class where description = @p0", name) });
            // 4 from the retyped low age and 5, 1, 7, 12 from the script; InUse true follows from
            // the space pressed in the script.
            Assert.Equal(new[] { 4, 5, 1, 7, 12 }, new[] { c.LowAge, c.HighAge, c.AutoPrintCopies, c.SortOrder, c.ClassroomCapacity });
            Assert.True(c.InUse);
            // Exactly one message: the refusal of 4.5, and nothing after the second save.
            Assert.Equal(new[] { "Please enter whole numbers in the numeric fields." }, ui.Messages);
        }

        [Fact]
        public void SmallGroupIsAddedAndChanged()
        {
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupSmallGroups");
                else if (f is fSmallGroups)
                {
                    // The small group form adds and edits on one screen, so all steps happen in a
                    // single visit.
                    Text(f, "txtDescription", "Setup Silver");
                    Text(f, "txtSortOrder", 7);
                    Click(f, "btnSave");
                    var row = Grid(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells["Description"].Value.ToString() == "Setup Silver");
                    // The private grid click handler is invoked through reflection with column 2
                    // and the row's index, which loads the row into the edit boxes, as the next
                    // assert checks.
                    f.GetType().GetMethod("grvResults_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(f, new object[] { Grid(f), new DataGridViewCellEventArgs(2, row.Index) });
                    Assert.Equal("7", Value(f, "txtSortOrder"));
                    // Saving after the row has been loaded must update it rather than add a second
                    // row.
                    Text(f, "txtDescription", "Setup Silver Group");
                    Check(f, "chkInUse", false);
                    Click(f, "btnSave");
                    f.Close();
                }
            });
            var t = ui.App.Database.GetDataTable("select description || ' ' || sortorder || ' ' || inuse from smallgroup where description like 'Setup Silver%'");
            // Single proves the edit replaced "Setup Silver" instead of adding a row next to it.
            Assert.Equal("Setup Silver Group 7 false", t.Rows.Cast<DataRow>().Single()[0]);
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void CampusIsAddedAndChanged()
        {
            const string name = "Setup North Campus";
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupCampuses");
                else if (f is fCampuses)
                {
                    if (n == 1) Click(f, "btnAdd");
                    else if (n == 2) { Select(f, "Description", name); Click(f, "btnChange"); }
                    else f.Close();
                }
                else if (f is fCampus && f.Text == "Add Campus")
                {
                    Text(f, "txtDescription", name);
                    Text(f, "txtAddress1", "1 North St");
                    // The next core number is saved with the add and checked again on the record
                    // at the end.
                    Text(f, "txtNextCoreNumber", 100);
                    Click(f, "btnSave");
                }
                else if (f is fCampus)
                {
                    // Confirms the change form loaded the saved address before the city is added.
                    Assert.Equal("1 North St", Value(f, "txtAddress1"));
                    Text(f, "txtCity", "Springfield");
                    Click(f, "btnSave");
                }
            });
            var c = ui.App.CampusManager.GetRecord(new cCampus("admin") { CampusID = Scalar("select campusid from campus where description = @p0", name) });
            Assert.Equal(new[] { "1 North St", "Springfield" }, new[] { c.Address1, c.City });
            // A campus added through this form is expected to be in use and not the main campus.
            Assert.Equal("100 False True", string.Join(" ", c.NextCoreNumber, c.IsMain, c.InUse));
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void CampusDemographicsCountThePeopleOfTheCampusAndOptionallyTheirFamilies()
        {
            var totals = new List<string>();
            Run((f, n) =>
            {
                if (f is fMain && n == 1)
                {
                    var c = new cCampus("admin") { Description = "Setup Demo Campus" };
                    Assert.True(ui.App.CampusManager.Add(c), c.ErrorMessage);
                    // The family is inserted directly and its generated number returned for the
                    // people below.
                    int family = Scalar("insert into family (familyname) values ('Setup Demo') returning familynumber");
                    // Three people in one family: Ann and Bob on the new campus and Cy on campus
                    // 0, so Cy counts only when whole families are included.
                    ui.App.Database.Execute(
                        "insert into person (familynumber, firstname, lastname, birthdate, genderid, churchstatusid, campusid) select @p0, x.fn, 'Setup Demo', x.bd, " +
                        "(select lookupid from lookup where lookuptype = 'Gender' and codekey = x.g), (select lookupid from lookup where lookuptype = 'ChurchStatus' and codekey = 'ActiveMember'), x.c " +
                        "from (values ('Ann', date '1980-01-01', 'Female', @p1), ('Bob', date '2015-01-01', 'Male', @p1), ('Cy', date '1979-01-01', 'Male', 0)) x(fn, bd, g, c)",
                        family, c.CampusID);
                }
                if (f is fMain) Main(f, n, "mnuSetupCampuses");
                else if (f is fCampuses)
                {
                    // The demographics form opens for the selected campus; the list closes when it
                    // comes back.
                    if (n == 1) { Select(f, "Description", "Setup Demo Campus"); Click(f, "btnCampusDemographics"); }
                    else f.Close();
                }
                else if (f is fCampusDemographics)
                {
                    // Rebuilt on each call so the second read sees the grid after the checkbox has
                    // changed it.
                    Func<string> row = () => string.Join(",", Grid(f).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    totals.Add(f.Text);
                    totals.Add(row());
                    // Ticking the family box is expected to raise three of the figures by one,
                    // from "1,1,1,1,0,2" to "2,1,1,2,0,3", with Cy as the only added person.
                    Check(f, "chkIncludeEntireFamily", true);
                    totals.Add(row());
                    f.Close();
                }
            });
            Assert.Equal(new[] { "Setup Demo Campus Demographics", "Active Member,1,1,1,1,0,2", "Active Member,2,1,1,2,0,3" }, totals);
        }

        [Fact]
        public void LabelPrinterAndCheckScannerMarksAreStoredForThisMachine()
        {
            var seen = new List<bool>();
            Run((f, n) =>
            {
                // Every step happens on the first main visit, which then closes the window.
                if (!(f is fMain)) return;
                // Each menu is clicked twice: once to flip its check mark and once to put it back.
                foreach (string menu in new[] { "mnuLabelPrinter", "mnuCheckScanner" })
                {
                    var item = UiDriver.Menu(f, menu);
                    bool was = item.Checked;
                    item.PerformClick();
                    // Three checks per menu: the mark flipped, the manager agrees with the new
                    // mark, and after the second click the manager is back to the starting value;
                    // two menus give six trues.
                    seen.Add(item.Checked != was);
                    seen.Add((menu == "mnuLabelPrinter" ? ui.App.MachineManager.HasLabelPrinter : ui.App.MachineManager.HasCheckScanner) == item.Checked);
                    item.PerformClick();
                    seen.Add((menu == "mnuLabelPrinter" ? ui.App.MachineManager.HasLabelPrinter : ui.App.MachineManager.HasCheckScanner) == was);
                }
                f.Close();
            });
            Assert.Equal(Enumerable.Repeat(true, 6), seen);
            // Both menus must share a single machine row for this machine's name.
            Assert.Equal(1, Scalar("select count(*) from machine where machinename = @p0", Environment.MachineName));
        }

        [Fact]
        public void CampusLocationOfThisMachineIsChosen()
        {
            int campusId = 0, original = 0;
            string originalName = null, menuText = null;
            Run((f, n) =>
            {
                // The original campus id and name are recorded before anything changes so the
                // second dialog can restore them.
                if (f is fMain && n == 1)
                {
                    var c = new cCampus("admin") { Description = "Setup East Campus" };
                    Assert.True(ui.App.CampusManager.Add(c), c.ErrorMessage);
                    campusId = c.CampusID;
                    original = ui.App.MachineManager.CurrentCampusID(Environment.MachineName);
                    originalName = ui.App.CampusManager.CurrentCampusName(Environment.MachineName);
                }
                // Runs before Main on the same visit, so menuText is set before the second dialog
                // opens and picks the original campus.
                if (f is fMain && n == 2)
                {
                    menuText = UiDriver.Menu(f, "mnuSetCampusLocation").Text;
                    Assert.Equal(campusId, ui.App.MachineManager.CurrentCampusID(Environment.MachineName));
                    Assert.Equal(campusId, ui.App.PersonManager.MachineCampusID);
                }
                // The same menu is clicked on visits 1 and 2, and the window closes on visit 3.
                if (f is fMain) Main(f, n, "mnuSetCampusLocation", "mnuSetCampusLocation");
                else if (f is fMachineToCampus)
                {
                    // menuText is still null in the first dialog, which picks the new campus; the
                    // second dialog picks the original name.
                    Pick(f, "cboCampus", menuText == null ? "Setup East Campus" : originalName);
                    Click(f, "btnSave");
                }
            });
            Assert.Equal("Campus Location (Setup East Campus)", menuText);
            // After the second dialog the machine must be back on its original campus.
            Assert.Equal(original, ui.App.MachineManager.CurrentCampusID(Environment.MachineName));
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void ClassValidationRefusesBlankDuplicateAndInvertedAges()
        {
            Run((f, n) =>
            {
                // A class with the duplicate description is made first, so the second attempt is
                // refused.
                if (f is fMain && n == 1) AddClass("Setup Taken Class", true);
                if (f is fMain) Main(f, n, "mnuSetupClasses");
                else if (f is fClasses)
                {
                    if (n == 1) Click(f, "btnAdd");
                    else f.Close();
                }
                else if (f is fClass)
                {
                    // Each refused save shows a message and the same form comes back with the next
                    // visit number: 1 tries a blank, 2 a name that differs only in case, 3 a low
                    // age above the high age, and 4 closes.
                    if (n == 1) Text(f, "txtDescription", " ");
                    else if (n == 2) Text(f, "txtDescription", "setup taken class");
                    else if (n == 3) { Text(f, "txtDescription", "Setup Inverted Class"); Text(f, "txtLowAge", 9); Text(f, "txtHighAge", 4); }
                    else { f.Close(); return; }
                    Click(f, "btnSave");
                }
            });
            Assert.Equal(new[] { "The description is required.", "Another class already has this description.", "The high age must be at least the low age." }, ui.Messages);
            // ilike is case-insensitive, so the count covers the pre-made class and any saved copy
            // of the rejected names; 1 means neither rejected entry was saved.
            Assert.Equal(1, Scalar("select count(*) from class where description ilike 'setup taken class' or description like 'Setup Inverted%'"));
        }

        [Fact]
        public void ServiceMustEndAfterItStarts()
        {
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupServices");
                else if (f is fServices)
                {
                    if (n == 1) Click(f, "btnAdd");
                    else f.Close();
                }
                else if (f is fService)
                {
                    // A second visit means the save was refused and the message shown, so the form
                    // is closed.
                    if (n > 1) { f.Close(); return; }
                    Text(f, "txtDescription", "Setup Backwards Service");
                    Pick(f, "cboCampus", "Main Campus");
                    // The start at 11:00 is after the end at 10:00 on the same day.
                    Time(f, "dtpStartTime", 11);
                    Time(f, "dtpEndTime", 10);
                    Click(f, "btnSave");
                }
            });
            Assert.Equal(new[] { "The service must end after it starts." }, ui.Messages);
            // The refused service must not be in the table.
            Assert.Equal(0, Scalar("select count(*) from service where description = 'Setup Backwards Service'"));
        }

        [Fact]
        public void ClassNotInUseIsNotOfferedForAServiceAndAFlagIsNotGivenTwice()
        {
            var offered = new List<string>();
            int ruleCount = -1;
            Run((f, n) =>
            {
                if (f is fMain && n == 1)
                {
                    // The in-use class is linked to the service directly, so the service's class
                    // list already holds it before the form opens.
                    int used = AddClass("Setup Used Class", true);
                    AddClass("Setup Retired Class", false);
                    int serviceId = AddService("Setup Rule Service");
                    string err = null;
                    Assert.True(ui.App.ServiceClassManager.Add(serviceId, used, "admin", ref err), err);
                }
                if (f is fMain) Main(f, n, "mnuSetupServices");
                else if (f is fServices)
                {
                    if (n == 1) { Select(f, "Description", "Setup Rule Service"); Click(f, "btnClasses"); }
                    else f.Close();
                }
                else if (f is fServiceClasses)
                {
                    if (n > 1) { f.Close(); return; }
                    // Reads the descriptions of the classes the add box offers, before anything is
                    // picked.
                    offered.AddRange(UiDriver.Find<ComboBox>(f, "cboClass").Items.Cast<DataRowView>().Select(r => r["Description"].ToString()));
                    Select(f, "Class", "Setup Used Class");
                    Click(f, "btnFlags");
                }
                else if (f is fServiceClassFlags)
                {
                    // Visits 1 and 2 each add the same flag; visit 3 counts the rules left.
                    if (n <= 2) Click(f, "btnAdd");
                    else { ruleCount = Grid(f).Rows.Count; f.Close(); }
                }
                else if (f is fServiceClassFlag)
                {
                    // A flag form that comes back after a refused save is closed without saving.
                    if (n > 1) { f.Close(); return; }
                    // The same flag with the default preferred service is saved twice, so the
                    // second save is refused.
                    Pick(f, "cboServiceFlag", "Attends 1st Service");
                    Click(f, "btnSave");
                }
            });
            Assert.DoesNotContain("Setup Retired Class", offered);
            // A class already linked to the service must not be offered again, just as a class not
            // in use is not.
            Assert.DoesNotContain("Setup Used Class", offered);
            Assert.Equal(new[] { "This class already has this flag for this preferred service." }, ui.Messages);
            // Only the first flag was stored.
            Assert.Equal(1, ruleCount);
        }

        [Fact]
        public void DeletingAServiceWithMembersWarnsWithTheCountAndUnassignsThem()
        {
            int serviceId = 0, personId = 0;
            Run((f, n) =>
            {
                if (f is fMain && n == 1)
                {
                    serviceId = AddService("Setup Doomed Service");
                    // The person's preferred service points at the service about to be deleted.
                    personId = Scalar("insert into person (firstname, lastname, preferredserviceid) values ('Dee', 'Setup Doomed', @p0) returning personid", serviceId);
                }
                if (f is fMain) Main(f, n, "mnuSetupServices");
                else if (f is fServices)
                {
                    // Deleting triggers a warning and a question, both answered by Run; the list
                    // closes only after the question has been recorded.
                    if (n == 1) { Select(f, "Description", "Setup Doomed Service"); Click(f, "btnDelete"); }
                    else if (questions.Count > 0) f.Close();
                }
            });
            Assert.StartsWith("Deleting a service is not a recommended process", ui.Messages.Single());
            // The question reports how many people have this service as preferred.
            Assert.StartsWith("There are 1 members in this service.", questions.First());
            Assert.Equal(0, Scalar("select count(*) from service where serviceid = @p0", serviceId));
            // The person is expected to be left with a preferred service of 0 once the service is
            // gone.
            Assert.Equal(0, Scalar("select preferredserviceid from person where personid = @p0", personId));
        }

        [Fact]
        public void CampusRefusesADuplicateNameAndAMainCampusNotInUse()
        {
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupCampuses");
                else if (f is fCampuses)
                {
                    if (n == 1) Click(f, "btnAdd");
                    else f.Close();
                }
                else if (f is fCampus)
                {
                    // Visit 1 tries a name that differs only in case from the main campus; visit 2
                    // a new main campus that is not in use; visit 3 closes.
                    if (n == 1) Text(f, "txtDescription", "main campus");
                    else if (n == 2)
                    {
                        Text(f, "txtDescription", "Setup Closed Main");
                        Check(f, "chkMain", true);
                        Check(f, "chkInUse", false);
                    }
                    else { f.Close(); return; }
                    Click(f, "btnSave");
                }
            });
            Assert.Equal(new[] { "Another campus already has this name.", "The main campus must be in use." }, ui.Messages);
            // Still exactly one main campus after the refused save.
            Assert.Equal(1, Scalar("select count(*) from campus where ismain"));
            Assert.Equal(0, Scalar("select count(*) from campus where description = 'Setup Closed Main'"));
        }

        [Fact]
        public void SmallGroupRefusesABlankOrDuplicateName()
        {
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupSmallGroups");
                else if (f is fSmallGroups)
                {
                    // Visit 1 tries an empty description and visit 2 a lower-case copy of "Gold";
                    // each refused save brings the form back with the next visit number.
                    if (n == 1) Text(f, "txtDescription", "");
                    else if (n == 2) Text(f, "txtDescription", "gold");
                    else { f.Close(); return; }
                    Click(f, "btnSave");
                }
            });
            Assert.Equal(new[] { "The description is required.", "Another small group is already called gold." }, ui.Messages);
            // Comparing in lower case shows that no second "gold" row was saved beside the
            // existing one.
            Assert.Equal(1, Scalar("select count(*) from smallgroup where lower(description) = 'gold'"));
        }
    }
}
