/*
 * Assigns the computer this form runs on, identified by Environment.MachineName, to a campus. On
 * load, it fills the campus list, reads the machine record and preselects the campus currently set
 * for that machine, or the first entry. Save writes through the machine manager, adding a record
 * when the machine has no id and updating it otherwise. It then refreshes the machine campus id
 * held by the person manager. DialogResult tells the caller the outcome: OK after a stored change,
 * Cancel when the campus was left as it was.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms {
    public class fMachineToCampus : fBaseForm {
        private IContainer components = null;
        private Label label1;
        private EldeNia.Controls.OCDComboControl cboCampus;
        private Button btnSave;
        /// <summary>
        /// Machine record read at load; saveChanges compares the chosen campus against it and
        /// writes through it.
        /// </summary>
        private cMachine _machine;

        public fMachineToCampus() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.cboCampus = new EldeNia.Controls.OCDComboControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose the campus";
            // 
            // cboCampus
            // 
            this.cboCampus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampus.FormattingEnabled = true;
            this.cboCampus.Location = new System.Drawing.Point(12, 27);
            this.cboCampus.Name = "cboCampus";
            this.cboCampus.ReadOnly = false;
            this.cboCampus.RequiredFieldValidation = false;
            this.cboCampus.Size = new System.Drawing.Size(254, 21);
            this.cboCampus.TabIndex = 1;
            this.cboCampus.SelectedIndexChanged += new System.EventHandler(this.cboCampus_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 81);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fMachineToCampus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 119);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboCampus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.formText = "Campus";
            this.Name = "fCampusChooser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Campus";
            this.Load += new System.EventHandler(this.fCampusChooser_Load);
            this.Controls.SetChildIndex(this.cboCampus, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void fCampusChooser_Load(System.Object sender, System.EventArgs e) {
            // The list is filled before any selection, so FindString has entries to search.
            fillCombos();
            string machineName = System.Environment.MachineName.ToString();
            _machine = new cMachine(_App.Settings.UserId);
            _machine.MachineId = _App.MachineManager.GetMachineID(machineName);
            _machine = _App.MachineManager.GetRecord(_machine);
            // FindString returns -1 when the current campus name matches no entry, and the next
            // check turns that into the first entry.
            this.cboCampus.SelectedIndex = this.cboCampus.FindString(_App.CampusManager.CurrentCampusName(machineName));
            if (this.cboCampus.SelectedIndex < 0) {
                this.cboCampus.SelectedIndex = 0;
            }
            // Setting SelectedIndex above fires cboCampus_SelectedIndexChanged, which marks the
            // form dirty, so the flag is cleared once loading is finished.
            formDirty = false;
        }

        private void fillCombos() {
            this.cboCampus.DataSource = _App.Lookups.Campuses(false);
            // saveChanges converts the Id value of the chosen entry to an int.
            this.cboCampus.DisplayMember = "Description";
            this.cboCampus.ValueMember = "Id";
        }

        private void btnSave_Click(System.Object sender, System.EventArgs e) {
            saveChanges();
        }

        private void saveChanges() {
            // Choosing the campus already stored writes nothing and ends with Cancel.
            if (_machine.CampusId == Convert.ToInt32(this.cboCampus.SelectedValue)) {
                formDirty = false;
                this.DialogResult = DialogResult.Cancel;
            } else {
                int previousCampusId = _machine.CampusId;
                _machine.CampusId = Convert.ToInt32(this.cboCampus.SelectedValue);
                if (_App.MachineManager.Validate(_machine)) {
                    // A MachineId of 0 means no stored record was found at load, so the record is
                    // added rather than updated.
                    if (_machine.MachineId == 0) {
                        if (_App.MachineManager.Add(_machine)) {
                            formDirty = false;
                            // Reads the campus back from storage so the person manager holds the
                            // saved value.
                            _App.PersonManager.MachineCampusID = _App.MachineManager.CurrentCampusID(System.Environment.MachineName.ToString());
                            this.DialogResult = DialogResult.OK;
                        } else {
                            _App.WinUtils.MessageOK(_machine.ErrorMessage, "Adding Record Error!");
                        }
                    } else {
                        if (_App.MachineManager.Update(_machine)) {
                            formDirty = false;
                            _App.PersonManager.MachineCampusID = _App.MachineManager.CurrentCampusID(System.Environment.MachineName.ToString());
                            this.DialogResult = DialogResult.OK;
                        } else {
                            _App.WinUtils.MessageOK(_machine.ErrorMessage, "Updating Record Error!");
                        }
                    }
                } else {
                    _App.WinUtils.MessageOK(_machine.ErrorMessage, "Validation Error!");
                }
                // After any failure, the old campus id is put back. _machine then still matches
                // the stored record, so a later Save compares against the right value.
                if (this.DialogResult != DialogResult.OK) {
                    _machine.CampusId = previousCampusId;
                }
            }
        }

        private void cboCampus_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            formDirty = true;
        }
    }
}
