/*
 * Args for the assign event. Besides the instance id and document, they carry the employee to
 * assign, comments and attachments, all set once in the constructor and read-only afterwards.
 */
using System;

namespace MIBERA.Workflow.DocumentBase
{
    /// <summary>
    /// The exchange service refuses args whose own type lacks this mark, because it checks without
    /// inheritance.
    /// </summary>
    [Serializable]
    public class AssignDocumentEventArgs : DocumentEventArgs
    {
        private string employeeName;
        private string comments;
        private string attachments;

        public AssignDocumentEventArgs(Guid instanceId, IDocument document, string employeeName, string comments, string attachments)
            : base(instanceId, document)
        {
            this.employeeName = employeeName;
            this.comments = comments;
            this.attachments = attachments;
        }

        public string EmployeeName
        {
            get
            {
                return this.employeeName;
            }
        }

        public string Comments
        {
            get
            {
                return this.comments;
            }
        }

        public string Attachments
        {
            get
            {
                return this.attachments;
            }
        }
    }
}
