// Stands in for Windows Workflow Foundation 3: waits for an event of a data exchange interface.
namespace System.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            executionContext.Instance.Waiting.Add(this);
            return ActivityExecutionStatus.Executing;
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }

        internal void Invoke(ExternalDataEventArgs e)
        {
            this.OnInvoked(e);
            this.Close();
        }
    }
}
