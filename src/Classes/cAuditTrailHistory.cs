/*
 * Gives callers one application object for audit-history work. The two query methods each build a
 * new cAuditHistoryManager on that object's Database. ShowAuditHistoryRecords does no query: it
 * shows a table the caller has already fetched in a new fAuditHistory window.
 */
using System.Data;
using EldeNia.Forms;
using OCDBusinessData;

namespace EldeNia.Classes
{
    public class cAuditTrailHistory
    {
        private cApplication _App = null;

        public cAuditTrailHistory(cApplication app)
        {
            _App = app;
        }

        public DataTable GetAuditHistoryRecords(int primaryKey, string tableName)
        {
            return new cAuditHistoryManager(_App.Database).GetGridDisplay(primaryKey, tableName);
        }

        public void ShowAuditHistoryRecords(DataTable dt, string selection)
        {
            fAuditHistory ahForm = new fAuditHistory();
            // Populate gets the application first, then the selection and records are set, and
            // Show opens the window modelessly and returns at once.
            ahForm.Populate(_App);
            ahForm.Selection = selection;
            ahForm.HistoryRecords = dt;
            ahForm.Show();
        }

        public string GetAuditDetails(int auditID)
        {
            cAuditHistoryManager audit = new cAuditHistoryManager(_App.Database);

            return audit.GetHistoryDetailsInterpreted(auditID);
        }
   }
}
