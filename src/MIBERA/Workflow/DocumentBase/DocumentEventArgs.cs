/*
 * Event args for the approve and reject events: the base's InstanceId picks the workflow instance
 * the event goes to, and Document is what the event concerns.
 */
using System;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase
{
    [Serializable]
    public class DocumentEventArgs : ExternalDataEventArgs
    {
        private IDocument document;

        public DocumentEventArgs(Guid instanceId, IDocument document)
            : base(instanceId)
        {
            this.document = document;
        }

        public IDocument Document
        {
            get
            {
                return this.document;
            }
        }
    }
}
