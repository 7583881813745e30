/*
 * Works out the date and time that check-in service lookups should use, and passes it to the
 * CheckIn object to get the current service, the service count and the current segment. In dev
 * mode, a TestingDate setting that differs from the default date string replaces the real time.
 * Otherwise the time comes from the database server through SELECT GETDATE(). Each public member
 * makes this same choice, so in dev mode ServerDateTime by itself already returns the testing
 * date.
 */
using System;
using System.Data.Common;

namespace EldeNia.Classes
{
    public class cCurrentServiceUtils
    {
        /// <summary>
        /// The application object that supplies WinUtils, Settings, CheckIn and Database to every
        /// member here; it is set once by the constructor.
        /// </summary>
        private cApplication _App;

        public cCurrentServiceUtils(cApplication App)
        {
            _App = App;
        }

        public int CurrentService()
        {
            if (_App.WinUtils.DevMode())
            {
                // The default date string acts as the "no testing date set" marker: only a
                // TestingDate that differs from it overrides the server time.
                if (Properties.Settings.Default.TestingDate != Convert.ToDateTime(_App.Settings.DefaultDateString))
                {
                    return _App.CheckIn.GetCurrentService(Properties.Settings.Default.TestingDate);
                }
                else
                {
                    return _App.CheckIn.GetCurrentService(ServerDateTime);
                }
            }
            else
            {
                return _App.CheckIn.GetCurrentService(ServerDateTime);
            }
        }

        public int GetServiceCount()
        {
            if (_App.WinUtils.DevMode())
            {
                if (Properties.Settings.Default.TestingDate != Convert.ToDateTime(_App.Settings.DefaultDateString))
                {
                    return _App.CheckIn.GetServiceCount(Properties.Settings.Default.TestingDate);
                }
                else
                {
                    return _App.CheckIn.GetServiceCount(ServerDateTime);
                }
            }
            else
            {
                return _App.CheckIn.GetServiceCount(ServerDateTime);
            }
        }

        /// <summary>
        /// Read-only and computed on every get, so each read can cost a database round trip when no
        /// testing date applies.
        /// </summary>
        public int CurrentSegment
        {
            get
            {
                if (_App.WinUtils.DevMode())
                {
                    if (Properties.Settings.Default.TestingDate != Convert.ToDateTime(_App.Settings.DefaultDateString))
                    {
                        return _App.CheckIn.GetCurrentSegment(Properties.Settings.Default.TestingDate);
                    }
                    else
                    {
                        return _App.CheckIn.GetCurrentSegment(ServerDateTime);
                    }
                }
                else
                {
                    return _App.CheckIn.GetCurrentSegment(ServerDateTime);
                }
            }
        }

        public DateTime ServerDateTime
        {
            get
            {
                // GETDATE returns the database server's local time, so the result follows the
                // server's clock rather than this machine's.
                string query = "SELECT GETDATE()";
                if (_App.WinUtils.DevMode())
                {
                    if (Properties.Settings.Default.TestingDate != Convert.ToDateTime(_App.Settings.DefaultDateString))
                    {
                        return Convert.ToDateTime(Properties.Settings.Default.TestingDate);
                    }
                    else
                    {
                        return Convert.ToDateTime(_App.Database.GetSingleValue(query));
                    }
                }
                else
                {
                    return Convert.ToDateTime(_App.Database.GetSingleValue(query));
                }
            }
        }
    }
}
