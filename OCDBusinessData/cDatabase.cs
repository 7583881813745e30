using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace OCDBusinessData
{
    /// <summary>
    /// The one way the business layer reaches PostgreSQL. Values are passed as parameters named
    /// @p0, @p1, ... in the order they are given; a null value is sent as DBNull.
    /// </summary>
    public partial class cDatabase
    {
        private string _ConnectionString;
        private string _MachineName;

        public cDatabase(string connectionString, string machineName)
        {
            _ConnectionString = connectionString;
            _MachineName = machineName;
        }

        public string ConnectionString
        {
            get { return _ConnectionString; }
        }

        public string MachineName
        {
            get { return _MachineName; }
        }

        public bool CanOpenConnection(string connectionString)
        {
            try
            {
                using (NpgsqlConnection _con = new NpgsqlConnection(connectionString))
                {
                    _con.Open();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// An unset date (DateTime.MinValue) is stored as null.
        /// </summary>
        internal static object DateOrNull(DateTime d)
        {
            return d == DateTime.MinValue ? (object)null : d;
        }

        /// <summary>
        /// An id of 0 (none chosen) is stored as null.
        /// </summary>
        internal static object IdOrNull(int id)
        {
            return id > 0 ? (object)id : null;
        }

        private NpgsqlCommand command(NpgsqlConnection con, string sql, object[] args)
        {
            NpgsqlCommand _cmd = new NpgsqlCommand(sql, con);
            for (int i = 0; i < args.Length; i++)
            {
                _cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            }
            return _cmd;
        }

        /// <summary>
        /// The reader owns its connection: closing the reader closes the connection.
        /// </summary>
        public DbDataReader GetReader(string sql, params object[] args)
        {
            NpgsqlConnection _con = new NpgsqlConnection(_ConnectionString);
            _con.Open();
            try
            {
                return command(_con, sql, args).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                _con.Close();
                throw;
            }
        }

        public DataTable GetDataTable(string sql, params object[] args)
        {
            DataTable _tbl = new DataTable();
            using (DbDataReader _dr = GetReader(sql, args))
            {
                _tbl.Load(_dr);
            }
            return _tbl;
        }

        public object GetSingleValue(string sql, params object[] args)
        {
            using (NpgsqlConnection _con = new NpgsqlConnection(_ConnectionString))
            {
                _con.Open();
                return command(_con, sql, args).ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs a statement and returns the number of rows it touched.
        /// </summary>
        public int Execute(string sql, params object[] args)
        {
            using (NpgsqlConnection _con = new NpgsqlConnection(_ConnectionString))
            {
                _con.Open();
                return command(_con, sql, args).ExecuteNonQuery();
            }
        }

        public DataView GetDataView(string sql, string tableName, bool updateable)
        {
            DataTable _tbl = GetDataTable(sql);
            _tbl.TableName = tableName;
            DataView _view = new DataView(_tbl);
            _view.AllowEdit = updateable;
            _view.AllowNew = updateable;
            _view.AllowDelete = updateable;
            return _view;
        }
    }
}
