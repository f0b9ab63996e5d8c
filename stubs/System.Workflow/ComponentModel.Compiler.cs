// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler), written from what MIBERA calls.
using System;

namespace System.Workflow.ComponentModel.Compiler
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        // The designer's markup file and its digest; nothing at run time reads them.
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest)
        {
        }
    }
}
