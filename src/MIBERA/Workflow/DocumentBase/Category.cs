/*
 * An enum with the single value Financial.
 */
namespace MIBERA.Workflow.DocumentBase
{
    public enum Category
    {
        Financial
    }
}
