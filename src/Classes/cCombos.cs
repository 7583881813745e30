using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using EldeNia.Controls;
using System.Data.Common;
using OCDBusinessData;

namespace EldeNia.Classes
{
    /// <summary>
    /// Helper methods for filling combo boxes.
    /// </summary>
    public class cCombos
    {
        private cApplication _App;

        public cCombos(  cApplication app )
        {
            _App = app;
        }

        /// <summary>
        /// Fill a combo box with service records.
        /// </summary>
        /// <param name="cbo"></param>
        public void FillServiceCombo( OCDComboControl cbo )
        {
            cSimpleListItem itm;
            DbDataReader    rs = _App.Lookups.GetServices();
            cbo.Items.Clear();
            while (rs.Read())
            {
              itm = new cServiceListItem( rs["Description"].ToString(),
                                      Convert.ToInt32( rs["ServiceId"].ToString()));
              cbo.Items.Add(itm);
            }
            rs.Close();
            // Runs after the list is filled so that on Sunday the first Sunday service can be
            // found and selected.
            SelectSundayFirstService( cbo );
        }

        /// <summary>
        /// On Sunday, we try to default to the first service.
        /// </summary>
        /// <param name="cbo"></param>
        public void SelectSundayFirstService( OCDComboControl cbo )
        {
            // On Sunday, we select the first service by default.
            if (_App.CurrentServiceUtils.ServerDateTime.DayOfWeek.ToString().ToUpper().Equals("SUNDAY"))
            {
                int serviceId = _App.CheckIn.FirstSundayServiceId;
                // If the first Sunday service is not in the list, the selection is left unchanged.
                for (int i = 0; i < cbo.Items.Count; i++)
                {
                    cSimpleListItem itm = (cSimpleListItem)cbo.Items[i];
                    if (itm.Id == serviceId)
                    {
                        cbo.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fill a combo box with class records.
        /// </summary>
        /// <param name="cbo"></param>
        public void FillClassesCombo(OCDComboControl cbo)
        {
            FillClassesCombo(cbo,string.Empty,0);
        }

        /// <summary>
        /// Fill a combo box with class records.
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="firstItem">Description of a item to put at the top of the combo not being a class</param>
        /// <param name="firstItemId">Value for the item that will go at the top of a combo</param>
        public void FillClassesCombo(OCDComboControl cbo, string firstItem, int firstItemId)
        {
            cClassListItem itm;
            DbDataReader rs = _App.CheckIn.GetClasses(true);
            cbo.Items.Clear();
            while (rs.Read())
            {
                itm = new cClassListItem(rs["Description"].ToString(),
                                        Convert.ToInt32(rs["ClassId"].ToString()));
                itm.AutoPrintCopies = Convert.ToInt32(rs["AutoPrintCopies"].ToString());
                cbo.Items.Add(itm);
            }
            rs.Close();
            // The optional first item goes in at index 0 after the reader closes, so index 0 is
            // either that item or the first class.
            if (firstItem.Length > 0)
            {
                itm = new cClassListItem(firstItem, firstItemId);
                cbo.Items.Insert(0, itm);
            }
            // Throws if there are no classes and no first item, since index 0 then does not exist.
            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Bind a combobox to the given services, filtered by the chosen
        /// options, with nothing selected.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="cboService">The combobox to fill.</param>
        /// <param name="activeServices">True= Show only services that are active</param>
        /// <param name="thisCampusOnly">True= Show only services at this worksation's campus</param>
        /// <param name="todaysServices">True= Show only services that are schedule for today.</param>
        public void FilterServicesCombo(DataTable services, ComboBox cboService, bool activeServices, bool thisCampusOnly, bool todaysServices)
        {
            BindingSource sched = new BindingSource();
            StringBuilder bld = new StringBuilder(400);

            // So this method can be used to fill a read only combo.
            sched.DataSource = services;

            // Filter the sevice times appropriately.
            if (activeServices)
            {
                bld.Append("InUse = 1");
            }

            if (thisCampusOnly)
            {
                // Each condition after the first is joined with AND, so any mix of the three
                // options builds one valid filter.
                if (bld.ToString().Length > 0) bld.Append(" AND ");
                string campus = _App.CampusManager.CurrentCampusName(System.Environment.MachineName.ToString());
                // The campus name and weekday are matched inside the service description, so the
                // description must contain them.
                bld.AppendFormat("Description LIKE '%{0}%'", EscapeLikeValue(campus));
            }

            if (todaysServices)
            {
                if (bld.ToString().Length > 0) bld.Append(" AND ");
                string dow = _App.CurrentServiceUtils.ServerDateTime.DayOfWeek.ToString();
                bld.AppendFormat("Description LIKE '%{0}%'", EscapeLikeValue(dow));
            }

            // With no option chosen the filter is empty and every service is shown.
            sched.Filter = bld.ToString();

            // Bind the control to the filtered info.
            cboService.DisplayMember = "Description";
            cboService.ValueMember = "ServiceId";
            cboService.DataSource = sched;
            // Set after binding, because setting the data source selects the first row.
            cboService.SelectedIndex = -1;
        }

        /// <summary>
        /// Make a value safe to place inside a quoted LIKE pattern of a filter expression.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null and empty come back unchanged.
            if (string.IsNullOrEmpty(value)) return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    // A quote is doubled so it cannot end the quoted pattern; O'Hare becomes
                    // O''Hare.
                    case '\'':
                        sb.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        // Wildcard and bracket characters are put in brackets so they match
                        // themselves; 50% becomes 50[%].
                        sb.Append('[').Append(c).Append(']');
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Fill a combo box with school grade records.
        /// </summary>
        /// <param name="cbo"></param>
        public void FillSchoolGradeCombo(OCDComboControl cbo)
        {
            FillSchoolGradeCombo(cbo, string.Empty,0);
        }

        /// <summary>
        /// Fill a combo box with school grade records.
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="firstItem">Description of a item to put at the top of the combo not being a school grade</param>
        /// <param name="firstItemId">Value for the item that will go at the top of a combo</param>
        public void FillSchoolGradeCombo(OCDComboControl cbo, string firstItem, int firstItemId)
        {
            cClassListItem itm;
            DataTable dt = _App.Lookups.SchoolGrade();
            cbo.Items.Clear();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                itm = new cClassListItem(dt.Rows[i]["Description"].ToString(),
                                        Convert.ToInt32(dt.Rows[i]["Id"].ToString()));
                cbo.Items.Add(itm);
            }
            if (firstItem.Length > 0)
            {
                itm = new cClassListItem(firstItem, firstItemId);
                cbo.Items.Insert(0, itm);
            }
            // Throws if there are no grades and no first item, since index 0 then does not exist.
            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fill a combo box with SmallGroup records, after the
        /// "All", gold and intersection choices.
        /// </summary>
        /// <param name="cbo"></param>
        public void FillSmallGroupCombo(OCDComboControl cbo)
        {
            cSimpleListItem itm;
            cCheckinDataCollection itms = new cCheckinDataCollection();
            DbDataReader rs = _App.CheckIn.GetSmallGroups();
            cbo.Items.Clear();

            // Create the All choice
            itm = new cSimpleListItem("* All", 0);
            cbo.Items.Add(itm);

            // Create the gold choice
            itm = new cSimpleListItem(_App.Lookups.GoldCode, _App.Lookups.GoldId);
            cbo.Items.Add(itm);

            // Create the Intersection choice
            itm = new cSimpleListItem(_App.Lookups.IntersectionDescription, _App.Lookups.IntersectionId);
            cbo.Items.Add(itm);

            while (rs.Read())
            {
                itm = new cSimpleListItem(rs["Description"].ToString(),
                                        Convert.ToInt32(rs["SmallGroupId"].ToString()));
                cbo.Items.Add(itm);
            }
            rs.Close();
            cbo.SelectedIndex = 0;
        }

        public DataTable FillWeekdayCombo()
        {
            // Starting from a Sunday gives IDs 1 to 7 for Sunday to Saturday, whatever today is.
            DateTime dt = _App.Settings.GetLatestSunday();
            string day = string.Empty;
            DataTable sourceDays = new DataTable();
            DataColumn col;

            col = sourceDays.Columns.Add("ID", typeof(Int32));
            col.AllowDBNull = false;
            col = sourceDays.Columns.Add("Description", typeof(string));
            col.MaxLength = 100;

            for (int i=1; i < 8; i++)
            {
                day = dt.AddDays(i - 1).DayOfWeek.ToString();
                DataRow row = sourceDays.NewRow();
                row["ID"] = i;
                row["Description"] = day;
                sourceDays.Rows.Add(row);
            }

            return sourceDays;
        }

        public DataTable FillServiceSegmentCombo()
        {
            DataTable sourceSegments = new DataTable();
            DataColumn col;

            col = sourceSegments.Columns.Add("ID", typeof (Int32));
            col.AllowDBNull = false;
            col = sourceSegments.Columns.Add("Description", typeof (string));
            col.MaxLength = 100;

            // Three segments with IDs 1 to 3, each described by its own number.
            for (int i = 1; i < 4; i++)
            {
                DataRow row = sourceSegments.NewRow();
                row["ID"] = i;
                row["Description"] = i.ToString();
                sourceSegments.Rows.Add(row);
            }

            return sourceSegments;
        }
    }
}
