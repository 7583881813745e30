namespace EldeNia.Forms
{
  partial class fBaseForm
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
      this.components = new System.ComponentModel.Container();
      this.btnCancel = new System.Windows.Forms.Button();
      this.tmrBaseShutdown = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(266, 249);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.TabStop = false;
      this.btnCancel.Text = "Close";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // tmrBaseShutdown
      // 
      this.tmrBaseShutdown.Interval = 1000;
      this.tmrBaseShutdown.Tick += new System.EventHandler(this.tmrBaseShutdown_Tick);
      // 
      // fBaseForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(349, 281);
      this.Controls.Add(this.btnCancel);
      this.KeyPreview = true;
      this.Name = "fBaseForm";
      this.ShowIcon = false;
      this.Load += new System.EventHandler(this.fBaseForm_Load);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fBaseForm_KeyPress);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fBaseForm_KeyUp);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fBaseForm_FormClosing);
      this.Resize += new System.EventHandler(this.fBaseForm_Resize);
      this.ResizeEnd += new System.EventHandler(this.fBaseForm_ResizeEnd);
      this.ResumeLayout(false);

    }

    #endregion
    #region Designer variables

    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Timer tmrBaseShutdown;
    #endregion
  }
}
