/*
 * Hands the document back to the user stored in the workflow's Initiator property, read by
 * reflection, then closes at once without waiting.
 */
using System.Workflow.ComponentModel;

namespace MIBERA.Workflow.Activities
{
    // Gives the document back to the workflow's initiator.
    public class InitiatorActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF workflow = SquentialWF.GetWorkflow(this);
            workflow.AssignDocument((string)workflow.GetPropertyValue("Initiator"));
            return ActivityExecutionStatus.Closed;
        }
    }
}
