/*
 * Date-entry control built from a masked MM/dd/yyyy text box and a button that opens a picker
 * dialog. Value parses the box text with the invariant culture, and an empty or unparsable box
 * gives DateTime.MinValue, which means no date. Setting Value checks MinDate and MaxDate and
 * silently ignores dates out of range, while MinValue clears the box. Single letters,
 * PageUp/PageDown and the keypad +/- adjust the date through Value, so every such change is
 * range-checked. Validation clamps typed dates into range and normalises the text, and Dirty
 * records any edit.
 */
#region using

using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using EldeNia.Forms;
using EldeNia.Classes;

#endregion

namespace EldeNia.Controls
{
    public partial class OCDCalendar : UserControl
    {
        private IContainer components = null;

        bool _ReadOnly = false;
        DateTime _MaxDate = DateTime.MaxValue;
        /// <summary>
        /// Earliest date the control allows; day and month are both 01, so the culture's day/month
        /// order does not change it.
        /// </summary>
        DateTime _MinDate = Convert.ToDateTime("01/01/1785");


        /// <summary>
        /// Set to true by typing, by picking a date, or by setting Value while editable; nothing in
        /// this control resets it, so callers clear it themselves.
        /// </summary>
        private bool _Dirty;

        #region constructors

        public OCDCalendar()
        {
            InitializeComponent();
        }

        #endregion
        #region properties
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                // Read-only hides the picker button and disables the text box; clearing it shows
                // and enables both again.
                btnShowCalendar.Visible = !_ReadOnly;	
                txtDate.Enabled = btnShowCalendar.Visible;
            }
        }

        public bool Dirty { get => _Dirty; set => _Dirty = value; }

        /// <summary>
        /// No range check here, and changing it does not re-check the current text until the box
        /// next validates.
        /// </summary>
        public DateTime MaxDate
        {
            get { return _MaxDate; }
            set { _MaxDate = value; }
        }
        public DateTime MinDate
        {
            get { return _MinDate; }
            set 
            {
                // Earlier values are raised to 1785-01-01, so MinDate is never below that date.
                if (value < Convert.ToDateTime("01/01/1785"))
                {
                    value = Convert.ToDateTime("01/01/1785");
                }
                _MinDate = value; 
            }
        }
        #endregion
    
        #region events

        private void btnShowCalendar_Click(object sender, EventArgs e)
        {
            if (ReadOnly)
            {
                return;
            }

            // The box stays disabled while the dialog is open and is enabled again afterwards,
            // whatever the dialog result.
            txtDate.Enabled = false;

            fDatePicker d = new fDatePicker();
           
            d.MaxDate = _MaxDate;
            d.MinDate = _MinDate;
            // An empty box passes MinValue to the picker.
            d.SelectedDate = Value;

            d.EngageAutoShutdown();
            if (d.ShowDialog() == DialogResult.OK)
            {
                // The setter may reject an out-of-range choice, leaving the text unchanged, yet
                // Dirty is still set.
                Value = d.SelectedDate;
                Dirty = true;
            }
            txtDate.Enabled = true;
        }
       
        /// <summary>
        /// This parses month-first with the invariant culture, the same one Convert.ToDateTime uses
        /// in Value, so text accepted here converts without error.
        /// </summary>
        private bool isDate(string dateString)
        {
            DateTime test = System.DateTime.Today;
            return DateTime.TryParse(dateString, CultureInfo.InvariantCulture, DateTimeStyles.None, out test);
           
        }

        public DateTime Value
        {
            get
            {
                // A box that does not parse, such as one that is empty or half typed, falls
                // through to MinValue.
                if (isDate(txtDate.Text))
                {
                    return Convert.ToDateTime(txtDate.Text, CultureInfo.InvariantCulture);
                }
                else
                {
                    if (isDate(txtDate.Text))
                    {
                        return Convert.ToDateTime(string.Format("{0:00}/{1:00}/{2:0000}", txtDate.Text.Substring(0, 2), txtDate.Text.Substring(2, 2), txtDate.Text.Substring(4)));
                    }
                    else
                    {
                        return DateTime.MinValue;
                    }
                }
            }
            set
            {
                // Re-applies the ReadOnly state on every assignment, including ones the range
                // check then rejects.
                txtDate.Enabled = !ReadOnly;
                btnShowCalendar.Visible = txtDate.Enabled;
                // An out-of-range date is dropped with no message and the existing text stays.
                if(validateNewDate(value))
                {
                    if (value == DateTime.MinValue)
                    {
                        // MinValue is how callers clear the control.
                        txtDate.Text = string.Empty;
                    }
                    else
                    {
                        txtDate.Text = value.ToString("MM/dd/yyyy");
                    }

                    // Assignments made while read-only change the text but do not mark the control
                    // dirty.
                    if (!ReadOnly)
                    {
                        Dirty = true;
                    }

                }
            }
        }

        /// <summary>
        /// Both bounds are inclusive, and MinValue is always accepted because it stands for an
        /// empty box.
        /// </summary>
        private bool validateNewDate(DateTime newDate)
        {
            if (newDate == DateTime.MinValue)
            {
                return true;
            }
            return (newDate <=MaxDate && newDate >= MinDate);
        }
        private void txtDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The box's key presses are the control's own, for the forms' KeyPress handlers.
            OnKeyPress(e);
            // The event is forwarded to the form before this check, so read-only controls still
            // raise KeyPress.
            if (ReadOnly)
            {
                return;
            }
            // Any key marks the control dirty, even one that changes nothing.
            Dirty = true;
            if (e.KeyChar.ToString().ToUpper().Equals("T"))
            {
                // Today is still subject to the range check and is ignored if outside
                // MinDate..MaxDate.
                Value = System.DateTime.Today;
            }
            if (e.KeyChar.ToString().ToUpper().Equals("C"))
            {
                Value = DateTime.MinValue;
            }
            // Cycles through the J months of the same year: January to June, June to July, July to
            // January, and every other month to January or June as the table gives.
            if (e.KeyChar.ToString().ToUpper().Equals("J"))
            {
                // AddMonths keeps the day where it can and otherwise uses the month's last day,
                // e.g. 01/31/2023 becomes 06/30/2023. With an empty box Value is 01/01/0001, and
                // the moved date falls below MinDate, so nothing changes.
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(5);
                        break;
                    case 2:
                        Value = Value.AddMonths(4);
                        break;
                    case 3:
                        Value = Value.AddMonths(3);
                        break;
                    case 4:
                        Value = Value.AddMonths(2);
                        break;
                    case 5:
                        Value = Value.AddMonths(1);
                        break;
                    case 6:
                        Value = Value.AddMonths(1);
                        break;
                    case 7:
                        Value = Value.AddMonths(-6);
                        break;
                    case 8:
                        Value = Value.AddMonths(-7);
                        break;
                    case 9:
                        Value = Value.AddMonths(-8);
                        break;
                    case 10:
                        Value = Value.AddMonths(-9);
                        break;
                    case 11:
                        Value = Value.AddMonths(-10);
                        break;
                    case 12:
                        Value = Value.AddMonths(-11);
                        break;
                }
                // j= JuneMonth
            }
            // Every month moves to February of the same year; 01/30/2024 becomes 02/29/2024
            // because of the clamping to the last day.
            if (e.KeyChar.ToString().ToUpper().Equals("F"))
            {
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(1);
                        break;
                    case 2:
                        break;
                    case 3:
                        Value = Value.AddMonths(-1);
                        break;
                    case 4:
                        Value = Value.AddMonths(-2);
                        break;
                    case 5:
                        Value = Value.AddMonths(-3);
                        break;
                    case 6:
                        Value = Value.AddMonths(-4);
                        break;
                    case 7:
                        Value = Value.AddMonths(-5);
                        break;
                    case 8:
                        Value = Value.AddMonths(-6);
                        break;
                    case 9:
                        Value = Value.AddMonths(-7);
                        break;
                    case 10:
                        Value = Value.AddMonths(-8);
                        break;
                    case 11:
                        Value = Value.AddMonths(-9);
                        break;
                    case 12:
                        Value = Value.AddMonths(-10);
                        break;
                }
                // f= Feb
            }
            // March jumps to May, and every other month, May included, jumps to March.
            if (e.KeyChar.ToString().ToUpper().Equals("M"))
            {
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(2);
                        break;
                    case 2:
                        Value = Value.AddMonths(1);
                        break;
                    case 3:
                        Value = Value.AddMonths(2);
                        break;
                    case 4:
                        Value = Value.AddMonths(-1);
                        break;
                    case 5:
                        Value = Value.AddMonths(-2);
                        break;
                    case 6:
                        Value = Value.AddMonths(-3);
                        break;
                    case 7:
                        Value = Value.AddMonths(-4);
                        break;
                    case 8:
                        Value = Value.AddMonths(-5);
                        break;
                    case 9:
                        Value = Value.AddMonths(-6);
                        break;
                    case 10:
                        Value = Value.AddMonths(-7);
                        break;
                    case 11:
                        Value = Value.AddMonths(-8);
                        break;
                    case 12:
                        Value = Value.AddMonths(-9);
                        break;
                }
                // m= Mar,May
            }
            // April and May through July go to August; August and every other month go to April,
            // always within the same year.
            if (e.KeyChar.ToString().ToUpper().Equals("A"))
            {
                // April,Aug
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(3);
                        break;
                    case 2:
                        Value = Value.AddMonths(2);
                        break;
                    case 3:
                        Value = Value.AddMonths(1);
                        break;
                    case 4:
                        Value = Value.AddMonths(4);
                        break;
                    case 5:
                        Value = Value.AddMonths(3);
                        break;
                    case 6:
                        Value = Value.AddMonths(2);
                        break;
                    case 7:
                        Value = Value.AddMonths(1);
                        break;
                    case 8:
                        Value = Value.AddMonths(-4);
                        break;
                    case 9:
                        Value = Value.AddMonths(-5);
                        break;
                    case 10:
                        Value = Value.AddMonths(-6);
                        break;
                    case 11:
                        Value = Value.AddMonths(-7);
                        break;
                    case 12:
                        Value = Value.AddMonths(-8);
                        break;
                }
            }
            // Every month moves to September of the same year, so December goes back three months.
            if (e.KeyChar.ToString().ToUpper().Equals("S"))
            {
                // Sept
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(8);
                        break;
                    case 2:
                        Value = Value.AddMonths(7);
                        break;
                    case 3:
                        Value = Value.AddMonths(6);
                        break;
                    case 4:
                        Value = Value.AddMonths(5);
                        break;
                    case 5:
                        Value = Value.AddMonths(4);
                        break;
                    case 6:
                        Value = Value.AddMonths(3);
                        break;
                    case 7:
                        Value = Value.AddMonths(2);
                        break;
                    case 8:
                        Value = Value.AddMonths(1);
                        break;
                    case 9:
                        break;
                    case 10:
                        Value = Value.AddMonths(-1);
                        break;
                    case 11:
                        Value = Value.AddMonths(-2);
                        break;
                    case 12:
                        Value = Value.AddMonths(-3);
                        break;
                }
            }
            // Every month moves to October of the same year.
            if (e.KeyChar.ToString().ToUpper().Equals("O"))
            {
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(9);
                        break;
                    case 2:
                        Value = Value.AddMonths(8);
                        break;
                    case 3:
                        Value = Value.AddMonths(7);
                        break;
                    case 4:
                        Value = Value.AddMonths(6);
                        break;
                    case 5:
                        Value = Value.AddMonths(5);
                        break;
                    case 6:
                        Value = Value.AddMonths(4);
                        break;
                    case 7:
                        Value = Value.AddMonths(3);
                        break;
                    case 8:
                        Value = Value.AddMonths(2);
                        break;
                    case 9:
                        Value = Value.AddMonths(1);
                        break;
                    case 10:
                        break;
                    case 11:
                        Value = Value.AddMonths(-1);
                        break;
                    case 12:
                        Value = Value.AddMonths(-2);
                        break;
                }
            }
            // Every month moves to November of the same year.
            if (e.KeyChar.ToString().ToUpper().Equals("N"))
            {
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(10);
                        break;
                    case 2:
                        Value = Value.AddMonths(9);
                        break;
                    case 3:
                        Value = Value.AddMonths(8);
                        break;
                    case 4:
                        Value = Value.AddMonths(7);
                        break;
                    case 5:
                        Value = Value.AddMonths(6);
                        break;
                    case 6:
                        Value = Value.AddMonths(5);
                        break;
                    case 7:
                        Value = Value.AddMonths(4);
                        break;
                    case 8:
                        Value = Value.AddMonths(3);
                        break;
                    case 9:
                        Value = Value.AddMonths(2);
                        break;
                    case 10:
                        Value = Value.AddMonths(1);
                        break;
                    case 11:
                        break;
                    case 12:
                        Value = Value.AddMonths(-1);
                        break;
                }
            }
            // Every month moves to December of the same year.
            if (e.KeyChar.ToString().ToUpper().Equals("D"))
            {
                switch (Value.Month)
                {
                    case 1:
                        Value = Value.AddMonths(11);
                        break;
                    case 2:
                        Value = Value.AddMonths(10);
                        break;
                    case 3:
                        Value = Value.AddMonths(9);
                        break;
                    case 4:
                        Value = Value.AddMonths(8);
                        break;
                    case 5:
                        Value = Value.AddMonths(7);
                        break;
                    case 6:
                        Value = Value.AddMonths(6);
                        break;
                    case 7:
                        Value = Value.AddMonths(5);
                        break;
                    case 8:
                        Value = Value.AddMonths(4);
                        break;
                    case 9:
                        Value = Value.AddMonths(3);
                        break;
                    case 10:
                        Value = Value.AddMonths(2);
                        break;
                    case 11:
                        Value = Value.AddMonths(1);
                        break;
                    case 12:
                        break;
                }
            }
        }

        /// <summary>
        /// Does nothing when the box holds no date; otherwise changes it by a year or a day, with
        /// the setter's range check applied.
        /// </summary>
        private void txtDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (Value == DateTime.MinValue)
            {
                return;
            }
            // Prior and Next are PageUp and PageDown. AddYears turns 02/29/2024 into 02/28/2025.
            if (e.KeyCode == Keys.Prior)
            {
                Value = Value.AddYears(1);
            }
            if (e.KeyCode == Keys.Next)
            {
                Value = Value.AddYears(-1);
            }
            // Add and Subtract are the numeric keypad's plus and minus keys.
            if (e.KeyCode == Keys.Add)
            {
                Value = Value.AddDays(1);
            }
            if (e.KeyCode == Keys.Subtract)
            {
                Value = Value.AddDays(-1);
            }

        }

        /// <summary>
        /// Runs only for parseable text: out-of-range dates are clamped to the nearer bound and
        /// in-range dates are rewritten in fixed form.
        /// </summary>
        private void txtDate_Validated(object sender, EventArgs e)
        {
            if (isDate(txtDate.Text))
            {
                if (!validateNewDate(Convert.ToDateTime(txtDate.Text, CultureInfo.InvariantCulture)))
                {
                    if (Convert.ToDateTime(txtDate.Text, CultureInfo.InvariantCulture) < MinDate)
                    {
                        // E.g. with MinDate 01/01/1900, a typed 05/06/1850 becomes 01/01/1900.
                        Value = MinDate;
                    }
                    if (Convert.ToDateTime(txtDate.Text, CultureInfo.InvariantCulture) > MaxDate)
                    {
                        Value = MaxDate;
                    }
                    // Rewrites the text as two-digit month and day and a four-digit year from the
                    // clamped Value.
                    txtDate.Text = string.Format("{0:00}/{1:00}/{2:0000}", Value.Month, Value.Day, Value.Year);
                }
                else
                {
                        if(Value > DateTime.MinValue)txtDate.Text = string.Format("{0:00}/{1:00}/{2:0000}", Value.Month, Value.Day, Value.Year);
                }
            }
        }
        #endregion

        private void txtDate_Enter(object sender, EventArgs e)
        {
            // Posted with BeginInvoke so the selection happens after the Enter event finishes,
            // leaving the whole date selected once the box has focus.
            this.BeginInvoke((MethodInvoker)delegate()
            {
                txtDate.SelectAll();
            });
        }

    }
}
