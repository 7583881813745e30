/*
 * Drives each Check In Reports form from the main window and checks the HTML each one writes.
 * Build creates, once per process, three families, two classes, two small groups and two services,
 * plus dated check-ins and printed labels, and keeps their ids in static fields for the
 * assertions. Run logs in, calls Build when the main window first appears, opens one menu item per
 * step and hands each report form to that step's action. The action fills the form's controls, and
 * Print clicks btnPrint and reads back the file the report wrote next to the application assembly.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Forms;
using EldeNia.Reports;
using OCDBusinessData;
using Xunit;

namespace EldeNia.Tests
{
    /// <summary>
    /// Reports > Check In Reports, each run from the main window on the check-in data of Build:
    /// three families, two classes, two Sunday services (9:15 and 11:15) and the six weekly dates
    /// ending on D.
    /// </summary>
    public class ReportsTests
    {
        /// <summary>
        /// Every check-in is dated a whole number of weeks before this day, so weeksBack 0 is
        /// 03/31/2019 and weeksBack 5 is 02/24/2019.
        /// </summary>
        static readonly DateTime D = new DateTime(2019, 3, 31);
        /// <summary>
        /// Set before any record is created, so Build runs only once per process and every test
        /// shares the same records and ids.
        /// </summary>
        static bool _built;
        /// <summary>
        /// Ids filled in by Build and read by the tests after Run returns; the two-letter and
        /// capitalised names are used as they stand.
        /// </summary>
        static int S1, S2, C1, C2, SG1, SG2, F1, F2, F3, Cara, Dan, Fay, Ivy, Hal;

        static void Build(cApplication app)
        {
            if (_built) return;
            _built = true;
            int campus = app.CampusManager.GetMainCampusID();
            S1 = Service(app, "Rpt Sunday First", 9, 1, campus);
            S2 = Service(app, "Rpt Sunday Second", 11, 2, campus);
            C1 = Class(app, "Rpt Preschool", true, 3, 6);
            C2 = Class(app, "Rpt Elementary", false, 6, 10);
            string err = "";
            SG1 = app.SmallGroupManager.SaveSmallGroup(0, "RptLions", "Rpt Lions", 50, true, "admin", ref err);
            SG2 = app.SmallGroupManager.SaveSmallGroup(0, "RptBears", "Rpt Bears", 51, true, "admin", ref err);
            Assert.True(SG1 > 0 && SG2 > 0, err);
            // y is the current year, so birth dates stay a fixed number of years back whenever the
            // tests run.
            int inter = app.Lookups.IntersectionId, y = DateTime.Today.Year;

            var f1 = Family(app, "Rptalder", "5551230001");
            int adam = Person(app, f1, "Adam", true, street: "1 Alder Lane {Rear}");
            Person(app, f1, "Beth", true);
            // Cara and Dan share the first family but have different classes and small groups, so
            // reports that filter by class or group can tell them apart.
            Cara = Person(app, f1, "Cara", false, C1, SG1, new DateTime(y - 4, 5, 10));
            Dan = Person(app, f1, "Dan", false, C2, SG2, new DateTime(y - 11, 5, 20));
            var f2 = Family(app, "Rptbrook", "5551230002");
            Person(app, f2, "Ed", true, street: "2 Brook Road");
            // Fay prefers the second service but only checks in at the first, five and six weeks
            // back; the contact and missing-families tests depend on this.
            Fay = Person(app, f2, "Fay", false, C2, SG1, new DateTime(y - 8, 9, 15), S2);
            // Ivy's small group is the intersection lookup id, not SG1 or SG2, so the quick count
            // and class roster list her apart from the ordinary preschool class.
            Ivy = Person(app, f2, "Ivy", false, C1, inter, new DateTime(y - 4, 1, 5));
            var f3 = Family(app, "Rptcole", "5551230003");
            Person(app, f3, "Gil", true, street: "3 Cole Court");
            Hal = Person(app, f3, "Hal", false, C1, SG2, new DateTime(y - 3, 2, 2));
            // Kim has no class or small group and is checked in below only as a youth.
            int kim = Person(app, f3, "Kim", false);
            F1 = f1.FamilyId; F2 = f2.FamilyId; F3 = f3.FamilyId;

            // Cara's week-0 check-in carries an allergy and a label code, which the class roster
            // is expected to print.
            Attend(app, Cara, F1, S1, 0, C1, SG1, "Peanuts", "WC");
            Attend(app, Dan, F1, S1, 0, C2, SG2);
            Attend(app, Ivy, F2, S1, 0, C1, inter);
            Attend(app, kim, F3, S1, 0, 0, 0, youth: true);
            Attend(app, Cara, F1, S1, 1, C1, SG1);
            // Cara goes to the Bears group two weeks back, which the small group report marks as a
            // visit to another group.
            Attend(app, Cara, F1, S1, 2, C1, SG2);
            Attend(app, Fay, F2, S1, 5, C2, SG1);
            Attend(app, Fay, F2, S1, 6, C2, SG1);
            // Adam is checked in as a parent for weeks 0 to 3, which gives 03/10/2019 a check-in
            // only from a parent.
            for (int w = 0; w < 4; w++) Attend(app, adam, F1, S1, w, 0, 0, "", "", true);
            // Dan comes to the second service in weeks 0, 1, 4 and 5, four of six weeks; Hal comes
            // only in week 0.
            Attend(app, Dan, F1, S2, 0, C2, SG2);
            Attend(app, Hal, F3, S2, 0, C1, SG2);
            Attend(app, Dan, F1, S2, 1, C2, SG2);
            Attend(app, Dan, F1, S2, 4, C2, SG2);
            Attend(app, Dan, F1, S2, 5, C2, SG2);

            // Three labels at RptStation1 for the first service and one at RptStation2 for the
            // second, which the label usage test counts.
            app.CheckIn.RecordLabelPrinted("Child", F1, Cara, S1, "RptStation1", "admin");
            app.CheckIn.RecordLabelPrinted("Child", F1, Dan, S1, "RptStation1", "admin");
            app.CheckIn.RecordLabelPrinted("Parent", F1, adam, S1, "RptStation1", "admin");
            app.CheckIn.RecordLabelPrinted("Child", F3, Hal, S2, "RptStation2", "admin");
        }

        /// <summary>
        /// Creates a Sunday service with DayOfWeek 0 that starts at a quarter past the given hour
        /// and runs one hour; hour 9 gives 9:15 to 10:15. Fails the test with the service's error
        /// message if Add returns false.
        /// </summary>
        static int Service(cApplication app, string name, int hour, int segment, int campus)
        {
            var s = new cService("admin") { Description = name, CampusId = campus, DayOfWeek = 0, Segment = segment,
                StartTime = DateTime.Today.AddHours(hour).AddMinutes(15), EndTime = DateTime.Today.AddHours(hour + 1).AddMinutes(15) };
            Assert.True(app.ServiceManager.Add(s), s.ErrorMessage);
            return s.ServiceId;
        }

        /// <summary>
        /// Creates a class with ages low to high. SortOrder is 90 plus the low age (93 for
        /// preschool, 96 for elementary), and AutoPrintCopies is 0 for preschool and 2 otherwise.
        /// </summary>
        static int Class(cApplication app, string name, bool preschool, int low, int high)
        {
            var c = new cClass("admin") { Description = name, Preschool = preschool, LowAge = low, HighAge = high, SortOrder = 90 + low, AutoPrintCopies = preschool ? 0 : 2 };
            Assert.True(app.ClassManager.Add(c), c.ErrorMessage);
            return c.ClassId;
        }

        /// <summary>
        /// Only builds the family object; it gets its FamilyId when Person passes it to
        /// PersonManager.Add for the first member.
        /// </summary>
        static cFamily Family(cApplication app, string name, string phone)
        {
            return new cFamily("admin") { FamilyName = name, HomePhone = phone, CampusId = app.CampusManager.GetMainCampusID() };
        }

        /// <summary>
        /// Adds a person to the family as parent or child, with the family name as last name. An
        /// address is stored only when street is given, and a birth date only when born is given.
        /// Returns the new PersonId.
        /// </summary>
        static int Person(cApplication app, cFamily f, string first, bool parent, int cls = 0, int sg = 0, DateTime? born = null, int preferred = 0, string street = null)
        {
            var p = new cPerson("admin") { FirstName = first, LastName = f.FamilyName, ClassId = cls, SmallGroupId = sg, PreferredServiceId = preferred,
                ChurchStatusId = app.Lookups.GetChurchStatusId("RegularAttendee"), CampusId = f.CampusId };
            var pf = new cPersonFamily("admin") { FamilyRelationId = app.Lookups.GetFamilyRelationshipId(parent ? "Parent" : "Child") };
            Assert.True(app.PersonManager.Add(p, pf, f), p.ErrorMessage);
            if (street != null)
            {
                // The address reads f.FamilyId, so it is added only after PersonManager.Add has
                // saved the person and the family.
                var a = new cAddress("admin") { FamilyId = f.FamilyId, Address1 = street, City = "Springfield", State = "IL", Zip = "62701" };
                Assert.True(app.PersonManager.AddressManager.Add(a), a.ErrorMessage);
            }
            if (born != null)
            {
                var d = new cPersonDate("admin") { PersonId = p.PersonId, DateTypeId = app.Lookups.GetDateTypeId("Birth"), DateValue = born.Value };
                Assert.True(app.PersonManager.DateManager.Add(d), d.ErrorMessage);
            }
            return p.PersonId;
        }

        /// <summary>
        /// Records one check-in at the first station, dated weeksBack weeks before D. An empty
        /// allergy or location, parent false and youth false are the defaults.
        /// </summary>
        static void Attend(cApplication app, int person, int family, int service, int weeksBack, int cls, int sg, string allergy = "", string location = "", bool parent = false, bool youth = false)
        {
            var a = new cAttendance("admin") { PersonId = person, FamilyNumber = family, ServiceId = service, ServiceDate = D.AddDays(-7 * weeksBack),
                ClassId = cls, SmallGroupId = sg, Allergy = allergy, LabelCode1 = location, IsParent = parent, YouthCheckIn = youth, MachineName = "RptStation1" };
            Assert.True(app.AttendanceManager.Add(a), a.ErrorMessage);
        }

        /// <summary>
        /// Reports are written beside the assembly that holds cApplication, so the tests look for
        /// their files there.
        /// </summary>
        static string Out(string file)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(cApplication).Assembly.Location), file);
        }

        /// <summary>
        /// Logs in, builds the data, and for each step opens its Check In Reports menu item and
        /// hands the report form to the step's action; closes each form and the program.
        /// </summary>
        static UiDriver Run(params (string menu, Action<Form> act)[] steps)
        {
            // stage counts finished steps. When the main window shows up with steps left, it opens
            // the next step's menu; otherwise the form that appears is that step's report form.
            var ui = new UiDriver();
            int stage = 0;
            ui.Run(f =>
            {
                if (f is fLogin) { UiDriver.LogIn(f, "admin", "admin"); return true; }
                // Build needs ui.App, so it runs only once the main window exists, after login.
                if (f is fMain && stage < steps.Length)
                {
                    Build(ui.App);
                    UiDriver.Menu(f, steps[stage].menu).PerformClick();
                    return true;
                }
                // Once every step is done, the main window is closed. Any dialog, message box or
                // report viewer that is still open is closed by the same call.
                if (f is fMain || f is fYesNo || f is fMessageBox || f is fReportViewer) return UiDriver.CloseMain(f);
                // stage is advanced before the form closes, so when control returns to the main
                // window the next menu item is opened.
                steps[stage++].act(f);
                f.Close();
                return true;
            });
            return ui;
        }

        /// <summary>
        /// Deletes every file the report may write, so a file left by an earlier run cannot satisfy
        /// an assertion. Then it prints and returns the text of the first file only; callers read
        /// the other files themselves.
        /// </summary>
        static string Print(Form f, params string[] files)
        {
            foreach (string file in files) File.Delete(Out(file));
            UiDriver.Click(f, "btnPrint");
            return File.ReadAllText(Out(files[0]));
        }

        /// <summary>
        /// Clears the two filter check boxes before choosing the service by its id in cboService.
        /// </summary>
        static void Services(Form f, int serviceId)
        {
            UiDriver.Find<CheckBox>(f, "chkTodaysServices").Checked = false;
            UiDriver.Find<CheckBox>(f, "chkThisCampusOnly").Checked = false;
            UiDriver.Find<ComboBox>(f, "cboService").SelectedValue = serviceId;
        }

        /// <summary>
        /// Selects the combo item whose Id matches; First throws if no item has that id.
        /// </summary>
        static void Pick(Form f, string combo, int id)
        {
            var c = UiDriver.Find<ComboBox>(f, combo);
            c.SelectedItem = c.Items.Cast<cSimpleListItem>().First(i => i.Id == id);
        }

        /// <summary>
        /// Sets each grid row's Selected column to true only when its Id is among classIds; with no
        /// ids every row is cleared.
        /// </summary>
        static void Tick(Form f, params int[] classIds)
        {
            var t = (DataTable)UiDriver.Find<DataGridView>(f, "grvResults").DataSource;
            foreach (DataRow r in t.Rows) r["Selected"] = classIds.Contains(Convert.ToInt32(r["Id"]));
        }

        /// <summary>
        /// Builds the expected HTML for a row of 10%-wide cells joined by newlines; Row("X", "")
        /// gives "&lt;td width='10%'&gt;X&lt;/td&gt;\n&lt;td width='10%'&gt;&lt;/td&gt;".
        /// </summary>
        static string Row(params string[] cells)
        {
            return string.Join("\n", cells.Select(c => "<td width='10%'>" + c + "</td>"));
        }

        [Fact]
        public void QuickCountCountsTheChildrenOfAServiceByClassPoolingIntersectionWithoutParentsOrYouth()
        {
            string html = null, youth = null;
            Run(("mnuCInReportsQuickCount", f =>
            {
                // At the first service on D, Cara, Dan and Ivy are counted; Adam is a parent and
                // Kim a youth.
                Services(f, S1);
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(D);
                html = Print(f, "QuickCount.htm");
                // With youth check-in ticked the same print is expected to count only Kim, under
                // "(No Class)".
                UiDriver.Find<CheckBox>(f, "chkYouthCheckin").Checked = true;
                youth = Print(f, "QuickCount.htm");
            }));
            Assert.Contains("Youth Class Counts - March 31, 2019", youth);
            Assert.Contains("<td width='30%'>(No Class)</td>\n<td width='15%'>1</td>", youth);
            Assert.Contains("1 Class Listed", youth);
            Assert.Contains("Class Counts - March 31, 2019 - Rpt Sunday First", html);
            Assert.Contains("<td width='30%'>Rpt Preschool</td>\n<td width='15%'>1</td>", html);
            Assert.Contains("<td width='30%'>Rpt Elementary</td>\n<td width='15%'>1</td>", html);
            // Ivy is counted under "Preschool INT", so Rpt Preschool holds only Cara and the total
            // is 3.
            Assert.Contains("<td width='30%'>Preschool INT</td>\n<td width='15%'>1</td>", html);
            Assert.Contains("<td width='30%'>Total</td>\n<td width='15%'>3</td>", html);
            Assert.Contains("3 Classes Listed", html);
        }

        [Fact]
        public void ClassRosterListsAClassTheIntersectionRoomsApartAndAllClassesWithoutEmptyOnes()
        {
            string cls = null, pre = null, all = null;
            var ui = Run(("mnuCInReportsClassRoster", f =>
            {
                Services(f, S1);
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(D);
                Pick(f, "cboClass", C1);
                cls = Print(f, "Rpt_Preschool.htm");
                var classes = UiDriver.Find<ComboBox>(f, "cboClass");
                // The last class entry is expected to write two intersection rosters, one for
                // preschool and one for elementary.
                classes.SelectedIndex = classes.Items.Count - 1;
                pre = Print(f, "Preschool_Intersection.htm", "Elementary_Intersection.htm");
                // No intersection child is in the elementary class, so this file is empty and
                // shows the only message the test expects.
                Assert.Contains("0 Children Listed", File.ReadAllText(Out("Elementary_Intersection.htm")));
                // Entry 0 is expected to write one file per class and per intersection room.
                UiDriver.Find<ComboBox>(f, "cboClass").SelectedIndex = 0;
                all = Print(f, "Rpt_Elementary.htm", "Rpt_Preschool.htm", "Preschool_Intersection.htm", "Elementary_Intersection.htm");
                Assert.Contains("Rptalder, Cara", File.ReadAllText(Out("Rpt_Preschool.htm")));
                Assert.Contains("Rptbrook, Ivy", File.ReadAllText(Out("Preschool_Intersection.htm")));
            }));
            Assert.Contains("Rptalder, Dan", all);
            Assert.Contains("Rptalder, Cara", cls);
            Assert.Contains("Peanuts", cls);
            Assert.Contains("1: Worship Center", cls);
            Assert.DoesNotContain("Ivy", cls);
            Assert.Contains("1 Child Listed", cls);
            Assert.Contains("Rptbrook, Ivy", pre);
            Assert.DoesNotContain("Cara", pre);
            // The empty elementary intersection roster is the only message box in the whole run;
            // the all-classes print raises none.
            Assert.Equal(new[] { "0 Children Listed" }, ui.Messages);
        }

        [Fact]
        public void ClassRosterWithoutPreviewHandsTheFileToTheReportViewer()
        {
            string file = null, status = null;
            Run(("mnuCInReportsClassRoster", f =>
            {
                Services(f, S2);
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(D);
                Pick(f, "cboClass", C2);
                // With no preview the roster goes to the report viewer, which the action reads and
                // closes itself before Run would close it.
                UiDriver.Find<CheckBox>(f, "chkNoPreview").Checked = true;
                Assert.Contains("Rptalder, Dan", Print(f, "Rpt_Elementary.htm"));
                var viewer = Application.OpenForms.OfType<fReportViewer>().Single();
                file = UiDriver.Find<TextBox>(viewer, "txtFile").Text;
                status = UiDriver.Find<Label>(viewer, "lblStatus").Text;
                viewer.Close();
            }));
            // The viewer is expected to hold the full path of the written file.
            Assert.Equal(Out("Rpt_Elementary.htm"), file);
            Assert.EndsWith("sent to the printer", status);
        }

        [Fact]
        public void NewFamiliesListsOnlyFamiliesFirstCheckedInSinceTheDateWithTheirChildren()
        {
            string html = null;
            Run(("mnuCInReportsNewFamilies", f =>
            {
                // Only the third family first checked in on D; the other two checked in before D.
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(D);
                html = Print(f, "NewFamilies.htm");
            }));
            Assert.Contains("New Families as of March 31, 2019", html);
            // The family number appears in its own 10%-wide cell.
            Assert.Contains("<td width='10%'>" + F3 + "</td>", html);
            Assert.Contains("Rptcole, Hal", html);
            Assert.Contains("3 Cole Court", html);
            Assert.DoesNotContain("Rptalder", html);
            Assert.DoesNotContain("Rptbrook", html);
        }

        [Fact]
        public void OutOfAgeListsChildrenWhoReachedTheTopAgeOfTheirClass()
        {
            string html = null;
            // Dan, born eleven years before this year, has reached 10, the top age of Rpt
            // Elementary. Cara and Fay are still below the top ages of their classes.
            Run(("mnuCInReportsOutOfAge", f => html = Print(f, "OutOfAge.htm")));
            Assert.Contains("Rptalder, Dan", html);
            Assert.Contains("<td width='30%'>Rpt Elementary</td>", html);
            Assert.DoesNotContain("Cara", html);
            Assert.DoesNotContain("Fay", html);
        }

        [Fact]
        public void GoldListsOnlyChildrenWhoCameToTheServiceThreeOfTheSixWeeks()
        {
            string html = null;
            Run(("mnuCInReportsGold", f =>
            {
                Pick(f, "cboService", S2);
                Tick(f, C1, C2);
                UiDriver.Find<MonthCalendar>(f, "calendar").SetDate(D);
                html = Print(f, "GoldReport.htm");
            }));
            Assert.Contains("Rptalder, Dan", html);
            // Dan's second-service weeks, oldest first: 02/24 and 03/03 marked, 03/10 and 03/17
            // blank, 03/24 and 03/31 marked.
            Assert.Contains(Row("X", "X", "", "", "X", "X"), html);
            Assert.Contains("1 Alder Lane {Rear}", html);
            // Hal came only once and Cara only to the first service, so neither reaches three of
            // the six weeks.
            Assert.DoesNotContain("Hal", html);
            Assert.DoesNotContain("Cara", html);
            Assert.Contains("1 Child Listed", html);
        }

        [Fact]
        public void GoldAndContactReportsRunForTheFirstServiceInTheList()
        {
            string gold = null, contact = null;
            var ui = Run(
                ("mnuCInReportsGold", f => { UiDriver.Find<ComboBox>(f, "cboService").SelectedIndex = 0; Tick(f, C1, C2); gold = Print(f, "GoldReport.htm"); }),
                ("mnuCInReportsContact", f => { UiDriver.Find<ComboBox>(f, "cboService").SelectedIndex = 0; Tick(f, C1, C2); contact = Print(f, "ContactReport.htm"); }));
            // Neither report may ask for a service when index 0 is chosen, and at least one of
            // them must write HTML.
            Assert.DoesNotContain("Please select a service", ui.Messages);
            Assert.Contains("<html", gold + contact);
        }

        [Fact]
        public void ContactReportGroupsTheChildrenWhoCameToOrPreferTheServiceBySmallGroup()
        {
            string html = null;
            Run(("mnuCInReportsContact", f =>
            {
                Pick(f, "cboService", S2);
                Tick(f, C1, C2);
                html = Print(f, "ContactReport.htm");
            }));
            int bears = html.IndexOf("Rpt Bears Group"), lions = html.IndexOf("Rpt Lions Group");
            Assert.True(lions > 0 && bears > 0);
            // Fay prefers the second service and is in Lions, so she falls between the Lions and
            // Bears headings. Dan and Hal came to that service and follow the Bears heading.
            Assert.InRange(html.IndexOf("Rptbrook, Fay"), lions, bears);
            Assert.True(html.IndexOf("Rptalder, Dan") > bears && html.IndexOf("Rptcole, Hal") > bears);
            // Dan's family parents are expected to be listed together, and Hal's family by its
            // home phone.
            Assert.Contains("Adam Rptalder, Beth Rptalder", html);
            Assert.Contains("5551230003", html);
            Assert.DoesNotContain("Cara", html);
            Assert.DoesNotContain("Ivy", html);
        }

        [Fact]
        public void SmallGroupReportMarksEachWeekAndAVisitToAnotherGroup()
        {
            string html = null;
            Run(("mnuCInReportsSmallGroup", f =>
            {
                Pick(f, "cboSmallGroup", SG1);
                Pick(f, "cboClass", C1);
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(D);
                html = Print(f, "Rpt_Lions_SmallGroupAttendance.htm");
            }));
            Assert.Contains("Rptalder, Cara", html);
            // Cara's last three weeks, oldest first: 03/17 in Bears, shown as a visit, then 03/24
            // and 03/31 in Lions. Fay is in Lions but in another class.
            Assert.Contains("<td width='13%'>&nbsp;</td>\n<td width='13%'>&nbsp;</td>\n<td width='13%'>X (Rpt Bears)</td>\n<td width='13%'>X</td>\n<td width='13%'>X</td>", html);
            Assert.DoesNotContain("Fay", html);
            Assert.Contains("1 Child Listed", html);
        }

        [Fact]
        public void SmallGroupAbsenceListsTheGroupsChildrenNotCheckedInDuringTheWeeks()
        {
            string html = null;
            Run(("mnuCInReportsSmallGroupAbsence", f =>
            {
                Pick(f, "cboSmallGroup", SG2);
                UiDriver.Find<NumericUpDown>(f, "nudWeeks").Value = 2;
                // The two weeks end on 03/24. Dan came to the second service on 03/24, so he is
                // left out. Hal's only check-in is 03/31, after that day, so he shows "Never" with
                // his parent Gil.
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(D.AddDays(-7));
                html = Print(f, "Rpt_Bears_SmallGroupAbsence.htm");
            }));
            Assert.Contains("Rptcole, Hal</td>\n<td width='20%'>Rpt Preschool</td>\n<td width='15%'>Never</td>", html);
            Assert.Contains("Gil Rptcole", html);
            Assert.DoesNotContain("Dan", html);
            Assert.Contains("1 Child Listed", html);
        }

        [Fact]
        public void BirthdayListsTheChildrenOfTheClassesBornBetweenTheDays()
        {
            string html = null;
            Run(("mnuCInReportsBirthday", f =>
            {
                Tick(f, C1, C2);
                // Cara (May 10) and Dan (May 20) fall between these days and are listed in that
                // order. Fay (September) and Hal (February) do not.
                UiDriver.Find<MonthCalendar>(f, "calStartDate").SetDate(new DateTime(2019, 5, 1));
                UiDriver.Find<MonthCalendar>(f, "calEndDate").SetDate(new DateTime(2019, 5, 31));
                html = Print(f, "BirthDay.htm");
            }));
            Assert.True(html.IndexOf("Rptalder, Cara") > 0 && html.IndexOf("Rptalder, Cara") < html.IndexOf("Rptalder, Dan"));
            Assert.Contains("Rpt Lions", html);
            Assert.DoesNotContain("Fay", html);
            Assert.DoesNotContain("Hal", html);
        }

        [Fact]
        public void AttendanceTrendCountsEachDateByServiceTimeWithoutParents()
        {
            string html = null;
            Run(("mnuCInReportsAttendanceTrend", f =>
            {
                // The range runs from 02/24 to 03/31.
                UiDriver.Find<MonthCalendar>(f, "calPickerStart").SetDate(D.AddDays(-35));
                UiDriver.Find<MonthCalendar>(f, "calPickerEnd").SetDate(D);
                html = Print(f, "AttendanceTrend.htm");
            }));
            // On 03/31 the 9:15 service counts Cara, Dan and Ivy, without Adam and Kim, and the
            // 11:15 service counts Dan and Hal, for a total of 5.
            Assert.Contains("<td width='15%'>03/31/2019</td>\n<td width='9%'>9:15</br>3</td>\n<td width='9%'></br></td>\n<td width='9%'></br></td>\n<td width='9%'>11:15</br>2</td>", html);
            Assert.Contains("<td width='9%'>5</td>", html);
            // 03/10 has only Adam's parent check-in, so five of the six dates are listed.
            Assert.DoesNotContain("03/10/2019", html);
            Assert.Contains("5 Service Dates Listed", html);
        }

        [Fact]
        public void StudentListListsTheChildrenOfAClass()
        {
            string html = null;
            Run(("mnuCInReportsStudentList", f =>
            {
                Pick(f, "cboClass", C1);
                html = Print(f, "Rpt_PreschoolStudentList.htm");
            }));
            Assert.Contains("Rptalder, Cara", html);
            Assert.Contains("Rptbrook, Ivy", html);
            Assert.Contains("Rptcole, Hal", html);
            // Hal's birth date is printed as MM/dd/yyyy.
            Assert.Contains(new DateTime(DateTime.Today.Year - 3, 2, 2).ToString("MM/dd/yyyy"), html);
            Assert.DoesNotContain("Dan", html);
            Assert.Contains("3 Children Listed", html);
        }

        [Fact]
        public void MissingFamiliesListsChildrenWhoCameTwiceAndNotSince()
        {
            string html = null;
            Run(("mnuCInReportsMissingFamilies", f =>
            {
                // The range runs from 02/10 to 03/03. Fay came on 02/17 and 02/24 and never after,
                // so she is listed with her last date. Dan came on 02/24 and 03/03 but also later,
                // and Cara only after the range.
                UiDriver.Find<MonthCalendar>(f, "calStart").SetDate(D.AddDays(-49));
                UiDriver.Find<MonthCalendar>(f, "calEnd").SetDate(D.AddDays(-28));
                html = Print(f, "MissingFamily.htm");
            }));
            Assert.Contains("<td width='20%'>Fay</td>\n<td width='30%'>Rpt Elementary</td>\n<td width='20%'>02/24/2019</td>", html);
            Assert.DoesNotContain("Cara", html);
            Assert.DoesNotContain("Dan", html);
        }

        [Fact]
        public void AttendanceHistoryMarksTheSixWeeksOfEachChildOfTheClass()
        {
            string html = null;
            Run(("mnuCInReportsAttendanceHistory", f =>
            {
                Pick(f, "cboClass", C1);
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(D);
                html = Print(f, "Rpt_PreschoolAttendanceHistory.htm");
            }));
            // The columns run oldest first, so Cara's weeks 2, 1 and 0 fill the last three cells.
            // Hal's only check-in is at the second service and still counts.
            Assert.Contains("Rptalder, Cara</td>\n" + Row("", "", "", "X", "X", "X"), html);
            Assert.Contains("Rptcole, Hal</td>\n" + Row("", "", "", "", "", "X"), html);
            Assert.Contains("Rptbrook, Ivy</td>\n" + Row("", "", "", "", "", "X"), html);
            Assert.Contains("3 Children Listed", html);
        }

        [Fact]
        public void LabelUsageCountsTheLabelsOfTheDayByServiceAndStation()
        {
            string html = null;
            Run(("mnuCInReportsLabelUsage", f =>
            {
                // The label records are looked up by today's date.
                UiDriver.Find<MonthCalendar>(f, "calPicker").SetDate(DateTime.Today);
                html = Print(f, "LabelUsage.htm");
            }));
            // RptStation1 on the first service holds Cara's and Dan's child labels and Adam's
            // parent label.
            Assert.Contains("<td width='20%'>9:15 Rpt Sunday First</td>\n<td width='40%'>RptStation1</td>\n<td width='10%' align='right' >3</td>", html);
            Assert.Contains("<td width='20%'>11:15 Rpt Sunday Second</td>\n<td width='40%'>RptStation2</td>\n<td width='10%' align='right' >1</td>", html);
        }

        [Fact]
        public void ReportsRefuseToRunWithoutAServiceAClassOrWithTheDatesReversed()
        {
            // Each step prints with one input missing or wrong: no service chosen, no class
            // ticked, and an end date before the start date.
            var ui = Run(
                ("mnuCInReportsQuickCount", f => UiDriver.Click(f, "btnPrint")),
                ("mnuCInReportsGold", f => { Pick(f, "cboService", S2); Tick(f); UiDriver.Click(f, "btnPrint"); }),
                ("mnuCInReportsBirthday", f =>
                {
                    Tick(f, C1);
                    UiDriver.Find<MonthCalendar>(f, "calEndDate").SetDate(D.AddDays(-1));
                    UiDriver.Find<MonthCalendar>(f, "calStartDate").SetDate(D);
                    UiDriver.Click(f, "btnPrint");
                }));
            // Exactly one message per step, in step order.
            Assert.Equal(new[] { "Please select a service first", "Please select at least 1 class", "Start date is greater than the end date" }, ui.Messages);
        }
    }
}
