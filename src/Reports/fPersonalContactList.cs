/*
 * Builds a contact list from the rows selected in a grid that the caller supplies through
 * PeopleGrid. The list is either an HTML table written to disk and shown, or a PDF opened in the
 * default viewer. The Print button picks the path from the PDF checkbox. Both paths ask
 * PersonManager for each selected person's formatted text, honouring the address, contact and
 * core-number options, and place two contacts per table row. PeopleGrid must be set before Print
 * is pressed. Closing the form removes it from the application's form stack by its Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using EldeNia.Classes;
using EldeNia.Controls;
using EldeNia.Forms;
using EldeNia.Properties;

namespace EldeNia.Reports
{
    public class fPersonalContactList : fBaseForm
    {
        private DataGridView _PeopleGrid;
        private Label label1;
        private Button btnPrint;
        private OCDTextControl txtReportTitle;
        private ToolTip toolTip1;
        private CheckBox chkPrintedDate;
        private CheckBox chkIncludeName;
        private CheckBox chkAddress;
        private CheckBox chkContact;
        private CheckBox chkPDF;
        private CheckBox chkCoreNumber;
        private IContainer components = null;

        public fPersonalContactList()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Both report paths read this grid; cell 0 of every selected row must convert to an int
        /// person id.
        /// </summary>
        public DataGridView PeopleGrid
        {
            get { return _PeopleGrid; }
            set { _PeopleGrid = value; }
        }
        #endregion

        #region Events
        private void fPersonalContactList_Load(object sender, EventArgs e)
        {
            // Tooltips are shown only when the application setting allows them.
            toolTip1.Active = Settings.Default.ShowTooltips;
            InitialFormSize = "441,264";
        }
        #endregion

        #region Methods
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored only after the chosen report method returns.
            Cursor = Cursors.WaitCursor;
            if (chkPDF.Checked)
            {
                runReportPDF();
            }
            else
            {
                runReport();
            }
            Cursor = Cursors.Default;
        }

        private void runReport()
        {
            StringBuilder myHTML = new StringBuilder(1000); //build the output report.
            int counter = 0;
            string displayMessage = string.Empty;
            string htmFileName = string.Empty;

            //Set the HTML Document caption
            string caption;
            // With the date option on, the date goes on a second caption line after a break tag.
            if (chkPrintedDate.Checked)
                caption = txtReportTitle.Text.Trim() + "</br>" + DateTime.Today.ToShortDateString();
            else
                caption = string.Format("{0}", txtReportTitle.Text.Trim());
            _App.ReportUtils.SetCaption(myHTML, caption);

            //Create the lines in the report.
            System.Collections.ArrayList colWidths;
            colWidths = new System.Collections.ArrayList();
            // Two equal columns, matching the 50% width written on each contact cell.
            colWidths.Add(50);
            colWidths.Add(50);

            //Create Heading Lines
            _App.ReportUtils.InsertBoldLine(myHTML, colWidths);
            _App.ReportUtils.InsertBoldLine(myHTML, colWidths);

            try
            {
                foreach (DataGridViewRow row in PeopleGrid.Rows)
                {
                    // Only selected rows are listed, in grid order.
                    if (row.Selected)
                    {
                        int pID = Convert.ToInt32(row.Cells[0].Value);
                        string contact = _App.PersonManager.GetFormattedPerson(pID, chkAddress.Checked, chkContact.Checked, chkCoreNumber.Checked);
                        // Even counts go in the left cell of a new row and odd counts go in the
                        // right cell, which closes the row, so contacts fill across and then down.
                        if (counter % 2 == 0)
                        {
                            if (counter > 0)
                                myHTML.AppendFormat("</tr>{0}", Environment.NewLine);
                            myHTML.AppendFormat("<tr>{0}", Environment.NewLine);
                            myHTML.Append("<td width='50%'>");
                            // The person text uses "~" and newlines as line separators; both
                            // become HTML breaks.
                            myHTML.AppendFormat("{0}", contact.Replace("~", "</br>").Replace(Environment.NewLine, "</br>"));
                            myHTML.AppendFormat("</td>{0}", Environment.NewLine);
                        }
                        else
                        {
                            myHTML.Append("<td width='50%'>");
                            myHTML.AppendFormat("{0}", contact.Replace("~", "</br>").Replace(Environment.NewLine, "</br>"));
                            myHTML.AppendFormat("</td>{0}", Environment.NewLine);
                            myHTML.AppendFormat("</tr>{0}", Environment.NewLine);
                        }
                        counter++;
                    }
                }

                // With an odd count the last row has only a left cell. For example, 3 contacts
                // give one full row plus a row holding contact 3 and this blank cell.
                if (counter % 2 != 0)
                {
                    myHTML.AppendFormat("<td>&nbsp;{0}", Environment.NewLine);
                    myHTML.AppendFormat("</td>{0}", Environment.NewLine);
                    myHTML.AppendFormat("</tr>{0}", Environment.NewLine);
                }

                //Create Footer
                _App.ReportUtils.InsertBoldLine(myHTML, colWidths);

                // This message is shown only when nothing was selected, as "0 Contacts Listed".
                if (counter == 1)
                    displayMessage = string.Format("{0} Contact Listed", counter).ToString();
                else
                    displayMessage = string.Format("{0} Contacts Listed", counter).ToString();

                // The name is fixed under AppPath, so each run overwrites the previous HTML
                // report.
                htmFileName = string.Format("{0}ContactReport.htm", _App.WinUtils.AppPath);

            }
            catch (Exception ex)
            {
                _App.ErrorLog.LogError(string.Format("{0}.PrintReport", Name), ex.ToString(), true);
            }

            _App.ReportUtils.StreamToDisk(myHTML, htmFileName, Name);

            if (counter > 0)
                _App.ReportUtils.Show(htmFileName, caption);
            else
                _App.WinUtils.MessageOK(displayMessage, "Results");
        }

        private void runReportPDF()
        {
            StringBuilder myHTML = new StringBuilder(1000); //build the output report.
            int counter = 0;
            string displayMessage = string.Empty;
            string pdfFileName = string.Empty;

            pdfFileName = pdfFileName = string.Format("{0}ContactReport.pdf", _App.WinUtils.AppPath);
            string caption = string.Format("{0}", txtReportTitle.Text.Trim());
            string printDate = string.Empty;

            if (chkPrintedDate.Checked)
                printDate = DateTime.Today.ToShortDateString();

            // The count is taken up front; loadDocument walks the same selection to add the cells.
            counter = PeopleGrid.SelectedRows.Count;

            // Letter-size page with 10-point margins on every side.
            Document myDoc = new Document(PageSize.Letter, 10, 10, 10, 10);
            try
            {
                // Any earlier PDF at the fixed path is removed before it is recreated.
                if (File.Exists(pdfFileName))
                    File.Delete(pdfFileName);

                // The writer must be attached before Open so that content added by loadDocument is
                // written to the file.
                PdfWriter.GetInstance(myDoc, new FileStream(pdfFileName, FileMode.Create));
                myDoc.Open();
                loadDocument(myDoc, caption, printDate);
            }
            catch (Exception ex)
            {
                _App.ErrorLog.LogError(string.Format("{0}.PrintReport", Name), ex.ToString(), true);
                // On failure the error is logged and nothing is opened.
                return;
            }
            // Closing the document finishes the PDF so the viewer can read it.
            myDoc.Close();

            if (counter == 1)
                displayMessage = string.Format("{0} Contact Listed", counter).ToString();
            else
                displayMessage = string.Format("{0} Contacts Listed", counter).ToString();

            if (counter > 0)
                try
                {
                    // Opens the file with whatever program the system associates with PDF.
                    System.Diagnostics.Process.Start(pdfFileName);
                }
                catch {
                    _App.WinUtils.MessageOK("There was an error displaying the file", "Error in PDF display");
                }
            else
                _App.WinUtils.MessageOK(displayMessage, "Results");
        }

        /// <summary>
        /// Lays out a two-column, full-width table. Its first row holds the title and the print
        /// date, which is empty when that option is off. That row has a 2-point border and repeats
        /// as the header on every page. Each selected contact then fills the next cell with a
        /// 1-point border. Any exception is written to standard error and swallowed, so
        /// runReportPDF still closes and opens the file.
        /// </summary>
        private void loadDocument(Document document, string reportTitle1, string reportTitle2)
        {
            int numColumns = 2;
            try
            {
                PdfPTable myTable = new PdfPTable(numColumns);
                myTable.DefaultCell.Padding = 3;

                float[] widths = new float[] { 50f, 50f};
                myTable.SetWidths(widths);
                myTable.WidthPercentage = 100;
                myTable.DefaultCell.BorderWidth = 2;
                myTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

                myTable.AddCell(reportTitle1);
                myTable.AddCell(reportTitle2);
                myTable.HeaderRows = 1;
                myTable.DefaultCell.BorderWidth = 1;
                foreach (DataGridViewRow row in PeopleGrid.Rows)
                {
                    if (row.Selected)
                    {
                        int pID = Convert.ToInt32(row.Cells[0].Value);
                        string contact = _App.PersonManager.GetFormattedPerson(pID, chkAddress.Checked, chkContact.Checked, chkCoreNumber.Checked);
                        // Here "~" becomes a newline, because the PDF cell takes plain text rather
                        // than break tags.
                        myTable.AddCell(string.Format("{0}",contact.Replace("~",Environment.NewLine)));
                    }
                }
                // With an odd number of contacts, this pads the unfinished last row so it is still
                // written.
                myTable.CompleteRow();
                document.Add(myTable);
            }
            catch (Exception x)
            {
                Console.Error.WriteLine(x.StackTrace);
            }
        }          
        #endregion

        #region Housekeeping
        private void fPersonalContactList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag carries the key the form was registered under and must not be null here.
            _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Sets up the designer layout. Printed date starts checked, include-name is checked and
        /// disabled, and the address, contact, core-number and PDF options start unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fPersonalContactList));
            label1 = new Label();
            btnPrint = new Button();
            txtReportTitle = new OCDTextControl();
            toolTip1 = new ToolTip(components);
            chkPrintedDate = new CheckBox();
            chkIncludeName = new CheckBox();
            chkAddress = new CheckBox();
            chkContact = new CheckBox();
            chkPDF = new CheckBox();
            chkCoreNumber = new CheckBox();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(62, 13);
            label1.TabIndex = 0;
            label1.Text = "Report Title";
            // 
            // btnPrint
            // 
            btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPrint.Location = new Point(12, 243);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(75, 23);
            btnPrint.TabIndex = 8;
            btnPrint.Text = "Print ...";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // txtReportTitle
            // 
            txtReportTitle.AllowDecimals = true;
            txtReportTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtReportTitle.DecimalPlaces = 2;
            txtReportTitle.Location = new Point(12, 25);
            txtReportTitle.MaxLength = 0;
            txtReportTitle.Name = "txtReportTitle";
            txtReportTitle.NumbersOnly = false;
            txtReportTitle.ProperCase = true;
            txtReportTitle.RequiredFieldValidation = true;
            txtReportTitle.Size = new Size(401, 20);
            txtReportTitle.TabIndex = 1;
            toolTip1.SetToolTip(txtReportTitle, "Type in all lower case for the report title to be Proper Cased");
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.ToolTipTitle = "Hint:";
            // 
            // chkPrintedDate
            // 
            chkPrintedDate.AutoSize = true;
            chkPrintedDate.BackColor = Color.Transparent;
            chkPrintedDate.Checked = true;
            chkPrintedDate.CheckState = CheckState.Checked;
            chkPrintedDate.Location = new Point(12, 60);
            chkPrintedDate.Name = "chkPrintedDate";
            chkPrintedDate.Size = new Size(123, 17);
            chkPrintedDate.TabIndex = 2;
            chkPrintedDate.Text = "Include Printed Date";
            chkPrintedDate.UseVisualStyleBackColor = true;
            // 
            // chkIncludeName
            // 
            chkIncludeName.AutoSize = true;
            chkIncludeName.BackColor = Color.Transparent;
            chkIncludeName.Checked = true;
            chkIncludeName.CheckState = CheckState.Checked;
            chkIncludeName.Enabled = false;
            chkIncludeName.Location = new Point(12, 92);
            chkIncludeName.Name = "chkIncludeName";
            chkIncludeName.Size = new Size(135, 17);
            chkIncludeName.TabIndex = 3;
            chkIncludeName.Text = "Include Person's Name";
            chkIncludeName.UseVisualStyleBackColor = true;
            // 
            // chkAddress
            // 
            chkAddress.AutoSize = true;
            chkAddress.BackColor = Color.Transparent;
            chkAddress.Location = new Point(12, 126);
            chkAddress.Name = "chkAddress";
            chkAddress.Size = new Size(145, 17);
            chkAddress.TabIndex = 4;
            chkAddress.Text = "Include Person's Address";
            chkAddress.UseVisualStyleBackColor = true;
            // 
            // chkContact
            // 
            chkContact.AutoSize = true;
            chkContact.BackColor = Color.Transparent;
            chkContact.Location = new Point(12, 158);
            chkContact.Name = "chkContact";
            chkContact.Size = new Size(149, 17);
            chkContact.TabIndex = 5;
            chkContact.Text = "Include Person's Contacts";
            chkContact.UseVisualStyleBackColor = true;
            // 
            // chkPDF
            // 
            chkPDF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkPDF.AutoSize = true;
            chkPDF.BackColor = Color.Transparent;
            chkPDF.Location = new Point(329, 60);
            chkPDF.Name = "chkPDF";
            chkPDF.Size = new Size(82, 17);
            chkPDF.TabIndex = 7;
            chkPDF.Text = "PDF Format";
            chkPDF.UseVisualStyleBackColor = true;
            // 
            // chkCoreNumber
            // 
            chkCoreNumber.AutoSize = true;
            chkCoreNumber.BackColor = Color.Transparent;
            chkCoreNumber.Location = new Point(12, 191);
            chkCoreNumber.Name = "chkCoreNumber";
            chkCoreNumber.Size = new Size(139, 17);
            chkCoreNumber.TabIndex = 6;
            chkCoreNumber.Text = "Include Person's Core #";
            chkCoreNumber.UseVisualStyleBackColor = true;
            // 
            // fPersonalContactList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(425, 281);
            Controls.Add(chkCoreNumber);
            Controls.Add(chkPDF);
            Controls.Add(chkContact);
            Controls.Add(chkAddress);
            Controls.Add(chkIncludeName);
            Controls.Add(chkPrintedDate);
            Controls.Add(txtReportTitle);
            Controls.Add(btnPrint);
            Controls.Add(label1);
            formText = "Personal Contact List";
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "fPersonalContactList";
            ShowIcon = true;
            Text = "Personal Contact List";
            Load += new EventHandler(fPersonalContactList_Load);
            FormClosing += new FormClosingEventHandler(fPersonalContactList_FormClosing);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(txtReportTitle, 0);
            Controls.SetChildIndex(chkPrintedDate, 0);
            Controls.SetChildIndex(chkIncludeName, 0);
            Controls.SetChildIndex(chkAddress, 0);
            Controls.SetChildIndex(chkContact, 0);
            Controls.SetChildIndex(chkPDF, 0);
            Controls.SetChildIndex(chkCoreNumber, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
