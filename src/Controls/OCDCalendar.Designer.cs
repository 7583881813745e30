namespace EldeNia.Controls
{
    partial class OCDCalendar
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OCDCalendar));
            this.btnShowCalendar = new System.Windows.Forms.Button();
            this.txtDate = new EldeNia.Controls.OCDMaskedTextBox();
            this.SuspendLayout();
            // 
            // btnShowCalendar
            // 
            this.btnShowCalendar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowCalendar.BackgroundImage")));
            this.btnShowCalendar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShowCalendar.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowCalendar.Location = new System.Drawing.Point(73, -1);
            this.btnShowCalendar.Name = "btnShowCalendar";
            this.btnShowCalendar.Size = new System.Drawing.Size(24, 24);
            this.btnShowCalendar.TabIndex = 1;
            this.btnShowCalendar.TabStop = false;
            this.btnShowCalendar.UseVisualStyleBackColor = true;
            this.btnShowCalendar.Click += new System.EventHandler(this.btnShowCalendar_Click);
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(0, 1);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(71, 20);
            this.txtDate.TabIndex = 2;
            this.txtDate.ValidatingType = typeof(System.DateTime);
            this.txtDate.Validated += new System.EventHandler(this.txtDate_Validated);
            this.txtDate.Enter += new System.EventHandler(this.txtDate_Enter);
            this.txtDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDate_KeyPress);
            this.txtDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyUp);
            // 
            // OCDCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.btnShowCalendar);
            this.Name = "OCDCalendar";
            this.Size = new System.Drawing.Size(97, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnShowCalendar;
        private EldeNia.Controls.OCDMaskedTextBox txtDate;
    }
}
