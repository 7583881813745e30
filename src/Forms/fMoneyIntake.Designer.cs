namespace EldeNia.Forms
{
    partial class fMoneyIntake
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
            this.label9 = new System.Windows.Forms.Label();
            this.txtScan = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtName = new EldeNia.Controls.OCDTextControl();
            this.btnFind = new System.Windows.Forms.Button();
            this.grvUnits = new System.Windows.Forms.DataGridView();
            this.lblUnit = new System.Windows.Forms.Label();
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
            this.label8 = new System.Windows.Forms.Label();
            this.grvAccounts = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lblRecords = new System.Windows.Forms.Label();
            this.grvUndeposited = new System.Windows.Forms.DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUndeposited)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(12, 12);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "Scan Check Account #";
            // 
            // txtScan
            // 
            this.txtScan.MaxLength = 60;
            this.txtScan.Location = new System.Drawing.Point(150, 9);
            this.txtScan.Name = "txtScan";
            this.txtScan.Size = new System.Drawing.Size(200, 20);
            this.txtScan.TabIndex = 1;
            this.txtScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScan_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(12, 38);
            this.label10.Name = "label10";
            this.label10.TabIndex = 2;
            this.label10.Text = "Name (Last First)";
            // 
            // txtName
            // 
            this.txtName.AllowDecimals = false;
            this.txtName.DecimalPlaces = 2;
            this.txtName.NumbersOnly = false;
            this.txtName.ProperCase = false;
            this.txtName.RequiredFieldValidation = false;
            this.txtName.MaxLength = 100;
            this.txtName.Location = new System.Drawing.Point(150, 35);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TabIndex = 3;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // btnFind
            // 
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Location = new System.Drawing.Point(357, 33);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 4;
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // grvUnits
            // 
            this.grvUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvUnits.Location = new System.Drawing.Point(12, 62);
            this.grvUnits.Name = "grvUnits";
            this.grvUnits.Size = new System.Drawing.Size(420, 120);
            this.grvUnits.TabIndex = 5;
            this.grvUnits.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvUnits_CellClick);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.Location = new System.Drawing.Point(12, 188);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.TabIndex = 6;
            this.lblUnit.Text = "No Giving Unit selected";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 215);
            this.label1.Name = "label1";
            this.label1.TabIndex = 7;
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
            this.dtpGivingDate.Location = new System.Drawing.Point(110, 210);
            this.dtpGivingDate.Name = "dtpGivingDate";
            this.dtpGivingDate.Size = new System.Drawing.Size(110, 23);
            this.dtpGivingDate.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 243);
            this.label2.Name = "label2";
            this.label2.TabIndex = 9;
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
            this.txtCheckNumber.Location = new System.Drawing.Point(110, 240);
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.Size = new System.Drawing.Size(110, 20);
            this.txtCheckNumber.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 269);
            this.label3.Name = "label3";
            this.label3.TabIndex = 11;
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
            this.txtCheckAmount.Location = new System.Drawing.Point(110, 266);
            this.txtCheckAmount.Name = "txtCheckAmount";
            this.txtCheckAmount.Size = new System.Drawing.Size(110, 20);
            this.txtCheckAmount.TabIndex = 12;
            this.txtCheckAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 295);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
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
            this.txtBills.Location = new System.Drawing.Point(110, 292);
            this.txtBills.Name = "txtBills";
            this.txtBills.Size = new System.Drawing.Size(110, 20);
            this.txtBills.TabIndex = 14;
            this.txtBills.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 321);
            this.label5.Name = "label5";
            this.label5.TabIndex = 15;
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
            this.txtCoin.Location = new System.Drawing.Point(110, 318);
            this.txtCoin.Name = "txtCoin";
            this.txtCoin.Size = new System.Drawing.Size(110, 20);
            this.txtCoin.TabIndex = 16;
            this.txtCoin.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 347);
            this.label6.Name = "label6";
            this.label6.TabIndex = 17;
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
            this.txtElectronic.Location = new System.Drawing.Point(110, 344);
            this.txtElectronic.Name = "txtElectronic";
            this.txtElectronic.Size = new System.Drawing.Size(110, 20);
            this.txtElectronic.TabIndex = 18;
            this.txtElectronic.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 373);
            this.label7.Name = "label7";
            this.label7.TabIndex = 19;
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
            this.txtComment.Location = new System.Drawing.Point(110, 370);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(322, 20);
            this.txtComment.TabIndex = 20;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Location = new System.Drawing.Point(240, 243);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "Total: $0.00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(450, 12);
            this.label8.Name = "label8";
            this.label8.TabIndex = 22;
            this.label8.Text = "Accounts (leave empty for the General fund)";
            // 
            // grvAccounts
            // 
            this.grvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvAccounts.Location = new System.Drawing.Point(450, 30);
            this.grvAccounts.Name = "grvAccounts";
            this.grvAccounts.Size = new System.Drawing.Size(398, 362);
            this.grvAccounts.TabIndex = 23;
            this.grvAccounts.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grvAccounts_DataError);
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(12, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(12, 435);
            this.label11.Name = "label11";
            this.label11.TabIndex = 25;
            this.label11.Text = "Contributions not yet deposited";
            // 
            // lblRecords
            // 
            this.lblRecords.AutoSize = true;
            this.lblRecords.BackColor = System.Drawing.Color.Transparent;
            this.lblRecords.Location = new System.Drawing.Point(220, 435);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.TabIndex = 26;
            this.lblRecords.Text = "0 Records";
            // 
            // grvUndeposited
            // 
            this.grvUndeposited.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grvUndeposited.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvUndeposited.Location = new System.Drawing.Point(12, 452);
            this.grvUndeposited.Name = "grvUndeposited";
            this.grvUndeposited.Size = new System.Drawing.Size(836, 100);
            this.grvUndeposited.TabIndex = 27;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Location = new System.Drawing.Point(12, 565);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 28;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // fMoneyIntake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtScan);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.grvUnits);
            this.Controls.Add(this.lblUnit);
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
            this.Controls.Add(this.label8);
            this.Controls.Add(this.grvAccounts);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.grvUndeposited);
            this.Controls.Add(this.btnExport);
            this.formText = "Receive Funds";
            this.Name = "fMoneyIntake";
            this.Text = "Receive Funds";
            this.Load += new System.EventHandler(this.fMoneyIntake_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMoneyIntake_FormClosing);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.grvUndeposited, 0);
            this.Controls.SetChildIndex(this.lblRecords, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grvAccounts, 0);
            this.Controls.SetChildIndex(this.label8, 0);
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
            this.Controls.SetChildIndex(this.lblUnit, 0);
            this.Controls.SetChildIndex(this.grvUnits, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtScan, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUndeposited)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtScan;
        private System.Windows.Forms.Label label10;
        private EldeNia.Controls.OCDTextControl txtName;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grvUnits;
        private System.Windows.Forms.Label lblUnit;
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
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView grvAccounts;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.DataGridView grvUndeposited;
        private System.Windows.Forms.Button btnExport;
    }
}
