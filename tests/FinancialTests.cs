/*
 * End-to-end tests of the financial screens, driven through the real forms by a UiDriver. Each
 * test calls Run, which logs in, seeds its own rows through the business-layer managers once the
 * main window appears, opens one menu item, and then offers every later form to a test-specific
 * step callback. Several callbacks keep a local stage counter, because the same form type
 * (fDeposits, fPerson, fYesNo) comes up more than once and needs a different action each time.
 * Helpers queue clicks with BeginInvoke so a step can return before the modal form that a click
 * opens takes over. When Run returns, the test checks the captured ui.Messages and queries the
 * database directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Controls;
using EldeNia.Forms;
using EldeNia.Reports;
using OCDBusinessData;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// Financials, each job from the main window. People, families, giving units and the
    /// gifts a job only reads are entered through the business layer.
    /// </summary>
    public class FinancialTests
    {
        /// <summary>
        /// Appends the first six hex digits of a new GUID ("N" format, so no dashes), making names,
        /// codes and slips unique in a shared database. For example, U("Rcv") gives "Rcv" followed
        /// by six hex characters, and a test can pick out its own rows by that value.
        /// </summary>
        static string U(string s) { return s + Guid.NewGuid().ToString("N").Substring(0, 6); }

        /// <summary>
        /// Creates an active-member person. With familyId 0, the person is added with an empty
        /// family and then given an address on p.FamilyId, which Add must have filled in. With a
        /// non-zero familyId, the person joins that family and gets no new address.
        /// </summary>
        static cPerson Person(cApplication app, string last, string first, string gender = "", string marital = "", int familyId = 0)
        {
            var p = new cPerson("admin") { LastName = last, FirstName = first, Gender = gender, ChurchStatusId = app.Lookups.GetChurchStatusId("ActiveMember") };
            // An empty marital code leaves MaritalStatusId untouched; otherwise the id is looked
            // up by codekey in the lookup table.
            if (marital.Length > 0)
                p.MaritalStatusId = Convert.ToInt32(app.Database.GetSingleValue("select lookupid from lookup where lookuptype = 'MaritalStatus' and codekey = @p0", marital));
            // Passes p.ErrorMessage so a failed Add reports the business layer's reason.
            Assert.True(app.PersonManager.Add(p, new cPersonFamily("admin") { FamilyRelationId = 41 }, new cFamily("admin") { FamilyId = familyId }), p.ErrorMessage);
            if (familyId == 0)
                Assert.True(app.PersonManager.AddressManager.Add(new cAddress("admin") { FamilyId = p.FamilyId, Address1 = "12 Main St", City = "Springfield", State = "IL", Zip = "62701" }));
            return p;
        }

        /// <summary>
        /// Creates a giving unit and adds each given person as a member. It returns the id that Add
        /// wrote back into u. With no ids (as in the giving-unit rules test), the unit is left
        /// empty.
        /// </summary>
        static int Unit(cApplication app, params int[] personIds)
        {
            var u = new cGivingUnit("admin");
            app.PersonManager.GivingUnitManager.Add(u);
            foreach (int id in personIds)
                Assert.True(app.PersonManager.GivingUnitPersonManager.Add(new cGivingUnitPerson("admin") { GivingUnitId = u.GivingUnitId, PersonId = id }));
            return u.GivingUnitId;
        }

        /// <summary>
        /// Records a bills-only gift whose whole amount is split to the general account, so the
        /// split always equals the total. For example, 30m gives BillAmount 30 and general 30.
        /// </summary>
        static cGivingRecord Gift(cApplication app, int unit, DateTime date, decimal bills)
        {
            var g = new cGivingRecord("admin") { GivingUnitId = unit, GivingDate = date, BillAmount = bills };
            g.AccountAmounts = new Dictionary<int, decimal> { { app.Lookups.GeneralAccountId, bills } };
            Assert.True(app.GivingRecordManager.Add(g), g.ErrorMessage);
            return g;
        }

        /// <summary>
        /// Expected in ui.Messages by the statement-printing test and, as the first message, by the
        /// criteria test that opens the contributor contact manager.
        /// </summary>
        const string Reminder = "Did you remember to run the 'Add Wives to Husband's Giving Unit' on the Financial Setup Menu?";

        static T F<T>(Form f, string name) where T : Control { return UiDriver.Find<T>(f, name); }
        static void Click(Form f, string button) { UiDriver.Click(f, button); }
        static object Q(UiDriver ui, string sql, params object[] args) { return ui.App.Database.GetSingleValue(sql, args); }
        /// <summary>
        /// Re-reads a giving record by id, so assertions see what was stored rather than the test's
        /// in-memory object.
        /// </summary>
        static cGivingRecord Load(UiDriver ui, int id) { return ui.App.GivingRecordManager.GetRecord(new cGivingRecord("admin") { GivingRecordId = id }); }
        /// <summary>
        /// Adds a contact row whose type id is looked up by its name (for example "HomeEmail").
        /// </summary>
        static void Email(cApplication app, int personId, string type, string address)
        {
            Assert.True(app.PersonManager.ContactManager.Add(new cPersonContact("admin") { PersonId = personId, ContactTypeId = app.Lookups.GetContactTypeId(type), Contact = address }));
        }
        static void Set(Form f, string name, string text) { F<Control>(f, name).Text = text; }
        static void Day(Form f, string name, DateTime d) { F<OCDCalendar>(f, name).Value = d; }
        /// <summary>
        /// BeginInvoke queues the action on the form's UI thread, so it runs only after the current
        /// step has returned.
        /// </summary>
        static void Later(Form f, Action a) { f.BeginInvoke(a); }
        /// <summary>
        /// Used where the click opens a modal form. Queuing the click lets the step return before
        /// that form's modal loop starts.
        /// </summary>
        static void Press(Form f, string button) { Later(f, () => UiDriver.Click(f, button)); }
        /// <summary>
        /// Same as Press, for a menu item, which is found through UiDriver.Menu and clicked with
        /// PerformClick.
        /// </summary>
        static void Menu(Form f, string item) { Later(f, () => UiDriver.Menu(f, item).PerformClick()); }
        /// <summary>
        /// Writes the amount into the DataTable behind the account grid, in the row whose
        /// GivingAccountId matches. Select(...)[0] throws if the account is not listed.
        /// </summary>
        static void Split(Form f, int accountId, decimal amount) { ((DataTable)F<DataGridView>(f, "grvAccounts").DataSource).Select("GivingAccountId = " + accountId)[0]["Amount"] = amount; }

        /// <summary>Types the text and presses Enter, as the check and slip scanners do.</summary>
        static void Scan(Form f, string name, string text)
        {
            // The text is set first, so the Enter handler sees the full value.
            Set(f, name, text);
            // Control.OnKeyPress is protected, so it is reached through reflection; raising it
            // with '\r' runs the control's KeyPress handlers as a real Enter would.
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(F<Control>(f, name), new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>
        /// Selects the first row whose cell in column col has the same text as value. Comparing as
        /// strings lets an int id match a cell holding another numeric type. First throws when no
        /// row matches.
        /// </summary>
        static void SelectRow(Form f, string grid, int col, object value)
        {
            var g = F<DataGridView>(f, grid);
            g.ClearSelection();
            var row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value) == Convert.ToString(value));
            row.Selected = true;
            // CurrentCell is set to the first visible cell because a DataGridView refuses an
            // invisible cell as current. Moving the current cell also moves the row the form
            // treats as current.
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        static List<string> Column(Form f, string grid, int col)
        {
            // Returns the text of one column for every grid row, in display order.
            return F<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToList();
        }

        /// <summary>
        /// Lists every descendant control depth-first, each parent before its children. The dialog
        /// helpers use it to reach controls that have no known names.
        /// </summary>
        static List<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToList(); }

        static string Setting(string name, string value = null)
        {
            // Reflects on the Default instance of the program's Settings class, so the test needs
            // no compile-time reference to it.
            var settings = Type.GetType("EldeNia.Properties.Settings, EldeNia").GetProperty("Default").GetValue(null);
            // Sets the property only when a value is given, then always returns the current value,
            // so a call with one argument just reads it.
            if (value != null) settings.GetType().GetProperty(name).SetValue(settings, value);
            return (string)settings.GetType().GetProperty(name).GetValue(settings);
        }

        /// <summary>Mono's file dialog: types the path into the File name box and presses Open.</summary>
        static bool PickFile(Form f, string path)
        {
            // The file-name box is taken to be the first combo whose exact type is ComboBox (not a
            // subclass) with DropDown style.
            var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
            var open = All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Open");
            // Returns false on any form that lacks these controls, so callers can pass forms along
            // and let Run handle them.
            if (name == null || open == null) return false;
            name.Text = path;
            open.PerformClick();
            return true;
        }

        static string NewExe()
        {
            // Writes a small text file with an .exe name under the temp folder. The file dialog
            // then has an existing path to pick, and U keeps runs apart.
            string exe = Path.Combine(Path.GetTempPath(), U("Acro") + ".exe");
            File.WriteAllText(exe, "stand-in");
            return exe;
        }

        /// <summary>
        /// Checks the four-byte "%PDF" header. Substring throws if the file is shorter than four
        /// characters.
        /// </summary>
        static void AssertPdf(string file) { Assert.StartsWith("%PDF", File.ReadAllText(file).Substring(0, 4)); }

        /// <summary>The path of a report file in the program's folder, removed so that an earlier run's file cannot pass.</summary>
        static string Fresh(cApplication app, string name)
        {
            // AppPath is joined by plain concatenation, so the file lands inside the folder only
            // when AppPath ends with a separator. File.Delete does nothing when the file is
            // absent.
            string file = app.WinUtils.AppPath + name;
            File.Delete(file);
            return file;
        }

        /// <summary>
        /// Builds the statement file name from the current year and the unit id; for example, unit
        /// 12 gives Statement_&lt;year&gt;_12.pdf. The file is deleted first, so only the run under
        /// test can create it.
        /// </summary>
        static string Statement(cApplication app, int unit) { return Fresh(app, string.Format("Statement_{0}_{1}.pdf", DateTime.Today.Year, unit)); }

        /// <summary>
        /// Logs in, enters the test's data on the main window, clicks the menu item and hands every
        /// other form to step; the main window is closed when it comes back (or a prompt is left).
        /// </summary>
        static UiDriver Run(string menu, Action<cApplication> seed, Func<Form, cApplication, bool> step)
        {
            // The callback given to ui.Run receives each form and returns true when it acted on
            // it. The order of checks below decides who handles a form: login first, then the
            // first main window, then the test's step, then the fallbacks.
            var ui = new UiDriver();
            bool opened = false;
            ui.Run(f =>
            {
                // The login form is answered here, so no step ever sees it.
                if (f is fLogin) { UiDriver.LogIn(f, "admin", "admin"); return true; }
                // The opened flag limits seeding and the menu click to the first main window. A
                // later fMain goes to the step, which is how the GL accounts test opens Receive
                // Funds.
                if (f is fMain && !opened) { opened = true; seed(ui.App); Menu(f, menu); return true; }
                // Seeding happens before the menu click, so the screen loads with the test's rows
                // already present.
                if (step(f, ui.App)) return true;
                // A prompt about unsaved changes that the step did not handle is answered by
                // discarding the changes.
                if (f is fAbandonChanges) { Click(f, "btnAbandonChanges"); return true; }
                // Any other main window or yes/no prompt is passed to CloseMain. Other forms
                // return false as unhandled.
                return (f is fMain || f is fYesNo) && UiDriver.CloseMain(f);
            });
            return ui;
        }

        [Fact]
        public void ReceiveFundsRecordsGiftsWithTheirSplitAndFindsTheUnitByTheScannedAccount()
        {
            int unit = 0;
            string account = U("99-"), last = U("Rcv");
            // The unit has one person, whose unique last name lets btnFind pick exactly that unit.
            var ui = Run("mnuFinancialReceiveFunds", app => unit = Unit(app, Person(app, last, "John").PersonId), (f, app) =>
            {
                if (!(f is fMoneyIntake)) return false;
                // The account text is placed in the scan box without Enter, so the first save can
                // tie it to the unit found by name. The later Scan with Enter depends on that
                // link.
                Set(f, "txtScan", account);
                Set(f, "txtName", last);
                Click(f, "btnFind");
                Set(f, "txtCheckNumber", "1001");
                Set(f, "txtCheckAmount", "150.00");
                Set(f, "txtBills", "20");
                // The split of 100 + 70 = 170 equals check 150 plus bills 20; the refusal test
                // shows that a split not matching the total blocks the save.
                Split(f, app.Lookups.GeneralAccountId, 100m);
                Split(f, app.Lookups.MissionsAccountId, 70m);
                Click(f, "btnSave");
                // Scanning the same account with Enter must select the unit again, and this time
                // no name search is done.
                Scan(f, "txtScan", account);
                Set(f, "txtCoin", "0.75");
                Click(f, "btnSave");
                f.Close();
                return true;
            });
            Assert.Empty(ui.Messages);
            // Ordering by id makes row 0 the first gift (the check) and row 1 the coin gift.
            var gifts = ui.App.Database.GetDataTable("select givingrecordid, checknumber, checkamount, billamount, coinamount from givingrecord where givingunitid = @p0 order by 1", unit);
            Assert.Equal(2, gifts.Rows.Count);
            Assert.Equal(new object[] { "1001", 150m, 20m }, new[] { gifts.Rows[0]["checknumber"], gifts.Rows[0]["checkamount"], gifts.Rows[0]["billamount"] });
            Assert.Equal(0.75m, gifts.Rows[1]["coinamount"]);
            var split = ui.App.Database.GetDataTable("select amount from givingaccountrecord where givingrecordid = @p0 order by amount", gifts.Rows[0]["givingrecordid"]);
            // Ordering by amount puts 70 before 100.
            Assert.Equal(new[] { 70m, 100m }, split.Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
        }

        [Fact]
        public void DepositsCloseUnderTheScannedSlipTakeThePickedBankDateAndShowTheirDetails()
        {
            // The stage counter moves 0 → 1 (Add) → 2 (confirmed) → 3 (Deposited) → 4 → 5 (bank
            // date) → 6 (details) → 7 → 8 (second Add) → 9 → 10 (second slip).
            int stage = 0, depositId = 0;
            cGivingRecord gift = null, second = null;
            string slip = U("slip-"), slip2 = U("slip-"), breakout = null, leftover = null;
            var bankDate = DateTime.Today.AddDays(-2);
            List<string> details = null;
            // The gift is dated today, so it is open when the first deposit is added.
            var ui = Run("mnuFinancialProcessDeposit", app => gift = Gift(app, Unit(app, Person(app, U("Dep"), "Ann").PersonId), DateTime.Today, 55m), (f, app) =>
            {
                if (f is fDeposits && stage == 0) { stage = 1; Press(f, "btnAdd"); return true; }
                // This branch answers both confirmation prompts; stage++ moves 1 to 2 and 3 to 4.
                if (f is fYesNo && (stage == 1 || stage == 3)) { stage++; Click(f, "btnYes"); return true; }
                if (f is fDeposits && stage == 2)
                {
                    // Scanning the slip with Enter closes the deposit under that slip.
                    Scan(f, "txtScan", slip);
                    // The slip is stored upper-cased, so the lookup upper-cases the scanned text.
                    depositId = Convert.ToInt32(app.Database.GetSingleValue("select depositid from deposit where slipnumber = @p0", slip.ToUpper()));
                    SelectRow(f, "grvResults", 0, depositId);
                    // The breakout file is named by deposit id and deleted first, so the text read
                    // below comes from this click.
                    string file = Fresh(app, string.Format("_GLBreakout_{0}.htm", depositId));
                    Click(f, "btnGLBreakout");
                    breakout = File.ReadAllText(file);
                    stage = 3;
                    Press(f, "btnDeposited");
                    return true;
                }
                // The date picker opened by Deposited is given the bank date two days back; stage
                // 5 then selects the same deposit again.
                if (f is fDatePicker) { F<MonthCalendar>(f, "calMain").SetDate(bankDate); stage = 5; Click(f, "btnOK"); return true; }
                if (f is fDeposits && stage == 5) { SelectRow(f, "grvResults", 0, depositId); stage = 6; Press(f, "btnDetails"); return true; }
                if (f is fDepositDetails) { details = Column(f, "grvResults", 0); stage = 7; f.Close(); return true; }
                // The second gift is created only after the first deposit is closed, so the second
                // Add has just this one gift to take.
                if (f is fDeposits && stage == 7) { second = Gift(app, gift.GivingUnitId, DateTime.Today, 15m); stage = 8; Press(f, "btnAdd"); return true; }
                if (f is fYesNo && stage == 8) { stage = 9; Click(f, "btnYes"); return true; }
                if (f is fDeposits && stage == 9)
                {
                    stage = 10;
                    // The scan box shows once Add has finished, which may be after this step starts.
                    Action scan = null;
                    scan = () =>
                    {
                        // While the scan box is hidden, the check re-queues itself through
                        // BeginInvoke, so each retry waits for the UI thread to finish pending
                        // work.
                        if (!F<TextBox>(f, "txtScan").Visible) { Later(f, scan); return; }
                        leftover = F<TextBox>(f, "txtScan").Text;
                        Scan(f, "txtScan", slip2);
                        f.Close();
                    };
                    scan();
                    return true;
                }
                return false;
            });
            Assert.Empty(ui.Messages);
            Assert.Equal(depositId, Load(ui, gift.GivingRecordId).DepositId);
            // An empty box shows the first slip's text was cleared before the second deposit.
            Assert.Equal("", leftover);
            // The second gift must belong to the deposit found by the second slip.
            Assert.Equal(Q(ui, "select depositid from deposit where slipnumber = @p0", slip2.ToUpper()), Load(ui, second.GivingRecordId).DepositId);
            Assert.Equal(bankDate, Convert.ToDateTime(Q(ui, "select depositdate from deposit where depositid = @p0", depositId)));
            Assert.Contains("General Fund", breakout);
            Assert.Contains(gift.GivingRecordId.ToString(), details);
        }

        [Fact]
        public void ContributorContactManagerFindsGiversAndMakesTheirLabelsAndEmailList()
        {
            // Stages: 0 search and labels menu, 1 confirm, 2 label format, 3 email menu, 4
            // selector, 5 export list, 6 close.
            int stage = 0;
            cPerson giver = null;
            string email = U("giver") + "@example.org";
            List<string> found = null, emails = null;
            // The start time is taken one second early so a file written in the same second still
            // passes the LastWriteTime filter below.
            var started = DateTime.Now.AddSeconds(-1);
            Run("mnuFinancialContributorContactManager", app =>
            {
                giver = Person(app, U("Ccm"), "Carl");
                Email(app, giver.PersonId, "HomeEmail", email);
                Gift(app, Unit(app, giver.PersonId), DateTime.Today, 500m);
            }, (f, app) =>
            {
                if (f is fContributorContact && stage == 0)
                {
                    Day(f, "dtpStartDate", DateTime.Today.AddDays(-7));
                    Day(f, "dtpEndDate", DateTime.Today);
                    // The 500 gift exceeds the 450 threshold, and the range covers the last seven
                    // days, so the giver must be listed.
                    Set(f, "txtAmount", "450");
                    Click(f, "btnSelectAll");
                    Click(f, "btnRefresh");
                    found = Column(f, "grvResults", 0);
                    SelectRow(f, "grvResults", 0, giver.PersonId);
                    stage = 1;
                    Menu(f, "mailingLabelsSelectedRecordsToolStripMenuItem");
                    return true;
                }
                if (f is fYesNo && stage == 1) { stage = 2; Click(f, "btnYes"); return true; }
                // Choosing the sheet format leads to a PDF of labels, which is checked at the end.
                if (f is fMailLabelFormatSelector) { F<RadioButton>(f, "rdoSheet").Checked = true; stage = 3; Click(f, "btnOK"); return true; }
                if (f is fContributorContact && stage == 3) { stage = 4; Menu(f, "mnuEmailTheSelectedRows"); return true; }
                if (f is fEMailSelector) { F<RadioButton>(f, "rdExportGrid").PerformClick(); stage = 5; Click(f, "btnGO"); return true; }
                // The exported list must contain exactly the one giver's email.
                if (f is fExportEmail) { emails = Column(f, "grvResults", 0); stage = 6; f.Close(); return true; }
                if (f is fContributorContact && stage == 6) { f.Close(); return true; }
                return false;
            });
            Assert.Contains(giver.PersonId.ToString(), found);
            Assert.Equal(new[] { email }, emails);
            // The label PDF's path is not known to the test, so the newest PDF in the temp folder
            // written since the start is checked. Last throws if there is none.
            AssertPdf(new DirectoryInfo(Path.GetTempPath()).GetFiles("*.pdf").Where(x => x.LastWriteTime >= started).OrderBy(x => x.LastWriteTime).Last().FullName);
        }

        [Fact]
        public void ContributorContactManagerSearchesOnEnterInTheDateAndAmountBoxesAndSizesAnAccountColumn()
        {
            cPerson giver = null;
            List<string> byDate = null, byAmount = null;
            int width = 0;
            Run("mnuFinancialContributorContactManager", app =>
            {
                giver = Person(app, U("Enter"), "Erin");
                Gift(app, Unit(app, giver.PersonId), DateTime.Today, 500m);
            }, (f, app) =>
            {
                if (!(f is fContributorContact)) return false;
                Day(f, "dtpStartDate", DateTime.Today.AddDays(-7));
                // The 450 threshold is below the 500 gift, so the first search lists the giver.
                Set(f, "txtAmount", "450");
                Click(f, "btnSelectAll");
                // Focus goes into the end-date calendar's text box, so the typed date and Return
                // act on that box.
                F<OCDCalendar>(f, "dtpEndDate").Controls["txtDate"].Focus();
                UiDriver.Keys(f, () =>
                {
                    // This is read after today's date (MMddyyyy) and Return were sent to the
                    // end-date box; Enter there alone must run the search.
                    byDate = Column(f, "grvResults", 0);
                    F<Control>(f, "txtAmount").Focus();
                    UiDriver.Keys(f, () =>
                    {
                        byAmount = Column(f, "grvResults", 0);
                        var accounts = F<DataGridView>(f, "grvAccounts");
                        // Column 1 is widened to 300 first, so any resize by the header click
                        // shows as a width below 300.
                        accounts.Columns[1].Width = 300;
                        // OnColumnHeaderMouseClick is protected and reached by reflection. Row
                        // index -1 marks the header, and the right button is used.
                        typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(accounts,
                            new object[] { new DataGridViewCellMouseEventArgs(1, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
                        width = accounts.Columns[1].Width;
                        f.Close();
                    }, "key ctrl+a", "type 600", "key Return");
                }, "type " + DateTime.Today.ToString("MMddyyyy"), "key Return");
                return true;
            });
            Assert.Contains(giver.PersonId.ToString(), byDate);
            Assert.DoesNotContain(giver.PersonId.ToString(), byAmount);
            // The width must have changed from 300 and stay positive.
            Assert.InRange(width, 1, 299);
        }

        [Fact]
        public void ContributorQuerySumsEachGivingUnitsGiftsToTheAccount()
        {
            int unit = 0;
            DataTable rows = null;
            Run("mnuFinancialContributorQuery", app =>
            {
                unit = Unit(app, Person(app, U("Qry"), "Quinn").PersonId);
                Gift(app, unit, DateTime.Today, 30m);
                Gift(app, unit, DateTime.Today, 12.5m);
            }, (f, app) =>
            {
                if (!(f is fContributorQuery)) return false;
                // The account is chosen by SelectedValue, so the combo must be bound with account
                // ids as values.
                F<ComboBox>(f, "cboAccount").SelectedValue = app.Lookups.GeneralAccountId;
                Click(f, "btnRefresh");
                rows = (DataTable)F<DataGridView>(f, "grvResults").DataSource;
                f.Close();
                return true;
            });
            // Column 0 holds the unit id and column 5 the sum: 30 + 12.5 = 42.5.
            Assert.Equal(42.5m, Convert.ToDecimal(rows.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r[0]) == unit)[5]));
        }

        [Fact]
        public void ContributorAnalysisListsGiversWhoStoppedGiving()
        {
            cPerson stopped = null, still = null;
            List<string> found = null;
            var ui = Run("mnuFinancialContributorAnalysis", app =>
            {
                stopped = Person(app, U("Ana"), "Stopped");
                // The first person gave only 45 days ago.
                Gift(app, Unit(app, stopped.PersonId), DateTime.Today.AddDays(-45), 80m);
                still = Person(app, U("Ana"), "Still");
                int u = Unit(app, still.PersonId);
                Gift(app, u, DateTime.Today.AddDays(-45), 80m);
                // The second person also gave five days ago, so only the first counts as having
                // stopped.
                Gift(app, u, DateTime.Today.AddDays(-5), 80m);
            }, (f, app) =>
            {
                if (!(f is fContribtorAnalysis)) return false;
                // Only Refresh is clicked, so the form's default criteria decide the window.
                Click(f, "btnRefresh");
                found = Column(f, "grvResults", 0);
                f.Close();
                return true;
            });
            Assert.Empty(ui.Messages);
            Assert.Contains(stopped.PersonId.ToString(), found);
            Assert.DoesNotContain(still.PersonId.ToString(), found);
        }

        [Fact]
        public void PersonScreenAddsAContributionWritesTheStatementAndMovesTheGiftToTheTargetUnit()
        {
            // Stages: 1 person opened, 2 contribution added, 3 saved, 4 statement, 5 year chosen,
            // 6 move, 7 target chosen, 8 confirmed and closing.
            int stage = 0, unit = 0, target = 0;
            string pdf = null;
            cPerson giver = null, other = null;
            var ui = Run("mnuFilePeople", app =>
            {
                giver = Person(app, U("Psn"), "Paul");
                other = Person(app, U("Psn"), "Olga");
                unit = Unit(app, giver.PersonId);
                target = Unit(app, other.PersonId);
                // The statement path is fixed (and cleared) before the person screen can write it.
                pdf = Statement(app, unit);
            }, (f, app) =>
            {
                // The tab control is looked up only on the person form; other forms leave it null.
                var tabs = f is fPerson ? F<TabControl>(f, "tcDetails") : null;
                if (f is fPeople && stage == 0)
                {
                    Set(f, "txtSearch", giver.LastName);
                    Click(f, "btnRefresh");
                    SelectRow(f, "grvResults", 0, giver.PersonId);
                    stage = 1;
                    Click(f, "btnChange");
                    return true;
                }
                if (f is fPerson && stage == 1) { tabs.SelectedTab = F<TabPage>(f, "tabContributions"); stage = 2; Press(f, "btnAddContributions"); return true; }
                if (f is fPersonContribution) { Set(f, "txtBills", "25"); stage = 3; Click(f, "btnSave"); return true; }
                if (f is fPerson && stage == 3)
                {
                    // The single row is the 25 bills gift just saved through fPersonContribution.
                    Assert.Single(Column(f, "grvContributions", 0));
                    tabs.SelectedTab = F<TabPage>(f, "tabGiving");
                    // In the giving-unit grid the unit id sits in column 1, not column 0.
                    SelectRow(f, "grvGivingUnit", 1, unit);
                    stage = 4;
                    Press(f, "btnStatement");
                    return true;
                }
                // The year picker is accepted with its default year, which must be the current one
                // to match Statement's file name.
                if (f is fYearPicker) { stage = 5; Click(f, "btnOK"); return true; }
                if (f is fPerson && stage == 5)
                {
                    tabs.SelectedTab = F<TabPage>(f, "tabContributions");
                    SelectRow(f, "grvContributions", 0, app.Database.GetSingleValue("select givingrecordid from givingrecord where givingunitid = @p0", unit));
                    stage = 6;
                    Press(f, "btnMoveContributions");
                    return true;
                }
                if (f is fTargetPerson)
                {
                    // The target is searched as "Last First", and its unit is picked by id in
                    // column 0.
                    Set(f, "txtName", other.LastName + " " + other.FirstName);
                    Click(f, "btnSearch");
                    SelectRow(f, "grvResults", 0, target);
                    stage = 7;
                    Click(f, "btnOK");
                    return true;
                }
                if (f is fYesNo && stage == 7) { stage = 8; Click(f, "btnYes"); return true; }
                if ((f is fPerson || f is fPeople) && stage == 8) { f.Close(); return true; }
                return false;
            });
            AssertPdf(pdf);
            var gifts = ui.App.Database.GetDataTable("select givingunitid, billamount from givingrecord where givingunitid in (@p0, @p1)", unit, target);
            Assert.Single(gifts.Rows);
            // Exactly one gift is left across both units: the moved one, now on the target unit
            // with 25 bills.
            Assert.Equal(new object[] { target, 25m }, gifts.Rows[0].ItemArray);
        }

        [Fact]
        public void GLAccountsAddsANewAccountTypedIntoItsRowAndReceiveFundsTakesGiftsToIt()
        {
            // The unique code serves as both the new account's CodeKey and the person's last name,
            // so btnFind finds this unit alone.
            string code = U("Acc");
            int stage = 0, unit = 0;
            var ui = Run("mnuSetupGLAccounts", app => unit = Unit(app, Person(app, code, "Gina").PersonId), (f, app) =>
            {
                if (f is fGivingAccounts)
                {
                    Click(f, "btnAdd");
                    // The new row is filled with Tab between cells in the order code, account
                    // number, description, sort order; it is then saved and the form closed.
                    UiDriver.Keys(f, () => { Click(f, "btnSave"); f.Close(); },
                        "type " + code, "key Tab", "type 4900", "key Tab", "type Youth", "key Tab", "type 9", "key Tab");
                    return true;
                }
                // After the accounts form closes, the main window returns to the step; the stage
                // guard opens Receive Funds only once.
                if (f is fMain && stage == 0) { stage = 1; Menu(f, "mnuFinancialReceiveFunds"); return true; }
                if (!(f is fMoneyIntake)) return false;
                Set(f, "txtName", code);
                Click(f, "btnFind");
                Set(f, "txtCheckNumber", "77");
                Set(f, "txtCheckAmount", "30");
                // The new account's id is looked up by code, and the whole 30 check goes to it.
                Split(f, Convert.ToInt32(app.Database.GetSingleValue("select givingaccountid from givingaccount where codekey = @p0", code)), 30m);
                Click(f, "btnSave");
                f.Close();
                return true;
            });
            Assert.Empty(ui.Messages);
            var row = ui.App.GivingAccountManager.GetList().Rows.Cast<DataRow>().Single(r => r["CodeKey"].ToString() == code);
            // The account number comes back as the string "4900" and the sort order as the int 9.
            Assert.Equal(new object[] { "Youth", "4900", 9 }, new[] { row["Description"], row["AccountNumber"], row["SortOrder"] });
            Assert.Equal(30m, Q(ui, "select r.amount from givingaccountrecord r join givingrecord g using (givingrecordid) where g.givingunitid = @p0 and r.givingaccountid = @p1", unit, row["GivingAccountId"]));
        }

        [Fact]
        public void AddWivesPutsAMarriedWifeIntoHerHusbandsGivingUnit()
        {
            int unit = 0;
            cPerson wife = null;
            var ui = Run("mnuSetupAddWivesToHusbandGivingUnit", app =>
            {
                var husband = Person(app, U("Wed"), "Hank", "Male", "Married");
                wife = Person(app, husband.LastName, "Wilma", "Female", "Married", husband.FamilyId);
                unit = Unit(app, husband.PersonId);
            }, (f, app) => false);
            // The count is not fixed because other married couples may be in the database, so any
            // number with either wording is accepted.
            Assert.Matches("^\\d+ wi(fe was|ves were) added", ui.Messages.Single());
            Assert.Equal(unit, ui.App.PersonManager.GivingUnitManager.GetGivingUnitByPersonId(wife.PersonId));
        }

        [Fact]
        public void LocateAdobeAcrobatReaderSavesThePickedProgram()
        {
            string exe = NewExe();
            // Any form other than the main window is treated as the file dialog and given the
            // path.
            Run("mnuSetupLocateAdobeAcrobatReader", app => { }, (f, app) => !(f is fMain) && PickFile(f, exe));
            Assert.Equal(exe, Setting("AcrobatReaderExe"));
        }

        [Fact]
        public void SelectStatementPrinterSavesThePickedPrinter()
        {
            string printer = null;
            // The setting is set to a known value first, so the assertion shows the dialog's
            // choice was written.
            Setting("StatementPrinterName", "printer before");
            Run("mnuSetupSelectStatementPrinter", app => { }, (f, app) =>
            {
                // The print dialog is recognised by its title, since it has no known control
                // names.
                if (f.Text != "Print") return false;
                var combo = All(f).OfType<ComboBox>().Single();
                // The last printer is chosen; with an empty list the combo's text is read as it
                // stands.
                if (combo.Items.Count > 0) combo.SelectedIndex = combo.Items.Count - 1;
                printer = combo.Text;
                All(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                return true;
            });
            Assert.NotNull(printer);
            Assert.Equal(printer, Setting("StatementPrinterName"));
        }

        [Fact]
        public void PrintGivingStatementsWritesTheStatementPdfOfTheSelectedGivingUnit()
        {
            int unit = 0;
            string exe = NewExe(), pdf = null;
            var ui = Run("mnuFReportPrintGivingStatements", app =>
            {
                unit = Unit(app, Person(app, U("Stm"), "Sara").PersonId);
                Gift(app, unit, DateTime.Today, 75m);
                pdf = Statement(app, unit);
            }, (f, app) =>
            {
                // Forms other than the statement screen and the main window are treated as a file
                // dialog and given the new path.
                if (!(f is fPrintStatements)) return !(f is fMain) && PickFile(f, exe);
                SelectRow(f, "grvNoEmail", 0, unit);
                // Printing hands the PDF to the desktop's print verb, which this Mono refuses.
                try { Click(f, "btnPrint"); } catch (System.ComponentModel.Win32Exception) { }
                f.Close();
                return true;
            });
            Assert.Contains(Reminder, ui.Messages);
            AssertPdf(pdf);
        }

        [Fact]
        public void ContributorsWithoutAnEmailReportListsThemAndLeavesOutThoseWithOne()
        {
            cPerson without = null, with = null;
            string file = null;
            var ui = Run("mnuFReportListOfContributorsWithoutAnEmailAddress", app =>
            {
                without = Person(app, U("Nom"), "Nora");
                Gift(app, Unit(app, without.PersonId), DateTime.Today, 10m);
                with = Person(app, U("Nom"), "Walt");
                Email(app, with.PersonId, "WorkEmail", "walt@example.org");
                Gift(app, Unit(app, with.PersonId), DateTime.Today, 10m);
                // The report file is cleared during seeding, before the screen exists.
                file = Fresh(app, "MissingEmails.htm");
            }, (f, app) =>
            {
                if (!(f is fMissingEmails)) return false;
                Click(f, "btnPrint");
                f.Close();
                return true;
            });
            string report = File.ReadAllText(file);
            // The heading names the current contribution year.
            Assert.Contains("Contributors without Email Addresses for Contribution Year: " + DateTime.Today.Year, report);
            Assert.Contains(without.LastName, report);
            // The person with a work email must be left out.
            Assert.DoesNotContain(with.LastName, report);
        }

        [Fact]
        public void ReceiveFundsRefusesUnknownAccountsAndGiftsWithoutUnitCheckNumberMatchingSplitOrWithMixedElectronic()
        {
            int unit = 0;
            // The busy flag keeps the sequence from running a second time if fMoneyIntake is
            // offered again.
            bool busy = false;
            string last = U("Ref");
            var ui = Run("mnuFinancialReceiveFunds", app => unit = Unit(app, Person(app, last, "Rita").PersonId), (f, app) =>
            {
                if (!(f is fMoneyIntake) || busy) return false;
                busy = true;
                // An unknown account gives message 0, and saving with bills but no unit gives
                // message 1.
                Scan(f, "txtScan", U("00-"));
                Set(f, "txtBills", "10");
                Click(f, "btnSave");
                Set(f, "txtName", last);
                Click(f, "btnFind");
                // Bills are cleared so that the check amount of 50 is the whole total. Saving
                // without a check number gives message 2.
                Set(f, "txtBills", "");
                Set(f, "txtCheckAmount", "50");
                Click(f, "btnSave");
                Set(f, "txtCheckNumber", "7");
                // A split of 10 against a total of 50 gives message 3.
                Split(f, app.Lookups.GeneralAccountId, 10m);
                Click(f, "btnSave");
                Split(f, app.Lookups.GeneralAccountId, 0m);
                // An electronic amount beside the 50 check gives message 4.
                Set(f, "txtElectronic", "5");
                Click(f, "btnSave");
                f.Close();
                return true;
            });
            Assert.Equal(5, ui.Messages.Count);
            Assert.StartsWith("This account is not tied to a Giving Unit yet.", ui.Messages[0]);
            Assert.Equal("Please select a Giving Unit.", ui.Messages[1]);
            Assert.Equal("Please enter the check number.", ui.Messages[2]);
            Assert.StartsWith("The account amounts (", ui.Messages[3]);
            Assert.Equal("An electronic contribution cannot also hold check, bill or coin amounts.", ui.Messages[4]);
            // None of the five attempts may have stored a gift.
            Assert.Equal(0L, Convert.ToInt64(Q(ui, "select count(*) from givingrecord where givingunitid = @p0", unit)));
        }

        [Fact]
        public void DepositsRefuseAUsedSlipAndADateChangeBeforeTheBankDateAndKeepDepositedGifts()
        {
            int stage = 0, depositId = 0;
            cGivingRecord deposited = null, waiting = null;
            // The slip is upper-cased up front so it matches the stored form in the expected
            // message.
            string slip = U("SLIP-").ToUpper(), msg = "";
            var ui = Run("mnuFinancialProcessDeposit", app =>
            {
                int unit = Unit(app, Person(app, U("Drl"), "Dora").PersonId);
                deposited = Gift(app, unit, DateTime.Today, 20m);
                // The first gift is closed into a deposit directly through DepositManager. The
                // second gift, added afterwards, stays open.
                depositId = app.DepositManager.CloseDeposit("admin", slip, ref msg);
                waiting = Gift(app, unit, DateTime.Today, 30m);
            }, (f, app) =>
            {
                if (f is fDeposits && stage == 0) { stage = 1; Press(f, "btnAdd"); return true; }
                if (f is fYesNo && stage == 1) { stage = 2; Click(f, "btnYes"); return true; }
                if (!(f is fDeposits) || stage != 2) return false;
                stage = 3;
                // Scanning the used slip must be refused, which leaves the waiting gift without a
                // deposit.
                Scan(f, "txtScan", slip);
                SelectRow(f, "grvResults", 0, depositId);
                // The deposit has no bank date yet, so changing its date must be cancelled.
                Click(f, "btnChangeDepositDate");
                f.Close();
                return true;
            });
            Assert.True(depositId > 0, msg);
            Assert.Equal(new[] { string.Format("Deposit slip {0} has already been used.", slip), "This Deposit has not been marked deposited yet. Change cancelled." }, ui.Messages);
            Assert.Equal(0, Load(ui, waiting.GivingRecordId).DepositId);
            // A gift already in a deposit cannot be deleted; the record must stay and carry a
            // reason.
            Assert.False(ui.App.GivingRecordManager.Delete(deposited));
            Assert.NotEmpty(deposited.ErrorMessage);
            Assert.NotNull(Load(ui, deposited.GivingRecordId));
        }

        [Fact]
        public void GivingUnitsKeepOnePersonInOneActiveUnitAndGiftsWithAMember()
        {
            // The accounts screen is only something to open and close. The checks run during
            // seeding, straight against the managers.
            Run("mnuSetupGLAccounts", app =>
            {
                var members = app.PersonManager.GivingUnitPersonManager;
                var p = Person(app, U("Mem"), "Max");
                int unit = Unit(app, p.PersonId), other = Unit(app);
                var again = new cGivingUnitPerson("admin") { GivingUnitId = other, PersonId = p.PersonId };
                // A person may be an active member of only one unit, so adding them to a second
                // unit fails.
                Assert.False(members.Add(again));
                Assert.Equal("This person is already an active member of a Giving Unit.", again.ErrorMessage);
                // An end date of yesterday comes before the default start date, so this add is
                // refused as well.
                var backwards = new cGivingUnitPerson("admin") { GivingUnitId = other, PersonId = p.PersonId, EndDate = DateTime.Today.AddDays(-1) };
                Assert.False(members.Add(backwards));
                Assert.Equal("The end date may not be before the start date.", backwards.ErrorMessage);
                Gift(app, unit, DateTime.Today, 5m);
                // The unit's single membership row is loaded by id. Removing it would leave a unit
                // that holds a gift without an active member.
                var last = new cGivingUnitPerson("admin") { GivingUnitId = unit, GivingUnitPersonId = Convert.ToInt32(app.Database.GetSingleValue("select givingunitpersonid from givingunitperson where givingunitid = @p0", unit)) };
                Assert.False(members.Delete(last));
                Assert.StartsWith("Delete not allowed: this is the last active member", last.ErrorMessage);
                var full = new cGivingUnit("admin") { GivingUnitId = unit };
                Assert.False(app.PersonManager.GivingUnitManager.Delete(full));
                Assert.Equal("A Giving Unit that has members or contributions cannot be deleted.", full.ErrorMessage);
                // The empty unit, with no members and no gifts, can be deleted.
                Assert.True(app.PersonManager.GivingUnitManager.Delete(new cGivingUnit("admin") { GivingUnitId = other }));
            }, (f, app) =>
            {
                if (!(f is fGivingAccounts)) return false;
                f.Close();
                return true;
            });
        }

        [Fact]
        public void ContributorScreensRefuseIncompleteCriteria()
        {
            // Stages: 1 contact manager checks, 2 back at the main window, 3 analysis, 4 done.
            int stage = 0;
            var ui = Run("mnuFinancialContributorContactManager", app => { }, (f, app) =>
            {
                if (f is fContributorContact && stage == 0)
                {
                    stage = 1;
                    // With no account selected, Refresh gives the account message. With all
                    // accounts selected and no dates set, it gives the start-date message.
                    Click(f, "btnSelectNone");
                    Set(f, "txtAmount", "100");
                    Click(f, "btnRefresh");
                    Click(f, "btnSelectAll");
                    Click(f, "btnRefresh");
                    Day(f, "dtpStartDate", DateTime.Today);
                    Day(f, "dtpEndDate", DateTime.Today);
                    // Equal dates with amount 0 give the amount message; amount 100 with the end
                    // date a day before the start gives the date-order message.
                    Set(f, "txtAmount", "0");
                    Click(f, "btnRefresh");
                    Set(f, "txtAmount", "100");
                    Day(f, "dtpEndDate", DateTime.Today.AddDays(-1));
                    Click(f, "btnRefresh");
                    stage = 2;
                    f.Close();
                    return true;
                }
                if (f is fMain && stage == 2) { stage = 3; Menu(f, "mnuFinancialContributorAnalysis"); return true; }
                if (!(f is fContribtorAnalysis) || stage != 3) return false;
                stage = 4;
                // The analysis screen requires the end date to be after the start, so equal dates
                // are refused.
                Day(f, "dtpEndDate", F<OCDCalendar>(f, "dtpStartDate").Value);
                Click(f, "btnRefresh");
                f.Close();
                return true;
            });
            // The reminder comes first, before any of the screen's own checks; the other messages
            // follow in the order the steps ran.
            Assert.Equal(new[] {
                Reminder,
                "Please select at least 1 account!", "Please enter a valid start date!", "Please enter an amount greater than 0",
                "Start date must be less than or equal to the end date!", "End Date must be greater than Start Date" }, ui.Messages);
        }

        [Fact]
        public void GLAccountsRefuseAnAccountWithoutDescriptionOrWithAUsedCode()
        {
            string code = U("Bad");
            bool busy = false;
            var ui = Run("mnuSetupGLAccounts", app => { }, (f, app) =>
            {
                if (!(f is fGivingAccounts) || busy) return false;
                busy = true;
                var dt = (DataTable)F<DataGridView>(f, "grvAccounts").DataSource;
                // The new row has a unique code and an empty description.
                var r = dt.NewRow(); r["CodeKey"] = code; r["Description"] = ""; dt.Rows.Add(r);
                Click(f, "btnSave");
                // The same row is reused with the existing "General" code and a description, so
                // only the used code is wrong.
                r["CodeKey"] = "General"; r["Description"] = "Second General";
                Click(f, "btnSave");
                f.Close();
                return true;
            });
            // Two refusals are expected, and neither row may reach the database.
            Assert.Equal(2, ui.Messages.Count);
            Assert.Equal("Every account needs a Code Key and a Description.", ui.Messages[0]);
            Assert.Equal(0L, Convert.ToInt64(Q(ui, "select count(*) from givingaccount where description = 'Second General' or description = ''")));
        }
    }
}
