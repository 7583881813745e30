using System;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Picks one date from a calendar. Callers may set MinDate, MaxDate and SelectedDate before
    /// ShowDialog and read SelectedDate after OK. It is used without Populate, so it reads no
    /// application settings.
    /// </summary>
    public partial class fDatePicker : fBaseForm
    {
        private DateTime _SelectedDate = DateTime.Today;
        private DateTime _MinDate = DateTime.MinValue;
        private DateTime _MaxDate = DateTime.MaxValue;

        public fDatePicker()
        {
            InitializeComponent();
        }

        /// <summary>DateTime.MinValue (no date) starts the calendar on today.</summary>
        public DateTime SelectedDate
        {
            get { return _SelectedDate; }
            set { _SelectedDate = value; }
        }

        public DateTime MinDate
        {
            get { return _MinDate; }
            set { _MinDate = value; }
        }

        public DateTime MaxDate
        {
            get { return _MaxDate; }
            set { _MaxDate = value; }
        }

        private void fDatePicker_Load(object sender, EventArgs e)
        {
            // The calendar's own limits are narrower than DateTime's, so only limits inside them
            // are passed on.
            if (_MinDate > calMain.MinDate && _MinDate < calMain.MaxDate) calMain.MinDate = _MinDate.Date;
            if (_MaxDate < calMain.MaxDate && _MaxDate > calMain.MinDate) calMain.MaxDate = _MaxDate.Date;
            DateTime start = _SelectedDate == DateTime.MinValue ? DateTime.Today : _SelectedDate.Date;
            if (start < calMain.MinDate) start = calMain.MinDate;
            if (start > calMain.MaxDate) start = calMain.MaxDate;
            calMain.SetDate(start);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _SelectedDate = calMain.SelectionStart.Date;
            DialogResult = DialogResult.OK;
        }

        private void calMain_DateSelected(object sender, DateRangeEventArgs e)
        {
            _SelectedDate = e.Start.Date;
        }
    }
}
