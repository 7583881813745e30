using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// The classes held in each service; FlagManager keeps the class flags (small group rules) of
    /// a service class.
    /// </summary>
    public class cServiceClassManager
    {
        private cDatabase _Database;
        private cSmallGroupManager _FlagManager;

        public cServiceClassManager(cDatabase db)
        {
            _Database = db;
            _FlagManager = new cSmallGroupManager(db);
        }

        public cSmallGroupManager FlagManager
        {
            get { return _FlagManager; }
        }

        /// <summary>
        /// The classes of a service: service class id first, then class id.
        /// </summary>
        public DataTable GetGridDisplay(int serviceId)
        {
            return _Database.GetDataTable(
                "select sc.serviceclassid as \"ServiceClassId\", c.classid as \"ClassId\", c.description as \"Class\", c.lowage as \"Low Age\", c.highage as \"High Age\", " +
                "(select count(*) from smallgrouprule r where r.serviceclassid = sc.serviceclassid) as \"Flags\" " +
                "from serviceclass sc join class c on c.classid = sc.classid where sc.serviceid = @p0 order by c.sortorder, c.description", serviceId);
        }

        /// <summary>
        /// The classes in use that the service does not hold yet, as Id / Description.
        /// </summary>
        public DataTable GetClassesNotInService(int serviceId)
        {
            return _Database.GetDataTable(
                "select classid as \"Id\", description as \"Description\" from class c where inuse and not exists " +
                "(select 1 from serviceclass sc where sc.serviceid = @p0 and sc.classid = c.classid) order by sortorder, description", serviceId);
        }

        public bool Add(int serviceId, int classId, string userId, ref string errorMessage)
        {
            try
            {
                _Database.Execute("insert into serviceclass (serviceid, classid, userid) values (@p0, @p1, @p2)", serviceId, classId, userId);
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Takes the class out of the service, with its flags.
        /// </summary>
        public bool Delete(int serviceClassId, ref string errorMessage)
        {
            try
            {
                if (_Database.Execute("delete from serviceclass where serviceclassid = @p0", serviceClassId) == 1)
                    return true;
                errorMessage = "The service class was not found.";
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
            return false;
        }
    }
}
