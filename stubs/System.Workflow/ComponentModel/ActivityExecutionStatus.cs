// Stands in for Windows Workflow Foundation 3.
namespace System.Workflow.ComponentModel
{
    public enum ActivityExecutionStatus
    {
        Executing,
        Closed
    }
}
