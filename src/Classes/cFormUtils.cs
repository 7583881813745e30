/*
 * Provides shared Windows Forms helpers for saving form positions and DataGrid column widths in
 * the current-user registry, binding and styling grids, building row filters from search text,
 * exporting selected rows, filtering keypresses and formatting phone numbers. Instance methods
 * rely on the cApplication passed to the constructor for registry access, settings, the database
 * and message boxes; static methods use only their arguments. SaveFormLocation writes the
 * "top,left,width,height" string that LoadFormLocation parses. SaveGridCols and LoadGridCols share
 * a comma-separated list of widths stored under the caller's key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EldeNia;

namespace EldeNia.Classes
{
    #region cFormUtils

    /// <summary>
    /// Registry root passed to AppRegistry; the numeric values are set explicitly as 0 and 1.
    /// </summary>
    public enum Hive { LocalMachine = 0, CurrentUser = 1 }

    public class cFormUtils
    {
        /// <summary>
        /// Application object supplying AppRegistry, Settings, Database and WinUtils to every
        /// instance method.
        /// </summary>
        private cApplication _App;

        public cFormUtils(cApplication App)
        {
            _App = App;
        }

        #region Business

        /// <summary>
        /// Only a form in the Normal window state is saved, so a minimized or maximized form keeps
        /// its last normal bounds.
        /// </summary>
        public void SaveFormLocation(Form currentForm)
        {
            if (currentForm.WindowState == FormWindowState.Normal)
            {
                string posString = string.Empty;
                if (currentForm.ControlBox)
                {
                    posString = string.Format("{0},{1},{2},{3}",
                        currentForm.Top, currentForm.Left, currentForm.Width, currentForm.Height);
                }
                else
                {
                    // Without a control box, the stored height is 26 less than the form's Height.
                    posString = string.Format("{0},{1},{2},{3}",
                        currentForm.Top, currentForm.Left, currentForm.Width, (currentForm.Height - 26));
                }
                // The form's Name is the registry value name, so forms that share a Name overwrite
                // each other's position.
                _App.AppRegistry.SetValueToRegistry(EldeNia.Classes.Hive.CurrentUser,
                    _App.Settings.RegistryLocation, _App.WinUtils.AppName, currentForm.Name, posString);
            }
        }

        /// <summary>
        /// Both the stored string and defaultPos must hold four comma-separated integers in the
        /// order top,left,width,height, or the parsing and indexing below throw.
        /// </summary>
        public void LoadFormLocation(Control currentForm, string defaultPos)
        {
            string loc = string.Empty;
            string[] locs = null;

            #region Extract X/Y/W/H from registry

            loc = _App.AppRegistry.GetValueFromRegistry(EldeNia.Classes.Hive.CurrentUser,
                _App.Settings.RegistryLocation, _App.WinUtils.AppName, currentForm.Name, defaultPos);

            // Gives locs[0]=top, locs[1]=left, locs[2]=width, locs[3]=height.
            locs = loc.Split(",".ToCharArray());

            #endregion

            #region Adjust X/Y if known bad values

            // A negative top, or one more than 100 pixels below the top of the primary working
            // area, is reset to 0; the same test is applied to left against the working-area
            // width.
            if ( (Int32.Parse(locs[0])  < 0 |  Int32.Parse(locs[0]) >  Screen.PrimaryScreen.WorkingArea.Height - 100) )
            {
                currentForm.Top = 0;
            }
            else
            {
                currentForm.Top = Int32.Parse(locs[0]);
            }

            if ((Int32.Parse(locs[1]) < 0 | Int32.Parse(locs[1]) > Screen.PrimaryScreen.WorkingArea.Width - 100))
            {
                currentForm.Left = 0;
            }
            else
            {
                currentForm.Left = Int32.Parse(locs[1]);
            }

            #endregion

            #region Set registry width/height

            // Width and height are taken as stored, then raised below to the defaultPos minimums.
            currentForm.Width = Int32.Parse(locs[2]);
            currentForm.Height = Int32.Parse(locs[3]);

            #endregion

            #region Set minimum width/height from designer settings
            // defaultPos is reused here as the minimum size, so a stored size smaller than the
            // designer size is enlarged to it.
            locs = defaultPos.Split(",".ToCharArray());

            if ( currentForm.Width < Int32.Parse(locs[2]) )
            {
                currentForm.Width = Int32.Parse(locs[2]) ;
            }

            if (currentForm.Height < Int32.Parse(locs[3]))
            {
                currentForm.Height = Int32.Parse(locs[3]);
            }

            #endregion

            #region Center the form if from designer

            // When the value read equals defaultPos, the form is centred. Example: working area
            // 1920x1040 and form 800x600 give Top = 520 - 300 = 220 and Left = 960 - 400 = 560.
            if (loc.Equals(defaultPos))
            {
                currentForm.Top = (Screen.PrimaryScreen.WorkingArea.Height / 2) - (currentForm.Height / 2);
                currentForm.Left = (Screen.PrimaryScreen.WorkingArea.Width / 2) - (currentForm.Width / 2);
            }
            #endregion
        }

        /// <summary>
        /// Binds an old-style DataGrid to a DataView from the database and returns how many rows
        /// the underlying table holds.
        /// </summary>
        public Int32 FillGrid( string sql, DataGrid grid, string tableName, bool updateable )
        {
            DataView results = _App.Database.GetDataView(sql, tableName, updateable);
             grid.DataSource = results;
             // Counts rows of the view's Table, not rows visible through any view filter.
             return results.Table.Rows.Count;
        }

        /// <summary>
        /// Applies the read-only, full-row-select styling shared with FormatAndFillGrid, but leaves
        /// the data source and header texts unchanged.
        /// </summary>
        public void FormatGrid(DataGridView grid, DataGridViewAutoSizeColumnsMode colSize)
        {
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.ReadOnly = true;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowDrop = false;
            grid.AutoResizeColumns(colSize);
            grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        /// <summary>
        /// Overload that passes true for formatColumnHeaders.
        /// </summary>
        public Int32 FormatAndFillGrid(DataGridView grid, DataTable dataTable, DataGridViewAutoSizeColumnsMode colSize)
        {
            return FormatAndFillGrid(grid, dataTable, true, colSize);
        }

        /// <summary>
        /// Binds dataTable to grid, applies the standard styling, spaces out the header texts and
        /// returns the table's row count.
        /// </summary>
        public Int32 FormatAndFillGrid(DataGridView grid, DataTable dataTable, bool formatColumnHeaders, DataGridViewAutoSizeColumnsMode colSize)
        {
            // Clearing first removes columns left from an earlier binding, so the new DataSource
            // generates a fresh set.
            grid.Columns.Clear();

            #region Format grid
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // DataSource is set before the header loop because that loop walks the columns
            // generated by the binding.
            grid.DataSource = dataTable;
            grid.ReadOnly = true;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AlternatingRowsDefaultCellStyle.BackColor = _App.Settings.ChoosenGridColor;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowDrop = false;
            grid.AutoResizeColumns(colSize);
            #endregion

            #region Split up column names
            // Example: a column named "AddressID" becomes "Address I D" after SplitCamelCase and
            // "Address Id" after the replacement below.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].HeaderText = SplitCamelCase(grid.Columns[i].HeaderText);
                // Only headers ending in " I D" are changed, but Replace then rewrites every " I
                // D" in that header.
                if (grid.Columns[i].HeaderText.EndsWith(" I D"))  //Address I D -> Address Id
                {
                    grid.Columns[i].HeaderText = grid.Columns[i].HeaderText.Replace(" I D", " Id");
                }
            }
            #endregion

            grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
 
            // Returns the table's row count, not the number of grid rows.
            return dataTable.Rows.Count;
        }

        /// <summary>
        /// Fills the last column; nothing changes when the grid has no rows.
        /// </summary>
        public void StretchLastGridColumn(DataGridView grid)
        {
            if (grid.Rows.Count > 0)
            {
                StretchLastGridColumn(grid, grid.Columns.Count - 1);
            }
        }

        /// <summary>
        /// columnIndex must be a valid column index when rows exist; with zero rows the column's
        /// sizing is left alone.
        /// </summary>
        public void StretchLastGridColumn(DataGridView grid, int columnIndex)
        {
            if (grid.Rows.Count > 0)
            {
                grid.Columns[columnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        /// <summary>
        /// Puts a space before every capital letter and trims the leading one, e.g. "FirstName"
        /// gives "First Name" and "ID" gives "I D".
        /// </summary>
        public static String SplitCamelCase(String text)
        {
            return System.Text.RegularExpressions.Regex.Replace(text, "([A-Z])", " $1",
                                                                System.Text.RegularExpressions.RegexOptions.Compiled).Trim();
        }

        /// <summary>
        /// Saves the widths of the first maxCol column styles of TableStyles[0] as a comma list;
        /// maxCol must be at least 1 because the last character is cut off, and the styles must be
        /// DataGridTextBoxColumn.
        /// </summary>
        public void SaveGridCols(DataGrid grid, string key, int maxCol)
        {
            StringBuilder sb = new StringBuilder(300);
            // Each width is followed by a comma, e.g. widths 80 and 120 build "80,120," before
            // trimming to "80,120".
            for (int i = 0; i < maxCol; i++)
            {
                sb.AppendFormat("{0},",
                    ((DataGridTextBoxColumn)grid.TableStyles[0].GridColumnStyles[i]).Width.ToString());
            }

            // Stored under the given key beside the form positions, with the trailing comma
            // removed.
            _App.AppRegistry.SetValueToRegistry(EldeNia.Classes.Hive.CurrentUser, 
                _App.Settings.RegistryLocation, _App.WinUtils.AppName, key,
                sb.ToString().Substring(0, sb.ToString().Length - 1));
        }

        /// <summary>
        /// Restores widths saved by SaveGridCols; an empty stored value leaves the grid unchanged.
        /// </summary>
        public void LoadGridCols(DataGrid grid, string key)
        {
            string cols =
                _App.AppRegistry.GetValueFromRegistry(EldeNia.Classes.Hive.CurrentUser, 
                _App.Settings.RegistryLocation, _App.WinUtils.AppName, key, "").ToString();
            // An empty string is also the default returned when no value was read, so an absent
            // key returns here.
            if (cols.Length == 0)
                return;

            string[] colWidths = cols.Split(",".ToCharArray());

            // Widths are applied by position, so the grid needs at least as many text column
            // styles as stored widths.
            for (int i = 0; i <= colWidths.GetUpperBound(0); i++)
            {
                ((DataGridTextBoxColumn)grid.TableStyles[0].GridColumnStyles[i]).Width = Convert.ToInt32(colWidths[i]);
            }
        }

        #endregion

        #region Input Validation

        #region SelectAll

        public static void SelectAll(TextBoxBase textBox)
        {
            textBox.SelectionStart = 0;
            textBox.SelectionLength = textBox.TextLength;
        }

        #endregion

        #region Format Phone

        /// <summary>
        /// Removes parentheses, dashes and spaces, e.g. "(503) 555-1234" gives "5035551234".
        /// </summary>
        public static string StripPhone(string phoneNumber)
        {
            return phoneNumber.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");
        }

        /// <summary>
        /// Chooses a layout from the input length and formats it as "(area) xxx-xxxx"; areaCode is
        /// used only for 7- and 8-character input.
        /// </summary>
        public static string FormatPhone(string phoneNumber, string areaCode)
        {
            string fmt = "({0}) {1}-{2}";

            switch (phoneNumber.Length)
            {
                // Example: "5551234" with areaCode "503" gives "(503) 555-1234".
                case 7:  //Missing Area Code
                    return string.Format(fmt, areaCode,
                        phoneNumber.Substring(0, 3),
                        phoneNumber.Substring(3));

                // The character at index 3 is skipped, so "555-1234" gives "(area) 555-1234".
                case 8:  //Missing Area Code with extra number
                    return string.Format(fmt, areaCode,
                        phoneNumber.Substring(0, 3),
                        phoneNumber.Substring(4));

                // Characters at indexes 3 and 7 are skipped, so "503-555-1234" gives "(503)
                // 555-1234".
                case 12:  //With extra number
                    return string.Format(fmt, phoneNumber.Substring(0, 3),
                        phoneNumber.Substring(4, 3),
                        phoneNumber.Substring(8));

                // Example: "5035551234" gives "(503) 555-1234".
                case 10:
                    return string.Format(fmt, phoneNumber.Substring(0, 3),
                        phoneNumber.Substring(3, 3),
                        phoneNumber.Substring(6));

                // 14 characters is the length of an already formatted "(503) 555-1234", which is
                // returned unchanged.
                case 14:
                    return phoneNumber;

                default:
                    string phoneOnly = phoneNumber.Trim();
                    // For 10 or more characters, the first ten are formatted through the length-10
                    // case and the rest follow after two spaces, e.g. "5035551234x12" gives "(503)
                    // 555-1234  x12"; shorter input is returned trimmed.
                    if (phoneOnly.Trim().Length >= 10)
                    {
                        phoneOnly = string.Format("{0}  {1}", FormatPhone(phoneOnly.Substring(0, 10), string.Empty),
                                                  phoneOnly.Substring(10));
                    }
                    return phoneOnly;
            }
        }

        #endregion

        #region KeyPresses

        /// <summary>
        /// Marking a carriage return as handled stops the Enter character from reaching the
        /// control.
        /// </summary>
        public static void HandleEnterKey(KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)13))
            {
                e.Handled = true;
            }
        }

        public static void DigitsOnly(KeyPressEventArgs e)
        {
            DigitsOnly(e, false, false, false);
        }

        public static void DigitsOnly(KeyPressEventArgs e, bool allowDecimals)
        {
            DigitsOnly(e, allowDecimals, false, false);
        }

        public static void DigitsOnly(KeyPressEventArgs e, bool allowDecimals, bool allowSigns)
        {
            DigitsOnly(e, allowDecimals, allowSigns, false);
        }

        /// <summary>
        /// Lets control characters, digits and any enabled space, '.', '+' or '-' through; any
        /// other key is rejected by setting Handled.
        /// </summary>
        public static void DigitsOnly(KeyPressEventArgs e, bool allowDecimals, bool allowSigns, bool allowSpaces)
        {
            // Control characters such as Backspace always pass, so editing keys keep working.
            if (char.IsControl(e.KeyChar))
            {
                return;
            }

            if (allowSpaces)
            {
                if (e.KeyChar.Equals(Convert.ToChar(" ")))
                    return;
            }
            if (allowDecimals)
            {
                if (e.KeyChar == '.')
                    return;
            }
            if (allowSigns)
            {
                if (e.KeyChar == '+')
                    return;
                if (e.KeyChar == '-')
                    return;
            }

            // Setting Handled stops the character from being inserted.
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        public static void LettersOnly(KeyPressEventArgs e)
        {
            LettersOnly(e, false, false);
        }

        public static void LettersOnly(KeyPressEventArgs e, bool allowSpaces)
        {
            LettersOnly(e, allowSpaces, false);
        }

        /// <summary>
        /// Lets control characters, letters and any enabled space or listed punctuation through;
        /// any other key is rejected by setting Handled.
        /// </summary>
        public static void LettersOnly(KeyPressEventArgs e, bool allowSpaces, bool AllowPunctuation)
        {
            if (char.IsControl(e.KeyChar))
            {
                return;
            }

            if (allowSpaces)
            {
                if (e.KeyChar.Equals(Convert.ToChar(" ")))
                    return;
            }

            if (AllowPunctuation)
            {
                // AllowPunctuation allows / . , < > ? ; : ` ~ ! @ # \ $ % ^ & * ( ) _ - + =
                if ("/.,<>?;:`~!@#\\$%^&*()_-+=".ToString().IndexOf(e.KeyChar.ToString()) >= 0)
                {
                    return;
                }
            }

            // char.IsLetter also accepts non-ASCII letters.
            if (!char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Misc

        /// <summary>
        /// Returns the index of the first of rowCount rows whose cell in column col parses to id;
        /// each checked cell must hold an integer.
        /// </summary>
        public static Int32 FindGridRow(Int32 id, DataGrid grid, Int32 rowCount, int col)
        {
            // An id of 0 and an id that is not found both return 0, the same as a match in the
            // first row.
            if (id == 0)
            {
                return 0;
            }

            for (Int32 i = 0; i < rowCount; i++)
            {
                if (Convert.ToInt32(grid[i, col].ToString()) == id)
                {
                    return i;
                }
            }

            return 0;
        }

        /// <summary>
        /// Searches every column from startColumn to the table's last column.
        /// </summary>
        public static void SearchGrid(DataTable dataTable, DataGridView grid, String value, Int32 startColumn)
        {
            SearchGrid(dataTable, grid, value, startColumn, dataTable.Columns.Count - 1);
        }

        /// <summary>
        /// Builds a DataColumn expression filter from value and shows the filtered table in grid
        /// through a new BindingSource. Each search term becomes a bracketed OR over columns
        /// startColumn..endColumn, and the terms are joined with AND.
        /// </summary>
        public static void SearchGrid(DataTable dataTable, DataGridView grid, String value, Int32 startColumn, Int32 endColumn)
        {
            StringBuilder sbGlobal = new StringBuilder(300);
            StringBuilder sbRow = new StringBuilder(300);
            BindingSource bs = new BindingSource();
            bool searchByID = false;

            bs.DataSource = dataTable;
            
            string[] searchStrings;
            // A fully quoted value is searched as one phrase, with the quotes and any '[' removed.
            if (value.StartsWith("\"") && value.EndsWith("\""))
            {
                searchStrings = new string[] { value.Replace("[", string.Empty) };
                searchStrings[0] = searchStrings[0].Replace("\"", string.Empty);
            }
            else if (value.StartsWith("[") && value.EndsWith("]"))
            {
                // A bracketed value becomes an exact-match search; the single "1" entry only makes
                // the loop below run once, and the text between the brackets is what is compared.
                value = value.Replace("[", string.Empty).Replace("]", string.Empty);
                searchStrings = new string[] { "1" };
                searchByID = true;
            }
            else
            {
                // Otherwise each space-separated word is a separate term that must appear in some
                // column.
                searchStrings = value.Replace("[", string.Empty).Split(" ".ToCharArray());
            }

            for (int j = 0; j <= searchStrings.GetUpperBound(0); j++)
            {
                // Empty terms from consecutive spaces are skipped; if every term is empty the
                // filter string stays empty.
                if (searchStrings[j].Length > 0)
                {
                    if (sbGlobal.ToString().Length > 0)
                    {
                        sbGlobal.Append("AND ");
                    }

                    sbGlobal.AppendFormat("(");
                    sbRow = new StringBuilder(300);

                    // Example: terms "ann" and "lee" over columns First and Last give "(First LIKE
                    // '%ann%' OR Last LIKE '%ann%' )AND (First LIKE '%lee%' OR Last LIKE '%lee%'
                    // )".
                    for (int i = startColumn; i <= endColumn; i++)
                    {
                        if (i - startColumn > 0)
                        {
                            sbRow.Append("OR ");
                        }

                        if (searchByID)
                        {
                            // Single quotes are doubled so they stay inside the quoted literal of
                            // the filter expression.
                            sbRow.AppendFormat("{0} = '{1}' ", dataTable.Columns[i].ColumnName, value.Trim().Replace("'", "''"));
                        }
                        else
                        {
                            sbRow.AppendFormat("{0} LIKE '%{1}%' ", dataTable.Columns[i].ColumnName, searchStrings[j].Trim().Replace("'", "''"));
                        }
                    }


                    sbGlobal.Append(sbRow.ToString());
                    sbGlobal.AppendFormat(")");
                }
            }

            bs.Filter = sbGlobal.ToString();
            grid.DataSource = bs;	
        }

        /// <summary>
        /// Builds tab-separated text: a header line of every column's header text, then one line
        /// per selected row.
        /// </summary>
        public static string SelectedGridRowsToCSV(DataGridView grid)
        {
            StringBuilder csv = new StringBuilder(5000);
            StringBuilder csvRow = new StringBuilder(500);
            DataGridViewSelectedRowCollection selectedRows = grid.SelectedRows;

            csvRow = new StringBuilder(500);
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (csvRow.ToString().Length == 0)
                {
                    csvRow.Append(col.HeaderText.ToString());
                }
                else
                {
                    csvRow.AppendFormat("\t{0}", col.HeaderText.ToString());
                }
            }
            csvRow.Append(Environment.NewLine);
            csv.Append(csvRow.ToString());

            // Selected rows are written from the last entry of SelectedRows to the first.
            for (Int32 i = selectedRows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = selectedRows[i];

                csvRow = new StringBuilder(500);
                for (Int32 j = 0; j < row.Cells.Count; j++)
                {
                    if (csvRow.ToString().Length == 0)
                    {
                        // Each cell's Value is converted with ToString, so every cell in a
                        // selected row needs a value.
                        csvRow.Append(row.Cells[j].Value.ToString());
                    }
                    else
                    {
                        csvRow.AppendFormat("\t{0}", row.Cells[j].Value.ToString());
                    }
                }

                csvRow.Append(Environment.NewLine);
                csv.Append(csvRow.ToString());
            }

            return csv.ToString();
        }

        public void ExportCSVToExcel(DataGridView grid)
        {
            ExportCSVToExcel(grid, string.Empty);
        }

        /// <summary>
        /// Writes the optional title and the selected rows to a randomly named .xls file in the
        /// application folder, then opens it with the program associated with that extension.
        /// </summary>
        public void ExportCSVToExcel(DataGridView grid, string title)
        {
            string filename = System.IO.Path.GetRandomFileName();
            // The random name's extension is cut off and replaced with ".xls", e.g. "a1b2c3d4.xyz"
            // gives "a1b2c3d4.xls".
            filename = string.Format("{0}.xls", filename.Substring(0, filename.IndexOf(".")));
            string filePath = string.Format("{0}{1}", _App.WinUtils.AppPath, filename);

            System.IO.StreamWriter sw = System.IO.File.CreateText(filePath);
            if (title.Length > 0)
            {
                sw.WriteLine(title);
            }
            sw.WriteLine(SelectedGridRowsToCSV(grid));
            sw.Flush();
            sw.Close();

            try
            {
                // Process.Start opens the file with the program registered for .xls.
                System.Diagnostics.Process.Start(filePath);
            }
            catch
            {
                // If the file cannot be opened, the user is offered to copy the same text to the
                // clipboard instead; the file is left on disk either way.
                if (_App.WinUtils.YesNo(string.Format("Excel may not be installed on this machine.{0}{0}Would you like to copy the contents to the Windows Clipboard instead?", Environment.NewLine), "Copy Export"))
                {
                    Clipboard.SetText(System.IO.File.ReadAllText(filePath));
                    _App.WinUtils.MessageOK("Copied to clipboard");
                }
            }
        }

        public DataGridViewRow GetSelectedRow(DataGridView grid)
        {
            return GetSelectedRow(grid, "Please select a record in the grid first");
        }

        /// <summary>
        /// Returns the first selected row, or null after showing message when nothing is selected;
        /// an empty message suppresses the prompt.
        /// </summary>
        public DataGridViewRow GetSelectedRow(DataGridView grid, string message)
        {
            if (grid.RowCount > 0 && grid.SelectedRows.Count > 0)
            {
                return grid.SelectedRows[0];
            }
            else
            {
                if (message.Length > 0)
                {
                    _App.WinUtils.MessageOK(message);
                }
                return null;
            }
        }

        /// <summary>
        /// Selects and scrolls to the first row whose idCol cell text equals id; a blank or "0" id
        /// leaves the grid untouched.
        /// </summary>
        public void ResetSelectedRow(string id, int idCol, DataGridView grid)
        {
            // Returning before ClearSelection keeps the current selection when there is no id to
            // restore.
            if (id.Trim().Length <= 0 || id.Trim().Equals("0"))
            { return; }

            grid.ClearSelection();

            // If no row matches, the selection remains cleared.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].Cells[idCol].Value.ToString().Equals(id))
                {
                    grid.Rows[i].Selected = true;
                    grid.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Builds a Soundex-style code: the first letter kept, then digits for consonant groups,
        /// cut or zero-padded to length characters. Words shorter than two characters return an
        /// empty string.
        /// </summary>
        public string ComputeSoundLike(string word, int length)
        {
            string soundLikeValue = string.Empty;
            int wordLength = word.Length;

            if (wordLength > 1)
            {
                word = word.ToUpper();

                char[] chars = word.ToCharArray();
                StringBuilder result = new StringBuilder();
                result.Length = 0;
                int prev = 0;
                int curr = 0;

                // The first letter is copied as is; prev starts at 0, so its own digit is not
                // compared with the second letter.
                result.Append(chars[0]);

                for (int i = 1; i < wordLength; i++)
                {
                    // Example: "ROBERT" with length 4 gives R, then B=1, R=6, T=3, for "R163".
                    // Characters outside the switch keep the previous curr, so they add nothing.
                    switch (chars[i])
                    {
                        case 'A': curr = 0; break;
                        case 'E': curr = 0; break;
                        case 'I': curr = 0; break;
                        case 'O': curr = 0; break;
                        case 'U': curr = 0; break;
                        case 'H': curr = 0; break;
                        case 'W': curr = 0; break;
                        case 'Y': curr = 0; break;
                        case 'B': curr = 1; break;
                        case 'F': curr = 1; break;
                        case 'P': curr = 1; break;
                        case 'V': curr = 1; break;
                        case 'C': curr = 2; break;
                        case 'G': curr = 2; break;
                        case 'J': curr = 2; break;
                        case 'K': curr = 2; break;
                        case 'Q': curr = 2; break;
                        case 'S': curr = 2; break;
                        case 'X': curr = 2; break;
                        case 'Z': curr = 2; break;
                        case 'D': curr = 3; break;
                        case 'T': curr = 3; break;
                        case 'L': curr = 4; break;
                        case 'M': curr = 5; break;
                        case 'N': curr = 5; break;
                        case 'R': curr = 6; break;
                    }

                    // A digit is added only when it differs from the previous letter's digit, and
                    // vowels and H, W, Y (0) are never added but do reset prev, so "BAB" gives B1
                    // after its first B.
                    if (curr != prev)
                    {
                        if (curr != 0)
                            result.Append(curr);
                    }

                    prev = curr;

                    // Stops once the code reaches the requested length.
                    if (result.Length == length) break;
                }

                wordLength = result.Length;
                // Short codes are padded with '0', e.g. "LEE" with length 4 gives "L000".
                if (wordLength < length) result.Append('0', length - wordLength);
                soundLikeValue = result.ToString();
            }
            return soundLikeValue;
        }

        /// <summary>
        /// tab.Tag holds the base caption; a positive count appends " *" to it, otherwise the plain
        /// caption is restored.
        /// </summary>
        public void FormatTab(TabPage tab, Int32 count)
        {
            if (count > 0)
            {
                tab.Text = string.Format("{0} *", tab.Tag);
            }
            else
            {
                tab.Text = tab.Tag.ToString();
            }
        }
       
        #endregion

        /// <summary>
        /// Returns true for empty input, input longer than 12 characters, and lengths 7, 8, 10 or
        /// 12; other lengths are checked against the pattern.
        /// </summary>
        public static Boolean ValidatePhoneFormat(String phoneNumber)
        {
            if (phoneNumber.Length > 12 || phoneNumber.Length == 0)
                return true;

            switch (phoneNumber.Length)
            {
                case 7:  //Missing Area Code
                    return true;

                case 8:  //Missing Area Code with extra number
                    return true;

                case 12:  //With extra number
                    return true;

                case 10:
                    return true;
            }

            // The pattern accepts an optional "(ddd)" with an optional space, or an optional
            // "ddd-", followed by "ddd-dddd".
            string pattern = @"^((\(\d{3}\) ?)|(\d{3}-))?\d{3}-\d{4}$";
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
            return r.IsMatch(phoneNumber);
        }
        #endregion
    }

    #endregion
}
