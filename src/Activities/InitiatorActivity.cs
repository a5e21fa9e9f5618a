/*
 * Hands the document back to whoever started the workflow by copying the root's Initiator property
 * into AssignedTo, then closes.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public class InitiatorActivity : Activity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            RootWorkflow.Document(this).AssignedTo = (string)RootWorkflow.GetValue(this, "Initiator");
            return ActivityExecutionStatus.Closed;
        }
    }
}
