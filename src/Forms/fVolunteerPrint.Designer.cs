namespace EldeNia.Forms
{
    partial class fVolunteerPrint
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new EldeNia.Controls.OCDTextControl();
            this.lblClass = new System.Windows.Forms.Label();
            this.cboClass = new EldeNia.Controls.OCDComboControl();
            this.chkObserver = new System.Windows.Forms.CheckBox();
            this.chkParentHelper = new System.Windows.Forms.CheckBox();
            this.chkRequestBadge = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.AllowDecimals = false;
            this.txtName.DecimalPlaces = 0;
            this.txtName.NumbersOnly = false;
            this.txtName.ProperCase = false;
            this.txtName.RequiredFieldValidation = false;
            this.txtName.Location = new System.Drawing.Point(12, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(350, 20);
            this.txtName.TabIndex = 1;
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.MaxLength = 60;
            this.txtName.ProperCase = true;
            // 
            // lblClass
            // 
            this.lblClass.BackColor = System.Drawing.Color.Transparent;
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(12, 58);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(75, 13);
            this.lblClass.TabIndex = 2;
            this.lblClass.Text = "Serving Area";
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.ReadOnly = false;
            this.cboClass.RequiredFieldValidation = false;
            this.cboClass.Location = new System.Drawing.Point(12, 74);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(350, 21);
            this.cboClass.TabIndex = 3;
            this.cboClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // chkObserver
            // 
            this.chkObserver.BackColor = System.Drawing.Color.Transparent;
            this.chkObserver.UseVisualStyleBackColor = true;
            this.chkObserver.Location = new System.Drawing.Point(12, 108);
            this.chkObserver.Name = "chkObserver";
            this.chkObserver.Size = new System.Drawing.Size(200, 17);
            this.chkObserver.TabIndex = 4;
            this.chkObserver.Text = "Classroom Observer";
            // 
            // chkParentHelper
            // 
            this.chkParentHelper.BackColor = System.Drawing.Color.Transparent;
            this.chkParentHelper.UseVisualStyleBackColor = true;
            this.chkParentHelper.Location = new System.Drawing.Point(12, 131);
            this.chkParentHelper.Name = "chkParentHelper";
            this.chkParentHelper.Size = new System.Drawing.Size(200, 17);
            this.chkParentHelper.TabIndex = 5;
            this.chkParentHelper.Text = "Parent Helper";
            // 
            // chkRequestBadge
            // 
            this.chkRequestBadge.BackColor = System.Drawing.Color.Transparent;
            this.chkRequestBadge.UseVisualStyleBackColor = true;
            this.chkRequestBadge.Location = new System.Drawing.Point(12, 154);
            this.chkRequestBadge.Name = "chkRequestBadge";
            this.chkRequestBadge.Size = new System.Drawing.Size(250, 17);
            this.chkRequestBadge.TabIndex = 6;
            this.chkRequestBadge.Text = "Request a new volunteer badge";
            // 
            // btnPrint
            // 
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Location = new System.Drawing.Point(12, 185);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // fVolunteerPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 250);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.chkObserver);
            this.Controls.Add(this.chkParentHelper);
            this.Controls.Add(this.chkRequestBadge);
            this.Controls.Add(this.btnPrint);
            this.formText = "Volunteer Label Printing";
            this.Name = "fVolunteerPrint";
            this.Text = "Volunteer Label Printing";
            this.Load += new System.EventHandler(this.fVolunteerPrint_Load);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblClass, 0);
            this.Controls.SetChildIndex(this.cboClass, 0);
            this.Controls.SetChildIndex(this.chkObserver, 0);
            this.Controls.SetChildIndex(this.chkParentHelper, 0);
            this.Controls.SetChildIndex(this.chkRequestBadge, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private EldeNia.Controls.OCDTextControl txtName;
        private System.Windows.Forms.Label lblClass;
        private EldeNia.Controls.OCDComboControl cboClass;
        private System.Windows.Forms.CheckBox chkObserver;
        private System.Windows.Forms.CheckBox chkParentHelper;
        private System.Windows.Forms.CheckBox chkRequestBadge;
        private System.Windows.Forms.Button btnPrint;
    }
}
