/*
 * Reads and writes table workflow through cDatabase. Add and Update catch database errors into the
 * record's ErrorMessage and return false, while GetRecord, the counts and the grids let errors
 * reach the caller. UserId names the person entering a record in Add and GetRecord, but the person
 * completing it in Update.
 */
using System;
using System.Data;
using System.Data.Common;

namespace OCDBusinessData
{
    /// <summary>
    /// Data change workflow: requests and messages raised by the screens, assigned to a user and
    /// completed with a response in File > Data Change Workflow.
    /// </summary>
    public class cWorkflowManager
    {
        private cDatabase _Database;

        public cWorkflowManager(cDatabase db)
        {
            _Database = db;
        }

        public bool Add(cWorkflow wf)
        {
            try
            {
                // Null strings go in as empty ones, and "returning workflowid" puts the new id
                // back on the object.
                wf.WorkflowId = Convert.ToInt32(_Database.GetSingleValue(
                    "insert into workflow (workflowtypeid, familynumber, tablename, primarykey, fieldname, fieldtype, oldvalue, newvalue, description, changedate, enteredby, assignedto) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11) returning workflowid",
                    wf.WorkflowTypeId, wf.FamilyNumber ?? string.Empty, wf.TableName ?? string.Empty, wf.PrimaryKey, wf.FieldName ?? string.Empty,
                    wf.FieldType ?? string.Empty, wf.OldValue ?? string.Empty, wf.NewValue ?? string.Empty, wf.Description ?? string.Empty,
                    wf.ChangeDate, wf.UserId ?? string.Empty, wf.AssignedTo ?? string.Empty));
                return true;
            }
            catch (Exception ex)
            {
                wf.ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves the assignment, the response and the completed mark of a record.
        /// </summary>
        public bool Update(cWorkflow wf)
        {
            try
            {
                // When completed is set, completeddate keeps an earlier date or takes the current
                // time, so saving a finished record again leaves its date. When it is not set, the
                // case has no else and sets completeddate to null, and completedby becomes empty.
                _Database.Execute("update workflow set assignedto = @p1, response = @p2, completed = @p3, " +
                    "completeddate = case when @p3 then coalesce(completeddate, localtimestamp) end, completedby = case when @p3 then @p4 else '' end " +
                    "where workflowid = @p0", wf.WorkflowId, wf.AssignedTo ?? string.Empty, wf.Response ?? string.Empty, wf.Completed, wf.UserId ?? string.Empty);
                return true;
            }
            catch (Exception ex)
            {
                wf.ErrorMessage = ex.Message;
                return false;
            }
        }

        public cWorkflow GetRecord(int workflowId)
        {
            cWorkflow wf = new cWorkflow();
            DataTable t = _Database.GetDataTable("select * from workflow where workflowid = @p0", workflowId);
            // A missing row gives a record with WorkflowId 0 and ErrorMessage set rather than
            // null, so callers must check ErrorMessage.
            if (t.Rows.Count == 0)
            {
                wf.ErrorMessage = "Workflow record not found";
                return wf;
            }
            DataRow r = t.Rows[0];
            wf.WorkflowId = workflowId;
            wf.WorkflowTypeId = Convert.ToInt32(r["workflowtypeid"]);
            // ToString turns a database null into an empty string for each text column.
            wf.FamilyNumber = r["familynumber"].ToString();
            wf.TableName = r["tablename"].ToString();
            wf.PrimaryKey = Convert.ToInt32(r["primarykey"]);
            wf.FieldName = r["fieldname"].ToString();
            wf.FieldType = r["fieldtype"].ToString();
            wf.OldValue = r["oldvalue"].ToString();
            wf.NewValue = r["newvalue"].ToString();
            wf.Description = r["description"].ToString();
            wf.ChangeDate = Convert.ToDateTime(r["changedate"]);
            // enteredby is read into UserId; completeddate and completedby are not read.
            wf.UserId = r["enteredby"].ToString();
            wf.AssignedTo = r["assignedto"].ToString();
            wf.Completed = Convert.ToBoolean(r["completed"]);
            wf.Response = r["response"].ToString();
            return wf;
        }

        /// <summary>
        /// True when an open (not completed) record is assigned to this user.
        /// </summary>
        public bool WorkAssigned(string userId)
        {
            // Assignees match ignoring case. A null user id becomes empty and so matches open
            // records with an empty assignee.
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from workflow where not completed and lower(assignedto) = lower(@p0)", userId ?? string.Empty)) > 0;
        }

        /// <summary>
        /// True when any record is still open.
        /// </summary>
        public bool WorkFlowRecordsPending()
        {
            return Convert.ToInt32(_Database.GetSingleValue("select count(*) from workflow where not completed")) > 0;
        }

        /// <summary>
        /// The grid of File > Data Change Workflow; column 0 is the workflow id.
        /// </summary>
        public DataTable GetGridDisplay(bool includeCompleted)
        {
            // With true, @p0 keeps every row; with false, only open ones. Rows run newest first
            // with the id breaking ties. The left join keeps records whose type has no lookup row
            // and shows an empty Type for them.
            return _Database.GetDataTable(
                "select w.workflowid as \"Id\", w.changedate as \"Date\", coalesce(l.description, '') as \"Type\", w.familynumber as \"Family\", " +
                "w.description as \"Description\", w.enteredby as \"Entered By\", w.assignedto as \"Assigned To\", w.completed as \"Completed\", w.response as \"Response\" " +
                "from workflow w left join lookup l on l.lookupid = w.workflowtypeid " +
                "where @p0 or not w.completed order by w.changedate desc, w.workflowid desc", includeCompleted);
        }

        /// <summary>
        /// The office's answers to the check-in messages of one family (fOfficeMessageResponse
        /// reads "Description" and "Answer").
        /// </summary>
        public DataTable GetResponsesForFamily(string familyNumber)
        {
            // Both sides are trimmed, so padded family numbers still match. Only answered records
            // are listed, since a null or empty response fails the test.
            return _Database.GetDataTable(
                "select w.workflowid as \"Id\", w.changedate as \"Date\", w.description as \"Description\", w.response as \"Answer\", w.completedby as \"Answered By\" " +
                "from workflow w where trim(w.familynumber) = trim(@p0) and w.response <> '' order by w.changedate desc", familyNumber ?? string.Empty);
        }
    }
}
