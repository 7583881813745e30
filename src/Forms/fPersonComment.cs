/*
 * Shows a dialog that adds, changes or only displays one comment for a person. The caller sets
 * PersonId and CommentId before showing it. On Load the combo is filled first, and then the sign
 * of CommentId picks the mode: 0 adds, a positive value edits, and a negative value shows record
 * Math.Abs(CommentId) read-only. Loaded data goes from the business object _itm into the controls,
 * and Save copies it back, validates it, then calls Add or Update and closes with DialogResult.OK
 * on success. The change handlers set formDirty unless the form is read-only, and loading or
 * saving clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using OCDBusinessData;
using EldeNia.Classes;
using EldeNia.Controls;

namespace EldeNia.Forms
{
    public class fPersonComment : fBaseForm
    {
        #region Variables
        private int _PersonId = 0;
        /// <summary>
        /// Record key and mode in one value: 0 means a new comment, greater than 0 edits that
        /// record, and less than 0 views record Math.Abs(_Id) without saving.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        /// Stays null in add mode until the first Save, and is then reused if that Save fails and
        /// the user tries again.
        /// </summary>
        private cPersonComment _itm;
        private System.ComponentModel.IContainer components = null;
        private Button btnSave;
        private OCDComboControl cboCommentType;
        private Label label2;
        private Label label1;
        private OCDTextControl txtComment;
        #endregion
        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPersonComment));
            this.btnSave = new Button();
            this.cboCommentType = new OCDComboControl();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtComment = new OCDTextControl();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btnSave.Location = new Point(12, 191);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // cboCommentType
            // 
            this.cboCommentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCommentType.FormattingEnabled = true;
            this.cboCommentType.Location = new Point(12, 23);
            this.cboCommentType.Name = "cboCommentType";
            this.cboCommentType.RequiredFieldValidation = true;
            this.cboCommentType.Size = new Size(240, 21);
            this.cboCommentType.TabIndex = 31;
            this.cboCommentType.SelectedIndexChanged += new EventHandler(this.cbo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(9, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(78, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Comment Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 58);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Comment";
            // 
            // txtComment
            // 
            this.txtComment.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtComment.Location = new Point(12, 74);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ProperCase = false;
            this.txtComment.RequiredFieldValidation = true;
            this.txtComment.ScrollBars = ScrollBars.Vertical;
            this.txtComment.Size = new Size(576, 111);
            this.txtComment.TabIndex = 33;
            this.txtComment.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // fPersonComment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 227);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboCommentType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSave);
            this.formText = "Comment";
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fPersonComment";
            this.ShowIcon = true;
            this.Text = "Comment";
            this.Load += new EventHandler(this.fComment_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboCommentType, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtComment, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #region Events and Event Handlers

        public fPersonComment()
        {
            InitializeComponent();
        }

        private void fComment_Load(object sender, EventArgs e)
        {
            InitialFormSize = "555,379";
            // Must run before getComment, so the combo already has its data source when
            // fillFormFromObject sets SelectedValue.
            fillCombos();
            if (_Id == 0)
            {
                this.Text = "Add Comment";
            }
            else
            {
                getComment();
            }
        }
        private void getComment()
        {
            if (_itm == null)
            {
                _itm = new cPersonComment(_App.Settings.UserId);
            }
            // Math.Abs lets a negative view id load the same record, e.g. CommentId -7 reads
            // record 7.
            _itm.PersonCommentId = Math.Abs(_Id);
            // The object returned by GetRecord replaces _itm, so later saves use the loaded
            // instance.
            _itm = _App.PersonManager.CommentManager.GetRecord(_itm);

            this.Text = "Change Comment";
            // A negative id only locks the controls; readOnly also stops the change handlers from
            // marking the form dirty.
            if (_Id < 0)
            {
                readOnly = true;
                this.Text = "View Comment";
                btnSave.Visible = false;
                cboCommentType.Enabled = false;
                txtComment.ReadOnly = true;
                txtComment.SelectedText = string.Empty;
            }
            fillFormFromObject();
        }
        private void fillFormFromObject()
        {
            cboCommentType.SelectedValue = _itm.CommentTypeId.ToString();
            txtComment.Text = _itm.Comment;
            // Cleared last because setting the combo and text fires the change handlers, which
            // would otherwise mark the just-loaded form as dirty.
            formDirty = false;
        }
        /// <summary>
        /// Read only when fillObjectFromForm creates a new object, so it only matters in add mode.
        /// </summary>
        public int PersonId
        {
            get { return _PersonId; }
            set { _PersonId = value; }
        }
        public int CommentId
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private void fillCombos()
        {
            cboCommentType.DataSource = _App.Lookups.CommentType(_App.Settings.UserId);
            cboCommentType.DisplayMember = "Description";
            cboCommentType.ValueMember = "Id";
            cboCommentType.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            fillObjectFromForm();

            // On every failure path the dialog stays open and shows _itm.ErrorMessage under a
            // caption for the step that failed.
            if (_App.PersonManager.CommentManager.Validate(_itm))
            {
                if (_Id == 0)
                {
                    if (_App.PersonManager.CommentManager.Add(_itm))
                    {
                        formDirty = false;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(_itm.ErrorMessage, "Adding Record Error!");
                    }
                }
                else
                {
                    if (_App.PersonManager.CommentManager.Update(_itm))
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
            else
            {
                _App.WinUtils.MessageOK(_itm.ErrorMessage, "Validation Error!");
            }
        }

        private void fillObjectFromForm()
        {
            // A new object is created only when nothing was loaded, so PersonId is stamped only on
            // new comments.
            if (_itm == null)
            {
                _itm = new cPersonComment(_App.Settings.UserId);
                _itm.PersonId = _PersonId;
            }
            _itm.CommentTypeId = Convert.ToInt32(cboCommentType.SelectedValue);
            _itm.Comment = txtComment.Text.Trim();
        }
        
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // A change counts as a pending edit only when the form is editable.
            formDirty = !readOnly;
        }
        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            formDirty = !readOnly;
        }
        #endregion
    }
}
