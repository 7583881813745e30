using System.Data;

namespace OCDBusinessData
{
    public partial class cLookupManager
    {
        /// <summary>
        /// The service flags a small group rule can have (lookup type ServiceFlag).
        /// </summary>
        public DataTable ServiceFlag()
        {
            return getLookupList("ServiceFlag");
        }

        /// <summary>
        /// The campuses in use as Id / Description; includeAll puts "All Campuses" (Id 0) first.
        /// </summary>
        public DataTable Campuses(bool includeAll)
        {
            return _Database.GetDataTable(
                (includeAll ? "select 0 as \"Id\", 'All Campuses' as \"Description\", 0 as s union all " : "") +
                "select campusid as \"Id\", description as \"Description\", 1 as s from campus where inuse order by 3, 2");
        }
    }
}
