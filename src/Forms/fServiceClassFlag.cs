/*
 * Dialog that adds a service flag rule for one service class. The caller sets ServiceClassId, and
 * the user picks a preferred service from 1 to 3 and a flag from the lookup list. Save builds a
 * cSmallGroupRule, then validates it and adds it through the service-class flag manager. On
 * success the dialog closes with OK; on failure it stays open and shows the rule's error message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using OCDBusinessData;

namespace EldeNia.Forms
{
    public partial class fServiceClassFlag : fBaseForm
    {
        /// <summary>
        /// Created on the first Save and reused by later ones, so a retry after a failed add works
        /// on the same object.
        /// </summary>
        private cSmallGroupRule _itm;

        /// <summary>
        /// Stays 0 unless the caller sets ServiceClassId before Save.
        /// </summary>
        private int _ServiceClassId = 0;

        public fServiceClassFlag()
        {
            InitializeComponent();
        }

        #region Events

        private void fServiceClassFlag_Load(object sender, EventArgs e)
        {
            InitialFormSize = "235,189";
            fillCombos();
            CenterToScreen();
        }
        #endregion

        #region Data Load/Save

        private void fillCombos()
        {
            cboPreferredService.Items.Clear();

            Classes.cSimpleListItem _item;

            // Fills the preferred service list with 1, 2 and 3, each item built from its number.
            for (int i = 1; i < 4; i++)
            {
                _item = new Classes.cSimpleListItem(i.ToString(), i);
                cboPreferredService.Items.Add(_item);
            }
            cboPreferredService.SelectedIndex = 0;

            cboServiceFlag.DataSource = _App.Lookups.ServiceFlag();
            cboServiceFlag.DisplayMember = "Description";
            cboServiceFlag.ValueMember = "Id";
            cboServiceFlag.SelectedIndex = 0;
        }

        #region Property Methods
        public int ServiceClassId
        {
            get { return _ServiceClassId; }
            set { _ServiceClassId = value; }
        }
        #endregion

        private void fillObjectFromForm()
        {
            if (_itm == null)
                _itm = new cSmallGroupRule(_App.Settings.UserId);

            Classes.cSimpleListItem _item = (Classes.cSimpleListItem)cboPreferredService.SelectedItem;

            _itm.ServiceClassId = _ServiceClassId;
            _itm.ServiceFlagId = Convert.ToInt32(cboServiceFlag.SelectedValue);
            // The preferred service comes from the selected list item built in fillCombos.
            _itm.PreferredServiceId = _item.Id;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            fillObjectFromForm();

            if (_App.ServiceClassManager.FlagManager.Validate(_itm))
            {
                if (_App.ServiceClassManager.FlagManager.Add(_itm))
                {
                    formDirty = false;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                }
            }
            else
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
            }
        }
        #endregion


    }
}
