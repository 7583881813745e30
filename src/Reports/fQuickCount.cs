/*
 * Builds an HTML attendance report of class counts for one service on a chosen date, writes it to
 * QuickCount.htm in the application path and opens it. On load the form picks a starting date and
 * fills the service combo from a services table that is kept for later use; the three filter check
 * boxes filter that same table again without reading it anew. Print checks that a service is
 * chosen and passes it to runReport. runReport reads rows from _App.CheckIn.QuickCount and writes
 * table rows between the ReportUtils caption, header, rule lines and footer. Outside youth mode,
 * rows whose Classroom is "Intersection" are gathered into a preschool summary row and an
 * elementary summary row placed after the listed classes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OCDBusinessData;
using EldeNia.Classes;
using EldeNia.Controls;
using EldeNia.Forms;

namespace EldeNia.Reports
{
    public class fQuickCount : fBaseForm
    {
        private Label label1;
        private OCDComboControl cboService;
        private Button btnPrint;
        private MonthCalendar calPicker;
        private CheckBox chkYouthCheckin;
        private CheckBox chkThisCampusOnly;
        private CheckBox chkTodaysServices;
        private CheckBox chkActiveServices;
        private IContainer components = null;
        /// <summary>
        /// Services table loaded once in fillCombos and filtered again by
        /// chkFilters_CheckedChanged; it is null until the form loads.
        /// </summary>
        private DataTable _services;

        public fQuickCount()
        {
            InitializeComponent();
        }

        private void fQuickCount_Load(object sender, EventArgs e)
        {
            InitialFormSize = "611,279";
            // When check-in user initials are set, the calendar starts on the server's current
            // date; otherwise it starts on the date of the last Sunday service.
            if (_App.Settings.CheckInUserInitials.Length > 0) calPicker.SetDate(_App.CurrentServiceUtils.ServerDateTime);
            else calPicker.SetDate(_App.CheckIn.GetLastSundayServiceDate());
            fillCombos();
        }

        private void fillCombos()
        {
            _services = _App.Lookups.GetServicesAsDataTable();
            // The filter uses the current check box states, and the designer sets all three to
            // checked.
            _App.Combos.FilterServicesCombo(_services, cboService, chkActiveServices.Checked, chkThisCampusOnly.Checked, chkTodaysServices.Checked);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while no service is chosen.
            if (cboService.SelectedIndex < 0)
            {
                _App.WinUtils.MessageOK("Please select a service first", "Error");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // The service id comes from SelectedValue, and the combo text becomes the description
            // used in the caption.
            cSimpleListItem service = new cSimpleListItem(cboService.Text, Convert.ToInt32(cboService.SelectedValue));
            runReport(service);
            this.Cursor = Cursors.Default;
        }

        private void runReport(cSimpleListItem serviceItem)
        {
            // Set for each row: true to print the row as its own class line, false when its
            // attendance is added to a summary row instead.
            bool print_line = false;
            System.Data.Common.DbDataReader reader;
            StringBuilder sb = new StringBuilder(1000);
            // Sums of attendance from "Intersection" rows, split by the Preschool flag; each sum
            // becomes its own summary row.
            int prechool_count = 0;
            int elementary_count = 0;
            // Number of printed lines, including summary rows; it numbers the lines, builds the
            // footer and decides whether the report opens.
            int count = 0;

            string footer = string.Empty;
            string path = string.Empty;
            int total_attended = 0;
            string reportCaption = string.Empty;

            if (this.chkYouthCheckin.Checked)
            {
                // The two captions differ only by the "Youth" prefix; the date is written as the
                // full month name, a two-digit day and a four-digit year.
                reportCaption = String.Format("Youth Class Counts - {0} - {1}",
                                              this.calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"),
                                                   serviceItem.Description);

            }
            else
            {
                reportCaption = String.Format("Class Counts - {0} - {1}",
                                              this.calPicker.SelectionStart.Date.ToString("MMMM dd, yyyy"),
                                                   serviceItem.Description);
            }
            ArrayList widths;
            ArrayList headers;
            _App.ReportUtils.SetCaption(sb, reportCaption);

            // Five column widths that match the five td widths written for each row: 10, 30, 15,
            // 15 and 15.
            widths = new ArrayList();
            widths.Add(10);
            widths.Add(30);
            widths.Add(15);
            widths.Add(15);
            widths.Add(15);

            _App.ReportUtils.InsertBoldLine(sb, widths);

            headers = new ArrayList();
            // There must be one header for each width; the unused columns get a non-breaking
            // space.
            headers.Add("&nbsp;");
            headers.Add("Class");
            headers.Add("Count");

            headers.Add("&nbsp;");
            headers.Add("&nbsp;");

            _App.ReportUtils.SetColumnHeaders(sb, widths, headers);
            _App.ReportUtils.InsertBoldLine(sb, widths);

            // The youth flag is sent to the query and also decides, below, whether rows are
            // grouped.
            reader = _App.CheckIn.QuickCount(this.calPicker.SelectionStart.Date, serviceItem.Id, this.chkYouthCheckin.Checked);
            while (reader.Read())
            {
                // In youth mode every row is printed and no summary rows are built.
                if (this.chkYouthCheckin.Checked)
                {
                    print_line = true;
                }
                else
                {
                    // The match against "Intersection" is exact and case-sensitive.
                    if (reader["Classroom"].ToString().Equals("Intersection"))
                    {
                        print_line = false;
                        // Preschool is compared with "true" after lowercasing, so a boolean's
                        // "True" matches; any other value, including an empty one, counts as
                        // elementary.
                        if (reader["Preschool"].ToString().ToLower().Equals("true"))
                        {
                            prechool_count += Convert.ToInt32(reader["Attended"].ToString());
                        }
                        else
                        {
                            elementary_count += Convert.ToInt32(reader["Attended"].ToString());
                        }
                    }
                    else
                    {
                        print_line = true;
                    }
                }
                if (print_line == true)
                {
                    count++;

                    sb.AppendFormat("<tr>{0}", Environment.NewLine);
                    sb.Append("<td width='10%'>");
                    sb.Append(count.ToString());
                    sb.AppendFormat("</td>{0}", Environment.NewLine);
                    sb.Append("<td width='30%'>");
                    sb.Append(reader["ClassName"].ToString());
                    sb.AppendFormat("</td>{0}", Environment.NewLine);

                    sb.Append("<td width='15%'>");
                    sb.Append(reader["Attended"].ToString());
                    sb.AppendFormat("</td>{0}", Environment.NewLine);

                    sb.AppendFormat("<td width='15%'>&nbsp</td>{0}", Environment.NewLine);
                    sb.AppendFormat("<td width='15%'>&nbsp</td>{0}", Environment.NewLine);
                    sb.AppendFormat("</tr>{0}", Environment.NewLine);
                }
                total_attended += Convert.ToInt32(reader["Attended"].ToString());
            }
            // The reader is closed before the summary rows are written, because those rows use
            // only the sums.
            reader.Close();

            // A summary row appears only when its sum is above zero, though its attendance is
            // still in the total.
            if (prechool_count > 0)
            {
                count++;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);
                sb.Append("<td width='10%'>");
                sb.Append(count.ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.Append("<td width='30%'>");
                sb.Append("Preschool INT");
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.Append("<td width='15%'>");
                sb.Append(prechool_count);
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='15%'>&nbsp</td>{0}", Environment.NewLine);
                sb.AppendFormat("<td width='15%'>&nbsp</td>{0}", Environment.NewLine);
                sb.AppendFormat("</tr>{0}", Environment.NewLine);

            }
            if (elementary_count > 0)
            {
                count++;
                sb.AppendFormat("<tr>{0}", Environment.NewLine);
                sb.Append("<td width='10%'>");
                sb.Append(count.ToString());
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.Append("<td width='30%'>");
                sb.Append("Elementary INT");
                sb.AppendFormat("</td>{0}", Environment.NewLine);
                sb.Append("<td width='15%'>");

                sb.Append(elementary_count);
                sb.AppendFormat("</td>{0}", Environment.NewLine);

                sb.AppendFormat("<td width='15%'>&nbsp</td>{0}", Environment.NewLine);
                sb.AppendFormat("<td width='15%'>&nbsp</td>{0}", Environment.NewLine);
                sb.AppendFormat("</tr>{0}", Environment.NewLine);
            }
            // A blank line sets the Total row apart from the class lines.
            _App.ReportUtils.InsertBlankLine(sb, widths, string.Empty);

            sb.AppendFormat("<tr>{0}", Environment.NewLine);
            sb.AppendFormat("<td width='10%'>&nbsp;</td>{0}", Environment.NewLine);
            sb.AppendFormat("<td width='30%'>Total</td>{0}", Environment.NewLine);

            sb.AppendFormat("<td width='15%'>{0}</td>{1}", total_attended, Environment.NewLine);
            sb.AppendFormat("<td width='15%'>&nbsp;</td>{0}", Environment.NewLine);
            sb.AppendFormat("<td width='15%'>&nbsp;</td>{0}", Environment.NewLine);
            sb.AppendFormat("</tr>{0}", Environment.NewLine);

            _App.ReportUtils.InsertBoldLine(sb, widths);

            // One line gives the singular "Class"; any other count, zero included, gives
            // "Classes".
            if (count == 1)
            {
                footer = String.Format("{0} Class Listed", count).ToString();
            }
            else
            {
                footer = String.Format("{0} Classes Listed", count).ToString();
            }
            _App.ReportUtils.SetFooter(sb, footer);
            // The file name is joined straight onto AppPath, so AppPath must end with a path
            // separator.
            path = String.Format("{0}QuickCount.htm", _App.WinUtils.AppPath);
            // The file is written on every run, even when no classes were listed, and replaces the
            // previous file.
            _App.ReportUtils.StreamToDisk(sb, path, this.Name);

            // With no lines, the message box shows the footer text, "0 Classes Listed", instead of
            // opening the report.
            if (count > 0)
            {
                _App.ReportUtils.Show(path, reportCaption);
            }
            else
            {
                _App.WinUtils.MessageOK(footer, "Results");
            }
        }

        private void fQuickCount_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's entry from the form stack, using its Tag as the key.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        /// <summary>
        /// One handler serves all three filter check boxes and filters the stored _services table
        /// without reading it again.
        /// </summary>
        private void chkFilters_CheckedChanged(object sender, EventArgs e)
        {
            _App.Combos.FilterServicesCombo(_services, cboService, chkActiveServices.Checked, chkThisCampusOnly.Checked, chkTodaysServices.Checked);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fQuickCount));
            this.label1 = new System.Windows.Forms.Label();
            this.cboService = new OCDComboControl();
            this.btnPrint = new System.Windows.Forms.Button();
            this.calPicker = new System.Windows.Forms.MonthCalendar();
            this.chkYouthCheckin = new System.Windows.Forms.CheckBox();
            this.chkThisCampusOnly = new System.Windows.Forms.CheckBox();
            this.chkTodaysServices = new System.Windows.Forms.CheckBox();
            this.chkActiveServices = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Service";
            // 
            // cboService
            // 
            this.cboService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboService.FormattingEnabled = true;
            this.cboService.Location = new System.Drawing.Point(12, 25);
            this.cboService.Name = "cboService";
            this.cboService.ReadOnly = false;
            this.cboService.RequiredFieldValidation = false;
            this.cboService.Size = new System.Drawing.Size(326, 21);
            this.cboService.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(12, 205);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print ...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // calPicker
            // 
            this.calPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calPicker.Location = new System.Drawing.Point(350, 25);
            this.calPicker.Name = "calPicker";
            this.calPicker.TabIndex = 2;
            // 
            // chkYouthCheckin
            // 
            this.chkYouthCheckin.AutoSize = true;
            this.chkYouthCheckin.BackColor = System.Drawing.Color.Transparent;
            this.chkYouthCheckin.Location = new System.Drawing.Point(12, 170);
            this.chkYouthCheckin.Name = "chkYouthCheckin";
            this.chkYouthCheckin.Size = new System.Drawing.Size(125, 17);
            this.chkYouthCheckin.TabIndex = 6;
            this.chkYouthCheckin.Text = "From Youth Check-in";
            this.chkYouthCheckin.UseVisualStyleBackColor = true;
            // 
            // chkThisCampusOnly
            // 
            this.chkThisCampusOnly.AutoSize = true;
            this.chkThisCampusOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkThisCampusOnly.Checked = true;
            this.chkThisCampusOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThisCampusOnly.Location = new System.Drawing.Point(12, 62);
            this.chkThisCampusOnly.Name = "chkThisCampusOnly";
            this.chkThisCampusOnly.Size = new System.Drawing.Size(111, 17);
            this.chkThisCampusOnly.TabIndex = 3;
            this.chkThisCampusOnly.Text = "This Campus Only";
            this.chkThisCampusOnly.UseVisualStyleBackColor = true;
            this.chkThisCampusOnly.CheckedChanged += new System.EventHandler(this.chkFilters_CheckedChanged);
            // 
            // chkTodaysServices
            // 
            this.chkTodaysServices.AutoSize = true;
            this.chkTodaysServices.BackColor = System.Drawing.Color.Transparent;
            this.chkTodaysServices.Checked = true;
            this.chkTodaysServices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTodaysServices.Location = new System.Drawing.Point(12, 85);
            this.chkTodaysServices.Name = "chkTodaysServices";
            this.chkTodaysServices.Size = new System.Drawing.Size(107, 17);
            this.chkTodaysServices.TabIndex = 4;
            this.chkTodaysServices.Text = "Today\'s Services";
            this.chkTodaysServices.UseVisualStyleBackColor = true;
            this.chkTodaysServices.CheckedChanged += new System.EventHandler(this.chkFilters_CheckedChanged);
            // 
            // chkActiveServices
            // 
            this.chkActiveServices.AutoSize = true;
            this.chkActiveServices.BackColor = System.Drawing.Color.Transparent;
            this.chkActiveServices.Checked = true;
            this.chkActiveServices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActiveServices.Location = new System.Drawing.Point(12, 108);
            this.chkActiveServices.Name = "chkActiveServices";
            this.chkActiveServices.Size = new System.Drawing.Size(100, 17);
            this.chkActiveServices.TabIndex = 5;
            this.chkActiveServices.Text = "Active Services";
            this.chkActiveServices.UseVisualStyleBackColor = true;
            this.chkActiveServices.CheckedChanged += new System.EventHandler(this.chkFilters_CheckedChanged);
            // 
            // fQuickCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 243);
            this.Controls.Add(this.chkActiveServices);
            this.Controls.Add(this.chkTodaysServices);
            this.Controls.Add(this.chkThisCampusOnly);
            this.Controls.Add(this.chkYouthCheckin);
            this.Controls.Add(this.calPicker);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cboService);
            this.Controls.Add(this.label1);
            this.formText = "Quick Count";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fQuickCount";
            this.ShowIcon = true;
            this.Text = "Quick Count";
            this.Load += new System.EventHandler(this.fQuickCount_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fQuickCount_FormClosing);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cboService, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.calPicker, 0);
            this.Controls.SetChildIndex(this.chkYouthCheckin, 0);
            this.Controls.SetChildIndex(this.chkThisCampusOnly, 0);
            this.Controls.SetChildIndex(this.chkTodaysServices, 0);
            this.Controls.SetChildIndex(this.chkActiveServices, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
