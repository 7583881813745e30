/*
 * UI tests for the people area of the app: each test seeds people through the business managers,
 * drives the real forms through UiDriver, then checks the database, the messages shown and the
 * files written. Run is the single form dispatcher. It logs in, answers yes/no questions, confirms
 * abandoning changes and counts visits per form instance before passing each form to the test's
 * handler, whose branches choose what to do by form type and visit count. OnPeople layers the
 * common route (main window, File > People, find and select the seeded person) on top of Run.
 * Tests share the visits, questions and answerNo fields, so each test runs on its own instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EldeNia.Forms;
using OCDBusinessData;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// File > People and the person screen, the people wizards and sweeps, labels, e-mails and the
    /// contact list, File > Data Change Workflow and Reports > General > Possible Duplicate Persons.
    /// </summary>
    public class PeopleTests
    {
        /// <summary>
        /// Drives the app's forms; its App, Messages and Seen members are read by the tests after
        /// Run returns.
        /// </summary>
        readonly UiDriver ui = new UiDriver();
        /// <summary>
        /// Visit counts keyed by form instance, so a form that is handed back to the handler after
        /// a child dialog closes gets 2, 3, … while a newly opened form starts again at 1.
        /// </summary>
        readonly Dictionary<Form, int> visits = new Dictionary<Form, int>();
        /// <summary>
        /// Text of every yes/no question in the order asked; tests assert on questions[0] to check
        /// the wording and the counts it quotes.
        /// </summary>
        readonly List<string> questions = new List<string>();
        /// <summary>
        /// When set, only the first yes/no question is answered No and every later one Yes; set by
        /// a test before it calls Run.
        /// </summary>
        bool answerNo;

        /// <summary>
        /// Wraps ui.Run: the handler gets each form with its visit count and returns nothing,
        /// because this wrapper returns true for every form it passes on.
        /// </summary>
        void Run(Action<Form, int> handle)
        {
            ui.Run(f =>
            {
                // Login, yes/no questions and the abandon-changes prompt are handled here and
                // never counted, so visit numbers seen by the handler cover only the test's own
                // forms.
                if (f is fLogin) { UiDriver.LogIn(f, "admin", "admin"); return true; }
                // Records the question before answering; with answerNo the check questions.Count
                // == 1 makes only the first question get btnNo.
                if (f is fYesNo) { questions.Add(Get<Label>(f, "lblText").Text); Click(f, answerNo && questions.Count == 1 ? "btnNo" : "btnYes"); return true; }
                if (f is fAbandonChanges) { Click(f, "btnAbandonChanges"); return true; }
                // TryGetValue leaves n at 0 for a form not seen before, so the first visit is
                // counted as 1.
                int n;
                visits.TryGetValue(f, out n);
                visits[f] = ++n;
                // Message boxes are counted but returned as unhandled (false) instead of going to
                // the test handler.
                if (f is fMessageBox) return false;
                handle(f, n);
                return true;
            }, 90);
        }

        /// <summary>The main window: opens menu once, then closes.</summary>
        static void Main(Form f, int n, string menu = "mnuFilePeople")
        {
            // First visit opens the menu item (File > People unless another name is given); any
            // later visit, after that form has closed, closes the main window and ends the run.
            if (n == 1) UiDriver.Menu(f, menu).PerformClick();
            else f.Close();
        }

        static void Click(Form f, string button) { UiDriver.Click(f, button); }
        static T Get<T>(Form f, string name) where T : Control { return UiDriver.Find<T>(f, name); }
        /// <summary>
        /// Assigns the text through ToString, so numbers such as a check amount can be passed as
        /// they are.
        /// </summary>
        static void Text(Form f, string name, object value) { Get<TextBox>(f, name).Text = value.ToString(); }
        /// <summary>
        /// Selects a tab page on the named TabControl (the person screen's tcDetails by default) so
        /// that controls on that page count as visible.
        /// </summary>
        static void Tab(Form f, string tab, string control = "tcDetails") { Get<TabControl>(f, control).SelectedTab = Get<TabPage>(f, tab); }
        static DataGridView Grid(Form f, string name = "grvResults") { return Get<DataGridView>(f, name); }
        /// <summary>
        /// Reads the first cell of every row as text; grids here keep the record id in column 0,
        /// which is what Select matches against.
        /// </summary>
        static List<string> Ids(Form f, string grid = "grvResults") { return Grid(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList(); }

        /// <summary>
        /// Makes one row both current and selected, matching the row whose first cell equals id as
        /// text; First throws if no row matches.
        /// </summary>
        static void Select(Form f, object id, string grid = "grvResults")
        {
            var g = Grid(f, grid);
            var r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells[0].Value.ToString() == id.ToString());
            // Clears any earlier selection first so that actions working on the selected rows see
            // only this one.
            g.ClearSelection();
            // CurrentCell must be a visible cell, so the first visible cell of the row is used,
            // since column 0 may hold a hidden id.
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Selected is set after CurrentCell because moving the current cell can change the
            // selection.
            r.Selected = true;
        }

        static void Pick(Form f, string name, string text)
        {
            var c = Get<ComboBox>(f, name);
            // FindStringExact returns -1 when the text is missing, which clears the selection; the
            // assert then reports which item was missing from which combo.
            c.SelectedIndex = c.FindStringExact(text);
            Assert.True(c.SelectedIndex >= 0, text + " is not in " + name);
        }

        /// <summary>
        /// Types the search text and presses refresh; the people and workflow lists are searched
        /// this way.
        /// </summary>
        static void Search(Form f, string text) { Text(f, "txtSearch", text); Click(f, "btnRefresh"); }

        /// <summary>On the person screen: shows the tab and presses the button on it.</summary>
        static void Press(Form f, string tab, string button)
        {
            // The tab is shown first because a button on a hidden tab page reports Visible as
            // false.
            Tab(f, tab);
            var b = Get<Button>(f, button);
            // Fails with the button's name if it is hidden or disabled, instead of letting a click
            // silently do nothing.
            Assert.True(b.Visible && b.Enabled, button);
            b.PerformClick();
        }

        /// <summary>
        /// Simulates an event by calling the control's non-public On… method through reflection,
        /// matched on the runtime type of e, e.g. OnKeyPress with a KeyPressEventArgs.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Checks the file was written at or after since, is not empty, and starts with the four
        /// characters "%PDF", the header of every PDF file.
        /// </summary>
        static void AssertPdf(string file, DateTime since)
        {
            Assert.True(File.GetLastWriteTime(file) >= since && new FileInfo(file).Length > 0, file);
            Assert.Equal("%PDF", File.ReadAllText(file).Substring(0, 4));
        }

        static void Menu(Form f, string name) { UiDriver.Menu(f, name).PerformClick(); }

        /// <summary>
        /// Runs a one-value query and returns it as text; a null result comes back as an empty
        /// string through Convert.ToString.
        /// </summary>
        string Scalar(string sql, params object[] args) { return Convert.ToString(ui.App.Database.GetSingleValue(sql, args)); }

        /// <summary>
        /// Seeds a person. familyId 0 creates a new family with the person as Parent; a non-zero
        /// value adds them as Child to that family. A home address and a home e-mail are only
        /// stored when given.
        /// </summary>
        cPerson AddPerson(string first, string last, string status = "Guest", int familyId = 0, string gender = "Female", string address = null, string email = null)
        {
            var p = new cPerson("admin") { FirstName = first, LastName = last, Gender = gender, ChurchStatusId = ui.App.Lookups.GetChurchStatusId(status) };
            var pf = new cPersonFamily("admin") { FamilyRelationId = ui.App.Lookups.GetFamilyRelationshipId(familyId == 0 ? "Parent" : "Child") };
            // The Add call fills p.PersonId and p.FamilyId, which the address and contact below
            // rely on; a failed add fails the test with p.ErrorMessage.
            Assert.True(ui.App.PersonManager.Add(p, pf, new cFamily("admin") { FamilyId = familyId }), p.ErrorMessage);
            // Always built, but only stored when address is non-null; city, state and zip are
            // fixed and show up in label and search assertions.
            var a = new cAddress("admin") { FamilyId = p.FamilyId, AddressTypeId = ui.App.Lookups.AddressTypeHomeId, Address1 = address, City = "Cary", State = "NC", Zip = "27513" };
            if (address != null) Assert.True(ui.App.PersonManager.AddressManager.Add(a), a.ErrorMessage);
            var c = new cPersonContact("admin") { PersonId = p.PersonId, ContactTypeId = ui.App.Lookups.GetContactTypeId("HomeEmail"), Contact = email };
            if (email != null) Assert.True(ui.App.PersonManager.ContactManager.Add(c), c.ErrorMessage);
            return p;
        }

        /// <summary>
        /// Returns the code key of the person's church status, e.g. "Guest", "Inactive" or
        /// "ActiveMember".
        /// </summary>
        string Status(cPerson p) { return Scalar("select l.codekey from person p join lookup l on l.lookupid = p.churchstatusid where p.personid = @p0", p.PersonId); }

        /// <summary>
        /// Enters data, opens File > People, finds and selects the person it returns and calls
        /// first; when the list comes back, calls last and closes. Other forms go to other.
        /// </summary>
        void OnPeople(Func<cPerson> data, Action<Form> first, Action<Form, int> other, Action<Form> last = null)
        {
            // Filled by data on the first main-window visit and read when File > People first
            // appears, so data must return the person it seeded.
            cPerson p = null;
            Run((f, n) =>
            {
                // Main's second visit closes the app, after File > People has closed.
                if (f is fMain) { if (n == 1) p = data(); Main(f, n); }
                else if (f is fPeople && n == 1) { Search(f, p.LastName); Select(f, p.PersonId); first(f); }
                else if (f is fPeople) { last?.Invoke(f); f.Close(); }
                else other(f, n);
            });
        }

        /// <summary>
        /// Opens the selected person on the person screen; passed to OnPeople as first.
        /// </summary>
        static void Change(Form f) { Click(f, "btnChange"); }

        /// <summary>
        /// Searches one File &gt; People window four ways and keeps each result list:
        /// case-insensitive last name, family number in brackets, a check account number linked
        /// through a giving unit, and address text with the address box ticked.
        /// </summary>
        [Fact]
        public void SearchFindsPeopleByNameFamilyNumberAddressAndCheckAccount()
        {
            cPerson p = null;
            var found = new List<List<string>>();
            Run((f, n) =>
            {
                if (f is fMain && n == 1)
                {
                    p = AddPerson("Quill", "Searchwood", address: "77 Searchaddr Lane");
                    // A second unrelated person makes sure the searches narrow the list rather
                    // than return everyone.
                    AddPerson("Other", "Unrelatedson");
                    var gu = new cGivingUnit("admin");
                    Assert.True(ui.App.PersonManager.GivingUnitManager.Add(gu), gu.ErrorMessage);
                    Assert.True(ui.App.PersonManager.GivingUnitPersonManager.Add(new cGivingUnitPerson("admin") { GivingUnitId = gu.GivingUnitId, PersonId = p.PersonId }));
                    string fb = string.Empty;
                    // Links a bank account number to the giving unit; fb receives the failure text
                    // shown by the assert.
                    Assert.True(ui.App.PersonManager.GivingUnitManager.AssociateAccount("admin", gu.GivingUnitId, "9988776655", ref fb), fb);
                }
                if (f is fMain) Main(f, n);
                else if (f is fPeople)
                {
                    Search(f, "searchwood");
                    found.Add(Ids(f));
                    Search(f, "[" + p.FamilyId + "]");
                    found.Add(Ids(f));
                    Search(f, "9988776655");
                    found.Add(Ids(f));
                    Get<CheckBox>(f, "chkAddress").Checked = true;
                    Search(f, "Searchaddr");
                    found.Add(Ids(f));
                    f.Close();
                }
            });
            string id = p.PersonId.ToString();
            Assert.Equal(new[] { id }, found[0]);
            // The family-number search is only checked to include the person, not to return them
            // alone.
            Assert.Contains(id, found[1]);
            Assert.Equal(new[] { id }, found[2]);
            Assert.Equal(new[] { id }, found[3]);
        }

        /// <summary>
        /// Ticks "Inactive" in the status filter grid and checks that only the inactive person is
        /// listed. It then clears the filter, opens the guest and reads the person screen's first
        /// name and window title.
        /// </summary>
        [Fact]
        public void StatusFilterNarrowsTheListAndAPersonOpens()
        {
            cPerson guest = null, gone = null;
            List<string> filtered = null;
            string opened = null;
            Run((f, n) =>
            {
                if (f is fMain && n == 1) { guest = AddPerson("Ada", "Statusfilter"); gone = AddPerson("Bea", "Statusfilter", "Inactive"); }
                if (f is fMain) Main(f, n);
                else if (f is fPeople && n == 1)
                {
                    Tab(f, "tbFilters", "tabMain");
                    var g = Grid(f, "grvStatus");
                    // Column 2 holds the status text and column 1 the filter checkbox.
                    var row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == "Inactive");
                    row.Cells[1].Value = true;
                    // The filter appears to be applied when cell validation fires, so the
                    // validated event is raised by hand after each value change.
                    Raise(g, "OnCellValidated", new DataGridViewCellEventArgs(1, row.Index));
                    Search(f, "Statusfilter");
                    filtered = Ids(f);
                    // Clearing the tick before the next search is what brings the guest back, so
                    // they can be selected and opened.
                    row.Cells[1].Value = false;
                    Raise(g, "OnCellValidated", new DataGridViewCellEventArgs(1, row.Index));
                    Search(f, "Statusfilter");
                    Select(f, guest.PersonId);
                    Click(f, "btnChange");
                }
                else if (f is fPerson) { opened = Get<TextBox>(f, "txtFirstName").Text + " " + f.Text; f.Close(); }
                else if (f is fPeople) f.Close();
            });
            Assert.Equal(new[] { gone.PersonId.ToString() }, filtered);
            Assert.StartsWith("Ada Change Person:", opened);
            Assert.Contains("Statusfilter", opened);
        }

        /// <summary>
        /// Adds an address, contact, date, group and comment through their dialogs, sets a middle
        /// name and label format, and saves. One query then checks all six stored values together.
        /// </summary>
        [Fact]
        public void PersonScreenSavesDetailsAddressContactDateGroupAndComment()
        {
            string preview = null;
            OnPeople(() =>
            {
                var p = AddPerson("Cleo", "Screenwright");
                // Puts the family in the Public directory beforehand; the last assert checks that
                // saving the person screen leaves it so.
                ui.App.Database.Execute("update family set directoryid = @p1 where familynumber = @p0", p.FamilyId, Convert.ToInt32(Scalar("select lookupid from lookup where lookuptype = 'Directory' and codekey = 'Public'")));
                return p;
            }, Change, (f, n) =>
            {
                if (f is fPerson)
                {
                    // Each dialog saves and closes, handing the person screen back with the next
                    // visit number, so visits 1 to 5 open the five dialogs in turn and visit 6
                    // finishes.
                    if (n == 1) Press(f, "tabAddresses", "btnAddAddress");
                    else if (n == 2) Press(f, "tabContacts", "btnAddContact");
                    else if (n == 3) Press(f, "tabDates", "btnAddDate");
                    else if (n == 4) Press(f, "tabGroups", "btnAddGroup");
                    else if (n == 5) Press(f, "tabComments", "btnAddComments");
                    else if (n == 6)
                    {
                        // "John & Jane Smith" is a label format name; the preview is read after
                        // choosing it and is expected to start with the upper-case full name on
                        // its own line.
                        Pick(f, "cboMailingLabelFormat", "John & Jane Smith");
                        preview = Get<TextBox>(f, "txtMailingLabelPreview").Text;
                        Text(f, "txtMiddleName", "Rose");
                        Click(f, "btnSave");
                    }
                }
                else if (f is fAddress) { Text(f, "txtAddress1", "12 Screen Row"); Text(f, "txtCity", "Apex"); Text(f, "txtState", "NC"); Text(f, "txtZip", "27502"); Click(f, "btnSave"); }
                else if (f is fPersonContact) { Pick(f, "cboContactType", "Home Email"); Text(f, "txtContact", "cleo@screen.org"); Click(f, "btnSave"); }
                else if (f is fPersonDate) { Pick(f, "cboDateType", "Baptized"); Get<DateTimePicker>(f, "dtpDate").Value = new DateTime(2001, 4, 15); Click(f, "btnSave"); }
                else if (f is fPersonGroup) { Pick(f, "cboGroupType", "Ministry Involvement"); Pick(f, "cboGroup", "Choir"); Click(f, "btnSave"); }
                else if (f is fPersonComment) { Pick(f, "cboCommentType", "General"); Text(f, "txtComment", "Sings tenor"); Click(f, "btnSave"); }
            });
            // concat_ws joins the six values with '|'; the nested selects assume one row each for
            // this person, and the date is formatted YYYY-MM-DD.
            Assert.Equal("Rose|12 Screen Row Apex NC 27502|cleo@screen.org|Baptized 2001-04-15|Choir|Sings tenor", Scalar(
                "select concat_ws('|', p.middlename, (select concat_ws(' ', address1, city, state, zip) from address a where a.familynumber = p.familynumber), " +
                "(select contact from personcontact c where c.personid = p.personid), (select l.codekey || ' ' || to_char(d.datevalue, 'YYYY-MM-DD') from persondate d join lookup l on l.lookupid = d.datetypeid where d.personid = p.personid), " +
                "(select description from persongroup join groups using (groupid) where personid = p.personid), (select comment from personcomment c where c.personid = p.personid)) " +
                "from person p where lastname = 'Screenwright'"));
            Assert.StartsWith("CLEO SCREENWRIGHT" + Environment.NewLine, preview);
            Assert.Equal("Public", Scalar("select l.codekey from person p join family f using (familynumber) join lookup l on l.lookupid = f.directoryid where p.lastname = 'Screenwright'"));
        }

        /// <summary>
        /// Opens the audit history of the person's only contact and its detail view; the single
        /// history row should be the insert of the seeded e-mail.
        /// </summary>
        [Fact]
        public void AuditHistoryListsTheContactChanges()
        {
            int rows = 0; string title = null;
            OnPeople(() => AddPerson("Dora", "Audithill", email: "dora@audit.org"), Change, (f, n) =>
            {
                if (f is fPerson)
                {
                    // Selects the first contact row on the contacts tab, then opens its history; a
                    // later visit closes the person screen.
                    if (n == 1) { Tab(f, "tabContacts"); Grid(f, "grvContacts").Rows[0].Selected = true; Press(f, "tabContacts", "btnHistoryContact"); }
                    else f.Close();
                }
                else if (f is fAuditHistory)
                {
                    // The details button shows the audit entry, which is expected to appear among
                    // ui.Messages containing "INSERT" and the e-mail.
                    if (n == 1) { title = f.Text; rows = Grid(f).Rows.Count; Grid(f).Rows[0].Selected = true; Click(f, "btnDetails"); }
                    else f.Close();
                }
            });
            Assert.Equal("Contact: Home Email dora@audit.org", title);
            Assert.Equal(1, rows);
            Assert.Contains(ui.Messages, m => m.Contains("INSERT") && m.Contains("dora@audit.org"));
        }

        /// <summary>
        /// Creates a giving unit for the person, links a scanned account number, and adds a
        /// contribution. It then searches People by that account number with the contact box ticked
        /// and checks the stored amount and check number.
        /// </summary>
        [Fact]
        public void GivingUnitMemberIsSelectedAccountScannedAndContributionListed()
        {
            cPerson p = null;
            int contributions = 0;
            List<string> byAccount = null;
            OnPeople(() => p = AddPerson("Eli", "Givingford", gender: "Male"), Change, (f, n) =>
            {
                if (f is fPerson)
                {
                    // Which step runs is chosen from the grids' row counts rather than the visit
                    // number: no giving unit yet, a unit without contributions, or both present.
                    if (Grid(f, "grvGivingUnit").Rows.Count == 0) Press(f, "tabGiving", "btnAddGivingUnit");
                    else if (Grid(f, "grvContributions").Rows.Count == 0)
                    {
                        Grid(f, "grvGivingUnit").Rows[0].Selected = true;
                        Press(f, "tabGiving", "btnAssociateAccount");
                        var scan = Get<TextBox>(f, "txtCheckScan");
                        scan.Text = "5544332211";
                        // A carriage-return key press on the scan box stands in for the check
                        // scanner ending its input.
                        Raise(scan, "OnKeyPress", new KeyPressEventArgs('\r'));
                        Press(f, "tabContributions", "btnAddContributions");
                    }
                    else { contributions = Grid(f, "grvContributions").Rows.Count; f.Close(); }
                }
                else if (f is fSelectGivingUnitMember) { Select(f, p.PersonId, "grvMembers"); Click(f, "btnOK"); }
                else if (f is fPersonContribution) { Text(f, "txtCheckNumber", "1001"); Text(f, "txtCheckAmount", "25.00"); Click(f, "btnSave"); }
            }, f => { Get<CheckBox>(f, "chkContact").Checked = true; Search(f, "5544332211"); byAccount = Ids(f); });
            Assert.Equal(1, contributions);
            Assert.Equal(new[] { p.PersonId.ToString() }, byAccount);
            Assert.Equal("25.00 1001", Scalar("select g.checkamount || ' ' || g.checknumber from givingrecord g join givingunitperson u using (givingunitid) where u.personid = @p0", p.PersonId));
        }

        /// <summary>
        /// Records one attendance a week ago at the main campus, then opens it from the attendance
        /// tab; the family attendance window is expected to open exactly once.
        /// </summary>
        [Fact]
        public void AttendanceLinkOpensTheFamilyAttendanceOfThatDay()
        {
            int rows = 0;
            OnPeople(() =>
            {
                var p = AddPerson("Fay", "Attendwell");
                var a = new cAttendance("admin") { PersonId = p.PersonId, FamilyNumber = p.FamilyId, ServiceDate = DateTime.Today.AddDays(-7), CampusId = ui.App.CampusManager.GetMainCampusID() };
                Assert.True(ui.App.AttendanceManager.Add(a), a.ErrorMessage);
                return p;
            }, Change, (f, n) =>
            {
                if (f is fPerson)
                {
                    if (n == 1) { Tab(f, "tabAttendance"); rows = Grid(f, "grvAttendance").Rows.Count; Grid(f, "grvAttendance").Rows[0].Selected = true; Press(f, "tabAttendance", "btnViewAttendance"); }
                    else f.Close();
                }
                else if (f is fAttendanceHistory) f.Close();
            });
            Assert.Equal(1, rows);
            Assert.Single(ui.Seen.OfType<fAttendanceHistory>());
        }

        /// <summary>
        /// Adds Gina through the wizard as a new family with a birth date, then adds Hal from her
        /// family tab. Hal's person screen should list both members, with Hal stored as Child under
        /// her family number.
        /// </summary>
        [Fact]
        public void AddPersonCreatesANewFamilyAndAFamilyMemberJoinsIt()
        {
            int family = 0;
            Run((f, n) =>
            {
                if (f is fMain) Main(f, n);
                else if (f is fPeople) { if (n == 1) Click(f, "btnAdd"); else f.Close(); }
                else if (f is fNewFamilyMember) { Tab(f, "tabNewFamily", "tbdNewFamilyORExisting"); Click(f, "btnOK"); }
                else if (f is fAddPersonWizard && f.Text == "Add Person (new family)")
                {
                    Text(f, "txtFirstName", "Gina"); Text(f, "txtLastName", "Wizardry"); Pick(f, "cboGender", "Female");
                    // The birth date picker has a checkbox; it must be ticked or no date is
                    // stored.
                    var d = Get<DateTimePicker>(f, "dtpBirthDate"); d.Checked = true; d.Value = new DateTime(1985, 3, 9);
                    Click(f, "btnSave");
                }
                else if (f is fAddPersonWizard) { Text(f, "txtFirstName", "Hal"); Pick(f, "cboGender", "Male"); Click(f, "btnSave"); }
                else if (f is fPerson && f.Text.Contains("Gina")) { if (n == 1) Press(f, "tabFamily", "btnAddFamilyMember"); else f.Close(); }
                else if (f is fPerson) { family = Grid(f, "grvFamily").Rows.Count; f.Close(); }
            });
            Assert.Equal(2, family);
            Assert.Equal("1985-03-09 Female Guest", Scalar("select to_char(d.datevalue, 'YYYY-MM-DD') || ' ' || p.gender || ' ' || l.codekey from person p join persondate d using (personid) join lookup l on l.lookupid = p.churchstatusid where p.firstname = 'Gina' and p.lastname = 'Wizardry'"));
            Assert.Equal("Child Wizardry", Scalar("select r.codekey || ' ' || p.lastname from person p join personfamily pf using (personid) join lookup r on r.lookupid = pf.familyrelationid where p.firstname = 'Hal' and pf.familynumber = (select familynumber from person where firstname = 'Gina' and lastname = 'Wizardry')"));
        }

        /// <summary>
        /// Picks the seeded person's row on the new-or-existing family dialog; the wizard should
        /// prefill their last name, and the new person should end up in the same family.
        /// </summary>
        [Fact]
        public void AddPersonJoinsAnExistingFamilyChosenFromTheList()
        {
            cPerson p = null;
            OnPeople(() => p = AddPerson("Ivy", "Existingfam"), f => Click(f, "btnAdd"), (f, n) =>
            {
                if (f is fNewFamilyMember) { Select(f, p.PersonId); Click(f, "btnOK"); }
                else if (f is fAddPersonWizard) { Assert.Equal("Existingfam", Get<TextBox>(f, "txtLastName").Text); Text(f, "txtFirstName", "Jon"); Click(f, "btnSave"); }
                else if (f is fPerson) f.Close();
            });
            Assert.Equal(p.FamilyId.ToString(), Scalar("select pf.familynumber from person x join personfamily pf using (personid) where x.firstname = 'Jon' and x.lastname = 'Existingfam'"));
        }

        /// <summary>
        /// Two people share a family; File &gt; People starts "family moved away" with one of them
        /// selected. The dialog should list both members, the confirmation should quote 2, and both
        /// should end Inactive.
        /// </summary>
        [Fact]
        public void FamilyMovedAwayMakesEveryMemberInactive()
        {
            cPerson a = null, b = null;
            int members = 0;
            OnPeople(() => { a = AddPerson("Kim", "Movedaway"); b = AddPerson("Lou", "Movedaway", familyId: a.FamilyId); return a; }, f => Menu(f, "mnuFamilyMovedAway"), (f, n) =>
            {
                if (f is fFamilyMovedAway) { members = Grid(f, "grvMembers").Rows.Count; Click(f, "btnOK"); }
            });
            Assert.Equal(2, members);
            Assert.Equal("Change all 2 members of this family to 'Inactive'?", questions[0]);
            Assert.Equal("Inactive Inactive", Status(a) + " " + Status(b));
        }

        /// <summary>
        /// Finds guests not seen since tomorrow, so both seeded guests qualify, and sweeps only the
        /// selected one; the other should stay Guest.
        /// </summary>
        [Fact]
        public void GuestSweeperMakesTheChosenGuestInactive()
        {
            cPerson a = null, b = null;
            OnPeople(() => { a = AddPerson("Mae", "Sweepable"); b = AddPerson("Ned", "Sweepable"); return a; }, f => Menu(f, "mnuGuestSweeper"), (f, n) =>
            {
                if (f is fGuestSweeper)
                {
                    // A date one day ahead means people with no visits at all are still caught.
                    Get<DateTimePicker>(f, "dtpNotSeenSince").Value = DateTime.Today.AddDays(1);
                    Click(f, "btnFind");
                    Select(f, a.PersonId, "grvGuests");
                    Click(f, "btnSweep");
                }
            });
            Assert.Contains("1 guests changed", ui.Messages);
            Assert.Equal("Inactive Guest", Status(a) + " " + Status(b));
        }

        /// <summary>
        /// Prints labels for the selected person to a sheet. The newest tmp*.pdf in the temp folder
        /// is taken as the output and checked as a fresh PDF.
        /// </summary>
        [Fact]
        public void MailingLabelsGoToASheetPdf()
        {
            // Starting one second earlier allows for file times that are stored more coarsely than
            // DateTime.Now.
            DateTime start = DateTime.Now.AddSeconds(-1);
            OnPeople(() => AddPerson("Olga", "Sheetlabel", address: "5 Sheet St"), f => Menu(f, "mailingLabelsSelectedRecordsToolStripMenuItem"), (f, n) =>
            {
                if (f is fMailLabelFormatSelector) { Get<RadioButton>(f, "rdoSheet").Checked = true; Click(f, "btnOK"); }
            });
            Assert.Equal("Print these 1 mailing labels? (Duplicates will be skipped).", questions[0]);
            AssertPdf(new DirectoryInfo(Path.GetTempPath()).GetFiles("tmp*.pdf").OrderBy(x => x.LastWriteTime).Last().FullName, start);
        }

        /// <summary>
        /// Sends the person's label to the Dymo label file and checks only the text appended during
        /// the test. The seeded family also has an address that ended yesterday, and the label
        /// should carry the current one.
        /// </summary>
        [Fact]
        public void MailingLabelsGoToTheDymoPrinter()
        {
            string file = OCDDymo.cDymo.LabelFile;
            // Length before the run; 0 if the file does not exist yet.
            long before = File.Exists(file) ? new FileInfo(file).Length : 0;
            OnPeople(() =>
            {
                var p = AddPerson("Pia", "Dymolabel", address: "9 Dymo Way");
                ui.App.Database.Execute("insert into address (familynumber, address1, city, state, zip, enddate) values (@p0, '1 Gone Rd', 'Cary', 'NC', '27513', localtimestamp - interval '1 day')", p.FamilyId);
                return p;
            }, f => Menu(f, "mailingLabelsSelectedRecordsToolStripMenuItem"), (f, n) =>
            {
                if (f is fMailLabelFormatSelector) { Pick(f, "cboFormat", "Mr. John Smith Jr."); Get<RadioButton>(f, "rdoDymo").Checked = true; Click(f, "btnOK"); }
            });
            // Skips what was already in the file, assuming one character per byte as with plain
            // ASCII text.
            string added = File.ReadAllText(file).Substring((int)before);
            Assert.StartsWith("[AddressLabel]", added);
            // Lines of the label are separated by a literal backslash-n in the file, hence the
            // escaped \\n.
            Assert.Contains("Address=Pia Dymolabel\\n9 Dymo Way\\nCary, NC 27513", added);
            Assert.Contains("MailingLabel.label", added);
        }

        /// <summary>
        /// Exports the selected person's home e-mail to a grid; each exported row is joined with
        /// spaces and should read address, last name, first name.
        /// </summary>
        [Fact]
        public void EmailSelectionExportsTheAddressesWithNames()
        {
            var rows = new List<string>();
            OnPeople(() => AddPerson("Quin", "Mailexport", email: "quin@mail.org"), f => Menu(f, "mnuEmailTheSelectedRows"), (f, n) =>
            {
                // The combo index is set from the EmailOrderingType value, so the enum's order
                // must match the combo's items.
                if (f is fEMailSelector) { Get<ComboBox>(f, "cboAddressSelection").SelectedIndex = (int)EmailOrderingType.HomeOnly; Get<RadioButton>(f, "rdExportGrid").PerformClick(); Click(f, "btnGO"); }
                else if (f is fExportEmail) { foreach (DataGridViewRow r in Grid(f).Rows) rows.Add(string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))); f.Close(); }
            });
            Assert.Equal(new[] { "quin@mail.org Mailexport Quin" }, rows);
        }

        /// <summary>
        /// Writes the personal contact list for the selected person as PDF to ContactReport.pdf in
        /// the app folder.
        /// </summary>
        [Fact]
        public void PersonalContactListIsWrittenAsPdf()
        {
            string pdf = null;
            DateTime start = DateTime.Now.AddSeconds(-1);
            OnPeople(() => AddPerson("Rae", "Contactlist", address: "3 List Ave"), f => Menu(f, "mnuContactListSelectedRecords"), (f, n) =>
            {
                // The form is matched by type name rather than by type.
                if (f.GetType().Name == "fPersonalContactList")
                {
                    if (n == 1) { Get<CheckBox>(f, "chkPDF").Checked = true; Click(f, "btnPrint"); pdf = ui.App.WinUtils.AppPath + "ContactReport.pdf"; }
                    f.Close();
                }
            });
            AssertPdf(pdf, start);
        }

        /// <summary>
        /// Assigns a workflow to admin before logging in, then checks the main window marks the
        /// workflow menu red and reports tasks. Completing the task with a response should remove
        /// it from the list and save both.
        /// </summary>
        [Fact]
        public void WorkflowAssignedShowsOnTheMainWindowAndIsCompleted()
        {
            // FamilyNumber "1" assumes a family with that number exists in the test data.
            var wf = new cWorkflow("admin") { Description = "Workflow test: call the Tamblyns", FamilyNumber = "1", AssignedTo = "admin" };
            System.Drawing.Color notice = System.Drawing.Color.Empty;
            // Uses ui.Run directly rather than Run, since this test handles login itself and needs
            // no visit counts.
            ui.Run(f =>
            {
                if (f is fLogin)
                {
                    // Added during login so the main window, which opens next, already finds the
                    // assigned task.
                    wf.WorkflowTypeId = ui.App.Lookups.GetWorkflowTypeId("OfficeTextChangeRequest");
                    Assert.True(ui.App.WorkflowManager.Add(wf), wf.ErrorMessage);
                    UiDriver.LogIn(f, "admin", "admin");
                    return true;
                }
                // The colour is read before the click, and notice.IsEmpty keeps this branch to the
                // first main-window visit; later visits fall through to CloseMain.
                if (f is fMain && notice.IsEmpty) { notice = UiDriver.Menu(f, "mnuFileDataChangeWorkflow").ForeColor; Menu(f, "mnuFileDataChangeWorkflow"); return true; }
                if (f is fWorkflow)
                {
                    Select(f, wf.WorkflowId);
                    Text(f, "txtResponse", "Called them");
                    Get<CheckBox>(f, "chkCompleted").Checked = true;
                    Click(f, "btnSave");
                    // Completed workflows drop out of the list straight after saving.
                    Assert.DoesNotContain(wf.WorkflowId.ToString(), Ids(f));
                    f.Close();
                    return true;
                }
                return UiDriver.CloseMain(f);
            });
            Assert.Equal(System.Drawing.Color.Red, notice);
            Assert.Contains("You have Workflow tasks assigned", ui.Messages);
            var done = ui.App.WorkflowManager.GetRecord(wf.WorkflowId);
            Assert.True(done.Completed);
            Assert.Equal("Called them", done.Response);
        }

        /// <summary>
        /// Seeds two identical "Uma Duplicatte" people and a "Vic" with the same last name. The
        /// duplicate report should list both Umas and no Vic.
        /// </summary>
        [Fact]
        public void PossibleDuplicatePersonsListsTheSamePersonEnteredTwice()
        {
            cPerson a = null, b = null;
            List<string> ids = null;
            Run((f, n) =>
            {
                if (f is fMain && n == 1) { a = AddPerson("Uma", "Duplicatte"); b = AddPerson("Uma", "Duplicatte"); AddPerson("Vic", "Duplicatte"); }
                if (f is fMain) Main(f, n, "mnuGRPossibleDuplicatePersons");
                else if (f is fPossibleDuplicatePersons) { ids = Ids(f); f.Close(); }
            });
            Assert.Contains(a.PersonId.ToString(), ids);
            Assert.Contains(b.PersonId.ToString(), ids);
            // The report's ids are strings, hence the ::int cast in the lookup.
            Assert.DoesNotContain(ids, i => Scalar("select firstname from person where personid = @p0::int", i) == "Vic");
        }

        /// <summary>
        /// Tries four contacts in order: a bad e-mail, an e-mail typed as a phone, a too-short
        /// phone and a valid phone. The first three should each give their message, and only the
        /// last should be stored.
        /// </summary>
        [Fact]
        public void ContactIsRefusedUnlessItFitsItsType()
        {
            var tries = new[] { new[] { "Home Email", "not-an-email" }, new[] { "Home Phone", "x@y.com" }, new[] { "Home Phone", "12" }, new[] { "Home Phone", "919-555-0134" } };
            int t = 0;
            cPerson p = null;
            OnPeople(() => p = AddPerson("Wes", "Contactrule"), Change, (f, n) =>
            {
                if (f is fPerson) { if (n == 1) Press(f, "tabContacts", "btnAddContact"); else f.Close(); }
                else if (f is fPersonContact && t < tries.Length) { Pick(f, "cboContactType", tries[t][0]); Text(f, "txtContact", tries[t++][1]); Click(f, "btnSave"); }
            });
            Assert.Equal(new[] { "Please enter a valid Email Address", "This appears to be an Email Address", "Phone number format is invalid - please correct it and try again" }, ui.Messages);
            Assert.Equal("1", Scalar("select count(*) from personcontact where personid = @p0", p.PersonId));
        }

        /// <summary>
        /// A two-digit home phone is refused on save, then a blank first name is refused. Closing
        /// abandons the edits, so the stored first name is unchanged.
        /// </summary>
        [Fact]
        public void PersonSaveRefusesABadPhoneAndAMissingFirstName()
        {
            cPerson p = null;
            OnPeople(() => p = AddPerson("Xena", "Saverule"), Change, (f, n) =>
            {
                if (f is fPerson && n == 1)
                {
                    Tab(f, "tabHomePhone");
                    Text(f, "txtHomePhone", "12");
                    Click(f, "btnSave");
                    // The phone is cleared so that the second save fails only on the first name.
                    Text(f, "txtHomePhone", "");
                    Text(f, "txtFirstName", "");
                    Click(f, "btnSave");
                    // Closing with unsaved edits raises the abandon-changes prompt, which Run
                    // confirms.
                    f.Close();
                }
            });
            Assert.Equal("The Phone number is not valid - please re-enter it", ui.Messages[0]);
            Assert.Contains("First name is required", ui.Messages[1]);
            Assert.Equal("Xena", Scalar("select firstname from person where personid = @p0", p.PersonId));
        }

        /// <summary>
        /// Saving the wizard without a first name is refused. Typing "zebedeo" and leaving the box
        /// then fills Male, the gender stored for the two existing people of that name; closing the
        /// wizard saves nobody.
        /// </summary>
        [Fact]
        public void WizardTakesTheGenderUsualForTheFirstNameAndRefusesAMissingName()
        {
            string gender = null;
            Run((f, n) =>
            {
                if (f is fMain && n == 1) { AddPerson("Zebedeo", "Genderone", gender: "Male"); AddPerson("Zebedeo", "Gendertwo", gender: "Male"); }
                if (f is fMain) Main(f, n);
                else if (f is fPeople) { if (n == 1) Click(f, "btnAdd"); else f.Close(); }
                else if (f is fNewFamilyMember) { Tab(f, "tabNewFamily", "tbdNewFamilyORExisting"); Click(f, "btnOK"); }
                else if (f is fAddPersonWizard)
                {
                    Text(f, "txtLastName", "Genderthree");
                    Click(f, "btnSave");
                    var first = Get<TextBox>(f, "txtFirstName");
                    first.Text = "zebedeo";
                    // Leaving the box is what triggers the gender lookup, so OnLeave is raised
                    // directly; the lower-case entry checks the match ignores case.
                    Raise(first, "OnLeave", EventArgs.Empty);
                    gender = Get<ComboBox>(f, "cboGender").Text;
                    f.Close();
                }
            });
            Assert.Equal("Male", gender);
            Assert.Contains("First name is required", ui.Messages.Single());
            Assert.Equal("0", Scalar("select count(*) from person where lastname = 'Genderthree'"));
        }

        /// <summary>
        /// On one People window: labels with nothing selected, "family moved away" with two rows
        /// selected, and moving a person into their own family. Each is refused with its message,
        /// and the person stays Guest.
        /// </summary>
        [Fact]
        public void PeopleActionsRefuseAWrongSelection()
        {
            cPerson a = null;
            OnPeople(() => { a = AddPerson("Yul", "Selectrule"); AddPerson("Zoe", "Selectrule", familyId: a.FamilyId); return a; }, f =>
            {
                Grid(f).ClearSelection();
                Menu(f, "mailingLabelsSelectedRecordsToolStripMenuItem");
                // Selecting every row gives two members of one family, more than the one the
                // process accepts.
                Grid(f).SelectAll();
                Menu(f, "mnuFamilyMovedAway");
                Select(f, a.PersonId);
                Menu(f, "mnuMoveAPersonToADifferentFamily");
            }, (f, n) =>
            {
                if (f is fNewFamilyMember)
                {
                    // On the family picker the person's own family row is chosen, which should be
                    // refused; the dialog's next visit closes it.
                    if (n == 1) { Select(f, a.PersonId); Pick(f, "cboFamilyRelation", "Child"); Click(f, "btnOK"); }
                    else f.Close();
                }
            });
            Assert.Equal("Please select one or more records in the grid first", ui.Messages[0]);
            Assert.StartsWith("Please select only 1 family member for this process.", ui.Messages[1]);
            Assert.StartsWith("You may not copy or move a person to their own family.", ui.Messages[2]);
            Assert.Equal("Guest", Status(a));
        }

        /// <summary>
        /// Adding the "Signed Membership Covenant" group with an event date should make a guest an
        /// Active Member. It should also store a Joined date equal to the event date.
        /// </summary>
        [Fact]
        public void CovenantGroupMakesAGuestAnActiveMemberWithAJoinedDate()
        {
            cPerson p = null;
            OnPeople(() => p = AddPerson("Abe", "Covenanter"), Change, (f, n) =>
            {
                // After the group dialog closes, the person screen is saved, which produces the
                // status-change message checked below.
                if (f is fPerson && n == 1) Press(f, "tabGroups", "btnAddGroup");
                else if (f is fPerson) Click(f, "btnSave");
                else if (f is fPersonGroup) { Pick(f, "cboGroupType", "Membership"); Pick(f, "cboGroup", "Signed Membership Covenant"); Get<DateTimePicker>(f, "dtpEventDate").Value = new DateTime(2020, 6, 7); Click(f, "btnSave"); }
            });
            Assert.StartsWith("This person's Church Status has been changed to 'Active Member'", ui.Messages[0]);
            Assert.Equal("ActiveMember", Status(p));
            Assert.Equal("2020-06-07", Scalar("select to_char(datevalue, 'YYYY-MM-DD') from persondate d join lookup l on l.lookupid = d.datetypeid where l.codekey = 'Joined' and personid = @p0", p.PersonId));
        }

        /// <summary>
        /// Changing a person with a contact and an adult small group to Deceased asks a question
        /// listing both. Answering No keeps the status at Guest.
        /// </summary>
        [Fact]
        public void DeceasedStatusWarnsOfContactsAndNoKeepsTheStatus()
        {
            cPerson p = null;
            // Makes Run answer this first question No.
            answerNo = true;
            OnPeople(() =>
            {
                p = AddPerson("Bo", "Deceasewarn", email: "bo@warn.org");
                // Puts the person in an adult small group so that the warning has a group to
                // count.
                AdultTests.Member(ui, p.PersonId, AdultTests.Group(ui, "Deceasewarn Group"));
                return p;
            }, Change, (f, n) =>
            {
                if (f is fPerson && n == 1) { Pick(f, "cboChurchStatus", "Deceased"); Click(f, "btnSave"); f.Close(); }
            });
            Assert.StartsWith("This person has:", questions[0]);
            Assert.Contains("1 Contact that should be removed", questions[0]);
            Assert.Contains("1 Adult Small Group that should be removed", questions[0]);
            Assert.Equal("Guest", Status(p));
        }

        /// <summary>
        /// With a one-person family, the first giving unit takes the only member. A second attempt
        /// is refused before the member picker opens, so the picker appears once.
        /// </summary>
        [Fact]
        public void GivingUnitRefusesWhenNoFamilyMemberIsLeft()
        {
            OnPeople(() => AddPerson("Cy", "Givingfull"), Change, (f, n) =>
            {
                if (f is fPerson && n == 1) Press(f, "tabGiving", "btnAddGivingUnit");
                else if (f is fPerson && n == 2) Press(f, "tabGiving", "btnAddGivingUnit");
                else if (f is fPerson) f.Close();
                else if (f is fSelectGivingUnitMember) { Grid(f, "grvMembers").Rows[0].Selected = true; Click(f, "btnOK"); }
            });
            Assert.Equal("There are no more persons in this family available to become Giving Unit Members", ui.Messages.Single());
            Assert.Single(ui.Seen.OfType<fSelectGivingUnitMember>());
        }
    }
}
