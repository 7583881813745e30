namespace EldeNia.Reports
{
  partial class fMissingEmails
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMissingEmails));
      this.label1 = new System.Windows.Forms.Label();
      this.cboYear = new EldeNia.Controls.OCDComboControl();
      this.btnPrint = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(9, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(29, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Year";
      // 
      // cboYear
      // 
      this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboYear.FormattingEnabled = true;
      this.cboYear.Location = new System.Drawing.Point(12, 25);
      this.cboYear.Name = "cboYear";
      this.cboYear.ReadOnly = false;
      this.cboYear.RequiredFieldValidation = false;
      this.cboYear.Size = new System.Drawing.Size(75, 21);
      this.cboYear.TabIndex = 3;
      // 
      // btnPrint
      // 
      this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnPrint.Location = new System.Drawing.Point(12, 67);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(75, 23);
      this.btnPrint.TabIndex = 5;
      this.btnPrint.Text = "Print ...";
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // fMissingEmails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(322, 103);
      this.Controls.Add(this.btnPrint);
      this.Controls.Add(this.cboYear);
      this.Controls.Add(this.label1);
      this.formMaximizeBox = false;
      this.formMinimizeBox = false;
      this.formText = "Contributors without Email Addresses";
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "fMissingEmails";
      this.ShowIcon = true;
      this.Text = "Contributors without Email Addresses";
      this.Load += new System.EventHandler(this.fMissingEmails_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fMissingEmails_FormClosed);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.cboYear, 0);
      this.Controls.SetChildIndex(this.btnPrint, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label label1;
    private EldeNia.Controls.OCDComboControl cboYear;
    private System.Windows.Forms.Button btnPrint;
  }
}
