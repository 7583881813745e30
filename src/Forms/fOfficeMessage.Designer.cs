namespace EldeNia.Forms
{
    partial class fOfficeMessage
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
            this.lblFamily = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFamily
            // 
            this.lblFamily.BackColor = System.Drawing.Color.Transparent;
            this.lblFamily.AutoSize = true;
            this.lblFamily.Location = new System.Drawing.Point(12, 12);
            this.lblFamily.Name = "lblFamily";
            this.lblFamily.Size = new System.Drawing.Size(200, 13);
            this.lblFamily.TabIndex = 0;
            this.lblFamily.Text = "Message for the office about this family";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(12, 30);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(460, 180);
            this.txtMessage.TabIndex = 1;
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessage.Multiline = true;
            this.txtMessage.MaxLength = 1000;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnSend
            // 
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Location = new System.Drawing.Point(12, 225);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // fOfficeMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 290);
            this.Controls.Add(this.lblFamily);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSend);
            this.formText = "Message to the Office";
            this.Name = "fOfficeMessage";
            this.Text = "Message to the Office";
            this.Load += new System.EventHandler(this.fOfficeMessage_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fOfficeMessage_FormClosing);
            this.Controls.SetChildIndex(this.lblFamily, 0);
            this.Controls.SetChildIndex(this.txtMessage, 0);
            this.Controls.SetChildIndex(this.btnSend, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFamily;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnSend;
    }
}
