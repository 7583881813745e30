/*
 * Shows one stored message and the office's answer in read-only boxes. Populate must run before
 * the form is shown, because Load copies the values it saved into the boxes.
 */
using System;
using System.Windows.Forms;
using EldeNia.Classes;

namespace EldeNia.Forms
{
    /// <summary>
    /// Shows one message sent to the office and the office's answer.
    /// </summary>
    public partial class fOfficeMessageResponseDetails : fBaseForm
    {
        private string _Description = string.Empty;
        private string _Answer = string.Empty;

        public fOfficeMessageResponseDetails()
        {
            InitializeComponent();
        }

        public void Populate(cApplication app, string description, string answer)
        {
            base.Populate(app);
            _Description = description;
            _Answer = answer;
        }

        private void fOfficeMessageResponseDetails_Load(object sender, EventArgs e)
        {
            this.InitialFormSize = "520,400";
            this.txtMessage.Text = _Description;
            // An empty answer shows a placeholder instead of a blank box.
            this.txtAnswer.Text = _Answer.Length > 0 ? _Answer : "(The office has not answered yet)";
        }
    }
}
