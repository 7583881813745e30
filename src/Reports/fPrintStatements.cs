/*
 * Lists contributors in two grids for the chosen year and contribution date range, and prints
 * statements, mailing labels or a CSV export for the rows selected in the active tab. Both grid
 * queries get the same year, the "PrintedStatement" group id and the date range. On load the year
 * combo is filled first, because both grid fills read its selected item; after that only Refresh
 * reloads the grids. Print, Export and Mailing Labels each act on the active tab's grid and refuse
 * to run when no rows are selected. Statement and label runs read the giving unit id from column 0
 * and skip ids already handled, using one dictionary that each run clears first.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using EldeNia.Classes;
using EldeNia.Controls;
using EldeNia.Forms;

using OCDBusinessData;

namespace EldeNia.Reports
{
	public class fPrintStatements : fBaseForm
	{
		#region Member Variables

		#region column positions
		/// <summary>
		/// Grid column 0 holds the giving unit id that every statement and label run reads; hiding
		/// it only changes Visible, so the value is still there.
		/// </summary>
		private const int _GivingUnitIdCol = 0;
		private const int _PersonIdCol = 1;
		#endregion
		#endregion

		#region Build-in Stuff
		private TabControl tcPrinting;
		private TabPage tabNonEmail;
		private TabPage tabPrintedRequest;
		private DataGridView grvNoEmail;
		private DataGridView grvRequested;
		private Button btnPrint;
		private Button btnExport;
		private OCDComboControl cboYear;
		private Label label1;
		private Label lblRowCount;
		private Button btnMailingLabels;
		private CheckBox chkDymo;
		private Label label2;
		private OCDCalendar dtpContributedSince;
		private Label label3;
		private OCDCalendar dtpContributedUntil;
		private Button btnRefresh;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrintStatements));
			this.tcPrinting = new System.Windows.Forms.TabControl();
			this.tabNonEmail = new System.Windows.Forms.TabPage();
			this.grvNoEmail = new System.Windows.Forms.DataGridView();
			this.tabPrintedRequest = new System.Windows.Forms.TabPage();
			this.grvRequested = new System.Windows.Forms.DataGridView();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.cboYear = new EldeNia.Controls.OCDComboControl();
			this.label1 = new System.Windows.Forms.Label();
			this.lblRowCount = new System.Windows.Forms.Label();
			this.btnMailingLabels = new System.Windows.Forms.Button();
			this.chkDymo = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpContributedSince = new EldeNia.Controls.OCDCalendar();
			this.label3 = new System.Windows.Forms.Label();
			this.dtpContributedUntil = new EldeNia.Controls.OCDCalendar();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.tcPrinting.SuspendLayout();
			this.tabNonEmail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvNoEmail)).BeginInit();
			this.tabPrintedRequest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvRequested)).BeginInit();
			this.SuspendLayout();
			// 
			// tcPrinting
			// 
			this.tcPrinting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tcPrinting.Controls.Add(this.tabNonEmail);
			this.tcPrinting.Controls.Add(this.tabPrintedRequest);
			this.tcPrinting.Location = new System.Drawing.Point(12, 12);
			this.tcPrinting.Name = "tcPrinting";
			this.tcPrinting.SelectedIndex = 0;
			this.tcPrinting.Size = new System.Drawing.Size(782, 340);
			this.tcPrinting.TabIndex = 0;
			this.tcPrinting.SelectedIndexChanged += new System.EventHandler(this.tcPrinting_SelectedIndexChanged);
			// 
			// tabNonEmail
			// 
			this.tabNonEmail.Controls.Add(this.grvNoEmail);
			this.tabNonEmail.Location = new System.Drawing.Point(4, 22);
			this.tabNonEmail.Name = "tabNonEmail";
			this.tabNonEmail.Padding = new System.Windows.Forms.Padding(3);
			this.tabNonEmail.Size = new System.Drawing.Size(774, 314);
			this.tabNonEmail.TabIndex = 0;
			this.tabNonEmail.Text = "No Email Contributors";
			this.tabNonEmail.UseVisualStyleBackColor = true;
			// 
			// grvNoEmail
			// 
			this.grvNoEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grvNoEmail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvNoEmail.Location = new System.Drawing.Point(6, 6);
			this.grvNoEmail.Name = "grvNoEmail";
			this.grvNoEmail.Size = new System.Drawing.Size(762, 302);
			this.grvNoEmail.TabIndex = 0;
			this.grvNoEmail.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvNoEmail_ColumnHeaderMouseClick);
			// 
			// tabPrintedRequest
			// 
			this.tabPrintedRequest.Controls.Add(this.grvRequested);
			this.tabPrintedRequest.Location = new System.Drawing.Point(4, 22);
			this.tabPrintedRequest.Name = "tabPrintedRequest";
			this.tabPrintedRequest.Padding = new System.Windows.Forms.Padding(3);
			this.tabPrintedRequest.Size = new System.Drawing.Size(774, 314);
			this.tabPrintedRequest.TabIndex = 1;
			this.tabPrintedRequest.Text = "Requested Print only";
			this.tabPrintedRequest.UseVisualStyleBackColor = true;
			// 
			// grvRequested
			// 
			this.grvRequested.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grvRequested.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvRequested.Location = new System.Drawing.Point(6, 6);
			this.grvRequested.Name = "grvRequested";
			this.grvRequested.Size = new System.Drawing.Size(762, 302);
			this.grvRequested.TabIndex = 1;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPrint.Location = new System.Drawing.Point(13, 356);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = "Print ...";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnExport
			// 
			this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExport.Location = new System.Drawing.Point(94, 356);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 3;
			this.btnExport.Text = "Export";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// cboYear
			// 
			this.cboYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(215, 358);
			this.cboYear.Name = "cboYear";
			this.cboYear.ReadOnly = false;
			this.cboYear.RequiredFieldValidation = false;
			this.cboYear.Size = new System.Drawing.Size(75, 21);
			this.cboYear.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(180, 361);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Year";
			// 
			// lblRowCount
			// 
			this.lblRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRowCount.AutoSize = true;
			this.lblRowCount.BackColor = System.Drawing.Color.Transparent;
			this.lblRowCount.Location = new System.Drawing.Point(719, 14);
			this.lblRowCount.Name = "lblRowCount";
			this.lblRowCount.Size = new System.Drawing.Size(54, 13);
			this.lblRowCount.TabIndex = 1;
			this.lblRowCount.Text = "0 Persons";
			// 
			// btnMailingLabels
			// 
			this.btnMailingLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnMailingLabels.Location = new System.Drawing.Point(305, 356);
			this.btnMailingLabels.Name = "btnMailingLabels";
			this.btnMailingLabels.Size = new System.Drawing.Size(94, 23);
			this.btnMailingLabels.TabIndex = 6;
			this.btnMailingLabels.Text = "Mailing Labels";
			this.btnMailingLabels.UseVisualStyleBackColor = true;
			this.btnMailingLabels.Click += new System.EventHandler(this.btnMailingLabels_Click);
			// 
			// chkDymo
			// 
			this.chkDymo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkDymo.AutoSize = true;
			this.chkDymo.BackColor = System.Drawing.Color.Transparent;
			this.chkDymo.Checked = true;
			this.chkDymo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDymo.Enabled = false;
			this.chkDymo.Location = new System.Drawing.Point(405, 360);
			this.chkDymo.Name = "chkDymo";
			this.chkDymo.Size = new System.Drawing.Size(120, 17);
			this.chkDymo.TabIndex = 7;
			this.chkDymo.TabStop = false;
			this.chkDymo.Text = "Dymo Label Printing";
			this.chkDymo.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(10, 391);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Contributed Since";
			// 
			// dtpContributedSince
			// 
			this.dtpContributedSince.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dtpContributedSince.BackColor = System.Drawing.Color.Transparent;
			this.dtpContributedSince.Dirty = true;
			this.dtpContributedSince.Location = new System.Drawing.Point(107, 385);
			this.dtpContributedSince.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpContributedSince.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpContributedSince.Name = "dtpContributedSince";
			this.dtpContributedSince.ReadOnly = false;
			this.dtpContributedSince.Size = new System.Drawing.Size(97, 23);
			this.dtpContributedSince.TabIndex = 9;
			this.dtpContributedSince.Value = new System.DateTime(((long)(0)));
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(225, 391);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(94, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Contributed Up To";
			// 
			// dtpContributedUntil
			// 
			this.dtpContributedUntil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dtpContributedUntil.BackColor = System.Drawing.Color.Transparent;
			this.dtpContributedUntil.Dirty = true;
			this.dtpContributedUntil.Location = new System.Drawing.Point(325, 385);
			this.dtpContributedUntil.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpContributedUntil.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpContributedUntil.Name = "dtpContributedUntil";
			this.dtpContributedUntil.ReadOnly = false;
			this.dtpContributedUntil.Size = new System.Drawing.Size(97, 23);
			this.dtpContributedUntil.TabIndex = 11;
			this.dtpContributedUntil.Value = new System.DateTime(((long)(0)));
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefresh.Location = new System.Drawing.Point(641, 386);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 12;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// fPrintStatements
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(806, 422);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.dtpContributedUntil);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dtpContributedSince);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.chkDymo);
			this.Controls.Add(this.btnMailingLabels);
			this.Controls.Add(this.lblRowCount);
			this.Controls.Add(this.cboYear);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.tcPrinting);
			this.Controls.Add(this.btnPrint);
			this.formText = "Print Contribution Statements";
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fPrintStatements";
			this.ShowIcon = true;
			this.Text = "Print Contribution Statements";
			this.Load += new System.EventHandler(this.fPrintStatements_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPrintStatements_FormClosing);
			this.Controls.SetChildIndex(this.btnPrint, 0);
			this.Controls.SetChildIndex(this.tcPrinting, 0);
			this.Controls.SetChildIndex(this.btnExport, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cboYear, 0);
			this.Controls.SetChildIndex(this.lblRowCount, 0);
			this.Controls.SetChildIndex(this.btnMailingLabels, 0);
			this.Controls.SetChildIndex(this.chkDymo, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.dtpContributedSince, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.dtpContributedUntil, 0);
			this.Controls.SetChildIndex(this.btnRefresh, 0);
			this.tcPrinting.ResumeLayout(false);
			this.tabNonEmail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvNoEmail)).EndInit();
			this.tabPrintedRequest.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvRequested)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// Keys and values are giving unit ids as strings, because several selected rows can share
		/// one unit; for example, rows with ids 42, 42 and 57 give two outputs, not three.
		/// </summary>
		private HybridDictionary _hdPrinted = new HybridDictionary();   // track records already printed because of duplicates

		public fPrintStatements()
		{
			InitializeComponent();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			processSelection();
		}

		/// <summary>
		/// The grid is chosen by the selected tab's name: any tab other than tabNonEmail means the
		/// requested-print grid.
		/// </summary>
		private void processSelection()
		{
			// print if any selected rows
			if (tcPrinting.SelectedTab.Name.Equals("tabNonEmail")) {
				if (grvNoEmail.SelectedRows.Count == 0) {
					_App.WinUtils.MessageOK("Please select one or more records in the grid first");
				} else processStatements(grvNoEmail);
			} else {
				if (grvRequested.SelectedRows.Count == 0) {
					_App.WinUtils.MessageOK("Please select one or more records in the grid first");
				} else processStatements(grvRequested);
			}
		}
		/// <summary>
		/// One cGivingStatement is set up with the account ids and notice text before the loop, so
		/// every selected unit is rendered with the same settings and year.
		/// </summary>
		private void processStatements(DataGridView grd)
		{
			DataGridViewSelectedRowCollection selCol = grd.SelectedRows;
			cSimpleListItem year = (cSimpleListItem)cboYear.SelectedItem;

			string errMsg = string.Empty;

			cGivingStatement gs = new cGivingStatement(_App.Database, Properties.Settings.Default.CapitalStatementHeading);
			gs.CapitalAccountId = _App.Lookups.CapitalAccountId;
			gs.GeneralAccountId = _App.Lookups.GeneralAccountId;
			gs.MissionsAccountId = _App.Lookups.MissionsAccountId;
			gs.HWYAAccountId = _App.Lookups.HWYAAccountId;

			gs.IRSNotice = Properties.Settings.Default.IRSNotice;

			string reportPath = string.Empty;
			string logoFile = string.Empty;
            string tempFolder = string.Empty;
            _hdPrinted.Clear();

            foreach (DataGridViewRow dr in selCol) {
				int givingUnitId = System.Convert.ToInt32(dr.Cells[_GivingUnitIdCol].Value);
                if (_hdPrinted.Contains(givingUnitId.ToString()))  {
                    continue;
                }
                _hdPrinted.Add(givingUnitId.ToString(), givingUnitId.ToString());

                // RunStatementPDF returns a file path, or an empty string with errMsg filled in
                // through the ref argument.
                string pdf = gs.RunStatementPDF(givingUnitId, year.Id, _App.WinUtils.AppPath, Properties.Settings.Default.ChurchName, 20, true, ref errMsg);
				if (pdf.Length > 0) {
					// print statement
					Process prc = new Process();
					prc.StartInfo.CreateNoWindow = true;
					prc.StartInfo.Verb = "print";
					prc.StartInfo.FileName = pdf;
					prc.Start();
					prc.WaitForExit(5000);
					prc.CloseMainWindow();
					prc.Close();
				} else {
					// A failed unit only shows a message, and the loop goes on with the next
					// selected row.
					_App.WinUtils.MessageOK(errMsg, "Error in statement creation");
				}
			}

		}
		/// <summary>
		/// fillCombos must come first, because both fill methods cast cboYear.SelectedItem to read
		/// the year id.
		/// </summary>
		private void fPrintStatements_Load(object sender, EventArgs e)
		{
			this.InitialFormSize = "736,416";
			fillCombos();
			fillNoEmailPersons();
			fillPrintedStatementsOnlyPersons();
		}
		private void fillPrintedStatementsOnlyPersons()
		{
			cSimpleListItem year = (cSimpleListItem)cboYear.SelectedItem;

			this.Cursor = Cursors.WaitCursor;
			// The two fill methods differ only in the query they call and the grid they fill.
			DataTable dt = _App.PersonManager.GivingUnitManager.GetContributorsPaperStatementOnly(year.Id, _App.Lookups.GetGroupId("PrintedStatement"), dtpContributedSince.Value, dtpContributedUntil.Value);
			_App.FormUtils.FormatAndFillGrid(grvRequested, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
			// Column 0 is shown only when the setting to show record ids is on.
			grvRequested.Columns[_GivingUnitIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
			_App.FormUtils.StretchLastGridColumn(grvRequested);
			setRowCountRequested(dt.Rows.Count);
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Columns are always resized, but the shared label is written only while the requested tab
		/// is showing, so filling the hidden grid can't overwrite the visible count; 1 gives "1
		/// Person", and 0 or 3 give "0 Persons" or "3 Persons".
		/// </summary>
		private void setRowCountRequested(int rowCount)
		{
			grvRequested.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			if (tcPrinting.SelectedTab.Name.Equals("tabPrintedRequest")) {
				if (rowCount == 1) {
					lblRowCount.Text = string.Format("{0} Person", rowCount);
				} else {
					lblRowCount.Text = string.Format("{0} Persons", rowCount);
				}
			}
		}
		private void fillNoEmailPersons()
		{
			cSimpleListItem year = (cSimpleListItem)cboYear.SelectedItem;

			this.Cursor = Cursors.WaitCursor;
			DataTable dt = _App.PersonManager.GivingUnitManager.GetContributorsWithoutEmailsNotPaperStatement(year.Id, _App.Lookups.GetGroupId("PrintedStatement"), dtpContributedSince.Value, dtpContributedUntil.Value);
			_App.FormUtils.FormatAndFillGrid(grvNoEmail, dt, DataGridViewAutoSizeColumnsMode.DisplayedCells);
			grvNoEmail.Columns[_GivingUnitIdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
			_App.FormUtils.StretchLastGridColumn(grvNoEmail);
			setRowCountNoEmail(dt.Rows.Count);
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Follows the same rule as setRowCountRequested, for the no-email tab.
		/// </summary>
		private void setRowCountNoEmail(int rowCount)
		{
			grvNoEmail.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			if (tcPrinting.SelectedTab.Name.Equals("tabNonEmail")) {
				if (rowCount == 1) {
					lblRowCount.Text = string.Format("{0} Person", rowCount);
				} else {
					lblRowCount.Text = string.Format("{0} Persons", rowCount);
				}
			}
		}

		private void fPrintStatements_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The form is removed from the application's form stack by its Tag string when it
			// closes.
			_App.FormStack.RemoveFormFromStack(this.Tag.ToString());
		}

		/// <summary>
		/// Exports the whole selected grid through FormUtils once at least one row is selected; no
		/// per-unit dedupe applies here.
		/// </summary>
		private void btnExport_Click(object sender, EventArgs e)
		{
			// print if any selected rows
			if (tcPrinting.SelectedTab.Name.Equals("tabNonEmail")) {
				if (grvNoEmail.SelectedRows.Count == 0) {
					_App.WinUtils.MessageOK("Please select one or more records in the grid first");
				} else _App.FormUtils.ExportCSVToExcel(grvNoEmail);
			} else {
				if (grvRequested.SelectedRows.Count == 0) {
					_App.WinUtils.MessageOK("Please select one or more records in the grid first");
				} else _App.FormUtils.ExportCSVToExcel(grvRequested);
			}
		}
		/// <summary>
		/// Adds the current year and the nine before it, newest first, and leaves out any year
		/// earlier than 2007, so the list can hold up to ten entries.
		/// </summary>
		private void fillCombos()
		{
			for (int noYears = 0; noYears <= 9; noYears++) {
				string value = DateTime.Today.AddYears(-1 * noYears).Year.ToString();
				cSimpleListItem i = new cSimpleListItem(value, DateTime.Today.AddYears(-1 * noYears).Year);
				if (DateTime.Today.AddYears(-1 * noYears).Year >= 2007) {
					cboYear.Items.Add(i);
				}
			}
			// Index 0 is the current year; selecting it gives SelectedItem a value before the grid
			// fills in Load read it.
			cboYear.SelectedIndex = 0;
		}

		/// <summary>
		/// Both setters run, but only the one matching the newly selected tab writes the label, so
		/// the count follows the tab.
		/// </summary>
		private void tcPrinting_SelectedIndexChanged(object sender, EventArgs e)
		{
			setRowCountNoEmail(grvNoEmail.Rows.Count);
			setRowCountRequested(grvRequested.Rows.Count);
		}

		private void btnMailingLabels_Click(object sender, EventArgs e)
		{
			// print if any selected rows
			if (tcPrinting.SelectedTab.Name.Equals("tabNonEmail")) {
				if (grvNoEmail.SelectedRows.Count == 0) {
					_App.WinUtils.MessageOK("Please select one or more records in the grid first");
				} else
					if (chkDymo.Checked) {
						processDymoMailingLabels(grvNoEmail);
					} else {
						processSheetMailingLabels(grvNoEmail);
					}
			} else {
				if (grvRequested.SelectedRows.Count == 0) {
					_App.WinUtils.MessageOK("Please select one or more records in the grid first");
				} else
					if (chkDymo.Checked) {
						processDymoMailingLabels(grvRequested);
					} else {
						processSheetMailingLabels(grvRequested);
					}
			}
		}
		/// <summary>
		/// Each unique giving unit becomes one label of member names, a newline, then the formatted
		/// address, sent straight to label printing; gs is used here only for its formatting
		/// helpers.
		/// </summary>
		private void processDymoMailingLabels(DataGridView grd)
		{
			DataGridViewSelectedRowCollection selCol = grd.SelectedRows;
			cGivingStatement gs = new cGivingStatement(_App.Database, Properties.Settings.Default.CapitalStatementHeading);
			string errMsg = string.Empty;
            _hdPrinted.Clear();

            foreach (DataGridViewRow dr in selCol) {
				int givingUnitId = System.Convert.ToInt32(dr.Cells[_GivingUnitIdCol].Value);
                if (_hdPrinted.Contains(givingUnitId.ToString()))  {
                    continue;
                }
                _hdPrinted.Add(givingUnitId.ToString(), givingUnitId.ToString());

                string names = gs.FormatNamesForPrinting(_App.PersonManager.GivingUnitManager.GetMemberNameList(givingUnitId));
				string mailingAddress = gs.FormatAddressForPrinting(_App.PersonManager.GivingUnitManager.GetMemberFormattedAddress(givingUnitId));
				_App.LabelPrinting.PrintAddressLabel(string.Format("{0}{1}{2}", names, Environment.NewLine, mailingAddress));
			}
		}
		/// <summary>
		/// Reached only when chkDymo is unchecked; it clears and uses the same per-run dedupe as
		/// the other runs.
		/// </summary>
		private void processSheetMailingLabels(DataGridView grd)
		{
			DataGridViewSelectedRowCollection selCol = grd.SelectedRows;

			int recordCounter = 0;

			string errMsg = string.Empty;
            _hdPrinted.Clear();

            foreach (DataGridViewRow dr in selCol) {
				int givingUnitId = System.Convert.ToInt32(dr.Cells[_GivingUnitIdCol].Value);
                if (_hdPrinted.Contains(givingUnitId.ToString()))  {
                    continue;
                }
                _hdPrinted.Add(givingUnitId.ToString(), givingUnitId.ToString());

                recordCounter++;
                if (recordCounter >= 30) {
                    // print in preparation for next 30
                    recordCounter = 0;
                    string pdf = string.Empty;
                    if (pdf.Length > 0) {
                        // print statement
                        Process prc = new Process();
                        prc.StartInfo.CreateNoWindow = true;
                        prc.StartInfo.Verb = "print";
                        prc.StartInfo.FileName = pdf;
                        prc.Start();
                        prc.WaitForExit(5000);
                        prc.CloseMainWindow();
                        prc.Close();
                    } else {
                        _App.WinUtils.MessageOK(errMsg, "Error in statement creation");
                    }
                }
            }
            if (recordCounter > 0) {
                // pay attention to remainder in preparation for next 30
                recordCounter = 0;
                string pdf = string.Empty;
                if (pdf.Length > 0) {
                    // print statement
                    Process prc = new Process();
                    prc.StartInfo.CreateNoWindow = true;
                    prc.StartInfo.Verb = "print";
                    prc.StartInfo.FileName = pdf;
                    prc.Start();
                    prc.WaitForExit(5000);
                    prc.CloseMainWindow();
                    prc.Close();
                } else {
                    _App.WinUtils.MessageOK(errMsg, "Error in statement creation");
                }
            }
		}

		private void grvNoEmail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			fBaseForm.grv_ColumnHeaderMouseClick(sender, e);

		}

		/// <summary>
		/// This is the only handler that reloads both grids after load, so a change to the year or
		/// the dates shows only once Refresh is clicked.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			fillNoEmailPersons();
			fillPrintedStatementsOnlyPersons();
		}

	}
}
