namespace MIBERA.Workflow.DocumentBase
{
    using System;

    /// <summary>
    /// The approver's Approve and Reject buttons call this service to raise the workflow's events.
    /// </summary>
    public class DocumentService : IDocumentService
    {
        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void ApproveDocument(Guid instanceId, IDocument document)
        {
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(null, new DocumentEventArgs(instanceId, document));
        }

        public void RejectDocument(Guid instanceId, IDocument document)
        {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(null, new DocumentEventArgs(instanceId, document));
        }
    }
}
