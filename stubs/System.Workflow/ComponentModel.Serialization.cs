// Stand-in for Windows Workflow Foundation 3: MIBERA imports System.Workflow.ComponentModel.Serialization and calls nothing in it.
namespace System.Workflow.ComponentModel.Serialization
{
    internal static class NamespaceHolder
    {
    }
}
