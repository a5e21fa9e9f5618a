// Stands in for Windows Workflow Foundation 3: a step of the activity tree.
namespace System.Workflow.ComponentModel
{
    public class Activity : DependencyObject
    {
        private Action closed;

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }

        // Runs the activity; when it returns Executing, closed is called once it has finished.
        internal ActivityExecutionStatus Run(ActivityExecutionContext executionContext, Action closed)
        {
            this.closed = closed;
            return this.Execute(executionContext);
        }

        internal void Close()
        {
            this.closed();
        }
    }
}
