// Stands in for Windows Workflow Foundation 3: ends the workflow instance as terminated.
namespace System.Workflow.ComponentModel
{
    public sealed class TerminateActivity : Activity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Instance.End(true);
            return ActivityExecutionStatus.Executing;
        }
    }
}
