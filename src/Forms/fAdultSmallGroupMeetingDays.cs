using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// The meeting day list, edited in place as fAdultSmallGroupRoles edits the roles.
    /// </summary>
    public partial class fAdultSmallGroupMeetingDays : fAdultSmallGroupRoles
    {
        public fAdultSmallGroupMeetingDays()
        {
            InitializeComponent();
        }

        protected override cAdultSmallGroupManager.cListManager ListManager
        {
            get { return _App.AdultSmallGroupManager.MeetingDayManager; }
        }

        protected override string ItemName
        {
            get { return "meeting day"; }
        }

        protected override string UsedBy
        {
            get { return "small groups"; }
        }
    }
}
