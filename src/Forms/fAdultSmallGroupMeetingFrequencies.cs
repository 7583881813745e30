using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// The meeting frequency list, edited in place as fAdultSmallGroupRoles edits the roles.
    /// </summary>
    public partial class fAdultSmallGroupMeetingFrequencies : fAdultSmallGroupRoles
    {
        public fAdultSmallGroupMeetingFrequencies()
        {
            InitializeComponent();
        }

        protected override cAdultSmallGroupManager.cListManager ListManager
        {
            get { return _App.AdultSmallGroupManager.FrequencyManager; }
        }

        protected override string ItemName
        {
            get { return "meeting frequency"; }
        }

        protected override string UsedBy
        {
            get { return "small groups"; }
        }
    }
}
