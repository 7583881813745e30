/*
 * Lets a check-in user write a message about one family and stores it as a workflow record through
 * the application's WorkflowManager. FamilyNumber must be set before the form loads, because Load
 * reads it into the caption and the label. Send rejects an empty message, fills a cWorkflow whose
 * type comes from the "CheckInMessage" lookup, and closes the form only when Add succeeds. On
 * closing, the form removes itself from the application's form stack under its Tag.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Sends a message about a family from check-in to the office, as a workflow item the office
    /// answers in the Data Change Workflow.
    /// </summary>
    public partial class fOfficeMessage : fBaseForm
    {
        private string _FamilyNumber = string.Empty;

        public fOfficeMessage()
        {
            InitializeComponent();
        }

        public string FamilyNumber
        {
            // The getter trims on every read, so a value set as " 123 " is shown and saved as
            // "123".
            get { return _FamilyNumber.Trim(); }
            set { _FamilyNumber = value; }
        }

        private void fOfficeMessage_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "500,330";
            this.Text = string.Format("Message to the Office - Family # {0}", FamilyNumber);
            this.lblFamily.Text = string.Format("Message for the office about family # {0}", FamilyNumber);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty; the form stays open and nothing is stored.
            if (txtMessage.Text.Trim().Length == 0)
            {
                _App.WinUtils.MessageOK("Please type the message first", "Message to the Office");
                return;
            }
            // The constructor receives the check-in initials followed by the user id in
            // parentheses; for example, initials AB and id 7 give "AB (7)".
            cWorkflow wf = new cWorkflow(string.Format("{0} ({1})", _App.Settings.CheckInUserInitials, _App.Settings.UserId));
            wf.ChangeDate = DateTime.Now;
            wf.FamilyNumber = FamilyNumber;
            // The record carries no key, table, field or value change; the typed message goes in
            // Description.
            wf.PrimaryKey = 0;
            wf.TableName = string.Empty;
            wf.FieldName = string.Empty;
            wf.FieldType = "varchar";
            wf.OldValue = string.Empty;
            wf.NewValue = string.Empty;
            wf.WorkflowTypeId = _App.Lookups.GetWorkflowTypeId("CheckInMessage");
            wf.Description = txtMessage.Text.Trim();
            // When Add fails, the form stays open with the text kept and shows wf.ErrorMessage.
            if (_App.WorkflowManager.Add(wf))
            {
                _App.WinUtils.MessageOK("The message was sent to the office", "Message to the Office");
                this.formDirty = false;
                this.Close();
            }
            else
            {
                _App.WinUtils.MessageOK(wf.ErrorMessage, "Message to the Office");
            }
        }

        private void fOfficeMessage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A form with no Tag skips this step; otherwise the Tag's string is the key passed to
            // RemoveFormFromStack.
            if (this.Tag != null)
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
    }
}
