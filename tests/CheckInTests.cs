/*
 * Drives the application's forms end to end under xUnit. Each test starts the app through
 * UiDriver, and Run passes every form that appears to a per-test handler together with how many
 * times that same form object has come up. The handler picks its clicks from the form type and
 * that count, mostly opening menus in turn from the main window through Main. Afterwards the test
 * checks the database, the label file, the recorded questions and the driver's messages. Test data
 * is created in the setup action when the login form appears; names carry the suffix u, and fam,
 * child and labelsBefore take values from Family into the handlers and the asserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EldeNia.Forms;
using OCDBusinessData;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// Children's Ministry (check-in, wizards, labels, utilities), the Youth menu's shared items and
    /// the check-in passwords of Setup, each from the main window.
    /// </summary>
    public class CheckInTests
    {
        /// <summary>
        /// Each test instance has its own driver, so a second instance, as in the role test, runs a
        /// separate app session.
        /// </summary>
        readonly UiDriver ui = new UiDriver();
        /// <summary>
        /// Counts are kept per form object, not per form class, so a new window of the same class
        /// starts again at 1.
        /// </summary>
        readonly Dictionary<Form, int> visits = new Dictionary<Form, int>();
        /// <summary>
        /// The text of every yes/no prompt, in the order asked; tests assert on these after the
        /// run.
        /// </summary>
        readonly List<string> questions = new List<string>();
        /// <summary>
        /// Input-box answers, used front to back; once it is empty, every input box gets "TT",
        /// which the check-in prompt takes as the user's initials.
        /// </summary>
        readonly Queue<string> answers = new Queue<string>();
        /// <summary>
        /// The tick count without its first eight characters keeps the fast-changing digits, so
        /// names built from it differ between runs; its first five characters also serve as a zip
        /// code.
        /// </summary>
        readonly string u = DateTime.Now.Ticks.ToString().Substring(8);
        /// <summary>
        /// Set by Family: the new family's number and the child Kim's person id.
        /// </summary>
        int fam, child;
        /// <summary>
        /// The label file's contents before the test, so NewLabels returns only what the test
        /// appended.
        /// </summary>
        string labelsBefore;

        /// <summary>
        /// Runs setup once the database is open, logs in, answers Yes to questions and input boxes
        /// from answers (else "TT"); every other form goes to handle with its visit count.
        /// </summary>
        void Run(Action setup, Action<Form, int> handle, string user = "admin", string password = "admin")
        {
            // Dialogs are answered here; every other form reaches the test's handler.
            ui.Run(f =>
            {
                // setup is cleared after its one run, so a login form that appears again does not
                // recreate the data.
                if (f is fLogin) { if (setup != null) setup(); setup = null; UiDriver.LogIn(f, user, password); return true; }
                // The prompt text is recorded before Yes is clicked, as the click may close the
                // form.
                if (f is fYesNo) { questions.Add(UiDriver.Find<Label>(f, "lblText").Text); Click(f, "btnYes"); return true; }
                if (f is fAbandonChanges) { Click(f, "btnAbandonChanges"); return true; }
                if (f is fMessageBox) return false;
                // An empty queue falls back to "TT", the two initials that check-in accepts.
                if (f is fInputBox) { Answer(f, answers.Count > 0 ? answers.Dequeue() : "TT"); return true; }
                int n;
                visits.TryGetValue(f, out n);
                // The count rises before handle runs, so the first appearance arrives as n = 1.
                visits[f] = ++n;
                handle(f, n);
                return true;
            });
        }

        static void Main(Form f, int n, params string[] menus)
        {
            // Visit n opens the n-th menu; one visit after the last menu closes the main window.
            // For Main(f, n, "a", "b"): n = 1 clicks a, n = 2 clicks b, n = 3 closes. This depends
            // on the main window coming back to the handler after each menu's form closes.
            if (n <= menus.Length) UiDriver.Menu(f, menus[n - 1]).PerformClick();
            else f.Close();
        }

        static void Click(Form f, string button) { UiDriver.Click(f, button); }
        static void Text(Form f, string name, string value) { UiDriver.Find<TextBox>(f, name).Text = value; }
        /// <summary>Types the text and tabs out of the box (its Leave handler runs).</summary>
        static void Type(Form f, string name, string value)
        {
            var c = UiDriver.Find<TextBox>(f, name);
            c.Text = value;
            // Control.OnLeave is protected, so reflection calls it to fire the box's Leave
            // handlers without moving focus.
            typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs after the event that brought the form back has finished, then closes it.</summary>
        static void Later(Form f, Action a) { f.BeginInvoke((Action)(() => { try { a(); } finally { f.Close(); } })); }

        static string Value(Form f, string name) { return UiDriver.Find<TextBox>(f, name).Text; }
        /// <summary>
        /// Fills an input box and confirms it.
        /// </summary>
        static void Answer(Form f, string text) { Text(f, "txtAnswer", text); Click(f, "btnOK"); }
        static DataGridView Grid(Form f, string name) { return UiDriver.Find<DataGridView>(f, name); }

        static void Pick(Form f, string name, string text)
        {
            var c = UiDriver.Find<ComboBox>(f, name);
            // FindStringExact gives -1 when no item matches exactly, which the assert below
            // reports with the item and the combo name.
            c.SelectedIndex = c.FindStringExact(text);
            Assert.True(c.SelectedIndex >= 0, text + " is not in " + name);
        }

        static void SelectRow(DataGridView g, string column, string value)
        {
            // First throws if no row holds the value, and a null cell throws on ToString.
            var r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells[column].Value.ToString() == value);
            g.ClearSelection();
            // A hidden cell cannot become the current cell, so the first visible one is used to
            // move the grid's current row to r.
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            r.Selected = true;
        }

        /// <summary>
        /// Runs on the application's own connection, so setup rows are visible to the forms under
        /// test.
        /// </summary>
        object Sql(string sql, params object[] args) { return ui.App.Database.GetSingleValue(sql, args); }
        int Int(string sql, params object[] args) { return Convert.ToInt32(Sql(sql, args)); }

        /// <summary>
        /// column is spliced into the SQL, so the callers pass subqueries on person as well as
        /// plain column names.
        /// </summary>
        object Kim(string column) { return Sql("select " + column + " from person where personid = @p0", child); }
        static void Check(Form f, string name) { UiDriver.Find<CheckBox>(f, name).Checked = true; }

        /// <summary>
        /// Returns the lookup id for a lookup type and code, e.g. ("FamilyRelation", "Child").
        /// </summary>
        int Lookup(string type, string code) { return Int("select lookupid from lookup where lookuptype = @p0 and codekey = @p1", type, code); }

        int Person(cFamily family, string first, string relation, int classId = 0)
        {
            // The bar code is "BC" plus the first name; the search test finds the family by that
            // code typed in lower case.
            var p = new cPerson("admin") { FirstName = first, LastName = "Fam" + u, Gender = "Female", ClassId = classId, BarCode = "BC" + first };
            var pf = new cPersonFamily("admin") { FamilyRelationId = Lookup("FamilyRelation", relation) };
            Assert.True(ui.App.PersonManager.Add(p, pf, family), p.ErrorMessage);
            // This allergy text and birth date are what the child label shows as "Allergy=Nuts"
            // and "BirthDate=03/04".
            Sql("update person set allergies = 'Nuts', birthdate = '2019-03-04' where personid = @p0", p.PersonId);
            return p.PersonId;
        }

        /// <summary>
        /// A family with parent Pat and child Kim (in a new class), and a service that started
        /// startedMinutesAgo minutes ago.
        /// </summary>
        void Family(int startedMinutesAgo = 5)
        {
            // FamilyId is left unset here; the first Person call stores the family and fills it
            // in.
            var family = new cFamily("admin") { FamilyName = "Fam" + u };
            // The class spans ages 0 to 17 and has a unique code and description, so Pick can find
            // "Class " + u.
            int cls = Int("insert into class (codekey, description, lowage, highage) values (@p0, @p1, 0, 17) returning classid", "C" + u, "Class " + u);
            // A service on today's weekday that started startedMinutesAgo minutes ago and ends in
            // an hour. The description carries the fixed "9:00 AM", which CheckIn picks by name;
            // the late-arrival test passes 30 in place of the default 5.
            Int("insert into service (description, campusid, dayofweek, starttime, endtime) values (@p0, null, extract(dow from localtimestamp), (localtime - make_interval(mins => @p1))::time, (localtime + interval '60 minutes')::time) returning serviceid", "Svc" + u + " 9:00 AM", startedMinutesAgo);
            Person(family, "Pat" + u, "Parent");
            // Only the child is put in the new class; Pat has class 0.
            child = Person(family, "Kim" + u, "Child", cls);
            // Read after the persons are added, when PersonManager.Add has filled the family's id.
            fam = family.FamilyId;
            // Every member of the family gets the Guest church status.
            Sql("update person set churchstatusid = @p1 where familynumber = @p0", fam, Lookup("ChurchStatus", "Guest"));
            // Taken after all setup, so NewLabels only sees labels printed by the test.
            labelsBefore = File.Exists(OCDDymo.cDymo.LabelFile) ? File.ReadAllText(OCDDymo.cDymo.LabelFile) : string.Empty;
        }


        static void Tick(DataGridView g, string description)
        {
            // A null description ticks every row; otherwise only the matching row is ticked and
            // all the others are unticked.
            foreach (DataGridViewRow r in g.Rows) r.Cells["Selected"].Value = description == null || r.Cells["Description"].Value.ToString() == description;
        }

        /// <summary>
        /// Counts distinct check-in windows seen so far, so a handler can tell the first check-in
        /// window from a later one.
        /// </summary>
        int CheckIns { get { return ui.Seen.OfType<fCheckIn>().Distinct().Count(); } }

        void LabelsHave(params string[] parts)
        {
            // Carriage returns are dropped so the expected parts can use bare "\n" line breaks.
            string text = NewLabels().Replace("\r", "");
            foreach (string part in parts) Assert.Contains(part, text);
        }

        /// <summary>
        /// Substring assumes the file only grew since labelsBefore was taken.
        /// </summary>
        string NewLabels() { return File.ReadAllText(OCDDymo.cDymo.LabelFile).Substring(labelsBefore.Length); }

        /// <summary>
        /// On the check-in screen: finds the family, picks the test's service, ticks the parent
        /// and the child and presses Check In.
        /// </summary>
        void CheckIn(Form f)
        {
            // The family number finds exactly the test's family, whose members then fill the
            // grids.
            Text(f, "txtSearch", fam.ToString());
            Click(f, "btnFind");
            Pick(f, "cboService", "Svc" + u + " 9:00 AM");
            ((DataTable)Grid(f, "grvParents").DataSource).Rows[0]["Here"] = true;
            ((DataTable)Grid(f, "grvChildren").DataSource).Rows[0]["CheckIn"] = true;
            // This raises the late-password prompt when the service began long enough ago.
            Click(f, "btnCheckIn");
        }

        [Fact]
        public void CheckInRecordsAttendanceAndPrintsChildAndParentLabels()
        {
            // The handler sees the check-in window once, checks in and closes it; the main window
            // then closes on its second visit.
            Run(() => Family(), (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1) { CheckIn(f); f.Close(); }
            });
            // One attendance row for the parent and one for the child.
            Assert.Equal(2, Int("select count(*) from attendance where familynumber = @p0", fam));
            // The child's row stores the initials typed at the input box, here the fallback "TT".
            Assert.Equal("TT", Sql("select initials from attendance where familynumber = @p0 and not isparent", fam));
            // Each part must appear in the new label text: the child label's fields in order, the
            // service time, birth date and allergy, and the parent label listing the child with
            // its class.
            LabelsHave("[ChildLabel]\nLabelFile=", "ChildCheckIn.label\nFamilyNumber=" + fam + "\nFirstName=Kim" + u + "\nLastName=Fam" + u + "\nClassName=Class " + u,
                "ServiceTime1=9:00\n", "BirthDate=03/04\nAllergy=Nuts", "[ParentLabel]\n", "ParentName=Pat" + u + " Fam" + u + "\nChildrenNames=Kim" + u + " Fam" + u + " - Class " + u);
            // One printed label recorded for the child and one for the parent.
            Assert.Equal(2, Int("select count(*) from labelprinted where familynumber = @p0", fam));
        }

        [Fact]
        public void CheckInFindsAFamilyByNumberBarCodeAndName()
        {
            var found = new List<string>();
            // The check-in comment set here is expected to appear in the message box for each of
            // the three searches.
            Run(() => { Family(); Sql("update family set checkincomment = @p1 where familynumber = @p0", fam, "Ring " + u); }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1)
                {
                    // Searches by family number, by the child's bar code in lower case and by the
                    // family name in lower case.
                    foreach (string s in new[] { fam.ToString(), "bckim" + u, "fam" + u })
                    {
                        Text(f, "txtSearch", s);
                        Click(f, "btnFind");
                        var g = Grid(f, "grvFamilies");
                        // Records, for each search, the family grid's row count, the first family
                        // number, the first child and the check-in message.
                        found.Add(g.Rows.Count + ":" + g.Rows[0].Cells["FamilyNumber"].Value + ":" + ((DataTable)Grid(f, "grvChildren").DataSource).Rows[0]["FirstName"] + ":" + Value(f, "txtCheckInMessage"));
                    }
                    f.Close();
                }
            });
            // All three searches must give the same single family, the same child and the comment.
            Assert.Equal(Enumerable.Repeat("1:" + fam + ":Kim" + u + ":Ring " + u, 3), found);
        }

        [Fact]
        public void CheckInNeedsTwoInitialsAndTheCheckinRole()
        {
            // Trimmed, this is one initial, which check-in refuses.
            answers.Enqueue(" A ");
            // Starts true so a false afterwards shows the menu really was read as disabled.
            bool basicEnabled = true;
            Run(null, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMCheckIn");
            });
            Assert.Contains("Sorry, without at least 2 initials, we can't let you check in children", ui.Messages);
            Assert.DoesNotContain(ui.Seen, x => x is fCheckIn);

            // A second instance runs its own app session, logged in as a user with only the Basic
            // role.
            var basic = new CheckInTests();
            basic.Run(() =>
            {
                basic.Sql("insert into appuser (userid, password) values (@p0, 'pw')", "basic" + u);
                basic.Sql("insert into userrole (userid, roleid) select @p0, roleid from approle where codekey = 'Basic'", "basic" + u);
            }, (f, n) =>
            {
                // The menu is clicked even though disabled; the asserts then show no initials
                // prompt and no check-in window followed.
                if (f is fMain) { basicEnabled = UiDriver.Menu(f, "mnuCMCheckIn").Enabled; UiDriver.Menu(f, "mnuCMCheckIn").PerformClick(); f.Close(); }
            }, "basic" + u, "pw");
            Assert.False(basicEnabled);
            Assert.DoesNotContain(basic.ui.Seen, x => x is fInputBox || x is fCheckIn);
        }

        [Fact]
        public void AttendanceHistoryShowsTheCheckInAndReprintsTheLabels()
        {
            // -1 shows whether the history form was reached at all.
            int parents = -1, children = -1;
            Run(() => Family(), (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1) { CheckIn(f); labelsBefore = File.ReadAllText(OCDDymo.cDymo.LabelFile); Click(f, "btnHistory"); }
                else if (f is fCheckIn) f.Close();
                else if (f is fAttendanceHistory)
                {
                    parents = Grid(f, "grvParents").Rows.Count;
                    children = Grid(f, "grvChildren").Rows.Count;
                    Grid(f, "grvParents").Rows[0].Selected = true;
                    Click(f, "btnReprintParent");
                    Grid(f, "grvChildren").Rows[0].Selected = true;
                    Click(f, "btnReprintChild");
                    f.Close();
                }
            });
            Assert.Equal(1, parents);
            Assert.Equal(1, children);
            LabelsHave("[ParentLabel]", "ParentName=Pat" + u + " Fam" + u, "[ChildLabel]", "FirstName=Kim" + u);
        }

        [Fact]
        public void LateArrivalNeedsThePasswordSetInSetupAndThreeWrongOnesCancel()
        {
            // Consumed in order: the password set in Setup, the initials, three wrong passwords
            // that cancel the first check-in, then "LATE ", which the second check-in accepts.
            foreach (string a in new[] { "late", "TT", "wrong", "Wrong ", "bad", "LATE " }) answers.Enqueue(a);
            Run(() => Family(30), (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupLateArrivalPassword", "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1) { CheckIn(f); Assert.Equal(0, Int("select count(*) from attendance where familynumber = @p0", fam)); CheckIn(f); f.Close(); }
            });
            Assert.Empty(answers);
            Assert.StartsWith("Password was successfully", ui.Messages[0]);
            // Both failure messages come from the first, cancelled attempt.
            Assert.Equal(new[] { "Invalid password on 3 attempts.  Please contact a supervisor", "Invalid password ... late check in canceled" }, ui.Messages.Skip(1));
            Assert.Equal(2, Int("select count(*) from attendance where familynumber = @p0", fam));
        }

        [Fact]
        public void MessageToTheOfficeIsAnsweredInWorkflowAndReadAtCheckIn()
        {
            string msg = "Please call family " + u, sent = null, read = null;
            int responses = -1;
            Run(() => Family(), (f, n) =>
            {
                // Main opens check-in, then the workflow screen, then check-in again, so the
                // office message is sent, answered and read in that order.
                if (f is fMain) Main(f, n, "mnuCMCheckIn", "mnuFileDataChangeWorkflow", "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1)
                {
                    Text(f, "txtSearch", fam.ToString());
                    Click(f, "btnFind");
                    // The first check-in window sends the message; the second reads the answers.
                    Click(f, CheckIns == 1 ? "btnMessageOffice" : "btnReadMessages");
                }
                else if (f is fCheckIn) f.Close();
                else if (f is fOfficeMessage) { Text(f, "txtMessage", msg); Click(f, "btnSend"); }
                else if (f is fWorkflow)
                {
                    var g = Grid(f, "grvResults");
                    // The workflow row is found by the message text, so other open items don't
                    // interfere.
                    SelectRow(g, "Description", msg);
                    // Trimmed, since workflow family numbers are compared after trim elsewhere in
                    // these tests.
                    sent = g.SelectedRows[0].Cells["Family"].Value.ToString().Trim();
                    Text(f, "txtResponse", "Called " + u);
                    Click(f, "btnSave");
                    f.Close();
                }
                else if (f is fOfficeMessageResponseDetails) { read = Value(f, "txtMessage") + "/" + Value(f, "txtAnswer"); f.Close(); }
                else if (f is fOfficeMessageResponse) { responses = Grid(f, "grvResults").Rows.Count; f.Close(); }
            });
            Assert.Contains("The message was sent to the office", ui.Messages);
            Assert.Equal(fam.ToString(), sent);
            Assert.Equal(1, responses);
            Assert.Equal(msg + "/Called " + u, read);
        }

        /// <summary>
        /// A family on file whose parents' last name and address the new family in AddFamily has.
        /// </summary>
        void LookAlike()
        {
            Family();
            // The zip is the first five characters of u, the same value AddFamily types in.
            Sql("insert into address (familynumber, address1, city, state, zip) values (@p0, @p1, 'Town', 'TX', @p2)", fam, "1 Main " + u, u.Substring(0, 5));
            // Giving every member the new family's last name, together with the same address, is
            // what makes this family a look-alike.
            Sql("update person set lastname = @p1 where familynumber = @p0", fam, "New" + u);
        }

        /// <summary>
        /// The wizard's pages: parents, address, one child; then Finish.
        /// </summary>
        void AddFamily(Form f, string zip, bool guest = false)
        {
            // Type runs the Leave handlers of the name boxes.
            Type(f, "txtLastNameParent1", "New" + u);
            Type(f, "txtFirstNameParent1", "Nia" + u);
            Pick(f, "cboGenderParent1", "Female");
            Click(f, "btnNext");
            Text(f, "txtAddress1", "1 Main " + u);
            Text(f, "txtCity", "Town");
            Text(f, "txtState", "TX");
            Text(f, "txtZip", zip);
            // A dialog result set at this point means the wizard has already closed, as when the
            // look-alike family is taken, so the remaining steps are skipped.
            if (f.DialogResult != DialogResult.None) return;
            Click(f, "btnNext");
            AddChild(f, "Noa" + u);
            // A guest child takes an extra step before the wizard can finish.
            if (guest)
            {
                Check(f, "chkGuest");
                Click(f, "btnNext");
                Click(f, "btnChange");
            }
            Click(f, "btnNext");
            Click(f, "btnFinish");
        }

        /// <summary>On a family wizard's children step: Add, then a boy born 2018 in the test's class.</summary>
        void AddChild(Form f, string first)
        {
            Click(f, "btnAdd");
            Text(f, "txtFirstName", first);
            Pick(f, "cboChildGender", "Male");
            Pick(f, "cboClass", "Class " + u);
            // The calendar control's Value is set directly; 2018 keeps the child within the
            // class's age range.
            UiDriver.Find<EldeNia.Controls.OCDCalendar>(f, "dtpBirthdate").Value = new DateTime(2018, 5, 6);
        }

        [Fact]
        public void NewFamilyIsAddedAfterTheLookAlikeFamilyIsDeclined()
        {
            string shown = null;
            int lookAlikes = -1;
            Run(LookAlike, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1) Click(f, "btnAddFamily");
                else if (f is fCheckIn) Later(f, () => { var r = Grid(f, "grvChildren").Rows.Cast<DataGridViewRow>().FirstOrDefault(); shown = r == null ? "none" : r.Cells["FirstName"].Value + "/" + r.Cells["Class"].Value; });
                else if (f is fAddFamilyWizard && n == 1) AddFamily(f, u.Substring(0, 5), guest: true);
                else if (f is fExistingFamily)
                {
                    // The look-alike form must list exactly the one family from LookAlike.
                    lookAlikes = Grid(f, "grvFamilies").Rows.Count;
                    Text(f, "txtReason", "Different people");
                    // The reason and user name are expected in the workflow item logged for the
                    // new family.
                    Text(f, "txtUserName", "Nora Desk");
                    Click(f, "btnNewFamily");
                }
            });
            Assert.Equal(1, lookAlikes);
            Assert.Equal("Noa" + u + "/Class " + u, shown);
            // The new parent's family number, which must differ from the look-alike's.
            int newFam = Int("select familynumber from person where firstname = @p0", "Nia" + u);
            Assert.NotEqual(fam, newFam);
            // The parent and the guest child.
            Assert.Equal(2, Int("select count(*) from person where familynumber = @p0", newFam));
            Assert.Equal("Guest", Sql("select l.codekey from person p join lookup l on l.lookupid = p.familyrelationid where p.firstname = @p0", "Noa" + u));
            Assert.Equal("1 Main " + u, Sql("select address1 from address where familynumber = @p0", newFam));
            Assert.Contains("Different people", Sql("select description from workflow where trim(familynumber) = @p0", newFam.ToString()).ToString());
        }

        [Fact]
        public void PickingTheLookAlikeFamilyAddsNoFamily()
        {
            string search = null;
            Run(LookAlike, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1) Click(f, "btnAddFamily");
                else if (f is fCheckIn) Later(f, () => search = Value(f, "txtSearch"));
                else if (f is fAddFamilyWizard && n == 1) AddFamily(f, u.Substring(0, 5));
                else if (f is fExistingFamily) { Grid(f, "grvFamilies").Rows[0].Selected = true; Click(f, "btnUseFamily"); }
            });
            Assert.Equal(fam.ToString(), search);
            // No person from the wizard is saved.
            Assert.Equal(0, Int("select count(*) from person where firstname = @p0", "Nia" + u));
        }

        [Fact]
        public void EditFamilyAddsAParentWithThePasswordSetInSetup()
        {
            // The password set in Setup, the initials, then the password asked for when adding a
            // parent.
            foreach (string a in new[] { "addp", "ED", "addp" }) answers.Enqueue(a);
            Run(() => Family(), (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupAddParentPassword", "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1) { Text(f, "txtSearch", fam.ToString()); Click(f, "btnFind"); Click(f, "btnEditFamily"); }
                else if (f is fCheckIn) f.Close();
                else if (f is fEditFamilyWizard && n == 1) Click(f, "btnAddParent");
                else if (f is fEditFamilyWizard) f.Close();
                else if (f is fAddPersonWizardLight)
                {
                    Text(f, "txtFirstName", "Eva" + u);
                    Text(f, "txtLastName", "Fam" + u);
                    Click(f, "btnSave");
                }
            });
            // The added person is stored in the same family with relation Parent.
            Assert.Equal("Parent", Sql("select l.codekey from person p join lookup l on l.lookupid = p.familyrelationid where p.familynumber = @p0 and p.firstname = @p1", fam, "Eva" + u));
            // Adding a parent logs one workflow item for the office.
            Assert.Equal(1, Int("select count(*) from workflow where trim(familynumber) = @p0 and description like 'A new parent may have been added%'", fam.ToString()));
        }

        [Fact]
        public void EditFamilyFromTheYouthCheckInSavesAParentNameTypedIntoTheGridProperCasedAndLogsNoClassChange()
        {
            string cell = null;
            // Check-in rights are given to the whole family before the youth screen searches it.
            Run(() => { Family(); Sql("update person set checkinrights = true where familynumber = @p0", fam); }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuYouthAdultCheckIn");
                else if (f is fCheckInAdult && n == 1)
                {
                    Text(f, "txtLookup", fam.ToString());
                    Click(f, "btnLookup");
                    SelectRow(Grid(f, "grvResults"), "FirstName", "Pat" + u);
                    Click(f, "btnEditFamily");
                }
                else if (f is fCheckInAdult) f.Close();
                else if (f is fEditFamilyWizard && n > 1) f.Close();
                else if (f is fEditFamilyWizard)
                {
                    var g = Grid(f, "grvParents");
                    // Column 2 is FirstName in the parents grid, after PersonId and LastName.
                    g.CurrentCell = g.Rows[0].Cells[2];
                    g.BeginEdit(true);
                    // Select all, type "patty" and tab out; the cell is read before Finish, so it
                    // must already show the proper-cased "Patty".
                    UiDriver.Keys(f, () => { cell = g.Rows[0].Cells[2].Value.ToString(); Click(f, "btnFinish"); }, "key ctrl+a", "type patty", "key Tab");
                }
            });
            Assert.Empty(ui.Messages);
            Assert.Equal("Patty", cell);
            Assert.Equal(1, Int("select count(*) from person where familynumber = @p0 and firstname = 'Patty'", fam));
            // Changing only a parent's name must not log a class-change item.
            Assert.Equal(0, Int("select count(*) from workflow where trim(familynumber) = @p0 and description like '%(Child Class change)%'", fam.ToString()));
        }

        [Fact]
        public void EditFamilySavesTheChildrenAsEditedAndNoNewChildDeletedBeforeFinish()
        {
            Run(() =>
            {
                Family();
                Sql("update person set checkinrights = true where familynumber = @p0", fam);
                // The child gets every Allergy-type group, so a change in how the allergy list is
                // read back would show up as an allergy change.
                Sql("insert into persongroup (personid, groupid) select @p0, g.groupid from groups g join grouptype gt on gt.grouptypeid = g.grouptypeid where gt.codekey = 'Allergy'", child);
            }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMCheckIn");
                else if (f is fCheckIn && n == 1) { Text(f, "txtSearch", fam.ToString()); Click(f, "btnFind"); Click(f, "btnEditFamily"); }
                else if (f is fCheckIn) f.Close();
                else if (f is fEditFamilyWizard && n == 1)
                {
                    // Two steps lead to the children step.
                    Click(f, "btnNext");
                    Click(f, "btnNext");
                    SelectRow(Grid(f, "grvChildren"), "FirstName", "Kim" + u);
                    Click(f, "btnChange");
                    Text(f, "txtPreferredName", "Kimmy");
                    Click(f, "btnNext");
                    AddChild(f, "Ivy" + u);
                    Click(f, "btnNext");
                    AddChild(f, "Zoe" + u);
                    Click(f, "btnNext");
                    SelectRow(Grid(f, "grvChildren"), "FirstName", "Zoe" + u);
                    // The Delete question is answered Yes by Run, so Zoe is dropped before Finish.
                    Click(f, "btnDelete");
                    Click(f, "btnFinish");
                }
                else if (f is fEditFamilyWizard) f.Close();
            });
            // The family has no address, so this prompt is the only message expected.
            Assert.Equal(new[] { "We would really like to have an address!" }, ui.Messages);
            Assert.Contains("Delete this child - are you absolutely sure?", questions);
            Assert.Equal(0, Int("select count(*) from person where firstname = @p0", "Zoe" + u));
            Assert.Equal("Kimmy", Kim("nickname"));
            // A child added without a preferred name is stored with an empty nickname.
            Assert.Equal("", Sql("select nickname from person where firstname = @p0", "Ivy" + u));
            // Children saved without allergy edits must log no allergy change.
            Assert.Equal(0, Int("select count(*) from workflow where trim(familynumber) = @p0 and description like '%(Child allergy change)%'", fam.ToString()));
        }

        [Fact]
        public void VolunteerObserverLabelIsPrintedWithThePasswordAndABadgeIsRequested()
        {
            // Password set in Setup, a wrong one, then the right one at print time.
            foreach (string a in new[] { "obs", "nope", "obs" }) answers.Enqueue(a);
            Run(() => Family(), (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupVolunteerPassword", "mnuCMVolunteerLabelPrinting");
                else if (f is fVolunteerPrint)
                {
                    Text(f, "txtName", "Val " + u);
                    Pick(f, "cboClass", "Class " + u);
                    Check(f, "chkObserver");
                    Check(f, "chkRequestBadge");
                    Click(f, "btnPrint");
                }
            });
            Assert.Empty(answers);
            LabelsHave("[VolunteerLabel]", "Name=Val " + u + "\nClassName=Class " + u + "\nClassroomObserver=True\nParentHelper=False");
            // Requesting a badge logs one workflow item with this exact wording.
            Assert.Equal(1, Int("select count(*) from workflow where description = @p0", "Please print a new volunteer badge for: Val " + u + " in the Class " + u + " area"));
        }

        [Fact]
        public void TheFourSetupPasswordsAreStoredUnderTheNamesCheckInReadsAndMustBeLowerCase()
        {
            // "Upper" must be refused for not being lower case; the others are stored in menu
            // order.
            foreach (string a in new[] { "Upper", "add" + u, "chg" + u, "obs" + u, "late" + u }) answers.Enqueue(a);
            var read = new List<string>();
            Run(null, (f, n) =>
            {
                // On the sixth visit all five menus have run, so the passwords are read before
                // Main closes the window.
                if (f is fMain && n == 6)
                    foreach (var t in new[] { PasswordType.SuperAddParent, PasswordType.SuperChangeClassroom, PasswordType.ClassroomObserver, PasswordType.LateCheckIn })
                        read.Add(ui.App.SupervisorPasswordManager.GetPassword(t.ToString(), ui.App.MachineManager.CurrentCampusID(Environment.MachineName)));
                // The add-parent menu runs twice: first to be refused "Upper", then to store the
                // real password.
                if (f is fMain) Main(f, n, "mnuSetupAddParentPassword", "mnuSetupAddParentPassword", "mnuSetupChangeClassPassword", "mnuSetupVolunteerPassword", "mnuSetupLateArrivalPassword");
            });
            Assert.Equal("The password must be in lower case letters", ui.Messages[0]);
            Assert.Equal(new[] { "add" + u, "chg" + u, "obs" + u, "late" + u }, read);
        }

        [Fact]
        public void EmailToParentsExportsTheParentsEmailAndPrintsTheirAddressLabelFromTheYouthMenu()
        {
            var emails = new List<string>();
            Run(() =>
            {
                Family();
                // A home email for Pat only, so the export must include it.
                Sql("insert into personcontact (personid, contacttypeid, contact) select personid, @p1, @p2 from person where firstname = @p0", "Pat" + u, ui.App.Lookups.GetContactTypeId("HomeEmail"), "pat" + u + "@example.org");
                Sql("insert into address (familynumber, address1, city, state, zip) values (@p0, @p1, 'Town', 'TX', '75001')", fam, "9 Elm " + u);
                // The child's grade is 5, which the youth screen lists as "5th Grade".
                Sql("update person set schoolgradeid = @p1 where personid = @p0", child, Lookup("SchoolGrade", "5"));
            }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMEmailToParents", "mnuYouthEmailToParents");
                else if (f is fEmailToParents && n == 1)
                {
                    // The second email window seen is the one opened from the Youth menu.
                    bool youth = ui.Seen.OfType<fEmailToParents>().Distinct().Count() == 2;
                    // Tab 2 of the class tabs holds the school-grade grid.
                    if (youth) UiDriver.Find<TabControl>(f, "tbcClasses").SelectedIndex = 2;
                    Tick(Grid(f, youth ? "grvSchoolClasses" : "grvSundayClasses"), youth ? "5th Grade" : "Class " + u);
                    // Every status is ticked, so the Guest status set by Family is included.
                    Tick(Grid(f, "grvStatus"), null);
                    Click(f, "btnRefresh");
                    SelectRow(Grid(f, "grvResults"), "FirstName", "Pat" + u);
                    // The Sunday window exports emails; the youth window prints address labels.
                    Click(f, youth ? "btnLabels" : "btnCreateEmail");
                }
                else if (f is fEmailToParents) f.Close();
                else if (f is fEMailSelector) { UiDriver.Find<RadioButton>(f, "rdExportGrid").PerformClick(); Click(f, "btnGO"); }
                else if (f is fExportEmail) { foreach (DataGridViewRow r in Grid(f, "grvResults").Rows) emails.Add(string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))); f.Close(); }
                else if (f is fMailLabelFormatSelector) { UiDriver.Find<RadioButton>(f, "rdoDymo").Checked = true; Click(f, "btnOK"); }
            });
            Assert.Contains(emails, e => e.Contains("pat" + u + "@example.org"));
            // The prompt names one label, as only Pat is selected.
            Assert.Contains("Print these 1 mailing labels? (Duplicates will be skipped).", questions);
            LabelsHave("[AddressLabel]", "9 Elm " + u);
        }

        [Fact]
        public void SundaySchoolPromotionMovesTheClassAndRefusesTheSameClass()
        {
            // A second class to promote into.
            Run(() => { Family(); Sql("insert into class (codekey, description) values (@p0, @p1)", "N" + u, "Next " + u); }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMPromoteSundaySchoolChildrenToNextGrade");
                else if (f is fPromoteSundaySchool)
                {
                    Pick(f, "cboFrom", "Class " + u);
                    Pick(f, "cboTo", "Class " + u);
                    // Promoting a class into itself must be refused before the valid save.
                    Click(f, "btnSave");
                    Pick(f, "cboTo", "Next " + u);
                    Click(f, "btnSave");
                    f.Close();
                }
            });
            Assert.Equal("The class to promote to must differ from the class to promote from", ui.Messages[0]);
            Assert.Equal("Successfully promoted the selected class", ui.Messages[1]);
            Assert.Equal("Next " + u, Kim("(select description from class c where c.classid = person.classid)"));
        }

        [Fact]
        public void SchoolPromotionMovesTheGrade()
        {
            // The child starts in grade 7.
            Run(() => { Family(); Sql("update person set schoolgradeid = @p1 where personid = @p0", child, Lookup("SchoolGrade", "7")); }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuYouthPromoteSchoolChildrenToNextGrade");
                else if (f is fPromoteSchoolGrade) { Pick(f, "cboFrom", "7th Grade"); Pick(f, "cboTo", "8th Grade"); Click(f, "btnSave"); f.Close(); }
            });
            Assert.Contains("Successfully promoted the selected grade", ui.Messages);
            Assert.Equal(Lookup("SchoolGrade", "8"), Convert.ToInt32(Kim("schoolgradeid")));
        }

        [Fact]
        public void PreferredServiceIsChanged()
        {
            Run(() =>
            {
                Family();
                // A second service to move the child's preferred service to.
                Sql("insert into service (description, dayofweek, starttime, endtime) values (@p0, 0, '11:00', '12:00')", "Late" + u + " 11:00 AM");
                Sql("update person set preferredserviceid = (select serviceid from service where description = @p1) where personid = @p0", child, "Svc" + u + " 9:00 AM");
            }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMChangePreferredService");
                else if (f is fChangePreferredService) { Pick(f, "cboFrom", "Svc" + u + " 9:00 AM"); Pick(f, "cboTo", "Late" + u + " 11:00 AM"); Click(f, "btnSave"); f.Close(); }
            });
            // The confirmation counts the people affected, here only the child.
            Assert.Contains("Change the preferred service of 1 people from Svc" + u + " 9:00 AM to Late" + u + " 11:00 AM?", questions);
            Assert.Equal("Late" + u + " 11:00 AM", Kim("(select description from service s where s.serviceid = person.preferredserviceid)"));
        }

        [Fact]
        public void GuestChildIsRemovedFromItsClassAndFromItsSmallGroup()
        {
            int listed = 0;
            var once = new List<string>();
            Run(() =>
            {
                Family();
                // Reuses the existing family by id so the siblings join it.
                var family = new cFamily("admin") { FamilyId = fam };
                foreach (int times in new[] { 1, 2 })
                {
                    // Att1 has one past attendance and Att2 two; only Att1 is expected in the
                    // small-group list.
                    int sibling = Person(family, "Att" + times + u, "Child");
                    for (int i = 1; i <= times; i++) Sql("insert into attendance (personid, familynumber, servicedate) values (@p0, @p1, current_date - @p2)", sibling, fam, i);
                }
                // Every family member gets a small group and a preferred service to be removed.
                Sql("update person set smallgroupid = (select min(smallgroupid) from smallgroup), preferredserviceid = (select max(serviceid) from service) where familynumber = @p0", fam);
            }, (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMRemoveChildrenFromSmallGroupAssignment", "mnuCMRemoveChildrenFromClassAssignment");
                else if (f is fChildrenUnassignGuests || f is fChildrenUnassignSmallGroup)
                {
                    if (f is fChildrenUnassignSmallGroup)
                        once.AddRange(Grid(f, "grvResults").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FirstName"].Value.ToString()).Where(x => x.StartsWith("Att")));
                    SelectRow(Grid(f, "grvResults"), "FirstName", "Kim" + u);
                    listed++;
                    // Only the class-removal form also removes the preferred service.
                    UiDriver.Find<CheckBox>(f, "chkRemovePreferredService").Checked = f is fChildrenUnassignGuests;
                    Click(f, "btnProcess");
                    // The processed child must leave the grid at once.
                    Assert.DoesNotContain(Grid(f, "grvResults").Rows.Cast<DataGridViewRow>(), r => r.Cells["FirstName"].Value.ToString() == "Kim" + u);
                    f.Close();
                }
            });
            Assert.Equal(2, listed);
            Assert.Equal(new[] { "Att1" + u }, once);
            // Small group, class and preferred service all end as 0.
            Assert.Equal(new object[] { 0, 0, 0 }, new[] { Kim("smallgroupid"), Kim("classid"), Kim("preferredserviceid") });
        }

        [Fact]
        public void GradeMatchingSetsTheSchoolGradeFromTheClassAndBackFromBothMenus()
        {
            int grade = 0;
            // The class code '11' matches school grade 11.
            Run(() => { Family(); Sql("update class set codekey = '11' where codekey = @p0", "C" + u); }, (f, n) =>
            {
                // On the main window's second visit, the first matching has run; the grade is
                // saved and the class cleared so the second matching must restore it.
                if (f is fMain && n == 2) { grade = Convert.ToInt32(Kim("schoolgradeid")); Sql("update person set classid = 0 where personid = @p0", child); }
                if (f is fMain) Main(f, n, "mnuCMGradeMatching", "mnuYouthGradeMatching");
                else if (f is fGradeMatching)
                {
                    // The first grade-matching window picks the child's class, the second the 11th
                    // Grade.
                    bool toSchool = ui.Seen.OfType<fGradeMatching>().Distinct().Count() == 1;
                    UiDriver.Find<RadioButton>(f, toSchool ? "rbSchoolToSundaySchool" : "rbSundaySchoolToSchool").Checked = true;
                    Tick(Grid(f, toSchool ? "grvSundaySchool" : "grvSchoolClasses"), toSchool ? "Class " + u : "11th Grade");
                    Click(f, "btnOK");
                    f.Close();
                }
            });
            Assert.Equal(Lookup("SchoolGrade", "11"), grade);
            Assert.Equal("11", Kim("(select codekey from class c where c.classid = person.classid)"));
            Assert.Equal(2, ui.Messages.Count(m => m == "Successfully changed records!"));
        }

        [Fact]
        public void BarCodeIsAssociatedFromBothMenusAndATakenOneIsReassigned()
        {
            // The same code typed twice: first for Kim, then for Pat.
            foreach (string a in new[] { "NEW" + u, "NEW" + u }) answers.Enqueue(a);
            Run(() => Family(), (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuCMAssociateBarCodeToPerson", "mnuYouthAssociateBarCodeToPerson");
                else if (f is fBarCodeManagement && n == 1)
                {
                    // The first bar-code window searches Kim, the second Pat.
                    Text(f, "txtLookup", (ui.Seen.OfType<fBarCodeManagement>().Distinct().Count() == 1 ? "Kim" : "Pat") + u);
                    Click(f, "btnLookup");
                    Click(f, "btnScan");
                    f.Close();
                }
            });
            Assert.Empty(answers);
            // Giving Pat Kim's code asks to reassign, and Yes moves it.
            Assert.Contains("This bar code is already assigned to Kim" + u + " Fam" + u + ". Reassign it?", questions);
            // Kim's bar code is cleared by the reassignment.
            Assert.Equal("", Kim("barcode"));
            Assert.Equal("NEW" + u, Sql("select barcode from person where firstname = @p0", "Pat" + u));
        }

        [Fact]
        public void ParentLocationAddedInSetupIsPrintedOnTheChildLabelAndALongCodeIsRefused()
        {
            Run(() => Family(), (f, n) =>
            {
                if (f is fMain) Main(f, n, "mnuSetupParentLocations", "mnuCMCheckIn");
                else if (f is fParentLocations && n == 1) Click(f, "btnAdd");
                else if (f is fParentLocations) f.Close();
                else if (f is fParentLocation && n == 1)
                {
                    Text(f, "txtDescription", "Hall " + u);
                    // Twelve characters, over the ten allowed, so the first save is refused.
                    Text(f, "txtLabelCode", "TOOLONGCODE1");
                    Text(f, "txtSortOrder", "7");
                    Check(f, "chkStatus");
                    Click(f, "btnSave");
                    // A four-character code saves.
                    Text(f, "txtLabelCode", "H" + u.Substring(0, 3));
                    Click(f, "btnSave");
                }
                else if (f is fCheckIn && n == 1)
                {
                    Text(f, "txtSearch", fam.ToString());
                    Click(f, "btnFind");
                    // The new location is picked before CheckIn, so the child label carries it.
                    Pick(f, "cboLocation1", "Hall " + u);
                    CheckIn(f);
                    f.Close();
                }
            });
            Assert.Contains("The label code can be at most 10 characters long", ui.Messages);
            Assert.Equal("H" + u.Substring(0, 3), Sql("select labelcode from parentlocation where description = @p0", "Hall " + u));
            // The child label lists the location's code.
            Assert.Contains("ParentLocations=1: H" + u.Substring(0, 3), NewLabels());
        }
    }
}
