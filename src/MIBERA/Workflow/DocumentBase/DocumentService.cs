/*
 * Turns host calls into three workflow events, each carrying the target instance's id and the
 * document; the assign event also carries the employee, comments and attachments. Raise invokes a
 * handler only if one is subscribed, so with no subscriber a call does nothing.
 */
using System;

namespace MIBERA.Workflow.DocumentBase
{
    // The host adds this to the runtime's ExternalDataExchangeService and calls it for each user action.
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        public void ApproveDocument(Guid instanceId, IDocument document)
        {
            DocumentService.Raise(this.RaiseApproveDocumentWorkflowEvent, new DocumentEventArgs(instanceId, document));
        }

        public void RejectDocument(Guid instanceId, IDocument document)
        {
            DocumentService.Raise(this.RaiseRejectDocumentWorkflowEvent, new DocumentEventArgs(instanceId, document));
        }

        public void AssignDocument(Guid instanceId, IDocument document, string employeeName, string comments, string attachments)
        {
            DocumentService.Raise(this.RaiseAssignDocumentWorkflowEvent, new AssignDocumentEventArgs(instanceId, document, employeeName, comments, attachments));
        }

        private static void Raise<T>(EventHandler<T> handler, T e)
        {
            if (handler != null)
            {
                // Sender is null; the instance id inside the arguments is what picks the workflow
                // instance.
                handler(null, e);
            }
        }
    }
}
