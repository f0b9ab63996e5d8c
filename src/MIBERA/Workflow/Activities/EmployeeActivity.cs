/*
 * Assigns the workflow's document to a user fixed in the designer, then closes at once without
 * waiting for any event. Execute passes UserName, not EmployeeName, to the root workflow's
 * AssignDocument. EmployeeName and UserEmail play no part in Execute.
 */
using System.Workflow.ComponentModel;

namespace MIBERA.Workflow.Activities
{
    // Gives the document to the employee chosen in the designer.
    public class EmployeeActivity : Activity
    {
        private string employeeName;
        private string userName;
        private string userEmail;

        public string EmployeeName
        {
            get
            {
                return this.employeeName;
            }
            set
            {
                this.employeeName = value;
            }
        }

        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
            }
        }

        public string UserEmail
        {
            get
            {
                return this.userEmail;
            }
            set
            {
                this.userEmail = value;
            }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // An unset UserName passes null on to AssignDocument.
            SquentialWF.GetWorkflow(this).AssignDocument(this.userName);
            return ActivityExecutionStatus.Closed;
        }
    }
}
