/*
 * Keeps two kinds of rows through the shared cDatabase: small groups, and rules that tie a service
 * class, a service flag and a preferred service number to a set of small groups. A rule lives in
 * smallgrouprule, and each group it places children in is one row in smallgroupruledetail. Small
 * groups are checked and written in one call. Rules are checked by Validate and then written by
 * Add, and failure comes back as false with ErrorMessage set on the rule.
 */
using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// Children's small groups, and the small group rules (class flags of a service class) that
    /// place a child in one of them.
    /// </summary>
    public class cSmallGroupManager
    {
        private cDatabase _Database;

        public cSmallGroupManager(cDatabase db)
        {
            _Database = db;
        }

        #region Small groups

        /// <summary>
        /// Lists every small group, in use or not, unlike GetRuleDetails, which shows only those in
        /// use.
        /// </summary>
        public DataTable GetGridDisplay()
        {
            return _Database.GetDataTable(
                "select smallgroupid as \"SmallGroupId\", codekey as \"CodeKey\", description as \"Description\", sortorder as \"Sort Order\", inuse as \"In Use\" " +
                "from smallgroup order by sortorder, description");
        }

        /// <summary>
        /// Adds the small group when smallGroupId is 0, else changes it; returns its id, or 0 with
        /// errorMessage set.
        /// </summary>
        public int SaveSmallGroup(int smallGroupId, string codeKey, string description, int sortOrder, bool inUse, string userId, ref string errorMessage)
        {
            errorMessage = string.Empty;
            // Null text is treated as empty, and both values are trimmed before the checks, so a
            // description of only spaces fails as missing.
            description = (description ?? string.Empty).Trim();
            codeKey = (codeKey ?? string.Empty).Trim();
            if (description.Length == 0)
            {
                errorMessage = "The description is required.";
                return 0;
            }
            // The name clash check is case-insensitive and skips the group's own id. Saving group
            // 5 under its own name passes, but renaming it to blue fails if group 7 is called
            // Blue.
            if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from smallgroup where lower(description) = lower(@p0) and smallgroupid <> @p1", description, smallGroupId)) > 0)
            {
                errorMessage = string.Format("Another small group is already called {0}.", description);
                return 0;
            }
            try
            {
                // An id of 0 means a new row, and the id returned is the one the insert reports.
                if (smallGroupId == 0)
                    return Convert.ToInt32(_Database.GetSingleValue(
                        "insert into smallgroup (codekey, description, sortorder, inuse, userid) values (@p0, @p1, @p2, @p3, @p4) returning smallgroupid",
                        codeKey, description, sortOrder, inUse, userId));
                // The update's row count is not read; the id passed in is returned as given.
                _Database.Execute("update smallgroup set codekey = @p1, description = @p2, sortorder = @p3, inuse = @p4, userid = @p5, lastupdate = localtimestamp where smallgroupid = @p0",
                    smallGroupId, codeKey, description, sortOrder, inUse, userId);
                return smallGroupId;
            }
            catch (Exception ex)
            {
                // Database errors come back as 0 with the message, the same result as a failed
                // check.
                errorMessage = ex.Message;
                return 0;
            }
        }

        #endregion

        #region Small group rules (service class flags)

        /// <summary>
        /// The rules of one service class; columns in the order fServiceClassFlags reads them.
        /// </summary>
        public DataTable GetGridDisplay(int serviceClassId)
        {
            // string_agg joins the rule's group names in sort order, such as "Blue, Green". A rule
            // with no groups yields null, which coalesce turns into an empty string. The inner
            // join lists only rules whose flag row exists in lookup.
            return _Database.GetDataTable(
                "select r.smallgroupruleid as \"SmallGroupRuleId\", r.serviceclassid as \"ServiceClassId\", r.serviceflagid as \"ServiceFlagId\", " +
                "r.preferredserviceid as \"Preferred Service\", f.description as \"Service Attended\", " +
                "coalesce((select string_agg(g.description, ', ' order by g.sortorder, g.description) from smallgroupruledetail d " +
                "join smallgroup g on g.smallgroupid = d.smallgroupid where d.smallgroupruleid = r.smallgroupruleid), '') as \"Small Groups\" " +
                "from smallgrouprule r join lookup f on f.lookupid = r.serviceflagid where r.serviceclassid = @p0 " +
                "order by r.preferredserviceid, f.sortorder", serviceClassId);
        }

        public bool Validate(cSmallGroupRule r)
        {
            // Cleared first; the checks run in order, and the first failure wins.
            r.ErrorMessage = string.Empty;
            // The last check keeps class, flag and preferred service unique but skips the rule's
            // own id. Rule 12 can be saved again unchanged, while a new rule is compared with the
            // class's other rules.
            if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from serviceclass where serviceclassid = @p0", r.ServiceClassId)) == 0)
                r.ErrorMessage = "The service class was not found.";
            else if (r.PreferredServiceId < 1 || r.PreferredServiceId > 3)
                r.ErrorMessage = "The preferred service must be 1, 2 or 3.";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from lookup where lookupid = @p0 and lookuptype = 'ServiceFlag'", r.ServiceFlagId)) == 0)
                r.ErrorMessage = "Please choose a service flag.";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from smallgrouprule where serviceclassid = @p0 and serviceflagid = @p1 and preferredserviceid = @p2 and smallgroupruleid <> @p3",
                r.ServiceClassId, r.ServiceFlagId, r.PreferredServiceId, r.SmallGroupRuleId)) > 0)
                r.ErrorMessage = "This class already has this flag for this preferred service.";
            return r.ErrorMessage.Length == 0;
        }

        public bool Add(cSmallGroupRule r)
        {
            try
            {
                // The id from returning is stored on the rule, so SaveRuleDetail can then attach
                // its small groups.
                r.SmallGroupRuleId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into smallgrouprule (serviceclassid, serviceflagid, preferredserviceid, userid) values (@p0, @p1, @p2, @p3) returning smallgroupruleid",
                    r.ServiceClassId, r.ServiceFlagId, r.PreferredServiceId, r.UserId));
                return true;
            }
            catch (Exception ex)
            {
                r.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Deletes the rule with its small groups.
        /// </summary>
        public bool Delete(cSmallGroupRule r)
        {
            try
            {
                // Success needs exactly one row removed; no match sets the not found message.
                if (_Database.Execute("delete from smallgrouprule where smallgroupruleid = @p0", r.SmallGroupRuleId) == 1)
                    return true;
                r.ErrorMessage = "The service class flag was not found.";
            }
            catch (Exception ex)
            {
                r.ErrorMessage = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Every small group in use, with Selected true for those the rule places children in.
        /// </summary>
        public DataTable GetRuleDetails(int smallGroupRuleId)
        {
            // Selected is computed for each in-use group by exists, so a detail row that points at
            // a group no longer in use is not listed.
            return _Database.GetDataTable(
                "select g.smallgroupid as \"SmallGroupId\", exists (select 1 from smallgroupruledetail d where d.smallgroupruleid = @p0 and d.smallgroupid = g.smallgroupid) as \"Selected\", " +
                "g.description as \"Small Group\" from smallgroup g where g.inuse order by g.sortorder, g.description", smallGroupRuleId);
        }

        /// <summary>
        /// Sets whether the rule places children in the small group.
        /// </summary>
        public void SaveRuleDetail(int smallGroupRuleId, int smallGroupId, bool selected, string userId)
        {
            // On conflict do nothing skips a repeated insert that a unique constraint rejects,
            // instead of raising an error. Clearing a pair that is absent affects no rows. Errors
            // are not caught here.
            if (selected)
                _Database.Execute("insert into smallgroupruledetail (smallgroupruleid, smallgroupid, userid) values (@p0, @p1, @p2) on conflict do nothing",
                    smallGroupRuleId, smallGroupId, userId);
            else
                _Database.Execute("delete from smallgroupruledetail where smallgroupruleid = @p0 and smallgroupid = @p1", smallGroupRuleId, smallGroupId);
        }

        #endregion
    }
}
