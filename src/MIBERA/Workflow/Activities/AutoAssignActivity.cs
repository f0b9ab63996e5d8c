/*
 * Assigns the workflow's document to a user name held as a dependency property, so the designer
 * can bind it to another activity's value instead of a fixed string. Execute climbs to the root
 * workflow, sets the document's AssignedTo in one step, and closes without waiting for any event.
 */
using System.Workflow.ComponentModel;

namespace MIBERA.Workflow.Activities
{
    // Gives the document to EmployeeUserName.
    public class AutoAssignActivity : Activity
    {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(System.String), typeof(AutoAssignActivity));

        private string managerUserName;

        public string EmployeeUserName
        {
            get
            {
                // The value is resolved when read, so a binding is followed at run time rather
                // than when the workflow is built.
                return ((string)(base.GetValue(AutoAssignActivity.EmployeeUserNameProperty)));
            }
            set
            {
                base.SetValue(AutoAssignActivity.EmployeeUserNameProperty, value);
            }
        }

        public string ManagerUserName
        {
            get
            {
                return this.managerUserName;
            }
            set
            {
                this.managerUserName = value;
            }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF.GetWorkflow(this).AssignDocument(this.EmployeeUserName);
            return ActivityExecutionStatus.Closed;
        }
    }
}
