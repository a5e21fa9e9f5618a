// Stands in for Windows Workflow Foundation 3: starts every branch; the first whose event arrives runs on.
namespace System.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public sealed class ListenActivity : CompositeActivity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (var branch in this.Activities)
            {
                branch.Run(executionContext, this.Close);
            }
            return ActivityExecutionStatus.Executing;
        }
    }
}
