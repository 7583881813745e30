namespace EldeNia.Forms
{
    partial class fEditFamilyWizard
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
			this.btnFinish = new System.Windows.Forms.Button();
			this.gbParents = new System.Windows.Forms.GroupBox();
			this.btnAddParent = new System.Windows.Forms.Button();
			this.grvParents = new System.Windows.Forms.DataGridView();
			this.PersonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParentLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParentFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParentPreferredName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ParentGender = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ParentCheckInRights = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.OriginalLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OriginalFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gbAddress = new System.Windows.Forms.GroupBox();
			this.txtCheckInComment = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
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
			this.btnChange = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.grvChildren = new System.Windows.Forms.DataGridView();
			this.ChildId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PreferredName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Relation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AllergyIds = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Allergies = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OriginalAllergyIds = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gbChild = new System.Windows.Forms.GroupBox();
			this.btnChangeGradeWithSupervisorApproval = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.dtpBirthdate = new EldeNia.Controls.OCDCalendar();
			this.txtPreferredName = new EldeNia.Controls.OCDTextControl();
			this.label2 = new System.Windows.Forms.Label();
			this.cblAllergy = new System.Windows.Forms.CheckedListBox();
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
			this.btnMessage = new System.Windows.Forms.Button();
			this.btnResponse = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.gbParents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvParents)).BeginInit();
			this.gbAddress.SuspendLayout();
			this.gbChildren.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grvChildren)).BeginInit();
			this.gbChild.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnFinish
			// 
			this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFinish.BackColor = System.Drawing.SystemColors.Control;
			this.btnFinish.Location = new System.Drawing.Point(569, 263);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(75, 23);
			this.btnFinish.TabIndex = 4;
			this.btnFinish.Text = "Finish";
			this.toolTip1.SetToolTip(this.btnFinish, "Finish adding this new family and return to the Check In form");
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// gbParents
			// 
			this.gbParents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbParents.BackColor = System.Drawing.Color.Transparent;
			this.gbParents.Controls.Add(this.btnAddParent);
			this.gbParents.Controls.Add(this.grvParents);
			this.gbParents.Location = new System.Drawing.Point(10, 12);
			this.gbParents.Name = "gbParents";
			this.gbParents.Size = new System.Drawing.Size(714, 243);
			this.gbParents.TabIndex = 0;
			this.gbParents.TabStop = false;
			this.gbParents.Text = "Parents (to add a parent please call for a supervisor with the Chat System)";
			// 
			// btnAddParent
			// 
			this.btnAddParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAddParent.BackColor = System.Drawing.SystemColors.Control;
			this.btnAddParent.Location = new System.Drawing.Point(11, 214);
			this.btnAddParent.Name = "btnAddParent";
			this.btnAddParent.Size = new System.Drawing.Size(213, 23);
			this.btnAddParent.TabIndex = 6;
			this.btnAddParent.TabStop = false;
			this.btnAddParent.Text = "Add Parent with Supervisor Approval";
			this.toolTip1.SetToolTip(this.btnAddParent, "Add a Parent with Supervisor Approval");
			this.btnAddParent.UseVisualStyleBackColor = true;
			this.btnAddParent.Click += new System.EventHandler(this.btnAddParent_Click);
			// 
			// grvParents
			// 
			this.grvParents.AllowUserToAddRows = false;
			this.grvParents.AllowUserToDeleteRows = false;
			this.grvParents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grvParents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonId,
            this.ParentLastName,
            this.ParentFirstName,
            this.ParentPreferredName,
            this.ParentGender,
            this.ParentCheckInRights,
            this.OriginalLastName,
            this.OriginalFirstName});
			this.grvParents.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.grvParents.Location = new System.Drawing.Point(11, 19);
			this.grvParents.Name = "grvParents";
			this.grvParents.Size = new System.Drawing.Size(685, 189);
			this.grvParents.TabIndex = 0;
			this.grvParents.VirtualMode = true;
			this.grvParents.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvParents_CellValueChanged);
			this.grvParents.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvParents_ColumnHeaderMouseClick);
			// 
			// PersonId
			// 
			this.PersonId.HeaderText = "Person Id";
			this.PersonId.Name = "PersonId";
			this.PersonId.ReadOnly = true;
			this.PersonId.Visible = false;
			// 
			// ParentLastName
			// 
			this.ParentLastName.HeaderText = "Last Name";
			this.ParentLastName.Name = "ParentLastName";
			// 
			// ParentFirstName
			// 
			this.ParentFirstName.HeaderText = "First Name";
			this.ParentFirstName.Name = "ParentFirstName";
			// 
			// ParentPreferredName
			// 
			this.ParentPreferredName.HeaderText = "Preferred Name";
			this.ParentPreferredName.Name = "ParentPreferredName";
			// 
			// ParentGender
			// 
			this.ParentGender.HeaderText = "ParentGender";
			this.ParentGender.Name = "ParentGender";
			// 
			// ParentCheckInRights
			// 
			this.ParentCheckInRights.HeaderText = "Check In Rights";
			this.ParentCheckInRights.Name = "ParentCheckInRights";
			// 
			// OriginalLastName
			// 
			this.OriginalLastName.HeaderText = "OriginalLastName";
			this.OriginalLastName.Name = "OriginalLastName";
			this.OriginalLastName.Visible = false;
			// 
			// OriginalFirstName
			// 
			this.OriginalFirstName.HeaderText = "OriginalFirstName";
			this.OriginalFirstName.Name = "OriginalFirstName";
			this.OriginalFirstName.Visible = false;
			// 
			// gbAddress
			// 
			this.gbAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbAddress.BackColor = System.Drawing.Color.Transparent;
			this.gbAddress.Controls.Add(this.txtCheckInComment);
			this.gbAddress.Controls.Add(this.label3);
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
			this.gbAddress.Location = new System.Drawing.Point(4, 292);
			this.gbAddress.Name = "gbAddress";
			this.gbAddress.Size = new System.Drawing.Size(714, 243);
			this.gbAddress.TabIndex = 1;
			this.gbAddress.TabStop = false;
			this.gbAddress.Text = "Address (type everything in lower case)";
			// 
			// txtCheckInComment
			// 
			this.txtCheckInComment.Location = new System.Drawing.Point(269, 79);
			this.txtCheckInComment.Multiline = true;
			this.txtCheckInComment.Name = "txtCheckInComment";
			this.txtCheckInComment.Size = new System.Drawing.Size(433, 146);
			this.txtCheckInComment.TabIndex = 13;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(266, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Message for Check In Stations";
			// 
			// txtPhone
			// 
			this.txtPhone.AllowDecimals = true;
			this.txtPhone.DecimalPlaces = 2;
			this.txtPhone.Location = new System.Drawing.Point(269, 34);
			this.txtPhone.MaxLength = 50;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.NumbersOnly = true;
			this.txtPhone.ProperCase = false;
			this.txtPhone.RequiredFieldValidation = false;
			this.txtPhone.Size = new System.Drawing.Size(152, 20);
			this.txtPhone.TabIndex = 11;
			this.toolTip1.SetToolTip(this.txtPhone, "Enter the home phone number.  Area code (if the same as the Church\'s) is not requi" +
        "red.  Do not format the phone number");
			this.txtPhone.Enter += new System.EventHandler(this.txtPhone_Enter);
			this.txtPhone.Leave += new System.EventHandler(this.txtPhone_Leave);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(266, 18);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(38, 13);
			this.label12.TabIndex = 10;
			this.label12.Text = "Phone";
			// 
			// txtZip
			// 
			this.txtZip.AllowDecimals = true;
			this.txtZip.DecimalPlaces = 2;
			this.txtZip.Location = new System.Drawing.Point(17, 115);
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
			this.label1.Location = new System.Drawing.Point(14, 99);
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
			this.txtState.Location = new System.Drawing.Point(176, 159);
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
			this.label8.Location = new System.Drawing.Point(14, 143);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(24, 13);
			this.label8.TabIndex = 6;
			this.label8.Text = "City";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(173, 143);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 13);
			this.label10.TabIndex = 8;
			this.label10.Text = "State";
			// 
			// txtCity
			// 
			this.txtCity.AllowDecimals = true;
			this.txtCity.DecimalPlaces = 2;
			this.txtCity.Location = new System.Drawing.Point(17, 159);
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
			this.btnNext.BackColor = System.Drawing.SystemColors.Control;
			this.btnNext.Location = new System.Drawing.Point(487, 263);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 3;
			this.btnNext.Text = "Next >>";
			this.toolTip1.SetToolTip(this.btnNext, "Move forward 1 step in the Wizard (use this button to save changes to the Child)");
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrevious.BackColor = System.Drawing.SystemColors.Control;
			this.btnPrevious.Location = new System.Drawing.Point(406, 263);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(75, 23);
			this.btnPrevious.TabIndex = 2;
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
			this.gbChildren.Controls.Add(this.btnChange);
			this.gbChildren.Controls.Add(this.btnDelete);
			this.gbChildren.Controls.Add(this.btnAdd);
			this.gbChildren.Controls.Add(this.grvChildren);
			this.gbChildren.Location = new System.Drawing.Point(4, 6);
			this.gbChildren.Name = "gbChildren";
			this.gbChildren.Size = new System.Drawing.Size(714, 243);
			this.gbChildren.TabIndex = 0;
			this.gbChildren.TabStop = false;
			this.gbChildren.Text = "Children";
			// 
			// btnChange
			// 
			this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnChange.BackColor = System.Drawing.SystemColors.Control;
			this.btnChange.Location = new System.Drawing.Point(621, 48);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(75, 23);
			this.btnChange.TabIndex = 2;
			this.btnChange.Text = "Change";
			this.toolTip1.SetToolTip(this.btnChange, "Change the selected child in the grid (double click the grid to edit quicker)");
			this.btnChange.UseVisualStyleBackColor = true;
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
			this.btnDelete.Location = new System.Drawing.Point(621, 77);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "Delete";
			this.toolTip1.SetToolTip(this.btnDelete, "Delete the selected child in the grid");
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdd.Location = new System.Drawing.Point(621, 19);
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
            this.ChildId,
            this.LastName,
            this.FirstName,
            this.PreferredName,
            this.ClassId,
            this.Class,
            this.Gender,
            this.Relation,
            this.AllergyIds,
            this.Allergies,
            this.OriginalAllergyIds,
            this.BirthDate});
			this.grvChildren.Location = new System.Drawing.Point(18, 19);
			this.grvChildren.MultiSelect = false;
			this.grvChildren.Name = "grvChildren";
			this.grvChildren.ReadOnly = true;
			this.grvChildren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grvChildren.ShowEditingIcon = false;
			this.grvChildren.Size = new System.Drawing.Size(590, 206);
			this.grvChildren.TabIndex = 0;
			this.grvChildren.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grvChildren_ColumnHeaderMouseClick);
			this.grvChildren.DoubleClick += new System.EventHandler(this.grvChildren_DoubleClick);
			// 
			// ChildId
			// 
			this.ChildId.HeaderText = "ChildId";
			this.ChildId.Name = "ChildId";
			this.ChildId.ReadOnly = true;
			this.ChildId.Visible = false;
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
			// PreferredName
			// 
			this.PreferredName.HeaderText = "PreferredName";
			this.PreferredName.Name = "PreferredName";
			this.PreferredName.ReadOnly = true;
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
			// Gender
			// 
			this.Gender.HeaderText = "Gender";
			this.Gender.Name = "Gender";
			this.Gender.ReadOnly = true;
			// 
			// Relation
			// 
			this.Relation.HeaderText = "Relation";
			this.Relation.Name = "Relation";
			this.Relation.ReadOnly = true;
			// 
			// AllergyIds
			// 
			this.AllergyIds.HeaderText = "AllergyIds";
			this.AllergyIds.Name = "AllergyIds";
			this.AllergyIds.ReadOnly = true;
			this.AllergyIds.Visible = false;
			// 
			// Allergies
			// 
			this.Allergies.HeaderText = "Allergies";
			this.Allergies.Name = "Allergies";
			this.Allergies.ReadOnly = true;
			// 
			// OriginalAllergyIds
			// 
			this.OriginalAllergyIds.HeaderText = "OriginalAllergyIds";
			this.OriginalAllergyIds.Name = "OriginalAllergyIds";
			this.OriginalAllergyIds.ReadOnly = true;
			this.OriginalAllergyIds.Visible = false;
			// 
			// BirthDate
			// 
			this.BirthDate.HeaderText = "Birthdate";
			this.BirthDate.Name = "BirthDate";
			this.BirthDate.ReadOnly = true;
			// 
			// gbChild
			// 
			this.gbChild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbChild.BackColor = System.Drawing.Color.Transparent;
			this.gbChild.Controls.Add(this.btnChangeGradeWithSupervisorApproval);
			this.gbChild.Controls.Add(this.label4);
			this.gbChild.Controls.Add(this.dtpBirthdate);
			this.gbChild.Controls.Add(this.txtPreferredName);
			this.gbChild.Controls.Add(this.label2);
			this.gbChild.Controls.Add(this.cblAllergy);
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
			this.gbChild.Location = new System.Drawing.Point(38, 6);
			this.gbChild.Name = "gbChild";
			this.gbChild.Size = new System.Drawing.Size(714, 243);
			this.gbChild.TabIndex = 0;
			this.gbChild.TabStop = false;
			this.gbChild.Text = "Child (type everything in lower case)";
			// 
			// btnChangeGradeWithSupervisorApproval
			// 
			this.btnChangeGradeWithSupervisorApproval.BackColor = System.Drawing.SystemColors.Control;
			this.btnChangeGradeWithSupervisorApproval.Location = new System.Drawing.Point(175, 141);
			this.btnChangeGradeWithSupervisorApproval.Name = "btnChangeGradeWithSupervisorApproval";
			this.btnChangeGradeWithSupervisorApproval.Size = new System.Drawing.Size(207, 23);
			this.btnChangeGradeWithSupervisorApproval.TabIndex = 15;
			this.btnChangeGradeWithSupervisorApproval.TabStop = false;
			this.btnChangeGradeWithSupervisorApproval.Text = "Change Class with Supervisor Approval";
			this.btnChangeGradeWithSupervisorApproval.UseVisualStyleBackColor = true;
			this.btnChangeGradeWithSupervisorApproval.Click += new System.EventHandler(this.btnChangeGradeWithSupervisorApproval_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(14, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(45, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Birthday";
			// 
			// dtpBirthdate
			// 
			this.dtpBirthdate.BackColor = System.Drawing.Color.Transparent;
			this.dtpBirthdate.Dirty = true;
			this.dtpBirthdate.Location = new System.Drawing.Point(17, 114);
			this.dtpBirthdate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.dtpBirthdate.MinDate = new System.DateTime(1785, 1, 1, 0, 0, 0, 0);
			this.dtpBirthdate.Name = "dtpBirthdate";
			this.dtpBirthdate.ReadOnly = false;
			this.dtpBirthdate.Size = new System.Drawing.Size(98, 23);
			this.dtpBirthdate.TabIndex = 11;
			this.dtpBirthdate.Value = new System.DateTime(0);
			// 
			// txtPreferredName
			// 
			this.txtPreferredName.AllowDecimals = true;
			this.txtPreferredName.DecimalPlaces = 2;
			this.txtPreferredName.Location = new System.Drawing.Point(344, 66);
			this.txtPreferredName.MaxLength = 50;
			this.txtPreferredName.Name = "txtPreferredName";
			this.txtPreferredName.NumbersOnly = false;
			this.txtPreferredName.ProperCase = true;
			this.txtPreferredName.RequiredFieldValidation = false;
			this.txtPreferredName.Size = new System.Drawing.Size(152, 20);
			this.txtPreferredName.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(341, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Preferred Name";
			// 
			// cblAllergy
			// 
			this.cblAllergy.FormattingEnabled = true;
			this.cblAllergy.Location = new System.Drawing.Point(450, 116);
			this.cblAllergy.Name = "cblAllergy";
			this.cblAllergy.Size = new System.Drawing.Size(222, 109);
			this.cblAllergy.TabIndex = 14;
			// 
			// chkGuest
			// 
			this.chkGuest.BackColor = System.Drawing.Color.Transparent;
			this.chkGuest.Location = new System.Drawing.Point(16, 18);
			this.chkGuest.Name = "chkGuest";
			this.chkGuest.Size = new System.Drawing.Size(381, 24);
			this.chkGuest.TabIndex = 0;
			this.chkGuest.Text = "Guest Child (check this only if this child is NOT a member of this household)";
			this.toolTip1.SetToolTip(this.chkGuest, "A guest is a child that is not a member of the current household (friend, neighbo" +
        "r, cousin)");
			this.chkGuest.UseVisualStyleBackColor = true;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Location = new System.Drawing.Point(447, 98);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(46, 13);
			this.label17.TabIndex = 12;
			this.label17.Text = "Allergies";
			// 
			// cboClass
			// 
			this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboClass.FormattingEnabled = true;
			this.cboClass.Location = new System.Drawing.Point(176, 114);
			this.cboClass.Name = "cboClass";
			this.cboClass.ReadOnly = false;
			this.cboClass.RequiredFieldValidation = false;
			this.cboClass.Size = new System.Drawing.Size(152, 21);
			this.cboClass.TabIndex = 13;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(173, 98);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(32, 13);
			this.label16.TabIndex = 12;
			this.label16.Text = "Class";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point(517, 51);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(42, 13);
			this.label13.TabIndex = 8;
			this.label13.Text = "Gender";
			// 
			// txtFirstName
			// 
			this.txtFirstName.AllowDecimals = true;
			this.txtFirstName.DecimalPlaces = 2;
			this.txtFirstName.Location = new System.Drawing.Point(176, 66);
			this.txtFirstName.MaxLength = 50;
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.NumbersOnly = false;
			this.txtFirstName.ProperCase = true;
			this.txtFirstName.RequiredFieldValidation = true;
			this.txtFirstName.Size = new System.Drawing.Size(152, 20);
			this.txtFirstName.TabIndex = 5;
			this.txtFirstName.Leave += new System.EventHandler(this.txtFirstName_Leave);
			// 
			// cboChildGender
			// 
			this.cboChildGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboChildGender.Location = new System.Drawing.Point(520, 66);
			this.cboChildGender.Name = "cboChildGender";
			this.cboChildGender.ReadOnly = false;
			this.cboChildGender.RequiredFieldValidation = false;
			this.cboChildGender.Size = new System.Drawing.Size(152, 21);
			this.cboChildGender.TabIndex = 9;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(14, 50);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(58, 13);
			this.label14.TabIndex = 1;
			this.label14.Text = "Last Name";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point(173, 50);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(57, 13);
			this.label15.TabIndex = 3;
			this.label15.Text = "First Name";
			// 
			// txtLastName
			// 
			this.txtLastName.AllowDecimals = true;
			this.txtLastName.DecimalPlaces = 2;
			this.txtLastName.Location = new System.Drawing.Point(17, 66);
			this.txtLastName.MaxLength = 50;
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.NumbersOnly = false;
			this.txtLastName.ProperCase = true;
			this.txtLastName.RequiredFieldValidation = true;
			this.txtLastName.Size = new System.Drawing.Size(152, 20);
			this.txtLastName.TabIndex = 2;
			// 
			// btnMessage
			// 
			this.btnMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnMessage.BackColor = System.Drawing.SystemColors.Control;
			this.btnMessage.Location = new System.Drawing.Point(6, 263);
			this.btnMessage.Name = "btnMessage";
			this.btnMessage.Size = new System.Drawing.Size(123, 23);
			this.btnMessage.TabIndex = 1;
			this.btnMessage.TabStop = false;
			this.btnMessage.Text = "Message to Office";
			this.toolTip1.SetToolTip(this.btnMessage, "Send a message to the office about the selected family");
			this.btnMessage.UseVisualStyleBackColor = true;
			this.btnMessage.Click += new System.EventHandler(this.btnMessage_Click);
			// 
			// btnResponse
			// 
			this.btnResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnResponse.BackColor = System.Drawing.SystemColors.Control;
			this.btnResponse.Location = new System.Drawing.Point(135, 263);
			this.btnResponse.Name = "btnResponse";
			this.btnResponse.Size = new System.Drawing.Size(123, 23);
			this.btnResponse.TabIndex = 5;
			this.btnResponse.TabStop = false;
			this.btnResponse.Text = "Response From Office";
			this.toolTip1.SetToolTip(this.btnResponse, "Read any responses from the office concerning the selected family");
			this.btnResponse.UseVisualStyleBackColor = true;
			this.btnResponse.Click += new System.EventHandler(this.btnResponse_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Hint:";
			// 
			// fEditFamilyWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(739, 301);
			this.Controls.Add(this.btnResponse);
			this.Controls.Add(this.btnMessage);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.gbAddress);
			this.Controls.Add(this.gbChild);
			this.Controls.Add(this.gbParents);
			this.Controls.Add(this.gbChildren);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.formMaximizeBox = false;
			this.formMinimizeBox = false;
			this.formText = "Edit Family and Children";
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fEditFamilyWizard";
			this.Text = "Edit Family and Children";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.fEditFamilyWizard_Load);
			this.Controls.SetChildIndex(this.gbChildren, 0);
			this.Controls.SetChildIndex(this.gbParents, 0);
			this.Controls.SetChildIndex(this.gbChild, 0);
			this.Controls.SetChildIndex(this.gbAddress, 0);
			this.Controls.SetChildIndex(this.btnFinish, 0);
			this.Controls.SetChildIndex(this.btnNext, 0);
			this.Controls.SetChildIndex(this.btnPrevious, 0);
			this.Controls.SetChildIndex(this.btnMessage, 0);
			this.Controls.SetChildIndex(this.btnResponse, 0);
			this.gbParents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvParents)).EndInit();
			this.gbAddress.ResumeLayout(false);
			this.gbAddress.PerformLayout();
			this.gbChildren.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grvChildren)).EndInit();
			this.gbChild.ResumeLayout(false);
			this.gbChild.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.GroupBox gbParents;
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
        private System.Windows.Forms.CheckedListBox cblAllergy;
        private System.Windows.Forms.Button btnMessage;
        private System.Windows.Forms.DataGridView grvParents;
        private System.Windows.Forms.Button btnChange;
        private EldeNia.Controls.OCDTextControl txtPreferredName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentPreferredName;
        private System.Windows.Forms.DataGridViewComboBoxColumn ParentGender;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ParentCheckInRights;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalFirstName;
        private System.Windows.Forms.Button btnResponse;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCheckInComment;
        private System.Windows.Forms.Button btnAddParent;
        private System.Windows.Forms.Label label4;
        private EldeNia.Controls.OCDCalendar dtpBirthdate;
        private System.Windows.Forms.Button btnChangeGradeWithSupervisorApproval;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChildId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreferredName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn Relation;
        private System.Windows.Forms.DataGridViewTextBoxColumn AllergyIds;
        private System.Windows.Forms.DataGridViewTextBoxColumn Allergies;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalAllergyIds;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;
    }
}
