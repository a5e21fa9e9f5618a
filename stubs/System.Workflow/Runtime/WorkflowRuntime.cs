// Stands in for Windows Workflow Foundation 3: creates workflow instances and tells when they end. Everything runs on the caller's thread.
namespace System.Workflow.Runtime
{
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowRuntime
    {
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            // Other services are dropped here, whereas WF3's runtime keeps every added service for
            // GetService.
            if (service is ExternalDataExchangeService exchange)
            {
                exchange.Runtime = this;
            }
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            var root = (Activity)Activator.CreateInstance(workflowType);
            foreach (var argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(root, argument.Value);
            }
            var instance = new WorkflowInstance(this, root);
            this.instances.Add(instance.InstanceId, instance);
            return instance;
        }

        public WorkflowInstance GetWorkflow(Guid instanceId)
        {
            return this.instances[instanceId];
        }

        internal void OnEnded(WorkflowInstance instance, bool terminated)
        {
            if (terminated)
            {
                this.WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs(instance));
            }
            else
            {
                this.WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs(instance));
            }
        }
    }
}
