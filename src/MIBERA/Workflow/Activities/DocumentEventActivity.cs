/*
 * Base for activities that pause the workflow until the host raises a document event. When the
 * event arrives, OnInvoked stores the event's document in Document. Subclasses call it before
 * reading their own arguments.
 */
using System;
using System.Workflow.Activities;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Waits for a user's action on the document, an IDocumentService event, and takes the document it carries.
    public class DocumentEventActivity : HandleExternalEventActivity
    {
        private string actionTitle;
        private IDocument document;

        public string ActionTitle
        {
            get
            {
                return this.actionTitle;
            }
            set
            {
                this.actionTitle = value;
            }
        }

        public IDocument Document
        {
            get
            {
                return this.document;
            }
            set
            {
                this.document = value;
            }
        }

        protected override void OnInvoked(EventArgs e)
        {
            // The base OnInvoked is not called, and the cast throws if the arguments are not
            // DocumentEventArgs.
            this.document = ((DocumentEventArgs)e).Document;
        }
    }
}
