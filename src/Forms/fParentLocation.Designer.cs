namespace EldeNia.Forms
{
    partial class fParentLocation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fParentLocation));
            this.txtDescription = new EldeNia.Controls.OCDTextControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSortOrder = new EldeNia.Controls.OCDTextControl();
            this.txtCodeKey = new EldeNia.Controls.OCDTextControl();
            this.lblCodeKey = new System.Windows.Forms.Label();
            this.txtLabelCode = new EldeNia.Controls.OCDTextControl();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.AllowDecimals = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.DecimalPlaces = 2;
            this.txtDescription.Location = new System.Drawing.Point(12, 73);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NumbersOnly = false;
            this.txtDescription.ProperCase = true;
            this.txtDescription.RequiredFieldValidation = true;
            this.txtDescription.Size = new System.Drawing.Size(350, 20);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Description";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 195);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.BackColor = System.Drawing.Color.Transparent;
            this.chkStatus.Location = new System.Drawing.Point(13, 111);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(56, 17);
            this.chkStatus.TabIndex = 4;
            this.chkStatus.Text = "Active";
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Sort Order";
            // 
            // txtSortOrder
            // 
            this.txtSortOrder.AllowDecimals = true;
            this.txtSortOrder.DecimalPlaces = 0;
            this.txtSortOrder.Location = new System.Drawing.Point(12, 157);
            this.txtSortOrder.MaxLength = 3;
            this.txtSortOrder.Name = "txtSortOrder";
            this.txtSortOrder.NumbersOnly = true;
            this.txtSortOrder.ProperCase = false;
            this.txtSortOrder.RequiredFieldValidation = true;
            this.txtSortOrder.Size = new System.Drawing.Size(58, 20);
            this.txtSortOrder.TabIndex = 6;
            // 
            // txtCodeKey
            // 
            this.txtCodeKey.AllowDecimals = true;
            this.txtCodeKey.DecimalPlaces = 2;
            this.txtCodeKey.Location = new System.Drawing.Point(211, 157);
            this.txtCodeKey.MaxLength = 20;
            this.txtCodeKey.Name = "txtCodeKey";
            this.txtCodeKey.NumbersOnly = false;
            this.txtCodeKey.ProperCase = false;
            this.txtCodeKey.RequiredFieldValidation = false;
            this.txtCodeKey.Size = new System.Drawing.Size(151, 20);
            this.txtCodeKey.TabIndex = 8;
            // 
            // lblCodeKey
            // 
            this.lblCodeKey.AutoSize = true;
            this.lblCodeKey.BackColor = System.Drawing.Color.Transparent;
            this.lblCodeKey.Location = new System.Drawing.Point(211, 140);
            this.lblCodeKey.Name = "lblCodeKey";
            this.lblCodeKey.Size = new System.Drawing.Size(132, 13);
            this.lblCodeKey.TabIndex = 7;
            this.lblCodeKey.Text = "Code (Developer use only)";
            // 
            // txtLabelCode
            // 
            this.txtLabelCode.AllowDecimals = true;
            this.txtLabelCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLabelCode.DecimalPlaces = 2;
            this.txtLabelCode.Location = new System.Drawing.Point(12, 23);
            this.txtLabelCode.MaxLength = 5;
            this.txtLabelCode.Name = "txtLabelCode";
            this.txtLabelCode.NumbersOnly = false;
            this.txtLabelCode.ProperCase = true;
            this.txtLabelCode.RequiredFieldValidation = true;
            this.txtLabelCode.Size = new System.Drawing.Size(59, 20);
            this.txtLabelCode.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Label Code";
            // 
            // fParentLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 231);
            this.Controls.Add(this.txtLabelCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCodeKey);
            this.Controls.Add(this.lblCodeKey);
            this.Controls.Add(this.txtSortOrder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkStatus);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.formText = "Edit Parent Location";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fParentLocation";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Parent Location";
            this.Load += new System.EventHandler(this.fParentLocation_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.chkStatus, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtSortOrder, 0);
            this.Controls.SetChildIndex(this.lblCodeKey, 0);
            this.Controls.SetChildIndex(this.txtCodeKey, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtLabelCode, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EldeNia.Controls.OCDTextControl txtDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkStatus;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDTextControl txtSortOrder;
        private EldeNia.Controls.OCDTextControl txtCodeKey;
        private System.Windows.Forms.Label lblCodeKey;
        private EldeNia.Controls.OCDTextControl txtLabelCode;
        private System.Windows.Forms.Label label4;
    }
}
