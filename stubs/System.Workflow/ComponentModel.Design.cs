// Stand-in for Windows Workflow Foundation 3: MIBERA imports System.Workflow.ComponentModel.Design and calls nothing in it.
namespace System.Workflow.ComponentModel.Design
{
    internal static class NamespaceHolder
    {
    }
}
