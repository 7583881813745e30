/*
 * Builds a two-column listing of the people in a chosen group, as an HTML page or as a PDF. On
 * load the group-type combo and the status grid are filled; each group-type change reloads the
 * group combo and shows or hides the event date. Print checks the inputs, loads the matching
 * people into _dt, and then calls runReport or runReportPDF. Both of those read _dt and format
 * each person from the ID in column 0. The Advanced Filters tab is re-marked whenever a status
 * cell is validated, showing whether any status is checked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

using OCD = EldeNia;


namespace EldeNia.Reports
{
	public	class fGroupReport : OCD.Forms.fBaseForm
	{
		/// <summary>
		/// Column positions in grvStatus, matching the order fillStatuses adds its columns;
		/// reordering those columns means changing these too.
		/// </summary>
		private const int _StatusIdCOL = 0;
		private const int _StatusCheckedCOL = 1;
		private const int _StatusDescriptionCOL = 2;

		private const int _FontSizeMedium = 10;
		/// <summary>
		/// Filled by btnPrint_Click just before either report method runs; both read it, taking the
		/// person ID from column 0 of each row.
		/// </summary>
		private DataTable _dt;
		private Button btnPrint;
		private TabControl tabMain;
		private TabPage tbCriteria;
		private TabPage tbFilters;
		private CheckBox chkPDF;
		private CheckBox chkContact;
		private CheckBox chkAddress;
		private CheckBox chkIncludeName;
		private CheckBox chkPrintedDate;
		private OCD.Controls.OCDTextControl txtReportTitle;
		private Label label1;
		private OCD.Controls.OCDComboControl cboGroupType;
		private Label label2;
		private OCD.Controls.OCDCalendar dtpStartDate;
		private Label lblStartDate;
		private OCD.Controls.OCDComboControl cboGroup;
		private Label label3;
		private Label label4;
		private DataGridView grvStatus;
		private System.ComponentModel.IContainer components = null;

		public fGroupReport()
		{
			InitializeComponent();
		}

		#region Form Events
		private void fGroupReport_Load(object sender, EventArgs e)
		{
			InitialFormSize = "478,600";
			fillCombos();
			fillStatuses();

			// Runs after fillStatuses so the tab marker reflects the grid's initial Selected
			// values.
			handleAdvancedFilterIndicator();
		}
        
		private void btnPrint_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is chosen, for example when the chosen group type
			// has no groups.
			if (cboGroup.SelectedIndex < 0)
			{
				_App.WinUtils.MessageOK("Please select a group first", "Error");
			}
			else
			{
				// The date is only required when it is shown; its designer value is DateTime(0L),
				// which equals DateTime.MinValue, so MinValue means "not picked".
				if (dtpStartDate.Visible)
				{
					if (dtpStartDate.Value == DateTime.MinValue)
					{
						_App.WinUtils.MessageOK("Please select a valid date first", "Error");
						return;
					}
				}


				tabMain.SelectedTab = tbCriteria;
				this.Cursor = Cursors.WaitCursor;
				// theDate stays empty while the date is unset, and the visibility flag passed
				// alongside tells GroupReport whether dates apply at all.
				string theDate = string.Empty;
				if (dtpStartDate.Value > DateTime.MinValue)
				{
					theDate = dtpStartDate.Value.ToShortDateString();
				}

				// The last argument is a comma-separated list of checked status IDs, or empty when
				// none are checked, which the Filters tab label treats as all statuses.
				_dt = _App.PersonManager.GroupManager.GroupReport(Convert.ToInt32(cboGroup.SelectedValue), dtpStartDate.Visible, theDate, getSelectedStatuses(true));

				if (chkPDF.Checked)
				{
					runReportPDF();
				}
				else
				{
					runReport();
				}

				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Writes an HTML table two people per row: even r starts a row and odd r finishes it.
		/// After the people come a total row and bold rules, then the page is saved as
		/// GroupReport.htm in the application folder and shown. For 3 people, r ends at 3, so the
		/// last row gets a blank filler cell before it is closed.
		/// </summary>
		private void runReport()
        {
            StringBuilder fileContents = new StringBuilder(1000);
			int r = 0;
			int counter = 0;
			string htmPath = string.Empty;
			string reportTitle = txtReportTitle.Text.Trim();

			// An empty title falls back to the group type and group names, e.g. "Youth Bible
			// Study".
			if (reportTitle.Length == 0)
			{
				reportTitle = string.Format("{0} {1}", cboGroupType.Text, cboGroup.Text);
			}

			if (chkPrintedDate.Checked)
			{
				// The HTML break puts the printed date on a second caption line.
				reportTitle = string.Format("{0}{1}{2}", reportTitle, "</br>", DateTime.Today.ToShortDateString());
			}

            _App.ReportUtils.SetCaption(fileContents, reportTitle);

			// Two 50-width columns are handed to the ReportUtils helpers, which use them to lay
			// out rule lines across the table.
			ArrayList columnWidths = new ArrayList();
            columnWidths.Add(50);
            columnWidths.Add(50);

			_App.ReportUtils.InsertBoldLine(fileContents, columnWidths);
			_App.ReportUtils.InsertBoldLine(fileContents, columnWidths);

			try
            {
				string personContact;
				foreach (DataRow rowPerson in _dt.Rows)
				{
					 int personID = Convert.ToInt32(rowPerson[0].ToString());
					 counter++;

					 personContact = _App.PersonManager.GetFormattedPerson(personID, chkAddress.Checked, chkContact.Checked);

					 if ((r % 2) == 0)
					 {
						 if(r > 0)
						 {
							fileContents.AppendFormat("</tr>{0}", Environment.NewLine);
						}
						fileContents.AppendFormat("<tr>{0}", Environment.NewLine);
						fileContents.Append("<td width='50%'>");
						// The formatted person uses "~" and newlines between parts; both become
						// HTML line breaks.
						fileContents.AppendFormat("{0}", personContact.Replace("~", "</br>").Replace(Environment.NewLine, "</br>"));
						fileContents.AppendFormat("</td>{0}", Environment.NewLine);
					}
					else
					{
						fileContents.Append("<td width='50%'>");
						fileContents.AppendFormat("{0}", personContact.Replace("~", "</br>").Replace(Environment.NewLine, "</br>"));
						fileContents.AppendFormat("</td>{0}", Environment.NewLine);

						fileContents.AppendFormat("</tr>{0}", Environment.NewLine);
					}

					r++;
				}

				// An odd r means the last row holds one cell, so a blank cell and the closing tag
				// finish it.
				if ((r % 2) != 0)
				{
					fileContents.AppendFormat("<td>&nbsp;{0}", Environment.NewLine);
					fileContents.AppendFormat("</td>{0}", Environment.NewLine);
					fileContents.AppendFormat("</tr>{0}", Environment.NewLine);
				}

				_App.ReportUtils.InsertBlankLine(fileContents, columnWidths, string.Empty);
				fileContents.AppendFormat("<tr>{0}", Environment.NewLine);
				fileContents.Append("<td width='50%'>");
				// Chooses singular or plural for the total, e.g. "1 Person" but "0 People" or "5
				// People".
				if (counter == 1)
				{
					fileContents.AppendFormat("{0} Person", counter);
				}
				else
				{
					fileContents.AppendFormat("{0} People", counter);
				}
				fileContents.AppendFormat("</td>{0}", Environment.NewLine);
				fileContents.AppendFormat("<td>&nbsp;{0}", Environment.NewLine);
				fileContents.AppendFormat("</td>{0}", Environment.NewLine);
				fileContents.AppendFormat("</tr>{0}", Environment.NewLine);

				_App.ReportUtils.InsertBoldLine(fileContents, columnWidths);

				htmPath = string.Format("{0}GroupReport.htm", _App.WinUtils.AppPath);
			}
			catch (Exception eApplication)
			{
				_App.ErrorLog.LogError(string.Format("{0}.PrintReport", Name), eApplication.ToString(), true);
			}

			_App.ReportUtils.StreamToDisk(fileContents, htmPath, Name);

            // The file is written even with no rows; only the viewer step depends on r.
            if (r > 0)
            {
                _App.ReportUtils.Show(htmPath, reportTitle);
            }
            else
            {
                _App.WinUtils.MessageOK("No Person matched these criteria", "Results");
            }
		} // runReport()

		/// <summary>
		/// Renders the same listing to ContactReport.pdf in the application folder through
		/// iTextSharp. An existing file is deleted first, then loadDocument fills the opened
		/// document. If the file opens and the document is closed, it is launched with
		/// Process.Start when there are rows; otherwise a count message is shown.
		/// </summary>
		private void runReportPDF()
		{
			StringBuilder fileContents = new StringBuilder(1000);

			int r = 0;
			string message = string.Empty;
			string pdfPath;
			pdfPath = pdfPath = string.Format("{0}ContactReport.pdf", _App.WinUtils.AppPath);

			string reportTitle1 = string.Format("{0}", txtReportTitle.Text.Trim());

			if (reportTitle1.Length == 0)
			{
				reportTitle1 = string.Format("{0} {1}", cboGroupType.Text, cboGroup.Text);
			}

			string reportTitle2 = string.Empty;
			if (chkPrintedDate.Checked)
			{
				reportTitle2 = string.Format("Printed: {0}", DateTime.Today.ToShortDateString());
			}

			// The count comes from _dt before the document is built, so the message and the viewer
			// choice do not depend on what loadDocument manages to add.
			r = _dt.Rows.Count;

			Document document = new Document(PageSize.Letter, 10f, 10f, 10f, 10f);
			try
			{
				if (System.IO.File.Exists(pdfPath))
				{
					System.IO.File.Delete(pdfPath);
				}

				PdfWriter.GetInstance(document, new System.IO.FileStream(pdfPath, System.IO.FileMode.Create));
				document.Open();

				loadDocument(document, reportTitle1, reportTitle2);
			}
			catch (Exception eApplication)
			{
				_App.ErrorLog.LogError(string.Format("{0}.PrintReport", Name), eApplication.ToString(), true);
				return;
			}

			document.Close();

			// The message is only displayed when r is 0, so in practice it reads "0 Contacts
			// Listed".
			if (r == 1)
			{
				message = string.Format("{0} Contact Listed", r).ToString();
			}
			else
			{
				message = string.Format("{0} Contacts Listed", r).ToString();
			}

			if (r > 0)
			{
                try
                {
                    // Starting a process on a file path opens it with whatever program the system
                    // associates with PDF files.
                    System.Diagnostics.Process.Start(pdfPath);
                }
				catch
                {
                    _App.WinUtils.MessageOK("There was an error displaying the file", "Error in PDF display");
				}
            }
			else
            {
                _App.WinUtils.MessageOK(message, "Results");
            }

		} // runReportPDF()
        
		/// <summary>
		/// Builds one two-column table: two centred title cells spanning both columns as headers,
		/// then one cell per person filled left to right so people pair up two per row, an empty
		/// filler cell for an odd count, and a spanning total. Exceptions are only written to
		/// standard error, so the caller still closes whatever was added.
		/// </summary>
		void loadDocument(Document document, string reportTitle1, string reportTitle2)
		{
			int numberOfColumns = 2;
			int counter = 0;

			try
			{
				PdfPTable table = new PdfPTable(numberOfColumns);
				Cell cell;

				// 1. Build main table
				Table mainTable = new Table(2);
				int[] colWidths = {50, 50};

				mainTable.SetWidths(colWidths);
                mainTable.Cellpadding = 2;
                // Width is a percentage of the available page width, so the table spans the full
                // area inside the 10-point margins.
                mainTable.Width = 100;
                mainTable.Border = Table.NO_BORDER;
                mainTable.DefaultVerticalAlignment = Element.ALIGN_TOP;

                // Title Line 1
                cell = new Cell(new Phrase(reportTitle1, FontFactory.GetFont(FontFactory.HELVETICA, 14)));
				cell.Header = true;
				cell.Colspan = 2;
                cell.Header = true;
                cell.Border = Table.NO_BORDER;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.BackgroundColor = new iTextSharp.text.BaseColor(192, 192, 192);

    			mainTable.AddCell(cell);

				// Title Line 2
    			cell = new Cell(new Phrase(reportTitle2, FontFactory.GetFont(FontFactory.HELVETICA, 12)));
                cell.Header = true;
                cell.Colspan = 2;
                cell.Border = Table.NO_BORDER;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;

                mainTable.AddCell(cell);

				// Marks the two title rows as the header block, which the table repeats at the top
				// of each new page.
				mainTable.EndHeaders();

				mainTable.DefaultCellBorderWidth = 1f;
                mainTable.DefaultRowspan = 1;
					
				string personContact;
				foreach(DataRow rowPerson in _dt.Rows)
				{
					int personID = Convert.ToInt32(rowPerson[0].ToString());
					counter++;
					
					personContact = _App.PersonManager.GetFormattedPerson(personID, chkAddress.Checked, chkContact.Checked);

					// "~" separators become real line breaks inside the PDF phrase.
					cell = new Cell(new Phrase(string.Format("{0}", personContact.Replace("~", Environment.NewLine)), FontFactory.GetFont(FontFactory.HELVETICA, 10)));
					cell.HorizontalAlignment = Element.ALIGN_LEFT;
					mainTable.AddCell(cell);
				}

				// Pads an odd count so the total row that follows starts on its own row instead of
				// filling the empty right-hand cell.
				if ((counter % 2) != 0)
				{
					cell = new Cell(new Phrase(string.Empty, FontFactory.GetFont(FontFactory.HELVETICA, 10)));
					cell.HorizontalAlignment = Element.ALIGN_LEFT;
					mainTable.AddCell(cell);
				}

				// total
				if (counter == 1)
				{
					cell = new Cell(new Phrase(string.Format("{0} Person Listed", counter), FontFactory.GetFont(FontFactory.HELVETICA, 10)));
				}
				else
				{
					cell = new Cell(new Phrase(string.Format("{0} People Listed", counter), FontFactory.GetFont(FontFactory.HELVETICA, 10)));
				}
				cell.HorizontalAlignment = Element.ALIGN_LEFT;
				cell.Colspan = 2;
				mainTable.AddCell(cell);

				document.Add(mainTable);
			
			}
			catch (Exception ex)
			{
				System.Console.Error.WriteLine(ex.StackTrace);
			}
		} // loadDocument()


		private void fGroupReport_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The form's Tag is the key under which the form stack tracks this window.
			_App.FormStack.RemoveFormFromStack(this.Tag.ToString());
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Shows the event date only for group types that use dates, and pre-fills it with the last
		/// date stored in settings.
		/// </summary>
		private void setDatesBasedOnGroupType()
		{
			bool usesDates = _App.PersonManager.GroupManager.GroupTypeHasDates(Convert.ToInt32(cboGroupType.SelectedValue));
			lblStartDate.Visible = usesDates;
			dtpStartDate.Visible = usesDates;

			if (dtpStartDate.Visible)
			{
				dtpStartDate.Value = _App.Settings.LastDateAdded;
			}
		} // setDatesBasedOnGroupType()

		/// <summary>
		/// The DataSource is cleared before the display and value members change, then rebound;
		/// index 0 is selected first so a selection exists even when no last-used type is stored.
		/// </summary>
		private void fillCombos()
		{
			cboGroupType.DataSource = null;
			cboGroupType.DisplayMember = "Description";
			cboGroupType.ValueMember = "ID";
			cboGroupType.DataSource = _App.Lookups.GroupType();
			cboGroupType.SelectedIndex = 0;

			if (_App.Settings.LastGroupTypeAdded > 0)
			{
				cboGroupType.SelectedValue = _App.Settings.LastGroupTypeAdded.ToString();
			}
		}

		/// <summary>
		/// Groups are looked up per user and group type; the first group is selected, then the
		/// last-used group if one is stored.
		/// </summary>
		private void setGroups()
		{
			cboGroup.DataSource = _App.Lookups.Group(_App.Settings.UserId, Convert.ToInt32(cboGroupType.SelectedValue));
			cboGroup.DisplayMember = "Description";
			cboGroup.ValueMember = "ID";

			if (cboGroup.Items.Count > 0)
			{
				cboGroup.SelectedIndex = 0;

				if (_App.Settings.LastGroupAdded > 0)
				{
					 cboGroup.SelectedValue = _App.Settings.LastGroupAdded.ToString();
				}
			}
		}

		/// <summary>
		/// Reloads the groups and then shows or hides the date for the new type.
		/// </summary>
		private void cboGroupType_SelectedIndexChanged(object sender, EventArgs e)
		{
			setGroups();
			setDatesBasedOnGroupType();
		}

		/// <summary>
		/// Passes 1 to FormatTab when any status is checked and 0 otherwise, so the tab shows
		/// whether a filter is active.
		/// </summary>
		private void handleAdvancedFilterIndicator()
		{
			string statuses = getSelectedStatuses(true);
			if (statuses.Length == 0)
			{
				_App.FormUtils.FormatTab(tbFilters, 0);
			}
			else
			{
				_App.FormUtils.FormatTab(tbFilters, 1);
			}
		} // handleAdvancedFilterIndicator()
		#endregion

		#region Grid Handling
		/// <summary>
		/// Columns are added by hand because AutoGenerateColumns is off; they bind to the ID,
		/// Selected and Description fields of the status lookup, in the order the _Status constants
		/// expect.
		/// </summary>
		private void fillStatuses()
		{
			grvStatus.AllowUserToAddRows = false;
			grvStatus.AllowUserToDeleteRows = false;
			grvStatus.AutoGenerateColumns = false;
			grvStatus.AutoSize = true;
			grvStatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grvStatus.DataSource = _App.Lookups.ChurchStatus();


			DataGridViewColumn column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = "ID";
			column.Name = "ID";
			column.ReadOnly = true;
			column.Width = 65;

			grvStatus.Columns.Add(column);

			column = new DataGridViewCheckBoxColumn();
			column.DataPropertyName = "Selected";
			column.Name = "Selected";
			column.ReadOnly = this.readOnly;
			column.Width = 65;
			grvStatus.Columns.Add(column);

			column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = "Description";
			column.Name = "Description";
			column.ReadOnly = true;
			column.Width = 250;
			grvStatus.Columns.Add(column);

			grvStatus.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
			grvStatus.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192); // light green
			grvStatus.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

			grvStatus.Columns[_StatusIdCOL].Visible = _App.Settings.ShowRecordIdsInGrids;

			_App.FormUtils.StretchLastGridColumn(grvStatus);
		}

		/// <summary>
		/// Walks the grid and joins the checked rows. With numbers true the result is IDs such as
		/// "3,7"; with false it is descriptions, where the second check adds a space after the
		/// comma, giving "Member, Visitor". Nothing checked gives an empty string.
		/// </summary>
		private string getSelectedStatuses(bool numbers)
		{
			StringBuilder sb = new StringBuilder(300);

			for (int i = 0; i < grvStatus.Rows.Count; i++)
			{
				if (Convert.ToBoolean(grvStatus.Rows[i].Cells[_StatusCheckedCOL].Value))
				{
					if (sb.ToString().Length > 0)
					{
						sb.Append(",");
					}

					if (numbers)
					{
						sb.Append(grvStatus.Rows[i].Cells[_StatusIdCOL].Value.ToString());
					}
					else
					{
						if (sb.ToString().Length > 0)
						{
							sb.Append(" ");
						}

						sb.Append(grvStatus.Rows[i].Cells[_StatusDescriptionCOL].Value.ToString());
					}
				}
			}

			return sb.ToString();
		} // getSelectedStatuses()

		/// <summary>
		/// CellValidated fires when focus leaves a cell, so a checkbox click updates the tab marker
		/// once the user moves off that cell.
		/// </summary>
		private void grvStatus_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			handleAdvancedFilterIndicator();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
				
			base.Dispose(disposing);
	   }
       
		/// <summary>
		/// Designer layout: creates the controls, places them on the two tabs, and wires Print,
		/// group-type change, status-cell validation, Load and FormClosing to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fGroupReport));
			this.btnPrint = new System.Windows.Forms.Button();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tbCriteria = new System.Windows.Forms.TabPage();
			this.chkPDF = new System.Windows.Forms.CheckBox();
			this.chkContact = new System.Windows.Forms.CheckBox();
			this.chkAddress = new System.Windows.Forms.CheckBox();
			this.chkIncludeName = new System.Windows.Forms.CheckBox();
			this.chkPrintedDate = new System.Windows.Forms.CheckBox();
			this.txtReportTitle = new EldeNia.Controls.OCDTextControl();
			this.label1 = new System.Windows.Forms.Label();
			this.cboGroupType = new EldeNia.Controls.OCDComboControl();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpStartDate = new EldeNia.Controls.OCDCalendar();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.cboGroup = new EldeNia.Controls.OCDComboControl();
			this.label3 = new System.Windows.Forms.Label();
			this.tbFilters = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.grvStatus = new System.Windows.Forms.DataGridView();
			this.tabMain.SuspendLayout();
			this.tbCriteria.SuspendLayout();
			this.tbFilters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPrint.Location = new System.Drawing.Point(12, 526);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 13;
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
			this.tabMain.Location = new System.Drawing.Point(12, 3);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(439, 512);
			this.tabMain.TabIndex = 14;
			// 
			// tbCriteria
			// 
			this.tbCriteria.Controls.Add(this.chkPDF);
			this.tbCriteria.Controls.Add(this.chkContact);
			this.tbCriteria.Controls.Add(this.chkAddress);
			this.tbCriteria.Controls.Add(this.chkIncludeName);
			this.tbCriteria.Controls.Add(this.chkPrintedDate);
			this.tbCriteria.Controls.Add(this.txtReportTitle);
			this.tbCriteria.Controls.Add(this.label1);
			this.tbCriteria.Controls.Add(this.cboGroupType);
			this.tbCriteria.Controls.Add(this.label2);
			this.tbCriteria.Controls.Add(this.dtpStartDate);
			this.tbCriteria.Controls.Add(this.lblStartDate);
			this.tbCriteria.Controls.Add(this.cboGroup);
			this.tbCriteria.Controls.Add(this.label3);
			this.tbCriteria.Location = new System.Drawing.Point(4, 22);
			this.tbCriteria.Name = "tbCriteria";
			this.tbCriteria.Padding = new System.Windows.Forms.Padding(3);
			this.tbCriteria.Size = new System.Drawing.Size(431, 486);
			this.tbCriteria.TabIndex = 0;
			this.tbCriteria.Tag = "Basic Criteria";
			this.tbCriteria.Text = "Basic Criteria";
			this.tbCriteria.UseVisualStyleBackColor = true;
			// 
			// chkPDF
			// 
			this.chkPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkPDF.AutoSize = true;
			this.chkPDF.BackColor = System.Drawing.Color.Transparent;
			this.chkPDF.Location = new System.Drawing.Point(337, 206);
			this.chkPDF.Name = "chkPDF";
			this.chkPDF.Size = new System.Drawing.Size(82, 17);
			this.chkPDF.TabIndex = 22;
			this.chkPDF.Text = "PDF Format";
			this.chkPDF.UseVisualStyleBackColor = true;
			// 
			// chkContact
			// 
			this.chkContact.AutoSize = true;
			this.chkContact.BackColor = System.Drawing.Color.Transparent;
			this.chkContact.Location = new System.Drawing.Point(20, 304);
			this.chkContact.Name = "chkContact";
            this.chkContact.Size = new System.Drawing.Size(149, 17);
            this.chkContact.TabIndex = 25;
			this.chkContact.Text = "Include Person's Contacts";
			this.chkContact.UseVisualStyleBackColor = true;
			// 
			// chkAddress
			// 
			this.chkAddress.AutoSize = true;
			this.chkAddress.BackColor = System.Drawing.Color.Transparent;
			this.chkAddress.Location = new System.Drawing.Point(20, 272);
			this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(145, 17);
            this.chkAddress.TabIndex = 24;
			this.chkAddress.Text = "Include Person's Address";
			this.chkAddress.UseVisualStyleBackColor = true;
			// 
			// chkIncludeName
			// 
			this.chkIncludeName.AutoSize = true;
			this.chkIncludeName.BackColor = System.Drawing.Color.Transparent;
			this.chkIncludeName.Checked = true;
			this.chkIncludeName.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeName.Enabled = false;
			this.chkIncludeName.Location = new System.Drawing.Point(20, 238);
			this.chkIncludeName.Name = "chkIncludeName";
            this.chkIncludeName.Size = new System.Drawing.Size(135, 17);
            this.chkIncludeName.TabIndex = 23;
			this.chkIncludeName.Text = "Include Person's Name";
			this.chkIncludeName.UseVisualStyleBackColor = true;
			// 
			// chkPrintedDate
			// 
			this.chkPrintedDate.AutoSize = true;
			this.chkPrintedDate.BackColor = System.Drawing.Color.Transparent;
			this.chkPrintedDate.Checked = true;
			this.chkPrintedDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrintedDate.Location = new System.Drawing.Point(20, 206);
			this.chkPrintedDate.Name = "chkPrintedDate";
            this.chkPrintedDate.Size = new System.Drawing.Size(123, 17);
            this.chkPrintedDate.TabIndex = 21;
			this.chkPrintedDate.Text = "Include Printed Date";
			this.chkPrintedDate.UseVisualStyleBackColor = true;
			// 
			// txtReportTitle
			// 
			this.txtReportTitle.AllowDecimals = true;
			this.txtReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtReportTitle.DecimalPlaces = 2;
			this.txtReportTitle.Location = new System.Drawing.Point(20, 168);
			this.txtReportTitle.MaxLength = 200;
			this.txtReportTitle.Name = "txtReportTitle";
			this.txtReportTitle.NumbersOnly = false;
			this.txtReportTitle.ProperCase = true;
			this.txtReportTitle.RequiredFieldValidation = true;
			this.txtReportTitle.Size = new System.Drawing.Size(399, 20);
			this.txtReportTitle.TabIndex = 20;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(17, 152);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Report Title";
			// 
			// cboGroupType
			// 
			this.cboGroupType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboGroupType.BackColor = System.Drawing.SystemColors.Window;
			this.cboGroupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGroupType.FormattingEnabled = true;
			this.cboGroupType.Location = new System.Drawing.Point(20, 26);
			this.cboGroupType.Name = "cboGroupType";
			this.cboGroupType.ReadOnly = false;
			this.cboGroupType.RequiredFieldValidation = false;
			this.cboGroupType.Size = new System.Drawing.Size(399, 21);
			this.cboGroupType.TabIndex = 14;
			this.cboGroupType.SelectedIndexChanged += new System.EventHandler(this.cboGroupType_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(17, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Group Type";
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.BackColor = System.Drawing.Color.Transparent;
			this.dtpStartDate.Dirty = true;
			this.dtpStartDate.ForeColor = System.Drawing.Color.Black;
			this.dtpStartDate.Location = new System.Drawing.Point(20, 116);
			this.dtpStartDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpStartDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.ReadOnly = false;
			this.dtpStartDate.Size = new System.Drawing.Size(100, 23);
			this.dtpStartDate.TabIndex = 18;
			this.dtpStartDate.Value = new System.DateTime(0L);
			// 
			// lblStartDate
			// 
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblStartDate.Location = new System.Drawing.Point(17, 100);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(61, 13);
			this.lblStartDate.TabIndex = 17;
			this.lblStartDate.Text = "Event Date";
			// 
			// cboGroup
			// 
			this.cboGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGroup.FormattingEnabled = true;
			this.cboGroup.Location = new System.Drawing.Point(20, 65);
			this.cboGroup.Name = "cboGroup";
			this.cboGroup.ReadOnly = false;
			this.cboGroup.RequiredFieldValidation = false;
			this.cboGroup.Size = new System.Drawing.Size(399, 21);
			this.cboGroup.TabIndex = 16;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(17, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "Group";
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
			this.grvStatus.Size = new System.Drawing.Size(397, 441);
			this.grvStatus.TabIndex = 11;
			this.grvStatus.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvStatus_CellValidated);
			// 
			// fGroupReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(462, 564);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.tabMain);
			this.formText = "Group Report";
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fGroupReport";
			this.ShowIcon = true;
			this.Text = "Group Report";
			this.Load += new System.EventHandler(this.fGroupReport_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fGroupReport_FormClosing);
			this.Controls.SetChildIndex(this.tabMain, 0);
			this.Controls.SetChildIndex(this.btnPrint, 0);
			this.tabMain.ResumeLayout(false);
			this.tbCriteria.ResumeLayout(false);
			this.tbCriteria.PerformLayout();
			this.tbFilters.ResumeLayout(false);
			this.tbFilters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvStatus)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
