using System;

namespace OCDBusinessData
{
    public partial class cPersonManager
    {
        /// <summary>
        /// The campus of this machine, kept once read (0 = not read yet).
        /// </summary>
        public int MachineCampusID { get; set; }

        /// <summary>
        /// The main campus, kept once read (0 = not read yet).
        /// </summary>
        public int MainCampusID { get; set; }

        /// <summary>
        /// Gives the person the campus's next core number and moves the campus on to the one
        /// after. False when the campus uses no core numbers or the person is not found.
        /// </summary>
        public bool AssignCampusCoreNumber(int personId, int campusId, string userId)
        {
            return _Database.Execute(
                "with c as (update campus set nextcorenumber = nextcorenumber + 1 where campusid = @p1 and nextcorenumber > 0 " +
                "and exists (select 1 from person where personid = @p0) returning nextcorenumber - 1 as n) " +
                "update person set campuscorenumber = c.n, userid = @p2, lastupdate = localtimestamp from c where personid = @p0",
                personId, campusId, userId) == 1;
        }
    }
}
