namespace EldeNia.Forms
{
    partial class fAddFamilyWizardEX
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
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.txtLastNameParent1 = new EldeNia.Controls.OCDTextControl();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFirstNameParent1 = new EldeNia.Controls.OCDTextControl();
            this.gbParents = new System.Windows.Forms.GroupBox();
            this.txtParent2Email = new EldeNia.Controls.OCDTextControl();
            this.label21 = new System.Windows.Forms.Label();
            this.txtParent1Email = new EldeNia.Controls.OCDTextControl();
            this.label20 = new System.Windows.Forms.Label();
            this.cboGenderParent2 = new EldeNia.Controls.OCDComboControl();
            this.cboGenderParent1 = new EldeNia.Controls.OCDComboControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFirstNameParent2 = new EldeNia.Controls.OCDTextControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLastNameParent2 = new EldeNia.Controls.OCDTextControl();
            this.gbAddress = new System.Windows.Forms.GroupBox();
            this.txtPhone = new EldeNia.Controls.OCDTextControl();
            this.label12 = new System.Windows.Forms.Label();
            this.txtZip = new EldeNia.Controls.OCDTextControl();
            this.txtAddress2 = new EldeNia.Controls.OCDTextControl();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtState = new EldeNia.Controls.OCDTextControl();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCity = new EldeNia.Controls.OCDTextControl();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAddress1 = new EldeNia.Controls.OCDTextControl();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.gbChildren = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grvChildren = new System.Windows.Forms.DataGridView();
            this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchoolID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchoolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CellPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Guest = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gbChild = new System.Windows.Forms.GroupBox();
            this.cboEmailGroup = new EldeNia.Controls.OCDComboControl();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpDate = new EldeNia.Controls.OCDCalendar();
            this.txtStudentEmail = new EldeNia.Controls.OCDTextControl();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCellPhone = new EldeNia.Controls.OCDTextControl();
            this.label18 = new System.Windows.Forms.Label();
            this.cboSchool = new EldeNia.Controls.OCDComboControl();
            this.chkGuest = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboClass = new EldeNia.Controls.OCDComboControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtFirstName = new EldeNia.Controls.OCDTextControl();
            this.cboChildGender = new EldeNia.Controls.OCDComboControl();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLastName = new EldeNia.Controls.OCDTextControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbParents.SuspendLayout();
            this.gbAddress.SuspendLayout();
            this.gbChildren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).BeginInit();
            this.gbChild.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(331, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Gender";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(14, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Last Name of First Parent";
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(468, 263);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 7;
            this.btnFinish.Text = "Finish";
            this.toolTip1.SetToolTip(this.btnFinish, "Finish adding this new family and return to the Check In form");
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // txtLastNameParent1
            // 
            this.txtLastNameParent1.AllowDecimals = true;
            this.txtLastNameParent1.DecimalPlaces = 2;
            this.txtLastNameParent1.Location = new System.Drawing.Point(17, 34);
            this.txtLastNameParent1.MaxLength = 50;
            this.txtLastNameParent1.Name = "txtLastNameParent1";
            this.txtLastNameParent1.NumbersOnly = false;
            this.txtLastNameParent1.ProperCase = true;
            this.txtLastNameParent1.RequiredFieldValidation = true;
            this.txtLastNameParent1.Size = new System.Drawing.Size(152, 20);
            this.txtLastNameParent1.TabIndex = 1;
            this.txtLastNameParent1.Leave += new System.EventHandler(this.txtLastNameParent1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(173, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "First Name of First Parent";
            // 
            // txtFirstNameParent1
            // 
            this.txtFirstNameParent1.AllowDecimals = true;
            this.txtFirstNameParent1.DecimalPlaces = 2;
            this.txtFirstNameParent1.Location = new System.Drawing.Point(176, 34);
            this.txtFirstNameParent1.MaxLength = 50;
            this.txtFirstNameParent1.Name = "txtFirstNameParent1";
            this.txtFirstNameParent1.NumbersOnly = false;
            this.txtFirstNameParent1.ProperCase = true;
            this.txtFirstNameParent1.RequiredFieldValidation = true;
            this.txtFirstNameParent1.Size = new System.Drawing.Size(152, 20);
            this.txtFirstNameParent1.TabIndex = 3;
            this.txtFirstNameParent1.Leave += new System.EventHandler(this.txtFirstNameParent1_Leave);
            // 
            // gbParents
            // 
            this.gbParents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbParents.BackColor = System.Drawing.Color.Transparent;
            this.gbParents.Controls.Add(this.txtParent2Email);
            this.gbParents.Controls.Add(this.label21);
            this.gbParents.Controls.Add(this.txtParent1Email);
            this.gbParents.Controls.Add(this.label20);
            this.gbParents.Controls.Add(this.cboGenderParent2);
            this.gbParents.Controls.Add(this.cboGenderParent1);
            this.gbParents.Controls.Add(this.label7);
            this.gbParents.Controls.Add(this.txtFirstNameParent2);
            this.gbParents.Controls.Add(this.label5);
            this.gbParents.Controls.Add(this.label3);
            this.gbParents.Controls.Add(this.label6);
            this.gbParents.Controls.Add(this.txtLastNameParent2);
            this.gbParents.Controls.Add(this.txtFirstNameParent1);
            this.gbParents.Controls.Add(this.label2);
            this.gbParents.Controls.Add(this.label4);
            this.gbParents.Controls.Add(this.txtLastNameParent1);
            this.gbParents.Location = new System.Drawing.Point(12, 12);
            this.gbParents.Name = "gbParents";
            this.gbParents.Size = new System.Drawing.Size(614, 243);
            this.gbParents.TabIndex = 0;
            this.gbParents.TabStop = false;
            this.gbParents.Text = "Parents (type everything in lower case)";
            // 
            // txtParent2Email
            // 
            this.txtParent2Email.AllowDecimals = true;
            this.txtParent2Email.DecimalPlaces = 2;
            this.txtParent2Email.Location = new System.Drawing.Point(17, 187);
            this.txtParent2Email.MaxLength = 50;
            this.txtParent2Email.Name = "txtParent2Email";
            this.txtParent2Email.NumbersOnly = false;
            this.txtParent2Email.ProperCase = false;
            this.txtParent2Email.RequiredFieldValidation = false;
            this.txtParent2Email.Size = new System.Drawing.Size(311, 20);
            this.txtParent2Email.TabIndex = 15;
            this.toolTip1.SetToolTip(this.txtParent2Email, "Leave this field blank if the 2nd parent has the same last name");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(14, 171);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(152, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "Second Parent Email (optional)";
            // 
            // txtParent1Email
            // 
            this.txtParent1Email.AllowDecimals = true;
            this.txtParent1Email.DecimalPlaces = 2;
            this.txtParent1Email.Location = new System.Drawing.Point(17, 143);
            this.txtParent1Email.MaxLength = 50;
            this.txtParent1Email.Name = "txtParent1Email";
            this.txtParent1Email.NumbersOnly = false;
            this.txtParent1Email.ProperCase = false;
            this.txtParent1Email.RequiredFieldValidation = false;
            this.txtParent1Email.Size = new System.Drawing.Size(311, 20);
            this.txtParent1Email.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtParent1Email, "Leave this field blank if the 2nd parent has the same last name");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(14, 127);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(134, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "First Parent Email (optional)";
            // 
            // cboGenderParent2
            // 
            this.cboGenderParent2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenderParent2.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboGenderParent2.Location = new System.Drawing.Point(334, 87);
            this.cboGenderParent2.Name = "cboGenderParent2";
            this.cboGenderParent2.ReadOnly = false;
            this.cboGenderParent2.RequiredFieldValidation = false;
            this.cboGenderParent2.Size = new System.Drawing.Size(97, 21);
            this.cboGenderParent2.TabIndex = 11;
            // 
            // cboGenderParent1
            // 
            this.cboGenderParent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenderParent1.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboGenderParent1.Location = new System.Drawing.Point(334, 34);
            this.cboGenderParent1.Name = "cboGenderParent1";
            this.cboGenderParent1.ReadOnly = false;
            this.cboGenderParent1.RequiredFieldValidation = false;
            this.cboGenderParent1.Size = new System.Drawing.Size(97, 21);
            this.cboGenderParent1.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(331, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Gender";
            // 
            // txtFirstNameParent2
            // 
            this.txtFirstNameParent2.AllowDecimals = true;
            this.txtFirstNameParent2.DecimalPlaces = 2;
            this.txtFirstNameParent2.Location = new System.Drawing.Point(176, 87);
            this.txtFirstNameParent2.MaxLength = 50;
            this.txtFirstNameParent2.Name = "txtFirstNameParent2";
            this.txtFirstNameParent2.NumbersOnly = false;
            this.txtFirstNameParent2.ProperCase = true;
            this.txtFirstNameParent2.RequiredFieldValidation = false;
            this.txtFirstNameParent2.Size = new System.Drawing.Size(152, 20);
            this.txtFirstNameParent2.TabIndex = 9;
            this.txtFirstNameParent2.Leave += new System.EventHandler(this.txtFirstNameParent2_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(14, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Last Name of Second Parent";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(173, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "First Name of Second Parent";
            // 
            // txtLastNameParent2
            // 
            this.txtLastNameParent2.AllowDecimals = true;
            this.txtLastNameParent2.DecimalPlaces = 2;
            this.txtLastNameParent2.Location = new System.Drawing.Point(17, 87);
            this.txtLastNameParent2.MaxLength = 50;
            this.txtLastNameParent2.Name = "txtLastNameParent2";
            this.txtLastNameParent2.NumbersOnly = false;
            this.txtLastNameParent2.ProperCase = true;
            this.txtLastNameParent2.RequiredFieldValidation = false;
            this.txtLastNameParent2.Size = new System.Drawing.Size(152, 20);
            this.txtLastNameParent2.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtLastNameParent2, "Leave this field blank if the 2nd parent has the same last name");
            // 
            // gbAddress
            // 
            this.gbAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAddress.BackColor = System.Drawing.Color.Transparent;
            this.gbAddress.Controls.Add(this.txtPhone);
            this.gbAddress.Controls.Add(this.label12);
            this.gbAddress.Controls.Add(this.txtZip);
            this.gbAddress.Controls.Add(this.txtAddress2);
            this.gbAddress.Controls.Add(this.label9);
            this.gbAddress.Controls.Add(this.label1);
            this.gbAddress.Controls.Add(this.txtState);
            this.gbAddress.Controls.Add(this.label8);
            this.gbAddress.Controls.Add(this.label10);
            this.gbAddress.Controls.Add(this.txtCity);
            this.gbAddress.Controls.Add(this.label11);
            this.gbAddress.Controls.Add(this.txtAddress1);
            this.gbAddress.Location = new System.Drawing.Point(6, 6);
            this.gbAddress.Name = "gbAddress";
            this.gbAddress.Size = new System.Drawing.Size(614, 243);
            this.gbAddress.TabIndex = 1;
            this.gbAddress.TabStop = false;
            this.gbAddress.Text = "Address (type everything in lower case)";
            // 
            // txtPhone
            // 
            this.txtPhone.AllowDecimals = true;
            this.txtPhone.DecimalPlaces = 2;
            this.txtPhone.Location = new System.Drawing.Point(385, 34);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.NumbersOnly = true;
            this.txtPhone.ProperCase = false;
            this.txtPhone.RequiredFieldValidation = false;
            this.txtPhone.Size = new System.Drawing.Size(152, 20);
            this.txtPhone.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtPhone, "Enter the home phone number.  Area code (if the same as the Church's) is not required.  Do not format the phone number");
            this.txtPhone.Leave += new System.EventHandler(this.txtPhone_Leave);
            this.txtPhone.Enter += new System.EventHandler(this.txtPhone_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(382, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Home Phone";
            // 
            // txtZip
            // 
            this.txtZip.AllowDecimals = true;
            this.txtZip.DecimalPlaces = 2;
            this.txtZip.Location = new System.Drawing.Point(17, 113);
            this.txtZip.MaxLength = 50;
            this.txtZip.Name = "txtZip";
            this.txtZip.NumbersOnly = false;
            this.txtZip.ProperCase = false;
            this.txtZip.RequiredFieldValidation = false;
            this.txtZip.Size = new System.Drawing.Size(85, 20);
            this.txtZip.TabIndex = 5;
            this.txtZip.TextChanged += new System.EventHandler(this.txtZip_TextChanged);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowDecimals = true;
            this.txtAddress2.DecimalPlaces = 2;
            this.txtAddress2.Location = new System.Drawing.Point(17, 74);
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.NumbersOnly = false;
            this.txtAddress2.ProperCase = true;
            this.txtAddress2.RequiredFieldValidation = false;
            this.txtAddress2.Size = new System.Drawing.Size(227, 20);
            this.txtAddress2.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(14, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Address 2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Zip";
            // 
            // txtState
            // 
            this.txtState.AllowDecimals = true;
            this.txtState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.DecimalPlaces = 2;
            this.txtState.Location = new System.Drawing.Point(176, 157);
            this.txtState.MaxLength = 2;
            this.txtState.Name = "txtState";
            this.txtState.NumbersOnly = false;
            this.txtState.ProperCase = false;
            this.txtState.RequiredFieldValidation = false;
            this.txtState.Size = new System.Drawing.Size(40, 20);
            this.txtState.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(14, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "City";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(173, 141);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "State";
            // 
            // txtCity
            // 
            this.txtCity.AllowDecimals = true;
            this.txtCity.DecimalPlaces = 2;
            this.txtCity.Location = new System.Drawing.Point(17, 157);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.NumbersOnly = false;
            this.txtCity.ProperCase = true;
            this.txtCity.RequiredFieldValidation = false;
            this.txtCity.Size = new System.Drawing.Size(152, 20);
            this.txtCity.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(14, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Address 1";
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowDecimals = true;
            this.txtAddress1.DecimalPlaces = 2;
            this.txtAddress1.Location = new System.Drawing.Point(17, 34);
            this.txtAddress1.MaxLength = 50;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.NumbersOnly = false;
            this.txtAddress1.ProperCase = true;
            this.txtAddress1.RequiredFieldValidation = false;
            this.txtAddress1.Size = new System.Drawing.Size(227, 20);
            this.txtAddress1.TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(387, 263);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "Next >>";
            this.toolTip1.SetToolTip(this.btnNext, "Move forward 1 step in the Wizard (use this button to save changes to the Child)");
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.Location = new System.Drawing.Point(306, 263);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 4;
            this.btnPrevious.Text = "<< Previous";
            this.toolTip1.SetToolTip(this.btnPrevious, "Go back 1 step in the Wizard");
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // gbChildren
            // 
            this.gbChildren.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChildren.BackColor = System.Drawing.Color.Transparent;
            this.gbChildren.Controls.Add(this.btnDelete);
            this.gbChildren.Controls.Add(this.btnChange);
            this.gbChildren.Controls.Add(this.btnAdd);
            this.gbChildren.Controls.Add(this.grvChildren);
            this.gbChildren.Location = new System.Drawing.Point(0, 16);
            this.gbChildren.Name = "gbChildren";
            this.gbChildren.Size = new System.Drawing.Size(614, 243);
            this.gbChildren.TabIndex = 2;
            this.gbChildren.TabStop = false;
            this.gbChildren.Text = "Children";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.Location = new System.Drawing.Point(521, 77);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete the selected child in the grid");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChange.BackColor = System.Drawing.SystemColors.Control;
            this.btnChange.Location = new System.Drawing.Point(521, 48);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "Change";
            this.toolTip1.SetToolTip(this.btnChange, "Change the selected child in the grid (double click the grid to edit quicker)");
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.Location = new System.Drawing.Point(521, 19);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add a new child to this family");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grvChildren
            // 
            this.grvChildren.AllowUserToAddRows = false;
            this.grvChildren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvChildren.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LastName,
            this.FirstName,
            this.Gender,
            this.ClassId,
            this.Class,
            this.SchoolID,
            this.SchoolName,
            this.CellPhone,
            this.Email,
            this.BirthDate,
            this.Guest});
            this.grvChildren.Location = new System.Drawing.Point(18, 19);
            this.grvChildren.MultiSelect = false;
            this.grvChildren.Name = "grvChildren";
            this.grvChildren.ReadOnly = true;
            this.grvChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvChildren.ShowEditingIcon = false;
            this.grvChildren.Size = new System.Drawing.Size(487, 206);
            this.grvChildren.TabIndex = 0;
            this.grvChildren.DoubleClick += new System.EventHandler(this.grvChildren_DoubleClick);
            // 
            // LastName
            // 
            this.LastName.HeaderText = "Last Name";
            this.LastName.Name = "LastName";
            this.LastName.ReadOnly = true;
            // 
            // FirstName
            // 
            this.FirstName.HeaderText = "First Name";
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            // 
            // Gender
            // 
            this.Gender.HeaderText = "Gender";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            // 
            // ClassId
            // 
            this.ClassId.HeaderText = "ClassId";
            this.ClassId.Name = "ClassId";
            this.ClassId.ReadOnly = true;
            this.ClassId.Visible = false;
            // 
            // Class
            // 
            this.Class.HeaderText = "Class";
            this.Class.Name = "Class";
            this.Class.ReadOnly = true;
            // 
            // SchoolID
            // 
            this.SchoolID.HeaderText = "SchoolID";
            this.SchoolID.Name = "SchoolID";
            this.SchoolID.ReadOnly = true;
            this.SchoolID.Visible = false;
            // 
            // SchoolName
            // 
            this.SchoolName.HeaderText = "School Name";
            this.SchoolName.Name = "SchoolName";
            this.SchoolName.ReadOnly = true;
            // 
            // CellPhone
            // 
            this.CellPhone.HeaderText = "Cell Phone";
            this.CellPhone.Name = "CellPhone";
            this.CellPhone.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.HeaderText = "Birth Date";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            // 
            // Guest
            // 
            this.Guest.HeaderText = "Guest";
            this.Guest.Name = "Guest";
            this.Guest.ReadOnly = true;
            // 
            // gbChild
            // 
            this.gbChild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChild.BackColor = System.Drawing.Color.Transparent;
            this.gbChild.Controls.Add(this.cboEmailGroup);
            this.gbChild.Controls.Add(this.label23);
            this.gbChild.Controls.Add(this.label22);
            this.gbChild.Controls.Add(this.dtpDate);
            this.gbChild.Controls.Add(this.txtStudentEmail);
            this.gbChild.Controls.Add(this.label19);
            this.gbChild.Controls.Add(this.txtCellPhone);
            this.gbChild.Controls.Add(this.label18);
            this.gbChild.Controls.Add(this.cboSchool);
            this.gbChild.Controls.Add(this.chkGuest);
            this.gbChild.Controls.Add(this.label17);
            this.gbChild.Controls.Add(this.cboClass);
            this.gbChild.Controls.Add(this.label16);
            this.gbChild.Controls.Add(this.label13);
            this.gbChild.Controls.Add(this.txtFirstName);
            this.gbChild.Controls.Add(this.cboChildGender);
            this.gbChild.Controls.Add(this.label14);
            this.gbChild.Controls.Add(this.label15);
            this.gbChild.Controls.Add(this.txtLastName);
            this.gbChild.Location = new System.Drawing.Point(6, 16);
            this.gbChild.Name = "gbChild";
            this.gbChild.Size = new System.Drawing.Size(614, 243);
            this.gbChild.TabIndex = 5;
            this.gbChild.TabStop = false;
            this.gbChild.Text = "Child (type everything in lower case)";
            // 
            // cboEmailGroup
            // 
            this.cboEmailGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmailGroup.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboEmailGroup.Location = new System.Drawing.Point(310, 170);
            this.cboEmailGroup.Name = "cboEmailGroup";
            this.cboEmailGroup.ReadOnly = false;
            this.cboEmailGroup.RequiredFieldValidation = false;
            this.cboEmailGroup.Size = new System.Drawing.Size(172, 21);
            this.cboEmailGroup.TabIndex = 14;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(307, 154);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "Email Group";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(509, 154);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 13);
            this.label22.TabIndex = 14;
            this.label22.Text = "Birthday";
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpDate.Dirty = true;
            this.dtpDate.ForeColor = System.Drawing.Color.Black;
            this.dtpDate.Location = new System.Drawing.Point(488, 170);
            this.dtpDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpDate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ReadOnly = false;
            this.dtpDate.Size = new System.Drawing.Size(105, 23);
            this.dtpDate.TabIndex = 15;
            this.dtpDate.Value = new System.DateTime(0L);
            this.dtpDate.Validated += new System.EventHandler(this.dtpDate_Validated);
            // 
            // txtStudentEmail
            // 
            this.txtStudentEmail.AllowDecimals = true;
            this.txtStudentEmail.DecimalPlaces = 2;
            this.txtStudentEmail.Location = new System.Drawing.Point(17, 170);
            this.txtStudentEmail.MaxLength = 50;
            this.txtStudentEmail.Name = "txtStudentEmail";
            this.txtStudentEmail.NumbersOnly = false;
            this.txtStudentEmail.ProperCase = false;
            this.txtStudentEmail.RequiredFieldValidation = false;
            this.txtStudentEmail.Size = new System.Drawing.Size(287, 20);
            this.txtStudentEmail.TabIndex = 13;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(14, 154);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Student Email";
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.AllowDecimals = false;
            this.txtCellPhone.DecimalPlaces = 2;
            this.txtCellPhone.Location = new System.Drawing.Point(17, 124);
            this.txtCellPhone.MaxLength = 50;
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.NumbersOnly = true;
            this.txtCellPhone.ProperCase = false;
            this.txtCellPhone.RequiredFieldValidation = false;
            this.txtCellPhone.Size = new System.Drawing.Size(152, 20);
            this.txtCellPhone.TabIndex = 11;
            this.txtCellPhone.Leave += new System.EventHandler(this.txtCellPhone_Leave);
            this.txtCellPhone.Enter += new System.EventHandler(this.txtCellPhone_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(14, 110);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 10;
            this.label18.Text = "Cell Phone";
            // 
            // cboSchool
            // 
            this.cboSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchool.FormattingEnabled = true;
            this.cboSchool.Location = new System.Drawing.Point(17, 79);
            this.cboSchool.Name = "cboSchool";
            this.cboSchool.ReadOnly = false;
            this.cboSchool.RequiredFieldValidation = true;
            this.cboSchool.Size = new System.Drawing.Size(311, 21);
            this.cboSchool.TabIndex = 9;
            // 
            // chkGuest
            // 
            this.chkGuest.BackColor = System.Drawing.Color.Transparent;
            this.chkGuest.Location = new System.Drawing.Point(17, 209);
            this.chkGuest.Name = "chkGuest";
            this.chkGuest.Size = new System.Drawing.Size(381, 24);
            this.chkGuest.TabIndex = 16;
            this.chkGuest.Text = "Guest Child (check this only if this child is NOT a member of this household)";
            this.toolTip1.SetToolTip(this.chkGuest, "A guest is a child that is not a member of the current household (friend, neighbor, cousin)");
            this.chkGuest.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(14, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "School";
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(438, 37);
            this.cboClass.Name = "cboClass";
            this.cboClass.ReadOnly = false;
            this.cboClass.RequiredFieldValidation = true;
            this.cboClass.Size = new System.Drawing.Size(152, 21);
            this.cboClass.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(435, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Class";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(331, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Gender";
            // 
            // txtFirstName
            // 
            this.txtFirstName.AllowDecimals = true;
            this.txtFirstName.DecimalPlaces = 2;
            this.txtFirstName.Location = new System.Drawing.Point(176, 37);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.NumbersOnly = false;
            this.txtFirstName.ProperCase = true;
            this.txtFirstName.RequiredFieldValidation = true;
            this.txtFirstName.Size = new System.Drawing.Size(152, 20);
            this.txtFirstName.TabIndex = 3;
            this.txtFirstName.Leave += new System.EventHandler(this.txtFirstName_Leave);
            // 
            // cboChildGender
            // 
            this.cboChildGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChildGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboChildGender.Location = new System.Drawing.Point(334, 37);
            this.cboChildGender.Name = "cboChildGender";
            this.cboChildGender.ReadOnly = false;
            this.cboChildGender.RequiredFieldValidation = false;
            this.cboChildGender.Size = new System.Drawing.Size(97, 21);
            this.cboChildGender.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(14, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Last Name";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(173, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "First Name";
            // 
            // txtLastName
            // 
            this.txtLastName.AllowDecimals = true;
            this.txtLastName.DecimalPlaces = 2;
            this.txtLastName.Location = new System.Drawing.Point(17, 37);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.NumbersOnly = false;
            this.txtLastName.ProperCase = true;
            this.txtLastName.RequiredFieldValidation = true;
            this.txtLastName.Size = new System.Drawing.Size(152, 20);
            this.txtLastName.TabIndex = 1;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hint:";
            // 
            // fAddFamilyWizardEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 301);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.gbChild);
            this.Controls.Add(this.gbChildren);
            this.Controls.Add(this.gbAddress);
            this.Controls.Add(this.gbParents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formMaximizeBox = false;
            this.formMinimizeBox = false;
            this.formText = "Add Family and Children";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAddFamilyWizardEX";
            this.Text = "Add Family and Children";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fAddFamilyWizardEX_Load);
            this.Controls.SetChildIndex(this.gbParents, 0);
            this.Controls.SetChildIndex(this.gbAddress, 0);
            this.Controls.SetChildIndex(this.gbChildren, 0);
            this.Controls.SetChildIndex(this.gbChild, 0);
            this.Controls.SetChildIndex(this.btnFinish, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnPrevious, 0);
            this.gbParents.ResumeLayout(false);
            this.gbParents.PerformLayout();
            this.gbAddress.ResumeLayout(false);
            this.gbAddress.PerformLayout();
            this.gbChildren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvChildren)).EndInit();
            this.gbChild.ResumeLayout(false);
            this.gbChild.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnFinish;
        private EldeNia.Controls.OCDTextControl txtLastNameParent1;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDTextControl txtFirstNameParent1;
        private System.Windows.Forms.GroupBox gbParents;
        private EldeNia.Controls.OCDTextControl txtFirstNameParent2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private EldeNia.Controls.OCDTextControl txtLastNameParent2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.GroupBox gbAddress;
        private System.Windows.Forms.Label label1;
        private EldeNia.Controls.OCDTextControl txtState;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private EldeNia.Controls.OCDTextControl txtCity;
        private System.Windows.Forms.Label label11;
        private EldeNia.Controls.OCDTextControl txtAddress1;
        private System.Windows.Forms.Button btnPrevious;
        private EldeNia.Controls.OCDTextControl txtAddress2;
        private System.Windows.Forms.Label label9;
        private EldeNia.Controls.OCDTextControl txtZip;
        private EldeNia.Controls.OCDTextControl txtPhone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbChildren;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView grvChildren;
        private System.Windows.Forms.GroupBox gbChild;
        private System.Windows.Forms.Label label13;
        private EldeNia.Controls.OCDTextControl txtFirstName;
        private EldeNia.Controls.OCDComboControl cboChildGender;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private EldeNia.Controls.OCDTextControl txtLastName;
        private System.Windows.Forms.Label label17;
        private EldeNia.Controls.OCDComboControl cboClass;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.CheckBox chkGuest;
        private EldeNia.Controls.OCDComboControl cboGenderParent1;
        private EldeNia.Controls.OCDComboControl cboGenderParent2;
        private System.Windows.Forms.ToolTip toolTip1;
        private EldeNia.Controls.OCDTextControl txtStudentEmail;
        private System.Windows.Forms.Label label19;
        private EldeNia.Controls.OCDTextControl txtCellPhone;
        private System.Windows.Forms.Label label18;
        private EldeNia.Controls.OCDComboControl cboSchool;
        private EldeNia.Controls.OCDTextControl txtParent1Email;
        private System.Windows.Forms.Label label20;
        private EldeNia.Controls.OCDTextControl txtParent2Email;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchoolID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchoolName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CellPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Guest;
        private System.Windows.Forms.Label label22;
        private EldeNia.Controls.OCDCalendar dtpDate;
        private EldeNia.Controls.OCDComboControl cboEmailGroup;
        private System.Windows.Forms.Label label23;
    }
}
