// Stands in for Windows Workflow Foundation 3: runs its children in the order they were added.
namespace System.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public class SequenceActivity : CompositeActivity
    {
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return this.RunFrom(executionContext, 0);
        }

        private ActivityExecutionStatus RunFrom(ActivityExecutionContext executionContext, int index)
        {
            for (; index < this.Activities.Count; index++)
            {
                var next = index + 1;
                // Unlike WF3's scheduler, children run by direct calls here; a child returning
                // Executing resumes the rest through its closed callback.
                var status = this.Activities[index].Run(executionContext, () =>
                {
                    if (this.RunFrom(executionContext, next) == ActivityExecutionStatus.Closed)
                    {
                        this.Close();
                    }
                });
                if (status == ActivityExecutionStatus.Executing)
                {
                    return status;
                }
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    public class SequentialWorkflowActivity : SequenceActivity
    {
    }

    public sealed class EventDrivenActivity : SequenceActivity
    {
    }
}
