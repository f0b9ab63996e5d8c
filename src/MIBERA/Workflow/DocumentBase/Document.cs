/*
 * Holds the submitted form's values and the name of whoever holds the document. The constructor
 * keeps the given dictionary itself, so later changes to it show through Fields, and AssignedTo
 * stays null until something sets it.
 */
using System;
using System.Collections.Generic;

namespace MIBERA.Workflow.DocumentBase
{
    [Serializable]
    public class Document : IDocument
    {
        private IDictionary<string, string> fields;
        private string assignedTo;

        public Document(IDictionary<string, string> fields)
        {
            this.fields = fields;
        }

        public IDictionary<string, string> Fields
        {
            get
            {
                return this.fields;
            }
        }

        public string AssignedTo
        {
            get
            {
                return this.assignedTo;
            }
            set
            {
                this.assignedTo = value;
            }
        }
    }
}
