using System;
using System.Data;

namespace OCDBusinessData
{
    /// <summary>
    /// Stations by machine name. A machine without a row has no label printer, no check scanner
    /// and the main campus.
    /// </summary>
    public class cMachineManager
    {
        private cDatabase _Database;

        public cMachineManager(cDatabase db)
        {
            _Database = db;
        }

        /// <summary>
        /// True when this machine is marked as having a label printer.
        /// </summary>
        public bool HasLabelPrinter
        {
            get { return getFlag("haslabelprinter"); }
        }

        /// <summary>
        /// True when this machine is marked as having a check scanner.
        /// </summary>
        public bool HasCheckScanner
        {
            get { return getFlag("hascheckscanner"); }
        }

        private bool getFlag(string column)
        {
            object _val = _Database.GetSingleValue("select " + column + " from machine where machinename = @p0", Environment.MachineName);
            return _val != null && _val != DBNull.Value && Convert.ToBoolean(_val);
        }

        public bool SaveLabelPrinter(string machineName, bool hasLabelPrinter, string userId)
        {
            return saveFlag("haslabelprinter", machineName, hasLabelPrinter, userId);
        }

        public bool SaveCheckScanner(string machineName, bool hasCheckScanner, string userId)
        {
            return saveFlag("hascheckscanner", machineName, hasCheckScanner, userId);
        }

        /// <summary>
        /// Sets one mark of the machine, adding its row (at the main campus) when it has none.
        /// </summary>
        private bool saveFlag(string column, string machineName, bool value, string userId)
        {
            return _Database.Execute("insert into machine (machinename, campusid, " + column + ", userid) " +
                "values (@p0, (select min(campusid) from campus where ismain), @p1, @p2) " +
                "on conflict (machinename) do update set " + column + " = @p1, userid = @p2, lastupdate = localtimestamp",
                machineName, value, userId) > 0;
        }

        /// <summary>
        /// The campus of the machine; the main campus when the machine has no row or no campus.
        /// </summary>
        public int CurrentCampusID(string machineName)
        {
            return Convert.ToInt32(_Database.GetSingleValue(
                "select coalesce((select campusid from machine where machinename = @p0), (select min(campusid) from campus where ismain), 0)",
                machineName));
        }

        /// <summary>
        /// The id of the machine's row, or 0 when it has none.
        /// </summary>
        public int GetMachineID(string machineName)
        {
            return Convert.ToInt32(_Database.GetSingleValue("select coalesce(max(machineid), 0) from machine where machinename = @p0", machineName));
        }

        /// <summary>
        /// Reads the machine with m.MachineId. When there is no such row, m comes back with this
        /// machine's name and no campus, ready to be added.
        /// </summary>
        public cMachine GetRecord(cMachine m)
        {
            DataTable _tbl = _Database.GetDataTable("select machineid, machinename, coalesce(campusid, 0) as campusid, haslabelprinter, hascheckscanner from machine where machineid = @p0", m.MachineId);
            if (_tbl.Rows.Count == 0)
            {
                m.MachineId = 0;
                m.MachineName = Environment.MachineName;
                m.CampusId = 0;
                return m;
            }
            DataRow _row = _tbl.Rows[0];
            m.MachineId = Convert.ToInt32(_row["machineid"]);
            m.MachineName = _row["machinename"].ToString();
            m.CampusId = Convert.ToInt32(_row["campusid"]);
            m.HasLabelPrinter = Convert.ToBoolean(_row["haslabelprinter"]);
            m.HasCheckScanner = Convert.ToBoolean(_row["hascheckscanner"]);
            return m;
        }

        public bool Validate(cMachine m)
        {
            m.ErrorMessage = string.Empty;
            if (string.IsNullOrEmpty(m.MachineName))
                m.ErrorMessage = "The machine name is required.";
            else if (Convert.ToInt32(_Database.GetSingleValue("select count(*) from campus where campusid = @p0", m.CampusId)) == 0)
                m.ErrorMessage = "Please choose a campus.";
            return m.ErrorMessage.Length == 0;
        }

        public bool Add(cMachine m)
        {
            try
            {
                m.MachineId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into machine (machinename, campusid, haslabelprinter, hascheckscanner, userid) values (@p0, @p1, @p2, @p3, @p4) returning machineid",
                    m.MachineName, m.CampusId, m.HasLabelPrinter, m.HasCheckScanner, m.UserId));
                return true;
            }
            catch (Exception ex)
            {
                m.ErrorMessage = ex.Message;
                return false;
            }
        }

        public bool Update(cMachine m)
        {
            try
            {
                if (_Database.Execute("update machine set machinename = @p1, campusid = @p2, haslabelprinter = @p3, hascheckscanner = @p4, userid = @p5, lastupdate = localtimestamp where machineid = @p0",
                    m.MachineId, m.MachineName, m.CampusId, m.HasLabelPrinter, m.HasCheckScanner, m.UserId) == 1)
                    return true;
                m.ErrorMessage = "The machine record was not found.";
            }
            catch (Exception ex)
            {
                m.ErrorMessage = ex.Message;
            }
            return false;
        }
    }
}
