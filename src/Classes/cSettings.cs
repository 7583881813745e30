using System;
using System.Drawing;
using System.Deployment.Application;

namespace EldeNia.Classes
{
    /// <summary>
    /// Wrapper class around application settings partial class 
    /// to provide additional business logic.
    /// </summary>
    public class cSettings
    {
        private const string _NotDeployed = "Not deployed!";

        private string _DefaultDateString          = "12/31/2099";
        private string _ApplicationName            = string.Empty;
        /// <summary>
        /// Colours start from the saved user settings and are written back to them when changed.
        /// </summary>
        private System.Drawing.Color _ChosenGridColor = Properties.Settings.Default.GridColor;
        private System.Drawing.Color _ChosenFormColor = Properties.Settings.Default.FormColor;
        private string _UserId                     = string.Empty;
        private DateTime _LastDateAdded            = DateTime.MinValue;
        private int _LastGivingUnitSearched        = 0;
        private int _LastGroupTypeAdded            = 0;
        private int _LastGroupAdded                = 0;
        private int _LastAdultSmallGroupAdded      = 0;
        private int _LastAdultSmallGroupRoleAdded  = 0;
        private bool _WorkFlowMessageShown         = false;
        private bool _HasSeenReadOnlyMessage       = false;
        private string _CheckInUserInitials        = string.Empty;
        private bool _ShowRecordIdsInGrids         = false;

        public string RememberedUserId
        {
            // Reads and writes go straight to the saved user settings, so the value carries over
            // to the next run.
            get { return Properties.Settings.Default.LastUserId.ToString(); }
            set
            {
                Properties.Settings.Default.LastUserId = value;
                Properties.Settings.Default.Save();
            }
        }

        public string DefaultDateString
        {
            get { return _DefaultDateString; }
        }

        public string ApplicationName
        {
            get
            {
                // The name is read from settings once, then cached; an empty setting is read again
                // on every call.
                if (_ApplicationName.Length == 0)
                {
                    _ApplicationName = Properties.Settings.Default.ApplicationName.ToString();
                }
                return _ApplicationName;
            }
        }

        public string ReportAltBackColor
        {
            get { return " bgcolor='#EFEDDE' "; }
        }

        /// <summary>
        /// Shadow the network user id.
        /// </summary>
        public string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// The initials of who is checking people in at the door.
        /// </summary>
        public string CheckInUserInitials
        {
            // Trimmed on read, so padding in the stored value never shows up in the initials.
            get { return _CheckInUserInitials.Trim(); }
            set { _CheckInUserInitials = value; }
        }

        public string RegistryLocation
        {
            get { return "Software\\EldeNia\\"; }
        }

        /// <summary>
        /// The last date the user used when adding a database record
        /// that contains a date field.  This is so the program can
        /// fill in the previously used date when the user adds another
        /// record.
        /// </summary>
        public DateTime LastDateAdded
        {
            get { return _LastDateAdded; }
            set { _LastDateAdded = value; }
        }

        /// <summary>
        /// The last giving unit id the user searched in the donations form.
        /// This is so we can preset this value the next time they open that form.
        /// </summary>
        public int LastGivingUnitSearched
        {
            get { return _LastGivingUnitSearched; }
            set { _LastGivingUnitSearched = value; }
        }

        /// <summary>
        /// The last group type added by the user.
        /// </summary>
        public int LastGroupTypeAdded
        {
            get { return _LastGroupTypeAdded; }
            set { _LastGroupTypeAdded = value; }
        }

        /// <summary>
        /// The last group added by the user.
        /// </summary>
        public int LastGroupAdded
        {
            get { return _LastGroupAdded; }
            set { _LastGroupAdded = value; }
        }

        /// <summary>
        /// The last adult small group added by the user.
        /// </summary>
        public int LastAdultSmallGroupAdded
        {
            get { return _LastAdultSmallGroupAdded; }
            set { _LastAdultSmallGroupAdded = value; }
        }

        /// <summary>
        /// The last adult small group role added by the user.
        /// </summary>
        public int LastAdultSmallGroupRoleAdded
        {
            get { return _LastAdultSmallGroupRoleAdded; }
            set { _LastAdultSmallGroupRoleAdded = value; }
        }

        /// <summary>
        /// Whether we have warned the user on the Workflow screen about
        /// what to do if they change their mind on a class assignment.
        /// </summary>
        public bool WorkFlowMessageShown
        {
            get { return _WorkFlowMessageShown; }
            set { _WorkFlowMessageShown = value; }
        }

        /// <summary>
        /// Whether we have warned the user that the database is in read only
        /// mode due to the main database being unavailable.
        /// </summary>
        public bool HasSeenReadOnlyMessage
        {
            get { return _HasSeenReadOnlyMessage; }
            set { _HasSeenReadOnlyMessage = value; }
        }

        public bool ShowRecordIdsInGrids
        {
            get { return _ShowRecordIdsInGrids; }
            set { _ShowRecordIdsInGrids = value; }
        }

        public string ClickOnceVersion
        {
            get
            {
                try
                {
                    // CurrentDeployment throws when the app was not installed through ClickOnce,
                    // which gives the not-deployed text instead.
                    return ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();

                }
                catch   // Provide for running the app disconnected from clickonce.
                {
                    return _NotDeployed;
                }
            }
        }

        public string NotDeployed
        {
            get { return _NotDeployed; }
        }

        public DateTime GetLatestSunday()
        {
            DateTime dt = DateTime.Today;
            // Steps back one day at a time until Sunday, so on a Sunday it returns today itself.
            for (; !dt.DayOfWeek.ToString().ToUpper().Equals("SUNDAY"); dt = dt.AddDays(-1)) ;
            return dt;
        }

        public string GetAgeFromDate(DateTime birthDate)
        {
            int age;
            bool skipMonthDay = false;

            // The default date stands for no birth date, so no age is shown for it.
            if (birthDate == Convert.ToDateTime(this.DefaultDateString))
            {
                return string.Empty;
            }

            // A birth date in the future gives an empty age rather than a negative one.
            if (DateTime.Today >= birthDate)
            {
                age = DateTime.Today.Year - birthDate.Year;

                // Take one year off when this year's birthday is still to come; born 2000-06-15
                // gives 23 on 2024-06-14 and 24 on 2024-06-15.
                if (birthDate.Month == DateTime.Today.Month)
                {
                    skipMonthDay = (birthDate.Day > DateTime.Today.Day); 
                }
                else
                {
                    skipMonthDay = (birthDate.Month > DateTime.Today.Month);
                }    
                
                if (skipMonthDay)
                {
                    age--;
                }

                return age.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        public Color ChoosenGridColor
        {
            get { return _ChosenGridColor; }
            set
            {
                _ChosenGridColor = value;
                Properties.Settings.Default.GridColor = value;
                Properties.Settings.Default.Save();
            }
        }

        public Color ChoosenFormColor
        {
            get { return _ChosenFormColor; }
            set 
            { 
                _ChosenFormColor = value;
                Properties.Settings.Default.FormColor = value;
                Properties.Settings.Default.Save();
            }
        }

        public string SelectedSearchStatusIDs
        {
            get
            {
                return Properties.Settings.Default.SelectedSearchStatusIDs.ToString();
            }
            set
            {
                Properties.Settings.Default.SelectedSearchStatusIDs = value;
                Properties.Settings.Default.Save();
            }    
        }

        public bool RoundRobinSmallGroupRules
        {
            get
            {
                return Properties.Settings.Default.RoundRobinSmallGroupRules;
            }
        }
    }
}
