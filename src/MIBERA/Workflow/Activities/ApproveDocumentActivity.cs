/*
 * Waits for a document event exactly as its base does, adding nothing.
 */
namespace MIBERA.Workflow.Activities
{
    public class ApproveDocumentActivity : DocumentEventActivity
    {
    }
}
