using System.Collections.Generic;

namespace MIBERA.Workflow.DocumentBase
{
    public interface IDocument
    {
        // The submitted form's values by field name.
        IDictionary<string, string> Fields { get; }

        // The user name of whoever holds the document now.
        string AssignedTo { get; set; }
    }
}
