/*
 * Lets the user check a set of Sunday school classes or school grades and bulk-update people's
 * grades in the other scheme. On load both grids are filled from lookup tables and `handleChoice`
 * shows just one of them, chosen by the radio buttons. From then on `grvSchoolClasses.Visible` is
 * the single flag that tells `processChanges` which grid to read and which direction to update. OK
 * collects the checked IDs into a comma-separated string and checks it with
 * `ClassManager.HasEquivalentClass`. It then asks `PersonManager` how many people would change,
 * gets confirmation, and updates one ID at a time, stopping at the first failure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

namespace EldeNia.Forms
{
    public partial class fGradeMatching : fBaseForm
    {
        /// <summary>
        /// Column positions follow the order in which `fillClasses` adds the columns to each grid;
        /// `processChanges` reads `Cells[1]`, which is the checkbox column.
        /// </summary>
        private const int _IDCOL = 0;
        private const int _CHECKEDCOL = 1;
        private const int _DESCRIPTIONCOL = 2;

        public fGradeMatching()
        {
            InitializeComponent();
        }

        private void fGradeMatching_Load(object sender, EventArgs e)
        {
            InitialFormSize = "498,610";
            this.CenterToScreen();
            fillClasses();
            handleChoice();
        }

        private void fGradeMatching_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Relies on the caller having set `Tag`; a null `Tag` throws here when the form
            // closes.
            _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
        }

        /// <summary>
        /// Switching options raises `CheckedChanged` on both buttons, so `handleChoice` runs twice;
        /// it only sets visibility, so the repeat is harmless.
        /// </summary>
        private void rbSchoolToSundaySchool_CheckedChanged(object sender, EventArgs e)
        {
            handleChoice();
        }

        private void rbSundaySchoolToSchool_CheckedChanged(object sender, EventArgs e)
        {
            handleChoice();
        }
        private void handleChoice()
        {
            // With the default option (school to Sunday school) checked, this hides the school
            // grid and shows the Sunday school grid; choosing the other option swaps them.
            grvSchoolClasses.Visible = rbSundaySchoolToSchool.Checked;
            grvSundaySchool.Visible = !grvSchoolClasses.Visible;
        }
        private void fillClasses()
        {
            DataTable oClasses;
            DataTable oC = _App.Lookups.AssignedClass();

            // Works on a copy so that deleting the first row leaves the table returned by
            // `Lookups` unchanged; `AcceptChanges` then removes the deleted row for good, so it
            // never reaches the grid. An empty lookup table would throw at `Rows[0]`.
            oClasses = oC.Copy();
            oClasses.Rows[0].Delete();
            oClasses.AcceptChanges();

            grvSundaySchool.AllowUserToAddRows = false;
            grvSundaySchool.AllowUserToDeleteRows = false;
            grvSundaySchool.AutoGenerateColumns = false;
            grvSundaySchool.AutoSize = true;
            grvSundaySchool.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grvSundaySchool.DataSource = oClasses;

            DataGridViewColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "ID";
            col.Name = "Class ID";
            col.ReadOnly = true;
            col.Width = 65;
            grvSundaySchool.Columns.Add(col);

            col = new DataGridViewCheckBoxColumn();
            col.DataPropertyName = "Selected";
            col.Name = "Selected";
            col.ReadOnly = readOnly;
            col.Width = 65;
            grvSundaySchool.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Description";
            col.Name = "Description";
            col.ReadOnly = true;
            col.Width = 250;
            grvSundaySchool.Columns.Add(col);

            grvSundaySchool.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvSundaySchool.DefaultCellStyle.SelectionForeColor = Color.Black;
            // Hides the ID column unless the user's settings ask for record IDs in grids.
            grvSundaySchool.Columns[_IDCOL].Visible = _App.Settings.ShowRecordIdsInGrids;


            // Builds the school-grade grid the same way, reusing `oClasses` and `col` for the
            // second table.
            DataTable oC2 = _App.Lookups.SchoolGrade();

            oClasses = oC2.Copy();
            oClasses.Rows[0].Delete();
            oClasses.AcceptChanges();

            grvSchoolClasses.AllowUserToAddRows = false;
            grvSchoolClasses.AllowUserToDeleteRows = false;
            grvSchoolClasses.AutoGenerateColumns = false;
            grvSchoolClasses.AutoSize = true;
            grvSchoolClasses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grvSchoolClasses.DataSource = oClasses;

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "ID";
            col.Name = "Class ID";
            col.ReadOnly = true;
            col.Width = 65;
            grvSchoolClasses.Columns.Add(col);

            col = new DataGridViewCheckBoxColumn();
            col.DataPropertyName = "Selected";
            col.Name = "Selected";
            col.ReadOnly = readOnly;
            col.Width = 65;
            grvSchoolClasses.Columns.Add(col);

            col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = "Description";
            col.Name = "Description";
            col.ReadOnly = true;
            col.Width = 250;
            grvSchoolClasses.Columns.Add(col);

            grvSchoolClasses.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grvSchoolClasses.DefaultCellStyle.SelectionForeColor = Color.Black;
            
            grvSchoolClasses.Columns[_IDCOL].Visible = _App.Settings.ShowRecordIdsInGrids;

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            processChanges();
        }

        private void processChanges()
        {
            // Builds the comma-separated ID list; for rows with IDs 3, 5 and 8 where 3 and 8 are
            // checked, the result is "3,8".
            StringBuilder sb = new StringBuilder(300);

            if (grvSchoolClasses.Visible)
            {
                for (int i = 0; i < grvSchoolClasses.Rows.Count;i++ )
                {
                    if (Convert.ToBoolean(grvSchoolClasses.Rows[i].Cells[1].Value))
                    {
                        // Adds a comma only after an ID is already present, so the list never
                        // starts with a separator.
                        if (sb.ToString().Length > 0)
                            sb.Append(",");
                        sb.Append(grvSchoolClasses.Rows[i].Cells[_IDCOL].Value);
                    }
                }
            }
            else
            {
                for (int i = 0; i < grvSundaySchool.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grvSundaySchool.Rows[i].Cells[1].Value))
                    {
                        if (sb.ToString().Length > 0)
                            sb.Append(",");
                        sb.Append(grvSundaySchool.Rows[i].Cells[_IDCOL].Value);
                    }
                }
            }

            // If nothing is checked, shows a message and changes nothing.
            if (sb.ToString().Length == 0)
            {
                _App.WinUtils.MessageOK("Please select at least 1 class first");
                return;
            }

            string result = string.Empty;
            // `result` receives the explanation shown when the selected IDs fail the equivalence
            // check for the current direction.
            if (!_App.ClassManager.HasEquivalentClass(sb.ToString(), grvSchoolClasses.Visible, ref result))
            {
                _App.WinUtils.MessageOK(result,"Process Halted" );
                return;
            }

            int impact;
            // Previews how many people the update would touch; a count of zero stops before any
            // change.
            impact = _App.PersonManager.GetGradeImpact(sb.ToString(), grvSchoolClasses.Visible);

            if (impact == 0)
            {
                _App.WinUtils.MessageOK("No children will be affected by the selection","Process Halted" );
                return;
            }

            if (!_App.WinUtils.YesNo(string.Format("There will be {0} people affected. Proceed?", impact), "Proceed with update"))
                return;
            
            
            // Splits the same list back into IDs; `Convert.ToInt32` expects every ID to be
            // numeric.
            string[] ids = sb.ToString().Split(",".ToCharArray() );

            // Updates one ID at a time; if one fails, the remaining IDs are skipped, but IDs
            // already updated stay changed.
            for (int i = 0; i <= ids.GetUpperBound(0); i++)
            {
                if (grvSchoolClasses.Visible)
                {
                    if (!_App.PersonManager.UpdateSundaySchoolGrades(Convert.ToInt32(ids[i].ToString()),_App.Settings.UserId,ref result))
                    {
                        _App.WinUtils.MessageOK(result,"Process Halted" );
                        return;
                    }
                }
                else
                {
                    if (!_App.PersonManager.UpdateSchoolGrades(Convert.ToInt32(ids[i].ToString()), _App.Settings.UserId, ref result))
                    {
                        _App.WinUtils.MessageOK(result, "Process Halted");
                        return;
                    }
                }
            }

            // Reached only after every ID has updated successfully.
            _App.WinUtils.MessageOK("Successfully changed records!" );
        }
    }
}
