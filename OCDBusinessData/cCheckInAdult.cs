using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// Adult / young adult check-in: finding the person and the day's check-ins. The check-ins are
    /// rows of the attendance table marked youthcheckin (cAttendanceManager writes them).
    /// </summary>
    public class cCheckInAdult
    {
        private cDatabase _Database;

        public cCheckInAdult(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// Persons by bar code, family number or name ("Last", "Last, First" or "First Last").
        /// Columns by position: 0 PersonId, 1 FamilyNumber, 2 LastName, 3 FirstName, 4 Gender,
        /// 5 Relation, 6 BarCode.
        /// </summary>
        public DataTable PersonSearch(string search)
        {
            string _s = (search ?? string.Empty).Trim();
            string _first = string.Empty;
            string _last = _s;
            if (_s.Contains(","))
            {
                _last = _s.Substring(0, _s.IndexOf(',')).Trim();
                _first = _s.Substring(_s.IndexOf(',') + 1).Trim();
            }
            else if (_s.Contains(" "))
            {
                _first = _s.Substring(0, _s.IndexOf(' ')).Trim();
                _last = _s.Substring(_s.IndexOf(' ') + 1).Trim();
            }
            int _familyNumber;
            if (!int.TryParse(_s, out _familyNumber))
                _familyNumber = -1;
            return _Database.GetDataTable(@"select p.personid as ""PersonId"", p.familynumber as ""FamilyNumber"", p.lastname as ""LastName"", p.firstname as ""FirstName"",
                    coalesce(g.description, '') as ""Gender"", coalesce(r.description, '') as ""Relation"", coalesce(p.barcode, '') as ""BarCode""
                from person p left join lookup g on g.lookupid = p.genderid left join lookup r on r.lookupid = p.familyrelationid
                where (@p0 <> '' and lower(p.barcode) = lower(@p0))
                   or p.familynumber = @p1
                   or (@p1 < 0 and @p0 <> '' and lower(p.lastname) like lower(@p2) || '%'
                       and (@p3 = '' or lower(p.firstname) like lower(@p3) || '%' or lower(coalesce(p.nickname, '')) like lower(@p3) || '%'))
                   or (@p1 < 0 and @p3 = '' and @p0 <> '' and (lower(p.firstname) like lower(@p0) || '%' or lower(coalesce(p.nickname, '')) like lower(@p0) || '%'))
                order by p.lastname, p.firstname, p.familynumber", _s, _familyNumber, _last, _first);
        }

        /// <summary>
        /// True when the person is already checked in to the service on the date by adult / youth
        /// check-in (a parent's children's check-in does not count); service 0 stands for
        /// check-ins outside a service.
        /// </summary>
        public bool IsCheckedIn(int personId, int serviceId, DateTime serviceDate)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from attendance where youthcheckin and personid = @p0 and coalesce(serviceid, 0) = @p1 and servicedate = @p2::date",
                personId, serviceId, serviceDate.Date)) > 0;
        }

        /// <summary>
        /// The adult / youth check-ins of the date, latest first; column 0 the attendance id, 1 the
        /// person id.
        /// </summary>
        public DataTable GetCheckedInDisplay(DateTime serviceDate)
        {
            return _Database.GetDataTable(@"select a.attendanceid as ""AttendanceId"", a.personid as ""PersonId"", p.lastname as ""LastName"", p.firstname as ""FirstName"",
                    coalesce(s.description, '') as ""Service"", a.checkintime as ""CheckedIn"", a.initials as ""Initials""
                from attendance a join person p on p.personid = a.personid left join service s on s.serviceid = a.serviceid
                where a.youthcheckin and a.servicedate = @p0::date order by a.checkintime desc", serviceDate.Date);
        }
    }
}
