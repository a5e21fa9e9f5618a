// Stands in for Windows Workflow Foundation 3: hands the events of local services to the workflows that wait for them.
namespace System.Workflow.Activities
{
    using System.Workflow.Runtime;

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId)
        {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; }
    }

    public class ExternalDataExchangeService
    {
        internal WorkflowRuntime Runtime { get; set; }

        public void AddService(object service)
        {
            foreach (var interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }
                foreach (var externalEvent in interfaceType.GetEvents())
                {
                    // A raised event goes straight to Deliver on the raiser's thread, where WF3
                    // enqueues it for the workflow to process.
                    Action<object, ExternalDataEventArgs> raise = (sender, e) => this.Runtime.GetWorkflow(e.InstanceId).Deliver(interfaceType, externalEvent.Name, e);
                    externalEvent.AddEventHandler(service, Delegate.CreateDelegate(externalEvent.EventHandlerType, raise.Target, raise.Method));
                }
            }
        }
    }
}
