/*
 * Builds an HTML report of the families that NewFamilies returns for a chosen date, filtered by
 * the youth check-in box. Each family gives two table rows: family number, two name pairs and
 * first-attended date, then address, city line and home phone. After that row comes the text
 * GetChildrenNewFamilies returns for that family. That call also takes ListedCount by reference,
 * and the footer reports the count as children or people depending on the check box. The page is
 * saved as NewFamilies.htm and shown when any family was found; otherwise the footer message
 * appears in a dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Net;
using System.Text;
using System.Windows.Forms;
using EldeNia.Classes;
using EldeNia.Forms;
using EldeNia.Utilities;

namespace EldeNia.Reports
{
    public class fNewFamilies : fBaseForm
    {
        private Button btnPrint;
        private MonthCalendar calPicker;
        /// <summary>
        /// Its state goes to both the NewFamilies query and each GetChildrenNewFamilies call, and
        /// it picks the wording of the footer.
        /// </summary>
        private CheckBox chkYouthCheckin;
        private IContainer components = null;

        public fNewFamilies()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(fNewFamilies));
            btnPrint = new Button();
            calPicker = new MonthCalendar();
            chkYouthCheckin = new CheckBox();
            SuspendLayout();
            //
            // btnPrint
            //
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrint.Location = new System.Drawing.Point(12, 190);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(75, 23);
            btnPrint.TabIndex = 5;
            btnPrint.Text = "Print ...";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            //
            // calPicker
            //
            calPicker.Location = new System.Drawing.Point(12, 7);
            calPicker.Name = "calPicker";
            calPicker.TabIndex = 4;
            //
            // chkYouthCheckin
            //
            chkYouthCheckin.AutoSize = true;
            chkYouthCheckin.BackColor = System.Drawing.Color.Transparent;
            chkYouthCheckin.Location = new System.Drawing.Point(250, 12);
            chkYouthCheckin.Name = "chkYouthCheckin";
            chkYouthCheckin.Size = new System.Drawing.Size(125, 17);
            chkYouthCheckin.TabIndex = 6;
            chkYouthCheckin.Text = "From Youth Check-in";
            chkYouthCheckin.UseVisualStyleBackColor = true;
            //
            // fNewFamilies
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(469, 228);
            Controls.Add(chkYouthCheckin);
            Controls.Add(calPicker);
            Controls.Add(btnPrint);
            formText = "New Families";
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "fNewFamilies";
            ShowIcon = true;
            Text = "New Families";
            Load += new EventHandler(fNewFamilies_Load);
            FormClosing += new FormClosingEventHandler(fNewFamilies_FormClosing);
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(calPicker, 0);
            Controls.SetChildIndex(chkYouthCheckin, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        // ===============  EVENTS  ==========================================================================
        #region EVENTS

        private void fNewFamilies_Load(object sender, EventArgs e)
        {
            InitialFormSize = "485,264";
            CenterToScreen();
            fillCombos();
            // When check-in initials are set, the calendar starts at the server's current date;
            // otherwise it starts at the last Sunday service date.
            if (_App.Settings.CheckInUserInitials.Length > 0)
            {
                calPicker.SetDate(_App.CurrentServiceUtils.ServerDateTime);
            }
            else
            {
                calPicker.SetDate(_App.CheckIn.GetLastSundayServiceDate());
            }
        }

        private void fillCombos()
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            runReport();
            Cursor = Cursors.Default;
        }

        private void runReport()
        {
            // This starting value is replaced at the top of every loop pass before it is used.
            String backColor = _App.Settings.ReportAltBackColor;

            string aField = string.Empty;

            var sbReport = new StringBuilder(1000);

            int RecordCount = 0;
            // Only GetChildrenNewFamilies changes this, through its ref argument; the footer count
            // comes entirely from that call.
            int ListedCount = 0;
            string strMessage = string.Empty;
            string FilePath = string.Empty;
            string rptFormat = "New Families as of {0}";

            // Holds the current row's FamilyID, which is used to look up that family's children.
            var iFamilyID = 0;
            var rptTitle = string.Format(rptFormat, calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"));

            _App.ReportUtils.SetCaption(sbReport, rptTitle);

            // Insert the header line -------------------------------------------------
            var colWidths = new ArrayList();
            colWidths.Add(10);
            colWidths.Add(20);
            colWidths.Add(20);
            colWidths.Add(20);
            colWidths.Add(20);
            colWidths.Add(10);
            _App.ReportUtils.InsertBoldLine(sbReport, colWidths);

            var colHeader = new ArrayList();
            colHeader.Add("Family Number");
            colHeader.Add("Last Name");
            colHeader.Add("First Name");
            colHeader.Add("Last Name 2");
            colHeader.Add("First Name 2");
            colHeader.Add("First Attended");

            _App.ReportUtils.SetColumnHeaders(sbReport, colWidths, colHeader);
            _App.ReportUtils.InsertBoldLine(sbReport, colWidths);
            // Done with it -----------------------------------------------------------

            // First get them ...
            var dt = _App.CheckIn.NewFamilies(calPicker.SelectionStart.Date, chkYouthCheckin.Checked);

            int i;
            // Walks the DataTable by index; every column read below must exist in the rows
            // NewFamilies returns.
            for (i = 0; i < dt.Rows.Count; i++)
            {
                // RecordCount goes up twice per family, once per table row, so it counts rows, not
                // families.
                RecordCount++;
                // Name rows always land on odd counts and get no colour. Example: family one gives
                // 1 (plain) then 2 (colour), and family two gives 3 then 4.
                backColor = RecordCount%2 == 0 ? _App.Settings.ReportAltBackColor : string.Empty;

                var familyNumber = dt.Rows[i]["FamilyNumber"].ToString();
                // The ID goes through ToString before Convert.ToInt32, so the column must hold
                // text that parses as an integer.
                iFamilyID = Convert.ToInt32(dt.Rows[i]["FamilyID"].ToString());

                // Each report entry is:
                //      FamilyNumber  Last Name     First Name     Last Name2     First Name2      Date
                //      ---------------------------------------------------------------

                // Build the entry ---------------------------------------------------------
                sbReport.AppendFormat("<tr>{0}", Environment.NewLine);
                // backColor goes inside the opening tag as it stands; an empty value leaves a
                // plain tag.
                sbReport.AppendFormat("<td width='10%'{0}>", backColor);
                sbReport.Append(WebUtility.HtmlEncode(familyNumber));
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);


                // Building Family info
                sbReport.AppendFormat("<td width='20%'{0}>", backColor);
                aField = WebUtility.HtmlEncode(dt.Rows[i]["LastName1"].ToString().Trim());
                // Empty name cells get &nbsp; so the cell is never empty. The value is
                // HTML-encoded first, so the length test applies to the encoded text.
                if (aField.Length == 0)
                {
                    aField = "&nbsp;";
                }
                sbReport.Append(aField);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.AppendFormat("<td width='20%'{0}>", backColor);
                aField = WebUtility.HtmlEncode(dt.Rows[i]["FirstName1"].ToString().Trim());
                if (aField.Length == 0)
                {
                    aField = "&nbsp;";
                }
                sbReport.Append(aField);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.AppendFormat("<td width='20%'{0}>", backColor);
                aField = WebUtility.HtmlEncode(dt.Rows[i]["LastName2"].ToString().Trim());
                if (aField.Length == 0)
                {
                    aField = "&nbsp;";
                }
                sbReport.Append(aField);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.AppendFormat("<td width='20%'{0}>", backColor);
                aField = WebUtility.HtmlEncode(dt.Rows[i]["FirstName2"].ToString().Trim());
                if (aField.Length == 0)
                {
                    aField = "&nbsp;";
                }
                sbReport.Append(aField);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.AppendFormat("<td width='20%'{0}>", backColor);
                // The date is parsed from its string form and printed as a short date in the
                // current culture.
                DateTime firstAttended = Convert.ToDateTime(dt.Rows[i]["FirstAttended"].ToString());
                aField = firstAttended.ToShortDateString();
                sbReport.AppendFormat(aField);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.AppendFormat("</tr>{0}", Environment.NewLine);

                RecordCount++;
                // The address row always gets the even, alternate colour. This is also the colour
                // passed to the children call below.
                backColor = RecordCount%2 == 0 ? _App.Settings.ReportAltBackColor : string.Empty;
                sbReport.AppendFormat("<tr>{0}", Environment.NewLine);
                sbReport.AppendFormat("<td width='10%'{0}>&nbsp;", backColor);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);
                sbReport.AppendFormat("<td width='20%'{0}>", backColor);
                aField = WebUtility.HtmlEncode(dt.Rows[i]["Address1"].ToString().Trim());
                if (aField.Length == 0)
                {
                    // Without Address1 the cell reads "No Address" and Address2 is ignored even
                    // when present.
                    aField = "No Address";
                }
                else
                {
                    // Address2 is tested after trimming but appended untrimmed. Example: "12 Main
                    // St" and "Apt 4" give "12 Main St, Apt 4".
                    if (dt.Rows[i]["Address2"].ToString().Trim().Length > 0)
                    {
                        aField += string.Format(", {0}", WebUtility.HtmlEncode(dt.Rows[i]["Address2"].ToString()));
                    }
                }
                sbReport.Append(aField);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                sbReport.AppendFormat("<td width='20%'{0}>", backColor);
                aField = string.Format("{0}, {1} {2}", WebUtility.HtmlEncode(dt.Rows[i]["City"].ToString().Trim()),
                    WebUtility.HtmlEncode(dt.Rows[i]["State"].ToString().Trim()), WebUtility.HtmlEncode(dt.Rows[i]["Zip"].ToString().Trim()));
                // When City, State and Zip are all empty, the format gives ",  " and trimming that
                // leaves ",". Example: "", "", "" becomes ",  ", then ",", and the cell gets
                // &nbsp; instead of a lone comma. A partly empty address, such as a missing state,
                // still keeps its separators.
                if (aField.Trim().Equals(","))
                {
                    aField = "&nbsp;";
                }
                sbReport.Append(aField);
                sbReport.AppendFormat("</td>{0}", Environment.NewLine);

                // The phone cell spans three columns, so this row fills the six header columns
                // with 1 + 1 + 1 + 3.
                sbReport.AppendFormat("<td width='20%'{0} colspan=3>", backColor);
                // The raw phone is checked for emptiness, then FormatPhone is applied and the
                // result HTML-encoded.
                aField = dt.Rows[i]["HomePhone"].ToString().Trim();
                if (aField.Length == 0)
                {
                    aField = "&nbsp;";
                    sbReport.AppendFormat(aField);
                }
                else
                {
                    // No closing td or tr is written for this cell in the loop; the next text
                    // added is the string GetChildrenNewFamilies returns.
                    sbReport.Append(WebUtility.HtmlEncode(aField.FormatPhone()));
                }

                // Now get this entry's children
                sbReport.AppendFormat(_App.CheckIn.GetChildrenNewFamilies(iFamilyID, chkYouthCheckin.Checked,
                    ref ListedCount, backColor));
            }

            _App.ReportUtils.InsertBoldLine(sbReport, colWidths);

            // With youth check-in the footer counts "people", otherwise "children"; in both cases
            // only a count of exactly 1 is singular.
            if (chkYouthCheckin.Checked)
            {
                if (ListedCount == 1)
                {
                    strMessage = string.Format("{0} New Person Listed", ListedCount).ToString();
                }
                else
                {
                    strMessage = string.Format("{0} New People Listed", ListedCount).ToString();
                }
            }
            else
            {
                if (ListedCount == 1)
                {
                    strMessage = string.Format("{0} New Child Listed", ListedCount).ToString();
                }
                else
                {
                    strMessage = string.Format("{0} New Children Listed", ListedCount).ToString();
                }
            }

            _App.ReportUtils.SetFooter(sbReport, strMessage);

            // Write it out
            FilePath = string.Format("{0}NewFamilies.htm", _App.WinUtils.AppPath);
            // The file is written before the row check, so an empty result still replaces
            // NewFamilies.htm.
            _App.ReportUtils.StreamToDisk(sbReport, FilePath, Name);

            // RecordCount is two per family, so any family found opens the report, even when
            // ListedCount stays 0.
            if (RecordCount > 0)
            {
                _App.ReportUtils.Show(FilePath, rptTitle);
            }
            else
            {
                // With no families the dialog shows the footer text, such as "0 New Children
                // Listed".
                _App.WinUtils.MessageOK(strMessage, "Results");
            }

        }

        private void fNewFamilies_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag must be set by whoever opened the form; it is the key used to drop the form from
            // the stack.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        #endregion EVENTS
    }
}
