/*
 * Load puts the 0 entry first, then one item per lookup row, and starts on that entry with sheet
 * output; OK copies the choice into MailingLabelFormatId and LabelType and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    /// <summary>
    /// Asks for the mailing label format (0 = each family's own format) and the output: label
    /// sheet (PDF) or the Dymo printer.
    /// </summary>
    public partial class fMailLabelFormatSelector : fBaseForm
    {
        public fMailLabelFormatSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both are set only in btnOK, so they keep their default values when the form is closed
        /// any other way.
        /// </summary>
        public int MailingLabelFormatId { get; private set; }
        public LabelType LabelType { get; private set; }

        private void fMailLabelFormatSelector_Load(object sender, EventArgs e)
        {
            InitialFormSize = "380,190";
            cboFormat.Items.Add(new cSimpleListItem("(each family's own format)", 0));
            DataTable dt = _App.Lookups.MailingLabelFormat();
            foreach (DataRow r in dt.Rows)
                cboFormat.Items.Add(new cSimpleListItem(r["Description"].ToString(), Convert.ToInt32(r["Id"])));
            cboFormat.SelectedIndex = 0;
            rdoSheet.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MailingLabelFormatId = ((cSimpleListItem)cboFormat.SelectedItem).Id;
            // Dymo only when its button is checked; any other state gives Sheet.
            LabelType = rdoDymo.Checked ? LabelType.Dymo : LabelType.Sheet;
            DialogResult = DialogResult.OK;
        }
    }
}
