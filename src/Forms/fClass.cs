/*
 * An add/edit dialog for one class record. When Id is 0 the form opens blank in add mode.
 * Otherwise, on load it fetches the record from ClassManager and copies its fields into the
 * controls. Save copies the controls back into the cClass object, with blank numeric boxes
 * becoming 0, then validates and either adds or updates, closing with DialogResult OK on success.
 * The caller must set Id before the form loads, since fClass_Load reads it to pick the mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using OCDBusinessData;
using EldeNia.Controls;

namespace EldeNia.Forms
{
    public class fClass : fBaseForm
    {
        /// <summary>
        /// Record being edited; stays null in add mode until the first Save builds it in
        /// fillObjectFromForm.
        /// </summary>
        private cClass _itm;
        private OCDTextControl txtDescription;
        private Label label1;
        private Button btnSave;
        private CheckBox chkPreschool;
        private Label label2;
        private OCDTextControl txtSortOrder;
        private OCDTextControl txtCodeKey;
        private Label lblCodeKey;
        private OCDTextControl txtLowAge;
        private Label label4;
        private OCDTextControl txtHighAge;
        private Label label5;
        private OCDTextControl txtAutoPrintCopies;
        private Label label6;
        private CheckBox chkInUse;
        private Label label3;
        private OCDTextControl txtClassroomCapacity;
        private Label label7;
        /// <summary>
        /// 0 selects add mode; after a successful add it holds the new ClassId, which callers read
        /// through Id.
        /// </summary>
        private Int32 _Id = 0;


        private System.ComponentModel.IContainer components = null;

        public fClass()
        {
            InitializeComponent();
        }

        private void fClass_Load(object sender, EventArgs e)
        {
            InitialFormSize = "353,310";
            // Only users with the Developer role can edit the code key; for everyone else the box
            // is shown but disabled.
            txtCodeKey.Enabled = _App.Security.UserHasRole(_App.Settings.UserId, "Developer");
            if (_Id == 0)
            {
                this.Text = "Add Class";
                // New classes start with capacity 0, which the label beside the box describes as
                // unlimited.
                txtClassroomCapacity.Text = "0";
            }
            else
            {
                getClass();
            }
        }
        public Int32 Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }

        private void getClass()
        {
            if (_itm == null)
            {
               _itm = new cClass(_App.Settings.UserId);
            }
            // Math.Abs means a negative Id loads the same record as its positive value, e.g. -7
            // loads ClassId 7, while the non-zero _Id still sends Save down the update path.
            _itm.ClassId = Math.Abs(_Id);
            // GetRecord returns the record object, which replaces _itm, so fillFormFromObject
            // reads the loaded values.
            _itm = _App.ClassManager.GetRecord(_itm);
            this.Text = "Change Class";
            fillFormFromObject();
        }
        private void fillFormFromObject()
        {
            txtDescription.Text = _itm.Description;
            txtSortOrder.Text = _itm.SortOrder.ToString();
            chkPreschool.Checked = _itm.Preschool;
            chkInUse.Checked = _itm.InUse;
            txtCodeKey.Text = _itm.CodeKey;
            txtAutoPrintCopies.Text = _itm.AutoPrintCopies.ToString();
            txtLowAge.Text = _itm.LowAge.ToString();
            txtHighAge.Text = _itm.HighAge.ToString();
            txtClassroomCapacity.Text = _itm.ClassroomCapacity.ToString();
            // Filling txtDescription fires txt_TextChanged, so the flag is reset here after all
            // controls are set.
            formDirty = false;
        }

        private void fillObjectFromForm()
        {
            // In add mode the object is created once; if an add fails and the user saves again,
            // the same object is refilled.
            if (_itm == null)
            {
                _itm = new cClass(_App.Settings.UserId);
                _itm.ClassId = _Id;

            }
            _itm.Description = txtDescription.Text.Trim();
            _itm.Preschool = chkPreschool.Checked;
            _itm.InUse = chkInUse.Checked;
            _itm.CodeKey = txtCodeKey.Text;
            // Blank numeric boxes become 0; any other text goes through Convert.ToInt32, which
            // throws FormatException for non-integer text such as "1.5", caught in btnSave_Click.
            if (txtSortOrder.Text.Trim().Length == 0)
            {
                _itm.SortOrder = 0;
            }
            else 
            { 
                _itm.SortOrder = Convert.ToInt32(txtSortOrder.Text); 
            }
            if (txtAutoPrintCopies.Text.Trim().Length == 0)
            {
                _itm.AutoPrintCopies = 0;
            }
            else
            { 
                _itm.AutoPrintCopies = Convert.ToInt32(txtAutoPrintCopies.Text); 
            }
            if (txtLowAge.Text.Trim().Length == 0) 
            { 
                _itm.LowAge = 0; 
            }
            else 
            { 
                _itm.LowAge = Convert.ToInt32(txtLowAge.Text);
            }
            if (txtHighAge.Text.Trim().Length == 0) 
            {
                _itm.HighAge = 0;
            }
            else
            {
                _itm.HighAge = Convert.ToInt32(txtHighAge.Text); 
            }
            // A blank capacity box is rewritten to "0" so the form shows the value that will be
            // stored.
            if (txtClassroomCapacity.Text.Trim().Length == 0) { txtClassroomCapacity.Text = "0"; }
            if (txtClassroomCapacity.Text.Trim().Length == 0)
            {
                _itm.ClassroomCapacity = 0;
            }
            else
            {
                _itm.ClassroomCapacity = Convert.ToInt32(txtClassroomCapacity.Text);
            }
        }
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Only txtDescription's TextChanged is wired to this handler, so edits to other fields
            // do not mark the form dirty.
            formDirty = !readOnly;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                fillObjectFromForm();
            }
            catch (FormatException)
            {
                // Conversion stops at the first bad field, so _itm may be partly updated; nothing
                // is validated or saved.
                _App.WinUtils.MessageOK("Please enter whole numbers in the numeric fields.", "Validation Error!");
                return;
            }
            // On failure Validate is expected to leave its reason in _itm.ErrorMessage, which is
            // shown to the user.
            if (_App.ClassManager.Validate(_itm))
            {
                if (_Id == 0)
                {
                    if (_App.ClassManager.Add(_itm))
                    {
                        formDirty = false;
                        // Storing the new ClassId means a later save on this form updates the
                        // record instead of adding a duplicate.
                        _Id = _itm.ClassId;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                    }
                }
                else
                {
                    if (_App.ClassManager.Update(_itm))
                    {
                        formDirty = false;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(_itm.ErrorMessage, "Updating Record Error!");
                    }
                }
            }
            else
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls; only txtDescription, Save and the form Load event get
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fClass));
            this.txtDescription = new EldeNia.Controls.OCDTextControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkPreschool = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSortOrder = new EldeNia.Controls.OCDTextControl();
            this.txtCodeKey = new EldeNia.Controls.OCDTextControl();
            this.lblCodeKey = new System.Windows.Forms.Label();
            this.txtLowAge = new EldeNia.Controls.OCDTextControl();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHighAge = new EldeNia.Controls.OCDTextControl();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAutoPrintCopies = new EldeNia.Controls.OCDTextControl();
            this.label6 = new System.Windows.Forms.Label();
            this.chkInUse = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtClassroomCapacity = new EldeNia.Controls.OCDTextControl();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.AllowDecimals = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtDescription.DecimalPlaces = 2;
            this.txtDescription.Location = new System.Drawing.Point(12, 26);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NumbersOnly = false;
            this.txtDescription.ProperCase = false;
            this.txtDescription.RequiredFieldValidation = true;
            this.txtDescription.Size = new System.Drawing.Size(323, 20);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Description";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 242);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkPreschool
            // 
            this.chkPreschool.AutoSize = true;
            this.chkPreschool.BackColor = System.Drawing.Color.Transparent;
            this.chkPreschool.Location = new System.Drawing.Point(13, 64);
            this.chkPreschool.Name = "chkPreschool";
            this.chkPreschool.Size = new System.Drawing.Size(73, 17);
            this.chkPreschool.TabIndex = 2;
            this.chkPreschool.Text = "Preschool";
            this.chkPreschool.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(122, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Sort Order";
            // 
            // txtSortOrder
            // 
            this.txtSortOrder.AllowDecimals = true;
            this.txtSortOrder.DecimalPlaces = 2;
            this.txtSortOrder.Location = new System.Drawing.Point(125, 159);
            this.txtSortOrder.MaxLength = 3;
            this.txtSortOrder.Name = "txtSortOrder";
            this.txtSortOrder.NumbersOnly = true;
            this.txtSortOrder.ProperCase = false;
            this.txtSortOrder.RequiredFieldValidation = true;
            this.txtSortOrder.Size = new System.Drawing.Size(58, 20);
            this.txtSortOrder.TabIndex = 11;
            // 
            // txtCodeKey
            // 
            this.txtCodeKey.AllowDecimals = true;
            this.txtCodeKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtCodeKey.DecimalPlaces = 2;
            this.txtCodeKey.Location = new System.Drawing.Point(12, 209);
            this.txtCodeKey.MaxLength = 20;
            this.txtCodeKey.Name = "txtCodeKey";
            this.txtCodeKey.NumbersOnly = false;
            this.txtCodeKey.ProperCase = false;
            this.txtCodeKey.RequiredFieldValidation = false;
            this.txtCodeKey.Size = new System.Drawing.Size(151, 20);
            this.txtCodeKey.TabIndex = 13;
            // 
            // lblCodeKey
            // 
            this.lblCodeKey.AutoSize = true;
            this.lblCodeKey.BackColor = System.Drawing.Color.Transparent;
            this.lblCodeKey.Location = new System.Drawing.Point(9, 193);
            this.lblCodeKey.Name = "lblCodeKey";
            this.lblCodeKey.Size = new System.Drawing.Size(132, 13);
            this.lblCodeKey.TabIndex = 12;
            this.lblCodeKey.Text = "Code (Developer use only)";
            // 
            // txtLowAge
            // 
            this.txtLowAge.AllowDecimals = true;
            this.txtLowAge.DecimalPlaces = 2;
            this.txtLowAge.Location = new System.Drawing.Point(13, 107);
            this.txtLowAge.MaxLength = 3;
            this.txtLowAge.Name = "txtLowAge";
            this.txtLowAge.NumbersOnly = true;
            this.txtLowAge.ProperCase = false;
            this.txtLowAge.RequiredFieldValidation = true;
            this.txtLowAge.Size = new System.Drawing.Size(58, 20);
            this.txtLowAge.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Low Age";
            // 
            // txtHighAge
            // 
            this.txtHighAge.AllowDecimals = true;
            this.txtHighAge.DecimalPlaces = 2;
            this.txtHighAge.Location = new System.Drawing.Point(94, 107);
            this.txtHighAge.MaxLength = 3;
            this.txtHighAge.Name = "txtHighAge";
            this.txtHighAge.NumbersOnly = true;
            this.txtHighAge.ProperCase = false;
            this.txtHighAge.RequiredFieldValidation = true;
            this.txtHighAge.Size = new System.Drawing.Size(58, 20);
            this.txtHighAge.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(91, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "High Age";
            // 
            // txtAutoPrintCopies
            // 
            this.txtAutoPrintCopies.AllowDecimals = true;
            this.txtAutoPrintCopies.DecimalPlaces = 2;
            this.txtAutoPrintCopies.Location = new System.Drawing.Point(12, 159);
            this.txtAutoPrintCopies.MaxLength = 2;
            this.txtAutoPrintCopies.Name = "txtAutoPrintCopies";
            this.txtAutoPrintCopies.NumbersOnly = true;
            this.txtAutoPrintCopies.ProperCase = false;
            this.txtAutoPrintCopies.RequiredFieldValidation = true;
            this.txtAutoPrintCopies.Size = new System.Drawing.Size(58, 20);
            this.txtAutoPrintCopies.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(9, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Auto Print Copies";
            // 
            // chkInUse
            // 
            this.chkInUse.AutoSize = true;
            this.chkInUse.BackColor = System.Drawing.Color.Transparent;
            this.chkInUse.Location = new System.Drawing.Point(278, 64);
            this.chkInUse.Name = "chkInUse";
            this.chkInUse.Size = new System.Drawing.Size(57, 17);
            this.chkInUse.TabIndex = 3;
            this.chkInUse.Text = "In Use";
            this.chkInUse.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(212, 182);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Classroom Capacity";
            // 
            // txtClassroomCapacity
            // 
            this.txtClassroomCapacity.AllowDecimals = true;
            this.txtClassroomCapacity.DecimalPlaces = 2;
            this.txtClassroomCapacity.Location = new System.Drawing.Point(231, 209);
            this.txtClassroomCapacity.MaxLength = 3;
            this.txtClassroomCapacity.Name = "txtClassroomCapacity";
            this.txtClassroomCapacity.NumbersOnly = true;
            this.txtClassroomCapacity.ProperCase = false;
            this.txtClassroomCapacity.RequiredFieldValidation = true;
            this.txtClassroomCapacity.Size = new System.Drawing.Size(58, 20);
            this.txtClassroomCapacity.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(224, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "(0 = Unlimited)";
            // 
            // fClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 278);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtClassroomCapacity);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkInUse);
            this.Controls.Add(this.txtAutoPrintCopies);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtHighAge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtLowAge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCodeKey);
            this.Controls.Add(this.lblCodeKey);
            this.Controls.Add(this.txtSortOrder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkPreschool);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formText = "Edit Class";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fClass";
            this.ShowIcon = true;
            this.Text = "Edit Class";
            this.Load += new System.EventHandler(this.fClass_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.chkPreschool, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtSortOrder, 0);
            this.Controls.SetChildIndex(this.lblCodeKey, 0);
            this.Controls.SetChildIndex(this.txtCodeKey, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtLowAge, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtHighAge, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtAutoPrintCopies, 0);
            this.Controls.SetChildIndex(this.chkInUse, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtClassroomCapacity, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
