/*
 * A single member, Unknown, which is also the enum's default value.
 */
namespace MIBERA.Workflow.Activities
{
    public enum ParameterType
    {
        Unknown
    }
}
