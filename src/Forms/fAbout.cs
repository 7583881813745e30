/*
 * Shows an About dialog whose labels are filled at load time from the application object _App, the
 * saved settings and a decrypted connection setting. The load handler picks the development or
 * production connection by host name, splits it on semicolons and shows its server and database
 * parts. Double-clicking the database label opens fSQL and closes this dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EldeNia.Classes;
using System.Net;


using OCDBusinessData;
using EldeNia.Properties;

namespace EldeNia.Forms
{
    public class fAbout : EldeNia.Forms.fBaseForm
    {
        internal System.Windows.Forms.GroupBox grpMain;
        internal System.Windows.Forms.Label lblCOVersion;
        internal System.Windows.Forms.Label lblDBServer;
        internal System.Windows.Forms.Label lblFWVersion;
        internal System.Windows.Forms.Label lblAppPath;
        internal System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.PictureBox picLogo;
        internal System.Windows.Forms.Label lblWebSite;
        internal System.Windows.Forms.Label lblCopyRight;
        internal System.Windows.Forms.Label lblAuthor;
        internal System.Windows.Forms.Label lblTitle;

        /// <summary>
        /// Holds designer components. Dispose releases them only when disposing is true, and does
        /// so before the base form's own cleanup.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAbout));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.lblCOVersion = new System.Windows.Forms.Label();
            this.lblDBServer = new System.Windows.Forms.Label();
            this.lblFWVersion = new System.Windows.Forms.Label();
            this.lblAppPath = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.BackColor = System.Drawing.Color.Transparent;
            this.grpMain.Controls.Add(this.lblCOVersion);
            this.grpMain.Controls.Add(this.lblDBServer);
            this.grpMain.Controls.Add(this.lblFWVersion);
            this.grpMain.Controls.Add(this.lblAppPath);
            this.grpMain.Controls.Add(this.lblVersion);
            this.grpMain.Controls.Add(this.picLogo);
            this.grpMain.Controls.Add(this.lblWebSite);
            this.grpMain.Controls.Add(this.lblCopyRight);
            this.grpMain.Controls.Add(this.lblAuthor);
            this.grpMain.Controls.Add(this.lblTitle);
            this.grpMain.Location = new System.Drawing.Point(12, 12);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(590, 526);
            this.grpMain.TabIndex = 6;
            this.grpMain.TabStop = false;
            // 
            // lblCOVersion
            // 
            this.lblCOVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCOVersion.Location = new System.Drawing.Point(16, 356);
            this.lblCOVersion.Name = "lblCOVersion";
            this.lblCOVersion.Size = new System.Drawing.Size(556, 24);
            this.lblCOVersion.TabIndex = 15;
            this.lblCOVersion.Text = "ClickOnce Version: ";
            this.lblCOVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDBServer
            // 
            this.lblDBServer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDBServer.Location = new System.Drawing.Point(16, 489);
            this.lblDBServer.Name = "lblDBServer";
            this.lblDBServer.Size = new System.Drawing.Size(556, 24);
            this.lblDBServer.TabIndex = 14;
            this.lblDBServer.Text = "Database Server";
            this.lblDBServer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDBServer.DoubleClick += new System.EventHandler(this.lblDBServer_DoubleClick);
            // 
            // lblFWVersion
            // 
            this.lblFWVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFWVersion.Location = new System.Drawing.Point(16, 456);
            this.lblFWVersion.Name = "lblFWVersion";
            this.lblFWVersion.Size = new System.Drawing.Size(556, 24);
            this.lblFWVersion.TabIndex = 13;
            this.lblFWVersion.Text = "Framework Version";
            this.lblFWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAppPath
            // 
            this.lblAppPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAppPath.Location = new System.Drawing.Point(16, 423);
            this.lblAppPath.Name = "lblAppPath";
            this.lblAppPath.Size = new System.Drawing.Size(556, 24);
            this.lblAppPath.TabIndex = 12;
            this.lblAppPath.Text = "App.Path";
            this.lblAppPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVersion.Location = new System.Drawing.Point(16, 323);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(556, 24);
            this.lblVersion.TabIndex = 11;
            this.lblVersion.Text = "Version: ";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picLogo
            // 
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(16, 16);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(178, 228);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 10;
            this.picLogo.TabStop = false;
            // 
            // lblWebSite
            // 
            this.lblWebSite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWebSite.Location = new System.Drawing.Point(16, 389);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(556, 24);
            this.lblWebSite.TabIndex = 9;
            this.lblWebSite.Text = "www.community-site.example";
            this.lblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCopyRight.Location = new System.Drawing.Point(16, 292);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Size = new System.Drawing.Size(556, 24);
            this.lblCopyRight.TabIndex = 8;
            this.lblCopyRight.Text = "Open Source License 2005-YEAR";
            this.lblCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAuthor
            // 
            this.lblAuthor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAuthor.Location = new System.Drawing.Point(16, 259);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(556, 24);
            this.lblAuthor.TabIndex = 7;
            this.lblAuthor.Text = "Author: Sam Taylor author-site.example";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTitle.Font = new System.Drawing.Font("Century", 47F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(212, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(360, 228);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "EldeNia";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(614, 580);
            this.Controls.Add(this.grpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAbout";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fAbout_Load);
            this.Controls.SetChildIndex(this.grpMain, 0);
            this.grpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public fAbout()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void fAbout_Load(object sender, System.EventArgs e)
        {
            if (_App.WinUtils.DevMode())
            {
                lblAuthor.Text += " In Dev Mode";
            }
            InitialFormSize = "623,617";
            this.CenterToScreen();

            this.Text = string.Format("About {1} - {0}", _App.Settings.ChoosenFormColor, _App.Settings.ApplicationName);
            lblTitle.Text = Settings.Default.ApplicationName;
            lblVersion.Text += string.Format(" {0} {1}", _App.WinUtils.AppVersion, _App.WinUtils.BuildDate);
            lblAppPath.Text = _App.WinUtils.AppPath;
            lblFWVersion.Text = string.Format("Framework Version: {0}", _App.WinUtils.FrameworkVersion);
            lblWebSite.Text = Settings.Default.OpenSourceWebsite.ToString();
            lblAuthor.Text = string.Format("Author: Sam Taylor {0}", lblWebSite.Text);

            string serverName = string.Empty;
            string databaseName = string.Empty;
            string[] cStr;

            // The host name is upper-cased before the comparison, so the match ignores case. Any
            // other host uses the production setting.
            if (Dns.GetHostName().ToUpper().Equals("VISTADEV"))
            {
                 cStr = cEncryption.DecryptData(Settings.Default.ConnectionDev.ToString()).Split(";".ToCharArray());
            }
            else
            {
                 cStr = cEncryption.DecryptData(Settings.Default.ConnectionProd.ToString()).Split(";".ToCharArray());
            }

            // Each semicolon-separated part is upper-cased and tested by its prefix, and a later
            // part with the same prefix overwrites an earlier one. For example, Server=db1;Initial
            // Catalog=Main gives serverName Server=db1 and databaseName Main, so the label reads
            // Server=db1\Main.
            for (int i = 0; i <= cStr.GetUpperBound(0); i++)
            { // searche for [sql] & [initial] positions in the connection string ; 'split' into a var array
                if (cStr[i].ToString().ToUpper().StartsWith("SERVER"))
                {
                    serverName = cStr[i].ToString(); // server

                }
                if (cStr[i].ToString().ToUpper().StartsWith("INITIAL")
                    || cStr[i].ToString().ToUpper().StartsWith("DATABASE"))
                {
                    // A part with no equals sign makes temp[1] throw. The empty catch then leaves
                    // databaseName at its previous value.
                    try
                    {
                        string[] temp = cStr[i].ToString().Split("=".ToCharArray());
                        databaseName = temp[1].ToString();//catalog

                    }
                    catch { }
                }

            }
            lblDBServer.Text = string.Format("{0}\\{1}", serverName, databaseName);

            string CurrentYear = Convert.ToDateTime(_App.WinUtils.BuildDate).Year.ToString();
            lblCopyRight.Text = lblCopyRight.Text.Replace("YEAR", CurrentYear);
            lblCOVersion.Text = string.Format("ClickOnce Version: {0}", _App.Settings.ClickOnceVersion);
        }
        /// <summary>
        /// fSQL receives _App through Populate before it is shown. The About form then closes
        /// itself.
        /// </summary>
        private void lblDBServer_DoubleClick(object sender, System.EventArgs e)
        {
            fSQL fs = new fSQL();
            fs.Populate(_App);
            fs.Show();
            this.Close();
        }
    }
}
