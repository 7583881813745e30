namespace EldeNia.Reports
{
  partial class fMissingFamily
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMissingFamily));
      this.btnPrint = new System.Windows.Forms.Button();
      this.calEnd = new System.Windows.Forms.MonthCalendar();
      this.chkYouthCheckin = new System.Windows.Forms.CheckBox();
      this.calStart = new System.Windows.Forms.MonthCalendar();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // btnPrint
      // 
      this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnPrint.Location = new System.Drawing.Point(12, 414);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(75, 23);
      this.btnPrint.TabIndex = 6;
      this.btnPrint.Text = "Print ...";
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // calEnd
      // 
      this.calEnd.Location = new System.Drawing.Point(12, 227);
      this.calEnd.Name = "calEnd";
      this.calEnd.TabIndex = 4;
      // 
      // chkYouthCheckin
      // 
      this.chkYouthCheckin.AutoSize = true;
      this.chkYouthCheckin.BackColor = System.Drawing.Color.Transparent;
      this.chkYouthCheckin.Location = new System.Drawing.Point(114, 418);
      this.chkYouthCheckin.Name = "chkYouthCheckin";
      this.chkYouthCheckin.Size = new System.Drawing.Size(125, 17);
      this.chkYouthCheckin.TabIndex = 7;
      this.chkYouthCheckin.Text = "From Youth Check-in";
      this.chkYouthCheckin.UseVisualStyleBackColor = true;
      // 
      // calStart
      // 
      this.calStart.Location = new System.Drawing.Point(12, 29);
      this.calStart.Name = "calStart";
      this.calStart.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(58, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Start Date:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(12, 205);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(55, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "End Date:";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(251, 29);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(238, 111);
      this.label3.TabIndex = 2;
      this.label3.Text = "This report allows you to pick 2 dates between which a child attended at least tw" +
          "ice. ";
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(251, 227);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(256, 131);
      this.label4.TabIndex = 5;
      this.label4.Text = "The End Date will be no less that 4 weeks ago and children appearing on this repo" +
          "rt will not have attended since the End Date.";
      // 
      // fMissingFamily
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(520, 452);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.calStart);
      this.Controls.Add(this.chkYouthCheckin);
      this.Controls.Add(this.calEnd);
      this.Controls.Add(this.btnPrint);
      this.formText = "Missing Families";
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "fMissingFamily";
      this.ShowIcon = true;
      this.Text = "Missing Families";
      this.Load += new System.EventHandler(this.fMissingFamily_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMissingFamily_FormClosing);
      this.Controls.SetChildIndex(this.btnPrint, 0);
      this.Controls.SetChildIndex(this.calEnd, 0);
      this.Controls.SetChildIndex(this.chkYouthCheckin, 0);
      this.Controls.SetChildIndex(this.calStart, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.label2, 0);
      this.Controls.SetChildIndex(this.label3, 0);
      this.Controls.SetChildIndex(this.label4, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    #region Designer variables

    private System.Windows.Forms.Button btnPrint;
    private System.Windows.Forms.MonthCalendar calEnd;
    private System.Windows.Forms.CheckBox chkYouthCheckin;
    private System.Windows.Forms.MonthCalendar calStart;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    #endregion
  }
}
