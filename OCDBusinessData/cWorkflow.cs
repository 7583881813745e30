/*
 * One data change workflow record as cWorkflowManager stores it: the family, table row and field
 * changed, the old and new values, the assignee, and the completion response.
 */
using System;

namespace OCDBusinessData
{
    public class cWorkflow
    {
        public string ErrorMessage = string.Empty;
        public string UserId = string.Empty;
        public int WorkflowId;
        public int WorkflowTypeId;
        public string FamilyNumber = string.Empty;
        public string TableName = string.Empty;
        public int PrimaryKey;
        public string FieldName = string.Empty;
        public string FieldType = string.Empty;
        public string OldValue = string.Empty;
        public string NewValue = string.Empty;
        public string Description = string.Empty;
        /// <summary>
        /// Defaults to when the object is created; GetRecord replaces it with the stored date.
        /// </summary>
        public DateTime ChangeDate = DateTime.Now;
        public string AssignedTo = string.Empty;
        public bool Completed;
        public string Response = string.Empty;

        public cWorkflow() { }

        public cWorkflow(string userId)
        {
            UserId = userId;
        }
    }
}
