/*
 * Extends the base document wait with assignment details. When the event arrives, OnInvoked first
 * lets the base store the document, then copies the employee name, comments and attachments from
 * the event's arguments into fields. Later steps of the workflow can read them through the three
 * properties.
 */
using System;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Waits for the document to be assigned, and takes the chosen employee, the comments and the attachments.
    public class AssignDocumentActivity : DocumentEventActivity
    {
        private string employeeName;
        private string comments;
        private string attachments;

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

        public string sComments
        {
            get
            {
                return this.comments;
            }
            set
            {
                this.comments = value;
            }
        }

        public string sAttachments
        {
            get
            {
                return this.attachments;
            }
            set
            {
                this.attachments = value;
            }
        }

        protected override void OnInvoked(EventArgs e)
        {
            // Runs first so that Document is filled before the assignment details are copied.
            base.OnInvoked(e);
            // Approve and reject raise plain DocumentEventArgs, so binding this activity to either
            // of them makes this cast throw InvalidCastException; only the assign event carries
            // these arguments.
            AssignDocumentEventArgs args = (AssignDocumentEventArgs)e;
            this.employeeName = args.EmployeeName;
            this.comments = args.Comments;
            this.attachments = args.Attachments;
        }
    }
}
