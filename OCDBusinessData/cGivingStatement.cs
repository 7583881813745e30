/*
 * Builds one giving unit's contribution statement for one year as a PDF with iTextSharp and
 * returns the file path. RunStatementPDF reads every split row of the unit's gifts for that year.
 * It gets the member names and the first active member's family address from cGivingUnitManager
 * and formats them with the two public Format methods. It then writes the header, an optional
 * detail table, the account totals and the notice. The four account id fields, IRSNotice and the
 * capital heading are read during the run, so they must be set before it.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace OCDBusinessData
{
    /// <summary>
    /// The yearly giving statement of a giving unit, written as a PDF through iText: names and
    /// address, every gift of the year with its accounts, the totals of the General, Missions,
    /// HWYA and Capital accounts (and of any other account), the grand total and the IRS notice.
    /// </summary>
    public class cGivingStatement
    {
        private cDatabase _Database;
        private string _CapitalStatementHeading;

        public int CapitalAccountId;
        public int GeneralAccountId;
        public int MissionsAccountId;
        public int HWYAAccountId;
        public string IRSNotice = string.Empty;

        public cGivingStatement(cDatabase db, string capitalStatementHeading)
        {
            _Database = db;
            // A null heading is stored as empty, which makes the capital total fall back to the
            // label "Capital".
            _CapitalStatementHeading = capitalStatementHeading ?? string.Empty;
        }

        /// <summary>"John &amp; Mary Smith", or "John Smith &amp; Mary Jones", from FirstName / LastName rows.</summary>
        public string FormatNamesForPrinting(DataTable names)
        {
            if (names == null || names.Rows.Count == 0) return string.Empty;
            // sameLast stays true only if every row has the first row's last name, compared
            // exactly, so case and spacing count.
            bool sameLast = true;
            foreach (DataRow r in names.Rows)
                if (!r["LastName"].ToString().Equals(names.Rows[0]["LastName"].ToString())) sameLast = false;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < names.Rows.Count; i++)
            {
                // The last name is joined with an ampersand and earlier ones with commas. Example:
                // John, Mary and Ann Smith give "John, Mary & Ann Smith"; John Smith and Mary
                // Jones give "John Smith & Mary Jones".
                if (i > 0) sb.Append(i == names.Rows.Count - 1 ? " & " : ", ");
                sb.Append(names.Rows[i]["FirstName"].ToString().Trim());
                if (!sameLast) sb.Append(" ").Append(names.Rows[i]["LastName"].ToString().Trim());
            }
            if (sameLast) sb.Append(" ").Append(names.Rows[0]["LastName"].ToString().Trim());
            return sb.ToString();
        }

        /// <summary>The address rows (Address1, Address2, City, State, Zip) as mailing lines.</summary>
        public string FormatAddressForPrinting(DataTable address)
        {
            // Only the first row is used; a blank Address2 adds no empty line, so the result has
            // two or three lines.
            if (address == null || address.Rows.Count == 0) return string.Empty;
            DataRow r = address.Rows[0];
            StringBuilder sb = new StringBuilder();
            sb.Append(r["Address1"].ToString().Trim());
            if (r["Address2"].ToString().Trim().Length > 0) sb.Append(Environment.NewLine).Append(r["Address2"].ToString().Trim());
            sb.Append(Environment.NewLine).AppendFormat("{0}, {1} {2}", r["City"].ToString().Trim(), r["State"].ToString().Trim(), r["Zip"].ToString().Trim());
            return sb.ToString();
        }

        /// <summary>
        /// Writes the statement of the giving unit for the year into outputFolder and returns the
        /// file's path; "" with the reason in errorMessage when it cannot. topMargin is added to
        /// the page's top margin (points, for window envelopes); showDetail lists every gift.
        /// </summary>
        public string RunStatementPDF(int givingUnitId, int year, string outputFolder, string churchName, int topMargin, bool showDetail, ref string errorMessage)
        {
            try
            {
                // This returns one row per gift and account, so a gift split over two accounts
                // appears twice in the detail, and gifts with no split rows are left out. Columns
                // are read by position later: 0 date, 1 check number, 2 account id, 3 description,
                // 4 amount.
                DataTable gifts = _Database.GetDataTable(
                    "select g.givingdate, g.checknumber, a.givingaccountid, a.description, r.amount from givingrecord g " +
                    "join givingaccountrecord r on r.givingrecordid = g.givingrecordid join givingaccount a on a.givingaccountid = r.givingaccountid " +
                    "where g.givingunitid = @p0 and extract(year from g.givingdate) = @p1 order by g.givingdate, g.givingrecordid, a.sortorder",
                    givingUnitId, year);
                if (gifts.Rows.Count == 0)
                {
                    errorMessage = string.Format("Giving Unit {0} has no contributions in {1}.", givingUnitId, year);
                    return string.Empty;
                }
                cGivingUnitManager units = new cGivingUnitManager(_Database);
                string names = FormatNamesForPrinting(units.GetMemberNameList(givingUnitId));
                string address = FormatAddressForPrinting(units.GetMemberFormattedAddress(givingUnitId));

                // With no folder given, the system temp folder is used; the file name is
                // Statement_<year>_<unit>.pdf, so a rerun replaces the earlier file.
                if (string.IsNullOrEmpty(outputFolder)) outputFolder = Path.GetTempPath();
                string file = Path.Combine(outputFolder, string.Format("Statement_{0}_{1}.pdf", year, givingUnitId));
                if (File.Exists(file)) File.Delete(file);

                Font title = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14);
                Font bold = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 10);
                Font normal = FontFactory.GetFont(FontFactory.HELVETICA, 10);
                Font small = FontFactory.GetFont(FontFactory.HELVETICA, 8);

                using (FileStream fs = new FileStream(file, FileMode.Create))
                {
                    // 612 by 792 points is a US Letter page. The left and right margins are 54
                    // points and the top margin is 36 plus topMargin, with a negative topMargin
                    // treated as 0.
                    Document doc = new Document(new Rectangle(612f, 792f), 54, 54, 36 + Math.Max(0, topMargin), 36);
                    // The writer binds the document to the stream; content added after Open goes
                    // to the file, and Close finishes the PDF before the stream is disposed.
                    PdfWriter.GetInstance(doc, fs);
                    doc.Open();
                    doc.Add(new Paragraph(churchName ?? string.Empty, title));
                    doc.Add(new Paragraph(string.Format("Contribution Statement for {0}", year), bold));
                    // A paragraph holding a single space serves as a blank line.
                    doc.Add(new Paragraph(" ", normal));
                    doc.Add(new Paragraph(names, normal));
                    doc.Add(new Paragraph(address, normal));
                    doc.Add(new Paragraph(" ", normal));

                    if (showDetail)
                    {
                        // The relative column widths are 20/20/40/20; the header row is bold, and
                        // each amount cell shows right-aligned currency in the current culture.
                        PdfPTable detail = new PdfPTable(new float[] { 20, 20, 40, 20 });
                        detail.WidthPercentage = 100;
                        foreach (string h in new[] { "Date", "Check #", "Account", "Amount" })
                            detail.AddCell(new PdfPCell(new Phrase(h, bold)));
                        foreach (DataRow r in gifts.Rows)
                        {
                            detail.AddCell(new Phrase(Convert.ToDateTime(r[0]).ToString("MM/dd/yyyy"), normal));
                            detail.AddCell(new Phrase(r[1].ToString(), normal));
                            detail.AddCell(new Phrase(r[3].ToString(), normal));
                            PdfPCell amt = new PdfPCell(new Phrase(Convert.ToDecimal(r[4]).ToString("c"), normal));
                            amt.HorizontalAlignment = Element.ALIGN_RIGHT;
                            detail.AddCell(amt);
                        }
                        doc.Add(detail);
                        doc.Add(new Paragraph(" ", normal));
                    }

                    // The four named accounts first, then every other account, then the total.
                    decimal general = sum(gifts, GeneralAccountId), missions = sum(gifts, MissionsAccountId);
                    // total starts at 0 and is summed in the loop below from every row, whether
                    // the account is one of the named ones or not.
                    decimal hwya = sum(gifts, HWYAAccountId), capital = sum(gifts, CapitalAccountId), total = 0;
                    PdfPTable totals = new PdfPTable(new float[] { 70, 30 });
                    totals.WidthPercentage = 60;
                    totals.HorizontalAlignment = Element.ALIGN_LEFT;
                    addTotal(totals, "General Fund", general, normal);
                    addTotal(totals, "Missions", missions, normal);
                    addTotal(totals, "HWYA", hwya, normal);
                    addTotal(totals, _CapitalStatementHeading.Length > 0 ? _CapitalStatementHeading : "Capital", capital, normal);
                    // Each other account id is kept once with its description, so its total line
                    // appears once however many gifts use it.
                    System.Collections.Generic.Dictionary<int, string> others = new System.Collections.Generic.Dictionary<int, string>();
                    foreach (DataRow r in gifts.Rows)
                    {
                        int id = Convert.ToInt32(r[2]);
                        total += Convert.ToDecimal(r[4]);
                        if (id != GeneralAccountId && id != MissionsAccountId && id != HWYAAccountId && id != CapitalAccountId)
                            others[id] = r[3].ToString();
                    }
                    // Each other account's amount comes from a fresh scan of all rows through sum.
                    foreach (var kv in others) addTotal(totals, kv.Value, sum(gifts, kv.Key), normal);
                    addTotal(totals, string.Format("Total Contributions {0}", year), total, bold);
                    doc.Add(totals);

                    doc.Add(new Paragraph(" ", normal));
                    // The notice is printed in small type, and only when it is set.
                    if (!string.IsNullOrEmpty(IRSNotice)) doc.Add(new Paragraph(IRSNotice, small));
                    doc.Close();
                }
                // Success clears any earlier message before the path is returned.
                errorMessage = string.Empty;
                return file;
            }
            catch (Exception ex)
            {
                // Any failure, whether from the database, the file or the PDF, returns an empty
                // path along with the exception text.
                errorMessage = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Adds the amounts of every row whose account id matches; an account with no rows gives 0,
        /// so each named account still prints a 0 line.
        /// </summary>
        private static decimal sum(DataTable gifts, int accountId)
        {
            decimal s = 0;
            foreach (DataRow r in gifts.Rows)
                if (Convert.ToInt32(r[2]) == accountId) s += Convert.ToDecimal(r[4]);
            return s;
        }

        /// <summary>
        /// Adds one two-cell row, the label and the amount as right-aligned currency, in the given
        /// font.
        /// </summary>
        private static void addTotal(PdfPTable t, string label, decimal amount, Font f)
        {
            t.AddCell(new PdfPCell(new Phrase(label, f)));
            PdfPCell c = new PdfPCell(new Phrase(amount.ToString("c"), f));
            c.HorizontalAlignment = Element.ALIGN_RIGHT;
            t.AddCell(c);
        }
    }
}
