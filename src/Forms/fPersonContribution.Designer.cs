namespace EldeNia.Forms
{
    partial class fPersonContribution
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
            this.label1 = new System.Windows.Forms.Label();
            this.dtpGivingDate = new EldeNia.Controls.OCDCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCheckNumber = new EldeNia.Controls.OCDTextControl();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCheckAmount = new EldeNia.Controls.OCDTextControl();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBills = new EldeNia.Controls.OCDTextControl();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCoin = new EldeNia.Controls.OCDTextControl();
            this.label6 = new System.Windows.Forms.Label();
            this.txtElectronic = new EldeNia.Controls.OCDTextControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtComment = new EldeNia.Controls.OCDTextControl();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblDeposit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.grvAccounts = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Date";
            // 
            // dtpGivingDate
            // 
            this.dtpGivingDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpGivingDate.Dirty = false;
            this.dtpGivingDate.ForeColor = System.Drawing.Color.Black;
            this.dtpGivingDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpGivingDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpGivingDate.ReadOnly = false;
            this.dtpGivingDate.Location = new System.Drawing.Point(110, 10);
            this.dtpGivingDate.Name = "dtpGivingDate";
            this.dtpGivingDate.Size = new System.Drawing.Size(110, 23);
            this.dtpGivingDate.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Check #";
            // 
            // txtCheckNumber
            // 
            this.txtCheckNumber.AllowDecimals = false;
            this.txtCheckNumber.DecimalPlaces = 2;
            this.txtCheckNumber.NumbersOnly = false;
            this.txtCheckNumber.ProperCase = false;
            this.txtCheckNumber.RequiredFieldValidation = false;
            this.txtCheckNumber.MaxLength = 20;
            this.txtCheckNumber.Location = new System.Drawing.Point(110, 42);
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.Size = new System.Drawing.Size(110, 20);
            this.txtCheckNumber.TabIndex = 3;
            this.txtCheckNumber.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Check Amount";
            // 
            // txtCheckAmount
            // 
            this.txtCheckAmount.AllowDecimals = true;
            this.txtCheckAmount.DecimalPlaces = 2;
            this.txtCheckAmount.NumbersOnly = false;
            this.txtCheckAmount.ProperCase = false;
            this.txtCheckAmount.RequiredFieldValidation = false;
            this.txtCheckAmount.MaxLength = 12;
            this.txtCheckAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCheckAmount.Location = new System.Drawing.Point(110, 68);
            this.txtCheckAmount.Name = "txtCheckAmount";
            this.txtCheckAmount.Size = new System.Drawing.Size(110, 20);
            this.txtCheckAmount.TabIndex = 5;
            this.txtCheckAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 97);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Bills";
            // 
            // txtBills
            // 
            this.txtBills.AllowDecimals = true;
            this.txtBills.DecimalPlaces = 2;
            this.txtBills.NumbersOnly = false;
            this.txtBills.ProperCase = false;
            this.txtBills.RequiredFieldValidation = false;
            this.txtBills.MaxLength = 12;
            this.txtBills.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBills.Location = new System.Drawing.Point(110, 94);
            this.txtBills.Name = "txtBills";
            this.txtBills.Size = new System.Drawing.Size(110, 20);
            this.txtBills.TabIndex = 7;
            this.txtBills.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Coin";
            // 
            // txtCoin
            // 
            this.txtCoin.AllowDecimals = true;
            this.txtCoin.DecimalPlaces = 2;
            this.txtCoin.NumbersOnly = false;
            this.txtCoin.ProperCase = false;
            this.txtCoin.RequiredFieldValidation = false;
            this.txtCoin.MaxLength = 12;
            this.txtCoin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoin.Location = new System.Drawing.Point(110, 120);
            this.txtCoin.Name = "txtCoin";
            this.txtCoin.Size = new System.Drawing.Size(110, 20);
            this.txtCoin.TabIndex = 9;
            this.txtCoin.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 149);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Electronic";
            // 
            // txtElectronic
            // 
            this.txtElectronic.AllowDecimals = true;
            this.txtElectronic.DecimalPlaces = 2;
            this.txtElectronic.NumbersOnly = false;
            this.txtElectronic.ProperCase = false;
            this.txtElectronic.RequiredFieldValidation = false;
            this.txtElectronic.MaxLength = 12;
            this.txtElectronic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtElectronic.Location = new System.Drawing.Point(110, 146);
            this.txtElectronic.Name = "txtElectronic";
            this.txtElectronic.Size = new System.Drawing.Size(110, 20);
            this.txtElectronic.TabIndex = 11;
            this.txtElectronic.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 175);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "Comment";
            // 
            // txtComment
            // 
            this.txtComment.AllowDecimals = false;
            this.txtComment.DecimalPlaces = 2;
            this.txtComment.NumbersOnly = false;
            this.txtComment.ProperCase = false;
            this.txtComment.RequiredFieldValidation = false;
            this.txtComment.MaxLength = 250;
            this.txtComment.Location = new System.Drawing.Point(110, 172);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(200, 20);
            this.txtComment.TabIndex = 13;
            this.txtComment.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Location = new System.Drawing.Point(12, 205);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = "Total: $0.00";
            // 
            // lblDeposit
            // 
            this.lblDeposit.AutoSize = true;
            this.lblDeposit.BackColor = System.Drawing.Color.Transparent;
            this.lblDeposit.Location = new System.Drawing.Point(12, 228);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.TabIndex = 15;
            this.lblDeposit.Text = "Not deposited";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(320, 15);
            this.label8.Name = "label8";
            this.label8.TabIndex = 16;
            this.label8.Text = "Accounts (the amounts must add up to the total)";
            // 
            // grvAccounts
            // 
            this.grvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvAccounts.Location = new System.Drawing.Point(320, 32);
            this.grvAccounts.Name = "grvAccounts";
            this.grvAccounts.Size = new System.Drawing.Size(252, 226);
            this.grvAccounts.TabIndex = 17;
            this.grvAccounts.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grvAccounts_DataError);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(12, 305);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fPersonContribution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 341);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpGivingDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCheckNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCheckAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBills);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCoin);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtElectronic);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblDeposit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.grvAccounts);
            this.Controls.Add(this.btnSave);
            this.formText = "Contribution";
            this.Name = "fPersonContribution";
            this.Text = "Contribution";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.fPersonContribution_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grvAccounts, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.lblDeposit, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.txtComment, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtElectronic, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtCoin, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtBills, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtCheckAmount, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtCheckNumber, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dtpGivingDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDCalendar dtpGivingDate;
        private System.Windows.Forms.Label label2;
        private EldeNia.Controls.OCDTextControl txtCheckNumber;
        private System.Windows.Forms.Label label3;
        private EldeNia.Controls.OCDTextControl txtCheckAmount;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDTextControl txtBills;
        private System.Windows.Forms.Label label5;
        private EldeNia.Controls.OCDTextControl txtCoin;
        private System.Windows.Forms.Label label6;
        private EldeNia.Controls.OCDTextControl txtElectronic;
        private System.Windows.Forms.Label label7;
        private EldeNia.Controls.OCDTextControl txtComment;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblDeposit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView grvAccounts;
        private System.Windows.Forms.Button btnSave;
    }
}
