// Stands in for Windows Workflow Foundation 3: one run of a workflow and the events it waits for.
namespace System.Workflow.Runtime
{
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly Activity root;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity root)
        {
            this.runtime = runtime;
            this.root = root;
            this.InstanceId = Guid.NewGuid();
        }

        public Guid InstanceId { get; }

        internal List<HandleExternalEventActivity> Waiting { get; } = new List<HandleExternalEventActivity>();

        public void Start()
        {
            if (this.root.Run(new ActivityExecutionContext(this), () => this.End(false)) == ActivityExecutionStatus.Closed)
            {
                this.End(false);
            }
        }

        /// <summary>
        /// Unlike WF3's queued delivery, the waiting activity runs here at once on the raiser's
        /// thread; if none is waiting, InvalidOperationException is thrown.
        /// </summary>
        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e)
        {
            var activity = this.Waiting.Find(a => a.InterfaceType == interfaceType && a.EventName == eventName)
                ?? throw new InvalidOperationException($"Workflow {this.InstanceId} is not waiting for {interfaceType.Name}.{eventName}.");
            // Within a listen, the branch whose event arrived runs on and the others stop waiting.
            var listen = activity.Parent?.Parent as ListenActivity;
            this.Waiting.RemoveAll(a => a == activity || (listen != null && a.Parent.Parent == listen));
            activity.Invoke(e);
        }

        internal void End(bool terminated)
        {
            this.Waiting.Clear();
            this.runtime.OnEnded(this, terminated);
        }
    }
}
