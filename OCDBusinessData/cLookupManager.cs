using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// Lists and ids the forms look up by name. Plain lists live in the lookup table, one list per
    /// lookup type; the other parts of this class are in cLookupManager.*.cs.
    /// </summary>
    public partial class cLookupManager
    {
        private cDatabase _Database;
        private int _GoldId = -1;
        private string _GoldCode;
        private int _IntersectionId = -1;
        private string _IntersectionCode;
        private string _IntersectionDescription;

        public cLookupManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// The Id / Description rows of one lookup type that are in use, in sort order.
        /// </summary>
        private DataTable getLookupList(string lookupType)
        {
            return _Database.GetDataTable("select lookupid as \"Id\", description as \"Description\" from lookup where lookuptype = @p0 and inuse order by sortorder, description", lookupType);
        }

        /// <summary>
        /// The id of a lookup row by its code key, or 0 when there is none.
        /// </summary>
        private int getLookupId(string lookupType, string codeKey)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(lookupid), 0) from lookup where lookuptype = @p0 and codekey = @p1", lookupType, codeKey));
        }

        public int GetChurchStatusId(string codeKey)
        {
            return getLookupId("ChurchStatus", codeKey);
        }

        public int GetContactTypeId(string codeKey)
        {
            return getLookupId("ContactType", codeKey);
        }

        public int GetWorkflowTypeId(string codeKey)
        {
            return getLookupId("WorkflowType", codeKey);
        }

        /// <summary>
        /// Gold and Intersection are the small groups with those code keys; they are read once.
        /// </summary>
        private void loadSpecialGroups()
        {
            if (_GoldId >= 0)
                return;
            _GoldId = 0;
            _IntersectionId = 0;
            _GoldCode = _IntersectionCode = _IntersectionDescription = string.Empty;
            DataTable _tbl = _Database.GetDataTable("select smallgroupid, codekey, description from smallgroup where codekey in ('Gold', 'Intersection')");
            foreach (DataRow _row in _tbl.Rows)
            {
                if (_row["codekey"].ToString() == "Gold")
                {
                    _GoldId = Convert.ToInt32(_row["smallgroupid"]);
                    _GoldCode = _row["codekey"].ToString();
                }
                else
                {
                    _IntersectionId = Convert.ToInt32(_row["smallgroupid"]);
                    _IntersectionCode = _row["codekey"].ToString();
                    _IntersectionDescription = _row["description"].ToString();
                }
            }
        }

        public int GoldId
        {
            get { loadSpecialGroups(); return _GoldId; }
        }

        public string GoldCode
        {
            get { loadSpecialGroups(); return _GoldCode; }
        }

        public int IntersectionId
        {
            get { loadSpecialGroups(); return _IntersectionId; }
        }

        public string IntersectionCode
        {
            get { loadSpecialGroups(); return _IntersectionCode; }
        }

        public string IntersectionDescription
        {
            get { loadSpecialGroups(); return _IntersectionDescription; }
        }

        /// <summary>
        /// True when the client's version is the latest one deployed, or when none is recorded.
        /// deployDate gets the latest version's deploy date.
        /// </summary>
        public bool CheckVersion(string clientVersion, ref string deployDate)
        {
            DataTable _tbl = _Database.GetDataTable("select version, deploydate from appversion order by deploydate desc limit 1");
            if (_tbl.Rows.Count == 0)
                return true;
            deployDate = Convert.ToDateTime(_tbl.Rows[0]["deploydate"]).ToString("s");
            return new Version(clientVersion) >= new Version(_tbl.Rows[0]["version"].ToString());
        }
    }
}
