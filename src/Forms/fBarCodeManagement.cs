/*
 * Lets a user search for people and store a scanned bar code on the selected person. A search,
 * started by the Lookup button or the Enter key, fills the grid, hides the person id column and
 * reports how many people matched. Scan reads the selected row, asks before replacing an existing
 * code, prompts for the new code, and writes it through processBarcodeUpdatesWithChecks. The
 * search then runs again with the same text so the grid shows the new code. If the scanned code
 * already belongs to a different person, that person's code is cleared first, after confirmation,
 * so no code is left on two people.
 */
namespace EldeNia.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using EldeNia.Classes;
    using System.ComponentModel;
    using OCDBusinessData;

    /// <summary>
    /// Searches for people and assigns scanned bar codes to them.
    /// </summary>
    public class fBarCodeManagement : fBaseForm
    {

        #region Data Elements
        /// <summary>
        /// Column positions in the grid filled from PersonSearch. Only the person id and bar code
        /// columns are read in this form, and both depend on that result order.
        /// </summary>
        private const int _PersonIdCol = 0;
        private const int _FamilyNumberCol = 1;
        private const int _LastNameCol = 2;
        private const int _FirstNameCol = 3;
        private const int _GenderCol = 4;
        private const int _RelationCol = 5;
        private const int _BarCodeCol = 6;

        private Label label1;
        internal Button btnLookup;
        private TextBox txtLookup;
        private DataGridView grvResults;
        internal Button btnScan;
        private Label lblMatchingPeople;
        private IContainer components = null;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Constructor for the bar code management form
        /// </summary>
        public fBarCodeManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the resources used by the Form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private/Protected Methods

        /// <summary>
        /// Executes the people search when the "Look up" button is pressed
        /// </summary>
        private void btnLookup_Click(object sender, EventArgs e)
        {
            processLookup();
        }

        /// <summary>
        /// Performs the people search
        /// </summary>
        private void processLookup()
        {
            // Blank or whitespace-only text leaves the grid and the count label as they were.
            if (txtLookup.Text.Trim().Length == 0)
            {
                // nothing
            }
            else
            {
                // The untrimmed text is passed to the search. The grid's column positions come
                // from its result.
                _App.FormUtils.FormatAndFillGrid(
                    grvResults, 
                    _App.CheckInAdult.PersonSearch(txtLookup.Text), 
                    true, 
                    DataGridViewAutoSizeColumnsMode.AllCells);

                grvResults.Columns[_PersonIdCol].Visible = false;

                _App.FormUtils.StretchLastGridColumn(grvResults);
                // More than ten rows turns the label red with a hint. For example, 11 rows gives
                // "11 Matching People - you may wish to further limit your search".
                if (grvResults.Rows.Count > 10)
                {
                    lblMatchingPeople.ForeColor = Color.Red;
                    lblMatchingPeople.Text = String.Format("{0} Matching People - you may wish to further limit your search", grvResults.Rows.Count);
                }
                else
                {
                    if (grvResults.Rows.Count == 1)
                    {
                        lblMatchingPeople.Text = String.Format("{0} Matching Person", grvResults.Rows.Count);
                        // A single match is preselected so Scan can be pressed without clicking a
                        // row.
                        grvResults.Rows[0].Selected = true;
                    }
                    else
                    {
                        lblMatchingPeople.Text = String.Format("{0} Matching People", grvResults.Rows.Count);
                    }
                }


                // Selecting the text lets the next typed or scanned entry replace the old search.
                txtLookup.SelectAll();
            }
        }



        /// <summary>
        /// Preps for a new search
        /// </summary>
        private void clearData()
        {
            // New search
            grvResults.DataSource = null;
            // Resets the grid, the search box and the count label to the state for a new search.
            txtLookup.Select();
            txtLookup.Text = String.Empty;
            lblMatchingPeople.Text = "0 Matching People";
            lblMatchingPeople.ForeColor = Color.Black;

        }

        /// <summary>
        /// Removes the form from the form stack before closing
        /// </summary>
        private void fBarCodeManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form's Tag text is the key passed to the form stack for removal.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }
        #endregion

        /// <summary>
        /// Validates the selection and any existing code before prompting, then stores the scanned
        /// code and refreshes the results.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults, "Please select a record first");
            string id = String.Empty;
            if (row == null)
            {
                // Nothing
            }
            else
            {
                id = row.Cells[_PersonIdCol].Value.ToString();
                // A non-blank existing code means the user must confirm the replacement before a
                // code is asked for.
                string selectionBarCode = row.Cells[_BarCodeCol].Value.ToString();
                if (selectionBarCode.Trim().Length > 0)
                {
                    if (!(_App.WinUtils.YesNo("This person already has a bar code, do you wish to replace it?", "Replace Bar Code")))
                    {
                        return;
                    }
                }

                // An empty or whitespace-only entry cancels without changing anything.
                string newBarcode = _App.WinUtils.InputBox("Scan Bar Code Now", "Scan");
                if (newBarcode.Trim().Length == 0)
                {
                    return;
                }
                else
                {
                    processBarcodeUpdatesWithChecks(id, newBarcode);
                    // Re-runs the search with the unchanged text so the grid shows the updated bar
                    // code.
                    processLookup();
                    txtLookup.SelectAll();
                }
            }

        }

        /// <summary>
        /// Assigns barCode to the person whose id is selectedId and takes it away from any other
        /// holder first. If the user declines the reassignment prompt, neither record changes.
        /// </summary>
        private void processBarcodeUpdatesWithChecks(string selectedId, string barCode)
        {
            cPerson person;

            // A result above zero means the code is already on someone. For example, if the code
            // belongs to person 42 and selectedId is "17", the user is asked, 42's code is
            // cleared, and then 17 gets it. If the code already belongs to 17, it is simply saved
            // again.
            int alreadyId = _App.PersonManager.GetPersonIDByBarCode(barCode);
            if (alreadyId > 0)
            {
                if (alreadyId.ToString() != selectedId)
                {
                    person = _App.PersonManager.GetRecord(alreadyId, _App.Settings.UserId);
                    if (!_App.WinUtils.YesNo(String.Format("This bar code is already assigned to {0} {1}. Reassign it?", person.FirstName, person.LastName), "Reassign Barcode"))
                    {
                        return;
                    }
                    // Clearing and saving the previous holder comes before the new assignment, so
                    // the code is never stored on two people at once.
                    person.BarCode = String.Empty;
                    _App.PersonManager.Update(person);
                }
            }

            // The selected person is loaded fresh by id rather than built from grid values, and
            // only the bar code is changed before saving.
            person = _App.PersonManager.GetRecord(Convert.ToInt32(selectedId), _App.Settings.UserId);
            person.BarCode = barCode;
            _App.PersonManager.Update(person);
        }
        /// <summary>
        /// Pressing the enter key in the lookup box initiates a lookup
        /// </summary>
        private void txtLookup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Don't play the windows "ding" sound
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.processLookup();
            }
        }

        private void fBarCodeManagement_Load(object sender, EventArgs e)
        {
            // Gives the base form its starting size as a width,height string.
            InitialFormSize = "621,347";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnLookup = new System.Windows.Forms.Button();
            this.txtLookup = new System.Windows.Forms.TextBox();
            this.grvResults = new System.Windows.Forms.DataGridView();
            this.btnScan = new System.Windows.Forms.Button();
            this.lblMatchingPeople = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(411, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search (Last Name, First Last Name, Last First Name or Bar Code to determine owner)";
            // 
            // btnLookup
            // 
            this.btnLookup.Location = new System.Drawing.Point(426, 29);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(75, 23);
            this.btnLookup.TabIndex = 2;
            this.btnLookup.Text = "Lookup";
            this.btnLookup.UseVisualStyleBackColor = true;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // txtLookup
            // 
            this.txtLookup.Location = new System.Drawing.Point(12, 31);
            this.txtLookup.Name = "txtLookup";
            this.txtLookup.Size = new System.Drawing.Size(408, 20);
            this.txtLookup.TabIndex = 1;
            this.txtLookup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLookup_KeyPress);
            // 
            // grvResults
            // 
            this.grvResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grvResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvResults.Location = new System.Drawing.Point(12, 77);
            this.grvResults.MultiSelect = false;
            this.grvResults.Name = "grvResults";
            this.grvResults.Size = new System.Drawing.Size(584, 187);
            this.grvResults.TabIndex = 4;
            // 
            // btnScan
            // 
            this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScan.Location = new System.Drawing.Point(12, 275);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 5;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblMatchingPeople
            // 
            this.lblMatchingPeople.AutoSize = true;
            this.lblMatchingPeople.BackColor = System.Drawing.Color.Transparent;
            this.lblMatchingPeople.Location = new System.Drawing.Point(9, 61);
            this.lblMatchingPeople.Name = "lblMatchingPeople";
            this.lblMatchingPeople.Size = new System.Drawing.Size(92, 13);
            this.lblMatchingPeople.TabIndex = 3;
            this.lblMatchingPeople.Text = "Matching Persons";
            this.lblMatchingPeople.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fBarCodeManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 311);
            this.Controls.Add(this.lblMatchingPeople);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnLookup);
            this.Controls.Add(this.txtLookup);
            this.Controls.Add(this.grvResults);
            this.formText = "Bar Code Management";
            this.Name = "fBarCodeManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bar Code Management";
            this.Load += new System.EventHandler(this.fBarCodeManagement_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fBarCodeManagement_FormClosing);
            this.Controls.SetChildIndex(this.grvResults, 0);
            this.Controls.SetChildIndex(this.txtLookup, 0);
            this.Controls.SetChildIndex(this.btnLookup, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnScan, 0);
            this.Controls.SetChildIndex(this.lblMatchingPeople, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grvResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
