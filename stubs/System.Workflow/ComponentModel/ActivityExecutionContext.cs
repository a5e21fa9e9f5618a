// Stands in for Windows Workflow Foundation 3: what a running activity reaches its workflow instance through.
namespace System.Workflow.ComponentModel
{
    using System.Workflow.Runtime;

    public sealed class ActivityExecutionContext
    {
        internal ActivityExecutionContext(WorkflowInstance instance)
        {
            this.Instance = instance;
        }

        internal WorkflowInstance Instance { get; }
    }
}
