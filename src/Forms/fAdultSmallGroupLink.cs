/*
 * Adds, edits or shows one small group link. The mode is chosen from Id, which must be set before
 * Load runs. Load fetches the existing record whenever Id is not 0. Save creates the record on
 * first use when none was loaded, then copies the trimmed text in, validates it through
 * LinkManager, and calls Add or Update. On success it sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Adds or edits one link (web address or file) of an adult small group. Id 0 adds a link to
    /// AdultSmallGroupID, a positive Id edits that link, a negative Id shows it read-only.
    /// </summary>
    public partial class fAdultSmallGroupLink : fBaseForm
    {
        /// <summary>
        /// Null in add mode until the first Save creates it. In the other modes it holds the loaded
        /// record.
        /// </summary>
        private cAdultSmallGroupLink _itm;
        private int _Id = 0;
        /// <summary>
        /// Used only when a new link is created in Save. Set it before the user saves in add mode.
        /// </summary>
        private int _AdultSmallGroupID = 0;

        public fAdultSmallGroupLink()
        {
            InitializeComponent();
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int AdultSmallGroupID
        {
            get { return _AdultSmallGroupID; }
            set { _AdultSmallGroupID = value; }
        }

        private void fAdultSmallGroupLink_Load(object sender, EventArgs e)
        {
            InitialFormSize = "480,210";
            if (_Id == 0)
            {
                Text = "Add Small Group Link";
                return;
            }
            _itm = new cAdultSmallGroupLink(_App.Settings.UserId);
            // The sign of Id only chooses read-only mode. Both -7 and 7 load link 7.
            _itm.AdultSmallGroupLinkID = Math.Abs(_Id);
            _itm = _App.AdultSmallGroupManager.LinkManager.GetRecord(_itm);
            // When GetRecord finds nothing and returns null, the form reports it and closes.
            if (_itm == null)
            {
                _App.WinUtils.MessageOK("This link no longer exists.", "Small Group Link");
                Close();
                return;
            }
            Text = "Change Small Group Link";
            txtDescription.Text = _itm.Description;
            txtLink.Text = _itm.Link;
            // Filling the text boxes fired txt_TextChanged, so the dirty flag is reset after
            // loading.
            formDirty = false;
            if (_Id < 0)
            {
                readOnly = true;
                txtDescription.ReadOnly = true;
                txtLink.ReadOnly = true;
                btnBrowse.Enabled = false;
                btnSave.Visible = false;
            }
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // The base readOnly flag keeps a view-only form from ever being marked dirty.
            formDirty = !readOnly;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txtLink.Text = openFileDialog1.FileName;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text opens nothing. Otherwise the trimmed text, a web
            // address or a file path, goes to Process.Start.
            if (txtLink.Text.Trim().Length > 0)
                System.Diagnostics.Process.Start(txtLink.Text.Trim());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The record is created only once. If Add fails, the same object with its group id is
            // reused on the next Save.
            if (_itm == null)
            {
                _itm = new cAdultSmallGroupLink(_App.Settings.UserId);
                _itm.AdultSmallGroupID = _AdultSmallGroupID;
            }
            // Stamps the current user on every save, for both adds and updates.
            _itm.UserId = _App.Settings.UserId;
            _itm.Description = txtDescription.Text.Trim();
            _itm.Link = txtLink.Text.Trim();
            if (!_App.AdultSmallGroupManager.LinkManager.Validate(_itm))
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
                return;
            }
            // Branches on _Id rather than _itm. After a successful Add, _Id takes the new record's
            // id, so any later Save on this form updates instead of adding again.
            if (_Id == 0)
            {
                if (_App.AdultSmallGroupManager.LinkManager.Add(_itm))
                {
                    formDirty = false;
                    _Id = _itm.AdultSmallGroupLinkID;
                    // Setting DialogResult closes the form when it is shown modally, and tells the
                    // caller that a change was saved.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                }
            }
            else if (_App.AdultSmallGroupManager.LinkManager.Update(_itm))
            {
                formDirty = false;
                DialogResult = DialogResult.OK;
            }
            else
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Updating Record Error!");
            }
        }
    }
}
