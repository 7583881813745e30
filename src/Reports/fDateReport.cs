/*
 * Builds a report of people whose dates of a chosen type fall between a start and end date,
 * narrowed by optional status and group selections, and opens it either as an HTML page or as a
 * PDF. On load the form fills the date type combo and the two checkbox grids, and sets both dates
 * to today. The Print button checks the inputs and fetches the matching people once into the
 * shared _dt table. It then hands off to runReport for HTML or to runReportPDF, which calls
 * loadDocument. Both outputs lay people out two to a row, followed by a count footer. Checking or
 * clearing a grid cell reformats the matching filter tab, so the user can see whether that filter
 * is active.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using EldeNia.Forms;

namespace EldeNia.Reports{

	public class fDateReport : fBaseForm {

		/// <summary>
		/// Column indexes into grvStatus and grvGroups; they are valid only because fillStatuses
		/// and fillGroups add the id, checkbox and description columns in exactly that order.
		/// </summary>
		private const int _StatusIdCOL = 0;
		private const int _StatusCheckedCOL = 1;
		private const int _StatusDescriptionCOL = 2;
		private const int _GroupIdCOL = 0;
		private const int _GroupCheckedCOL = 1;
		private const int _GroupDescriptionCOL = 2;
		private const int _FontSizeMedium = 10;

		/// <summary>
		/// Result of the last DateReport query, set in btnPrint_Click and then read by runReport,
		/// runReportPDF and loadDocument, so it must be filled before any of them runs.
		/// </summary>
		private DataTable _dt = null;

		//Controls
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tbCriteria;
		private System.Windows.Forms.TabPage tbFilters;
		private System.Windows.Forms.CheckBox chkPDF;
		private System.Windows.Forms.CheckBox chkContact;
		private System.Windows.Forms.CheckBox chkAddress;
		private System.Windows.Forms.CheckBox chkIncludeName;
		private System.Windows.Forms.CheckBox chkPrintedDate;
		private EldeNia.Controls.OCDTextControl txtReportTitle;
		private System.Windows.Forms.Label label1;
		private EldeNia.Controls.OCDComboControl cboDateType;
		private System.Windows.Forms.Label label2;
		private EldeNia.Controls.OCDCalendar dtpStartDate;
		private System.Windows.Forms.Label lblStartDate;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGridView grvStatus;
		private EldeNia.Controls.OCDCalendar dtpEndDate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkMonthDayOnly;
		private System.Windows.Forms.TabPage tbGroups;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DataGridView grvGroups;
		private System.ComponentModel.IContainer components = null;

		#region " Constructors, Destructors, and Initialization Routines"
		
		/// <summary>
		/// Constructor
		/// </summary>
		public fDateReport(){
			//Required for designer support
			InitializeComponent();
		}
		
		#endregion

		#region " Events Handlers "

		/// <summary>
		/// Form Load
		/// </summary>
		private void fDateReport_Load(object sender, System.EventArgs e) {

			this.InitialFormSize = string.Format("{0},{1}", 478, 600);

			// The grids must be bound before handleAdvancedFilterIndicator runs, because it reads
			// their checkbox cells.
			fillCombos();
			fillStatuses();
			fillGroups();
			// The designer sets both calendars to DateTime(0), which equals DateTime.MinValue, the
			// value btnPrint_Click rejects; starting them at today makes a first Print valid.
			dtpStartDate.Value = System.DateTime.Today;
			dtpEndDate.Value = System.DateTime.Today;

			handleAdvancedFilterIndicator();

			return;
		}

		/// <summary>
		/// Print
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e) {

			// Checks run in order and stop at the first failure, so only one message is shown per
			// click.
			if (cboDateType.SelectedIndex < 0) {
				_App.WinUtils.MessageOK("Please select a date type first","Error");
			} else if (dtpStartDate.Value == DateTime.MinValue) {
				_App.WinUtils.MessageOK("Please select a start date first","Error");
			} else if (dtpEndDate.Value == DateTime.MinValue) {
				_App.WinUtils.MessageOK("Please select an end date first","Error");
			} else {
				// Switches back to the criteria tab and shows the wait cursor while the query and
				// report build run.
				tabMain.SelectedTab = tbCriteria;
				this.Cursor = Cursors.WaitCursor;

				// The status and group filters are passed as comma-separated id lists; an empty
				// list means nothing was checked, which the form labels as the same as all
				// selected.
				_dt = _App.PersonManager.DateManager.DateReport(Convert.ToInt32(cboDateType.SelectedValue),
					dtpStartDate.Value,dtpEndDate.Value,getSelectedStatuses(true),getSelectedGroups(true),chkMonthDayOnly.Checked);

				if (chkPDF.Checked) {
					runReportPDF();
				} else {
					runReport();
				}
				this.Cursor = Cursors.Default;
			}
			return;
		}

		private void runReport() {

			// HTML report path: builds the page in a StringBuilder, writes it to DateReport.htm
			// under the application path and shows it. i counts cells placed into the two-column
			// layout and icount counts people for the footer.
			StringBuilder sb = new StringBuilder(1000);
			int i = 0;
			int icount = 0;
			string _dateType = cboDateType.Text;
			int _dateTypeId = Convert.ToInt32(cboDateType.SelectedValue);
			string printFile = string.Empty;
			string reportFile = string.Empty;
			string reportTitle = txtReportTitle.Text.Trim();
			// A typed title is used as is. Otherwise one is built from the date type and the
			// range. For example, with month-day only checked and a range of March 5 to March 20,
			// it reads "X between 3/5 and 3/20", where X is the combo text. Equal start and end
			// values collapse to "X on 3/5".
			if (reportTitle.Length == 0) {

				if (chkMonthDayOnly.Checked) {
					// DateTime.Equals compares the full value, including time of day, so the "on"
					// form appears only when both calendars hold the identical value.
					if (dtpStartDate.Value.Equals(dtpEndDate.Value)) {
						reportTitle = string.Format("{0} on {1}/{2}", cboDateType.Text, dtpStartDate.Value.Month, 
							dtpStartDate.Value.Day);
					} else {
						reportTitle = string.Format("{0} between {1}/{2} and {3}/{4}", cboDateType.Text, dtpStartDate.Value.Month, 
							dtpStartDate.Value.Day, dtpEndDate.Value.Month, dtpEndDate.Value.Day);
					}
				} else {
					if (dtpStartDate.Value.Equals(dtpEndDate.Value)) {
						reportTitle = string.Format("{0} on {1}", cboDateType.Text, dtpStartDate.Value.ToShortDateString());
					} else {
						reportTitle = string.Format("{0} between {1} and {2}", cboDateType.Text, dtpStartDate.Value.ToShortDateString(), 
							dtpEndDate.Value.ToShortDateString());
					}
				}
			}
			// The printed date is appended to the title after an HTML break tag, so it shows on a
			// second caption line.
			if (chkPrintedDate.Checked) reportTitle = string.Format("{0}{1}{2}", reportTitle, "</br>", System.DateTime.Today.ToShortDateString());

			//Report Caption
			_App.ReportUtils.SetCaption(sb,reportTitle);

			// Two equal 50-wide columns, matching the 50% cells written below; the same list is
			// reused for the blank and bold separator lines.
			ArrayList widths = new ArrayList();
			widths.Add(50);
			widths.Add(50);
			_App.ReportUtils.InsertBoldLine(sb,widths);
			_App.ReportUtils.InsertBoldLine(sb,widths);

			try {

				//Loop through cursor function
				foreach (DataRow dr in _dt.Rows) {

					//Store the columns in local variables
					int personId = Convert.ToInt32(dr[0].ToString());
					// The first column of each result row holds the person id.
					icount++;

					// The address and contact flags decide how much detail GetFormattedPerson
					// returns; "~" and newlines in its text become HTML breaks when the cell is
					// written.
					string formattedPerson = _App.PersonManager.GetFormattedPerson(personId,chkAddress.Checked,chkContact.Checked);

					// In month-day mode the most recent date is reduced to a zero-padded month and
					// day, so March 5 prints as "03/05". Otherwise the raw value is appended as
					// GetMostRecentDate returns it.
					if (chkMonthDayOnly.Checked) {
						DateTime d1 = Convert.ToDateTime(_App.PersonManager.DateManager.GetMostRecentDate(personId, _dateTypeId));
						string month = d1.Month.ToString("00");
						string day = d1.Day.ToString("00");
						formattedPerson += string.Format("{0}: {1}/{2}", _dateType, month, day);
					} else {
						formattedPerson += string.Format("{0}: {1}", _dateType, _App.PersonManager.DateManager.GetMostRecentDate(personId, _dateTypeId));
					}

					//Insert row
					if((i % 2) == 0) {
						if (i > 0) sb.AppendFormat("</tr>{0}",Environment.NewLine);
						sb.AppendFormat("<tr>{0}",Environment.NewLine);
						sb.Append("<td width='50%'>");
						sb.AppendFormat("{0}", formattedPerson.Replace("~", "</br>").Replace(Environment.NewLine, "</br>"));
						sb.AppendFormat("</td>{0}", Environment.NewLine);
					} else {
						sb.Append("<td width='50%'>");
						sb.AppendFormat("{0}", formattedPerson.Replace("~", "</br>").Replace(Environment.NewLine, "</br>"));
						sb.AppendFormat("</td>{0}", Environment.NewLine);
						sb.AppendFormat("</tr>{0}",Environment.NewLine);
					}
					i++;

				}
				// An odd count leaves the last row with one cell, so a blank right cell is added
				// and the row is closed. For example, 3 people give a full first row and a second
				// row of person plus blank.
				if ((i % 2) != 0) {
					sb.AppendFormat("<td>&nbsp;{0}",Environment.NewLine);
					sb.AppendFormat("</td>{0}",Environment.NewLine);
					sb.AppendFormat("</tr>{0}",Environment.NewLine);
				}
				//Footer
				_App.ReportUtils.InsertBlankLine(sb,widths,string.Empty);

				//Insert the footer
				sb.AppendFormat("<tr>{0}",Environment.NewLine);
				sb.Append("<td width='50%'>");
				// The footer uses the singular only for exactly one person; zero prints "0
				// People".
				if (icount == 1) {
					sb.AppendFormat("{0} Person", icount);
				} else {
					sb.AppendFormat("{0} People", icount);
				}
				sb.AppendFormat("</td>{0}",Environment.NewLine);
				sb.AppendFormat("<td>&nbsp;{0}",Environment.NewLine);
				sb.AppendFormat("</td>{0}",Environment.NewLine);
				sb.AppendFormat("</tr>{0}",Environment.NewLine);

				_App.ReportUtils.InsertBoldLine(sb,widths);

				// The HTML file path is fixed, so each run overwrites the previous report.
				reportFile = string.Format("{0}DateReport.htm", _App.WinUtils.AppPath);

			} catch (Exception ex) {
				_App.ErrorLog.LogError(string.Format("{0}.PrintReport",this.Name), ex.ToString(), true);
			}

			//Write the report
			_App.ReportUtils.StreamToDisk(sb, reportFile, this.Name);
			
			//Call in the report
			if (i > 0) {
				_App.ReportUtils.Show(reportFile,reportTitle);
			} else {
				_App.WinUtils.MessageOK("No Person matched these criteria", "Results");
			}

		}

		private void runReportPDF() {

			// PDF report path: writes ContactReport.pdf under the application path through
			// iTextSharp, with the table built by loadDocument, and opens it with the system's
			// default PDF handler. The title is built by the same rules as in runReport.
			StringBuilder sb = new StringBuilder(1000);
			int i = 0;
			string _dateType = cboDateType.Text;
			int _dateTypeId = Convert.ToInt32(cboDateType.SelectedValue);
			string printFile = string.Empty;

			string reportFile = reportFile = string.Format("{0}ContactReport.pdf", _App.WinUtils.AppPath);

			string reportTitle1 = string.Format("{0}", txtReportTitle.Text.Trim());
			if (reportTitle1.Length == 0) {
				if (chkMonthDayOnly.Checked) {
					if (dtpStartDate.Value.Equals(dtpEndDate.Value)) {
						reportTitle1 = string.Format("{0} on {1}/{2}", cboDateType.Text, dtpStartDate.Value.Month, 
							dtpStartDate.Value.Day);
					} else {
						reportTitle1 = string.Format("{0} between {1}/{2} and {3}/{4}", cboDateType.Text, dtpStartDate.Value.Month, 
							dtpStartDate.Value.Day, dtpEndDate.Value.Month, dtpEndDate.Value.Day);
					}
				} else {
					if (dtpStartDate.Value.Equals(dtpEndDate.Value)) {
						reportTitle1 = string.Format("{0} on {1}", cboDateType.Text, dtpStartDate.Value.ToShortDateString());
					} else {
						reportTitle1 = string.Format("{0} between {1} and {2}", cboDateType.Text, dtpStartDate.Value.ToShortDateString(), 
							dtpEndDate.Value.ToShortDateString());
					}
				}
			}
			//Report Caption
			string reportTitle2 = string.Empty;
			// The printed date goes into a separate second title rather than a break tag, because
			// loadDocument renders it as its own header cell.
			if (chkPrintedDate.Checked) reportTitle2 = string.Format("Printed: {0}",System.DateTime.Today.ToShortDateString());

			//Count the rows
			i = _dt.Rows.Count;

			// Letter-sized pages with 10-point margins on every side.
			Document document = new Document(PageSize.Letter, 10, 10, 10, 10);
			try {
				//Delete the document if it exists
				if (File.Exists(reportFile)) File.Delete(reportFile);

				//Initiate the PDFWriter
				PdfWriter.GetInstance(document, new FileStream(reportFile, FileMode.Create));

				//Open the document
				document.Open();

				//Draw the document
				loadDocument(document, reportTitle1, reportTitle2, _dateType, _dateTypeId);

			} catch (Exception ex) {
				_App.ErrorLog.LogError(string.Format("{0}.PrintReport",this.Name), ex.ToString(), true);
				// On a failure while opening or drawing, the error is logged and the method
				// returns before the document is closed or shown.
				return;
			}

			document.Close();

			string msg;
			// This message is shown only when there are no rows, so in practice it reads "0
			// Contacts Listed".
			if (i == 1) {
				msg = string.Format("{0} Contact Listed", i).ToString();
			} else {
				msg = string.Format("{0} Contacts Listed", i).ToString();
			}
			if (i > 0) {
				try {
					// Opening the path lets the operating system pick the viewer; any failure to
					// launch it is turned into a message box.
					System.Diagnostics.Process.Start(reportFile);
				} catch {
					_App.WinUtils.MessageOK("There was an error displaying the file", "Error in PDF display");
				}
			} else {
				_App.WinUtils.MessageOK(msg, "Results");
			}

		}

		/// <summary>
		/// Draws the whole report as one two-column iTextSharp Table. The table holds a grey
		/// 14-point title row, a 12-point second title row, one 10-point cell per person and a
		/// full-width count footer. Exceptions are written to standard error and do not stop the
		/// caller.
		/// </summary>
		private void loadDocument(Document document, string reportTitle1, string reportTitle2, string dateType, int dateTypeId) {

			int cols = 2;
			int thisPersonId;
			int icount = 0;

			try {

				//Build the table
				PdfPTable globalTable = new PdfPTable(cols);

				Cell cell;
				// Widths of 50 and 50 split the page evenly, and a Width of 100 makes the table
				// span the full page width.
				Table table = new Table(2);
				int[] widths1 = { 50, 50 };
				table.SetWidths(widths1);
				table.Cellpadding = 2;
				table.Width = 100;
				table.Border = 0;
				table.DefaultVerticalAlignment = Element.ALIGN_TOP;

				//Add a header to the table - Title 1
				cell = new Cell(new Phrase(reportTitle1, FontFactory.GetFont("Helvetica", 14))); 
				cell.Header = true;
				cell.Colspan = 2;
				cell.Header = true;
				cell.Border = 0;
				cell.HorizontalAlignment = Element.ALIGN_CENTER;
				cell.BackgroundColor = new iTextSharp.text.BaseColor(192, 192, 192); 
				table.AddCell(cell); 

				//Add a header to the table - Title 2
				cell = new Cell(new Phrase(reportTitle2, FontFactory.GetFont("Helvetica", 12))); 
				cell.Header = true;
				cell.Colspan = 2;
				cell.Border = 0;
				cell.HorizontalAlignment = Element.ALIGN_CENTER;
				table.AddCell(cell); 
				// Ends the header rows, so iTextSharp can repeat both title rows when the table
				// runs onto more pages.
				table.EndHeaders(); 

				table.DefaultCellBorderWidth = 1; 
				table.DefaultRowspan = 1;

				//Detail - Rows of data follow
				foreach (DataRow dr in _dt.Rows) {
					thisPersonId = Convert.ToInt32(dr[0].ToString());
					icount++;

					//Display Name and Record Number
					var formattedPerson = _App.PersonManager.GetFormattedPerson(thisPersonId, chkAddress.Checked, chkContact.Checked);
					// Unlike the HTML path, the date is appended exactly as GetMostRecentDate
					// returns it, whatever the month-day setting.
					formattedPerson += string.Format("{0}: {1}", dateType, _App.PersonManager.DateManager.GetMostRecentDate(thisPersonId, dateTypeId));

					//Create the cell
					cell = new Cell(new Phrase(string.Format("{0}", formattedPerson.Replace("~",Environment.NewLine)), FontFactory.GetFont("Helvetica", 10)));
					cell.HorizontalAlignment = Element.ALIGN_LEFT;
					// Cells without a colspan fill the two columns left to right, so each pair of
					// people shares a row.
					table.AddCell(cell);

				}

				// An odd count gets an empty filler cell, so the two-column footer starts on a
				// fresh row. For example, 3 people give two full rows and then the footer.
				if ((icount % 2) != 0) {
					cell = new Cell(new Phrase(string.Empty, FontFactory.GetFont("Helvetica", 10)));
					cell.HorizontalAlignment = Element.ALIGN_LEFT;
					table.AddCell(cell);
				}

				if (icount == 1) {
					cell = new Cell(new Phrase(string.Format("{0} Person Listed", icount), FontFactory.GetFont("Helvetica", 10)));
				} else {
					cell = new Cell(new Phrase(string.Format("{0} People Listed", icount), FontFactory.GetFont("Helvetica", 10)));
				}
				cell.HorizontalAlignment = Element.ALIGN_LEFT;
				cell.Colspan = 2;
				table.AddCell(cell);

				//Put this data onto the screen
				document.Add(table);


			}
			catch(Exception de){
				System.Console.Error.WriteLine(de.StackTrace);
			}

			return;

		}

		/// <summary>
		/// The form's Tag is the key used to remove it from the application form stack, so Tag must
		/// be set before the form closes.
		/// </summary>
		private void fDateReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			//Remove the form from the stack
			_App.FormStack.RemoveFormFromStack(this.Tag.ToString());
		}

		#endregion

		private void fillCombos() {

			// The data source is cleared before DisplayMember and ValueMember change and is then
			// rebound. SelectedIndex 0 requires the lookup to return at least one row, or the
			// ComboBox throws.
			cboDateType.DataSource = null;
			cboDateType.DisplayMember = "Description";
			cboDateType.ValueMember = "ID";
			cboDateType.DataSource = _App.Lookups.DateType();
			cboDateType.SelectedIndex = 0;

			return;
		}

		private void handleAdvancedFilterIndicator() {

			// The filters tab is formatted one way when no status is checked and another way when
			// any status is checked.
			string selStatuses = getSelectedStatuses(true);
			if (selStatuses.Length == 0) {
				_App.FormUtils.FormatTab(tbFilters, 0);
			} else {
				_App.FormUtils.FormatTab(tbFilters, 1);
			}

			return;
		}

		private void handleGroupsFilterIndicator() {

			string selGroups = getSelectedGroups(true);
			if (selGroups.Length == 0) {
				_App.FormUtils.FormatTab(tbGroups, 0);
			} else {
				_App.FormUtils.FormatTab(tbGroups, 1);
			}

			return;
		}

		/// <summary>
		/// Binds the status lookup to grvStatus with generated columns turned off, so only the
		/// three columns added below appear. The checkbox column binds to a "Selected" field, which
		/// the lookup table must supply.
		/// </summary>
		private void fillStatuses() {
			grvStatus.AllowUserToAddRows = false;
			grvStatus.AllowUserToDeleteRows = false;
			grvStatus.AutoGenerateColumns = false;
			grvStatus.AutoSize = true;
			grvStatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grvStatus.DataSource = _App.Lookups.ChurchStatus();

			DataGridViewColumn column;

			//Setup the Id
			column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = "ID";
			column.Name = "ID"; 
			column.ReadOnly = true;
			column.Width = 65;
			grvStatus.Columns.Add(column);

			//Setup the Checkboxes
			column = new DataGridViewCheckBoxColumn();
			column.DataPropertyName = "Selected";
			column.Name = "Selected"; 
			column.ReadOnly = readOnly;
			column.Width = 65;
			grvStatus.Columns.Add(column);

			//Setup the Descriptions
			column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = "Description";
			column.Name = "Description";
			column.ReadOnly = true;
			column.Width = 250;
			grvStatus.Columns.Add(column);

			grvStatus.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
			grvStatus.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192,255,192);
			grvStatus.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			// The id column stays in the grid for getSelectedStatuses to read even when the
			// setting hides it from view.
			grvStatus.Columns[_StatusIdCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
			_App.FormUtils.StretchLastGridColumn(grvStatus);

		}

		private void fillGroups() {

			// The lookup is copied so the source table is left untouched, and the copy's first row
			// is removed. AcceptChanges turns that deletion into a real removal, so the grid never
			// sees a row in the Deleted state. The lookup must return at least one row, or Rows[0]
			// throws.
			DataTable dt = _App.Lookups.AllGroups(_App.Settings.UserId);
			DataTable dt1 = dt.Copy();
			dt1.Rows[0].Delete();
			dt1.AcceptChanges();

			grvGroups.AllowUserToAddRows = false;
			grvGroups.AllowUserToDeleteRows = false;
			grvGroups.AutoGenerateColumns = false;
			grvGroups.AutoSize = true;
			grvGroups.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grvGroups.DataSource = dt1;

			DataGridViewColumn column;

			//Setup the Id
			column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = "ID";
			column.Name = "ID"; 
			column.ReadOnly = true;
			column.Width = 65;
			grvGroups.Columns.Add(column);

			//Setup the Checkboxes
			column = new DataGridViewCheckBoxColumn();
			column.DataPropertyName = "Selected";
			column.Name = "Selected"; 
			column.ReadOnly = readOnly;
			column.Width = 65;
			grvGroups.Columns.Add(column);

			//Setup the Descriptions
			column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = "Description";
			column.Name = "Description";
			column.ReadOnly = true;
			column.Width = 250;
			grvGroups.Columns.Add(column);

			grvGroups.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
			grvGroups.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			grvGroups.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			// As with statuses, the hidden id column is still read by getSelectedGroups.
			grvGroups.Columns[_GroupIdCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
			_App.FormUtils.StretchLastGridColumn(grvGroups);

		}

		/// <summary>
		/// Joins the checked rows of grvStatus. With numbers true it returns ids separated by
		/// commas, for example "3,7". With numbers false it returns descriptions separated by a
		/// comma and a space, for example "A, B". A checkbox cell with no value counts as
		/// unchecked, and the result is an empty string when nothing is checked.
		/// </summary>
		private string getSelectedStatuses(bool numbers) {

			StringBuilder sb = new StringBuilder(300);
			for (int i = 0 ; i < grvStatus.Rows.Count; i++) {
				if (Convert.ToBoolean(grvStatus.Rows[i].Cells[_StatusCheckedCOL].Value)) {
					if (sb.ToString().Length > 0) sb.Append(",");
					if (numbers) {
						sb.Append(grvStatus.Rows[i].Cells[_StatusIdCOL].Value.ToString());
					} else {
						if (sb.ToString().Length > 0) sb.Append(" ");
						sb.Append(grvStatus.Rows[i].Cells[_StatusDescriptionCOL].Value.ToString());
					}
				}
			}

			return sb.ToString();

		}

		/// <summary>
		/// Same joining rules as getSelectedStatuses, applied to grvGroups with the group column
		/// indexes.
		/// </summary>
		private string getSelectedGroups(bool numbers) {

			StringBuilder sb = new StringBuilder(300);
			for (int i = 0 ; i < grvGroups.Rows.Count; i++) {
				if (Convert.ToBoolean(grvGroups.Rows[i].Cells[_GroupCheckedCOL].Value)) {
					if (sb.ToString().Length > 0) sb.Append(",");
					if (numbers) {
						sb.Append(grvGroups.Rows[i].Cells[_GroupIdCOL].Value.ToString());
					} else {
						if (sb.ToString().Length > 0) sb.Append(" ");
						sb.Append(grvGroups.Rows[i].Cells[_GroupDescriptionCOL].Value.ToString());
					}
				}
			}

			return sb.ToString();

		}

		/// <summary>
		/// CellValidated fires after the user leaves an edited cell, so the tab format follows each
		/// committed checkbox change.
		/// </summary>
		private void grvStatus_CellValidated(object sender, DataGridViewCellEventArgs e) {
			handleAdvancedFilterIndicator();
		}

		private void grvGroups_CellValidated(object sender, DataGridViewCellEventArgs e) {
			handleGroupsFilterIndicator();
		}

		/// <summary>
		/// Disposes designer-created components only on an explicit dispose, and then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDateReport));
			this.btnPrint = new System.Windows.Forms.Button();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tbCriteria = new System.Windows.Forms.TabPage();
			this.chkMonthDayOnly = new System.Windows.Forms.CheckBox();
			this.dtpEndDate = new EldeNia.Controls.OCDCalendar();
			this.label3 = new System.Windows.Forms.Label();
			this.chkPDF = new System.Windows.Forms.CheckBox();
			this.chkContact = new System.Windows.Forms.CheckBox();
			this.chkAddress = new System.Windows.Forms.CheckBox();
			this.chkIncludeName = new System.Windows.Forms.CheckBox();
			this.chkPrintedDate = new System.Windows.Forms.CheckBox();
			this.txtReportTitle = new EldeNia.Controls.OCDTextControl();
			this.label1 = new System.Windows.Forms.Label();
			this.cboDateType = new EldeNia.Controls.OCDComboControl();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpStartDate = new EldeNia.Controls.OCDCalendar();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.tbFilters = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.grvStatus = new System.Windows.Forms.DataGridView();
			this.tbGroups = new System.Windows.Forms.TabPage();
			this.label5 = new System.Windows.Forms.Label();
			this.grvGroups = new System.Windows.Forms.DataGridView();
			this.tabMain.SuspendLayout();
			this.tbCriteria.SuspendLayout();
			this.tbFilters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvStatus)).BeginInit();
			this.tbGroups.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvGroups)).BeginInit();
			this.SuspendLayout();
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPrint.Location = new System.Drawing.Point(12, 526);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 1;
			this.btnPrint.Text = "Print ...";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// tabMain
			// 
			this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabMain.Controls.Add(this.tbCriteria);
			this.tabMain.Controls.Add(this.tbFilters);
			this.tabMain.Controls.Add(this.tbGroups);
			this.tabMain.Location = new System.Drawing.Point(12, 3);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(439, 512);
			this.tabMain.TabIndex = 0;
			// 
			// tbCriteria
			// 
			this.tbCriteria.Controls.Add(this.chkMonthDayOnly);
			this.tbCriteria.Controls.Add(this.dtpEndDate);
			this.tbCriteria.Controls.Add(this.label3);
			this.tbCriteria.Controls.Add(this.chkPDF);
			this.tbCriteria.Controls.Add(this.chkContact);
			this.tbCriteria.Controls.Add(this.chkAddress);
			this.tbCriteria.Controls.Add(this.chkIncludeName);
			this.tbCriteria.Controls.Add(this.chkPrintedDate);
			this.tbCriteria.Controls.Add(this.txtReportTitle);
			this.tbCriteria.Controls.Add(this.label1);
			this.tbCriteria.Controls.Add(this.cboDateType);
			this.tbCriteria.Controls.Add(this.label2);
			this.tbCriteria.Controls.Add(this.dtpStartDate);
			this.tbCriteria.Controls.Add(this.lblStartDate);
			this.tbCriteria.Location = new System.Drawing.Point(4, 22);
			this.tbCriteria.Name = "tbCriteria";
			this.tbCriteria.Padding = new System.Windows.Forms.Padding(3);
			this.tbCriteria.Size = new System.Drawing.Size(431, 486);
			this.tbCriteria.TabIndex = 0;
			this.tbCriteria.Tag = "Basic Criteria";
			this.tbCriteria.Text = "Basic Criteria";
			this.tbCriteria.UseVisualStyleBackColor = true;
			// 
			// chkMonthDayOnly
			// 
			this.chkMonthDayOnly.AutoSize = true;
			this.chkMonthDayOnly.BackColor = System.Drawing.Color.Transparent;
			this.chkMonthDayOnly.Location = new System.Drawing.Point(20, 105);
			this.chkMonthDayOnly.Name = "chkMonthDayOnly";
			this.chkMonthDayOnly.Size = new System.Drawing.Size(221, 17);
			this.chkMonthDayOnly.TabIndex = 6;
			this.chkMonthDayOnly.Text = "Month Day Only (Ie: Birthdays in a month)";
			this.chkMonthDayOnly.UseVisualStyleBackColor = true;
			// 
			// dtpEndDate
			// 
			this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
			this.dtpEndDate.Dirty = true;
			this.dtpEndDate.ForeColor = System.Drawing.Color.Black;
			this.dtpEndDate.Location = new System.Drawing.Point(212, 68);
			this.dtpEndDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpEndDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.ReadOnly = false;
			this.dtpEndDate.Size = new System.Drawing.Size(100, 23);
			this.dtpEndDate.TabIndex = 5;
			this.dtpEndDate.Value = new System.DateTime(0L);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(209, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(52, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "End Date";
			// 
			// chkPDF
			// 
			this.chkPDF.AutoSize = true;
			this.chkPDF.BackColor = System.Drawing.Color.Transparent;
			this.chkPDF.Location = new System.Drawing.Point(337, 191);
			this.chkPDF.Name = "chkPDF";
			this.chkPDF.Size = new System.Drawing.Size(82, 17);
			this.chkPDF.TabIndex = 13;
			this.chkPDF.Text = "PDF Format";
			this.chkPDF.UseVisualStyleBackColor = true;
			// 
			// chkContact
			// 
			this.chkContact.AutoSize = true;
			this.chkContact.BackColor = System.Drawing.Color.Transparent;
			this.chkContact.Location = new System.Drawing.Point(20, 289);
			this.chkContact.Name = "chkContact";
			this.chkContact.Size = new System.Drawing.Size(149, 17);
			this.chkContact.TabIndex = 12;
			this.chkContact.Text = "Include Person\'s Contacts";
			this.chkContact.UseVisualStyleBackColor = true;
			// 
			// chkAddress
			// 
			this.chkAddress.AutoSize = true;
			this.chkAddress.BackColor = System.Drawing.Color.Transparent;
			this.chkAddress.Location = new System.Drawing.Point(20, 257);
			this.chkAddress.Name = "chkAddress";
			this.chkAddress.Size = new System.Drawing.Size(145, 17);
			this.chkAddress.TabIndex = 11;
			this.chkAddress.Text = "Include Person\'s Address";
			this.chkAddress.UseVisualStyleBackColor = true;
			// 
			// chkIncludeName
			// 
			this.chkIncludeName.AutoSize = true;
			this.chkIncludeName.BackColor = System.Drawing.Color.Transparent;
			this.chkIncludeName.Checked = true;
			this.chkIncludeName.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeName.Enabled = false;
			this.chkIncludeName.Location = new System.Drawing.Point(20, 223);
			this.chkIncludeName.Name = "chkIncludeName";
			this.chkIncludeName.Size = new System.Drawing.Size(135, 17);
			this.chkIncludeName.TabIndex = 10;
			this.chkIncludeName.Text = "Include Person\'s Name";
			this.chkIncludeName.UseVisualStyleBackColor = true;
			// 
			// chkPrintedDate
			// 
			this.chkPrintedDate.AutoSize = true;
			this.chkPrintedDate.BackColor = System.Drawing.Color.Transparent;
			this.chkPrintedDate.Checked = true;
			this.chkPrintedDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrintedDate.Location = new System.Drawing.Point(20, 191);
			this.chkPrintedDate.Name = "chkPrintedDate";
			this.chkPrintedDate.Size = new System.Drawing.Size(123, 17);
			this.chkPrintedDate.TabIndex = 9;
			this.chkPrintedDate.Text = "Include Printed Date";
			this.chkPrintedDate.UseVisualStyleBackColor = true;
			// 
			// txtReportTitle
			// 
			this.txtReportTitle.AllowDecimals = true;
			this.txtReportTitle.DecimalPlaces = 2;
			this.txtReportTitle.Location = new System.Drawing.Point(20, 153);
			this.txtReportTitle.MaxLength = 200;
			this.txtReportTitle.Name = "txtReportTitle";
			this.txtReportTitle.NumbersOnly = false;
			this.txtReportTitle.ProperCase = true;
			this.txtReportTitle.RequiredFieldValidation = true;
			this.txtReportTitle.Size = new System.Drawing.Size(399, 20);
			this.txtReportTitle.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(17, 137);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Report Title";
			// 
			// cboDateType
			// 
			this.cboDateType.BackColor = System.Drawing.SystemColors.Window;
			this.cboDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDateType.FormattingEnabled = true;
			this.cboDateType.Location = new System.Drawing.Point(20, 26);
			this.cboDateType.Name = "cboDateType";
			this.cboDateType.ReadOnly = false;
			this.cboDateType.RequiredFieldValidation = false;
			this.cboDateType.Size = new System.Drawing.Size(282, 21);
			this.cboDateType.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(17, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Date Type";
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.BackColor = System.Drawing.Color.Transparent;
			this.dtpStartDate.Dirty = true;
			this.dtpStartDate.ForeColor = System.Drawing.Color.Black;
			this.dtpStartDate.Location = new System.Drawing.Point(20, 68);
			this.dtpStartDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpStartDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.ReadOnly = false;
			this.dtpStartDate.Size = new System.Drawing.Size(100, 23);
			this.dtpStartDate.TabIndex = 3;
			this.dtpStartDate.Value = new System.DateTime(0L);
			// 
			// lblStartDate
			// 
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblStartDate.Location = new System.Drawing.Point(17, 52);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(55, 13);
			this.lblStartDate.TabIndex = 2;
			this.lblStartDate.Text = "Start Date";
			// 
			// tbFilters
			// 
			this.tbFilters.Controls.Add(this.label4);
			this.tbFilters.Controls.Add(this.grvStatus);
			this.tbFilters.Location = new System.Drawing.Point(4, 22);
			this.tbFilters.Name = "tbFilters";
			this.tbFilters.Padding = new System.Windows.Forms.Padding(3);
			this.tbFilters.Size = new System.Drawing.Size(431, 486);
			this.tbFilters.TabIndex = 1;
			this.tbFilters.Tag = "Advanced Filters";
			this.tbFilters.Text = "Advanced Filters";
			this.tbFilters.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(12, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(192, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "No selection is the same as all selected";
			// 
			// grvStatus
			// 
			this.grvStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grvStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvStatus.Location = new System.Drawing.Point(15, 28);
			this.grvStatus.Name = "grvStatus";
			this.grvStatus.Size = new System.Drawing.Size(401, 441);
			this.grvStatus.TabIndex = 11;
			this.grvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvStatus_CellValidated);
			// 
			// tbGroups
			// 
			this.tbGroups.Controls.Add(this.label5);
			this.tbGroups.Controls.Add(this.grvGroups);
			this.tbGroups.Location = new System.Drawing.Point(4, 22);
			this.tbGroups.Name = "tbGroups";
			this.tbGroups.Size = new System.Drawing.Size(431, 486);
			this.tbGroups.TabIndex = 2;
			this.tbGroups.Tag = "Groups";
			this.tbGroups.Text = "Group Filters";
			this.tbGroups.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(12, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(192, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "No selection is the same as all selected";
			// 
			// grvGroups
			// 
			this.grvGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvGroups.Location = new System.Drawing.Point(15, 28);
			this.grvGroups.Name = "grvGroups";
			this.grvGroups.Size = new System.Drawing.Size(402, 441);
			this.grvGroups.TabIndex = 13;
			this.grvGroups.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvGroups_CellValidated);
			// 
			// fDateReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(462, 564);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.tabMain);
			this.formMaximizeBox = false;
			this.formMinimizeBox = false;
			this.formText = "Date Report";
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fDateReport";
			this.ShowIcon = true;
			this.Text = "Date Report";
			this.Load += new System.EventHandler(this.fDateReport_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fDateReport_FormClosing);
			this.Controls.SetChildIndex(this.tabMain, 0);
			this.Controls.SetChildIndex(this.btnPrint, 0);
			this.tabMain.ResumeLayout(false);
			this.tbCriteria.ResumeLayout(false);
			this.tbCriteria.PerformLayout();
			this.tbFilters.ResumeLayout(false);
			this.tbFilters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvStatus)).EndInit();
			this.tbGroups.ResumeLayout(false);
			this.tbGroups.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvGroups)).EndInit();
			this.ResumeLayout(false);
		}

	}
}
