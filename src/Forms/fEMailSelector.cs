/*
 * Collects the caller's choices for gathering email addresses: which address to prefer, where to
 * send the result, an optional subject line and a set of status filters. The combo box and radio
 * buttons write into two private fields as the user changes them. The caller reads them back
 * through the read-only properties after the GO button closes the dialog with OK. Load fills the
 * status grid from the lookup data, and getSelectedStatuses walks its check-box column both to
 * report the chosen IDs and to restyle the filters tab after each cell edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using OCDBusinessData;
using EldeNia.Controls;

namespace EldeNia.Forms
{
    public partial class fEMailSelector : fBaseForm
    {
        /// <summary>
        /// Column positions used to index grid cells, which must match the order in which
        /// fillStatuses adds the ID, Selected and Description columns.
        /// </summary>
        const int _StatusIdCOL = 0;
        const int _StatusCheckedCOL = 1;
        const int _StatusDescriptionCOL = 2;

        private EmailOrderingType _EmailOrdering = EmailOrderingType.HomeOnly;
        /// <summary>
        /// Matches rdEmailClient being checked in the designer, so an untouched dialog still
        /// reports the email client.
        /// </summary>
        private EmailDestination _Destination = EmailDestination.EmailClient;

        public fEMailSelector()
        {
            InitializeComponent();
        }

        public EmailOrderingType EmailOrdering { get { return _EmailOrdering; } }
        public EmailDestination Destination { get { return _Destination; } }
        /// <summary>
        /// Comma-separated IDs of ticked statuses, such as "3,7", and an empty string means none
        /// are ticked, which the form's label treats as all.
        /// </summary>
        public string SelectedStatusIDs { get { return getSelectedStatuses(true); } }
        public string SubjectLine { get { return txtSubject.Text.Trim(); } }

        private void fMailLabelFormatSelector_Load(object sender, EventArgs e)
        {
            toolTip1.Active = Properties.Settings.Default.ShowTooltips;
            InitialFormSize = "438,381";  // Save the initial form for IncreaseFormSize()

            // Create text values with data from app settings
            rdEmailClient.Text = string.Format("To Email Client Only ({0} per email)", Properties.Settings.Default.MaxEmailSendTo);

            if (this.Width < 438) { this.Width = 438; }
            if (this.Height < 381) { this.Height = 381; }

            CenterToScreen();

            // Setting the index fires SelectedIndexChanged, which stores the matching ordering in
            // _EmailOrdering.
            cboAddressSelection.SelectedIndex = 0;

            fillStatuses();
        }
        private void cboAddressSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast maps list position straight to the enum's underlying value, so the combo
            // items must stay in the same order as EmailOrderingType.
            _EmailOrdering = (EmailOrderingType)cboAddressSelection.SelectedIndex;
        }
        private void rdEmailClient_Click(object sender, EventArgs e)
        {
            _Destination = EmailDestination.EmailClient;
        }
        private void rdClipboardOnly_Click(object sender, EventArgs e)
        {
            _Destination = EmailDestination.Clipboard;
        }
        private void rdEmailAndClipboard_Click(object sender, EventArgs e)
        {
            _Destination = EmailDestination.Both;
        }

        private void rdExportGrid_Click(object sender, EventArgs e)
        {
            _Destination = EmailDestination.ExportGridWithNames;
        }

        private void fillStatuses()
        {
            grvStatus.AllowUserToAddRows = false;
            grvStatus.AllowUserToDeleteRows = false;
            // With auto-generation off, only the three columns added below appear, each bound by
            // DataPropertyName to a field of the lookup data.
            grvStatus.AutoGenerateColumns = false;
            grvStatus.AutoSize = true;
            grvStatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            grvStatus.DataSource = _App.Lookups.ChurchStatus();

            DataGridViewColumn id = new DataGridViewTextBoxColumn();
            {
                id.DataPropertyName = "ID";
                id.Name = "ID";
                id.ReadOnly = true;
                id.Width = 65;
                grvStatus.Columns.Add(id);
            }

            DataGridViewColumn chk = new DataGridViewCheckBoxColumn();
            {
                chk.DataPropertyName = "Selected";
                chk.Name = "Selected";
                chk.ReadOnly = readOnly;
                chk.Width = 65;
                grvStatus.Columns.Add(chk);
            }

            DataGridViewColumn item = new DataGridViewTextBoxColumn();
            {
                item.DataPropertyName = "Description";
                item.Name = "Description";
                item.ReadOnly = true;
                item.Width = 250;
                grvStatus.Columns.Add(item);
            }

            grvStatus.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
            grvStatus.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0xC0, 0xFF, 0xC0);
            grvStatus.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

            // The ID column stays bound even when hidden, so getSelectedStatuses can still read
            // IDs from it.
            grvStatus.Columns[_StatusIdCOL].Visible = _App.Settings.ShowRecordIdsInGrids;
        }
        private void grvStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }
        private void grvStatus_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // See if any statuses have been selected
            string strStatus = getSelectedStatuses(true);

            // Runs after each cell edit, so the filters tab's formatting tracks whether any status
            // is ticked.
            if (strStatus.Length == 0)
            {
                _App.FormUtils.FormatTab(tbFilters, 0);
            }
            else
            {
                _App.FormUtils.FormatTab(tbFilters, 1);
            }
        }

        private string getSelectedStatuses(bool numbers)
        {
            System.Text.StringBuilder statuses = new System.Text.StringBuilder(300);

            for (int cnt = 0; cnt < grvStatus.Rows.Count; cnt++)
            {
                // Convert.ToBoolean treats a null cell as false, so unticked and unset
                // rows are both skipped.
                if (Convert.ToBoolean(grvStatus.Rows[cnt].Cells[_StatusCheckedCOL].Value))
                {
                    if (statuses.ToString().Length > 0) { statuses.Append(","); }

                    if (numbers)
                    {
                        statuses.Append(grvStatus.Rows[cnt].Cells[_StatusIdCOL].Value.ToString());
                    }
                    else
                    {
                        // In description mode a space follows the comma, so ticking "Active" then
                        // "Visitor" yields "Active, Visitor".
                        if (statuses.ToString().Length > 0) { statuses.Append(" "); }
                        statuses.Append(grvStatus.Rows[cnt].Cells[_StatusDescriptionCOL].Value.ToString());
                    }
                }
            }

            return statuses.ToString();
        }
    }
}
