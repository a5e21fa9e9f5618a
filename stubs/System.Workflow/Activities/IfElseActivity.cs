// Stands in for Windows Workflow Foundation 3: runs the first branch whose condition is missing or true.
namespace System.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public sealed class IfElseActivity : CompositeActivity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (IfElseBranchActivity branch in this.Activities)
            {
                if (branch.Condition == null || branch.Condition.Evaluate(branch, null))
                {
                    return branch.Run(executionContext, this.Close);
                }
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    public sealed class IfElseBranchActivity : SequenceActivity
    {
        public ActivityCondition Condition { get; set; }
    }
}
