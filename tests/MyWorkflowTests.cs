/*
 * Checks MyWorkflow's routing end to end on the synchronous runtime. Each test submits a document
 * for initiator jdoe and raises approve or reject events through the shared DocumentService. It
 * then asserts who holds the document, its last status and how the workflow ended. The fields hold
 * one test's instance, document and ending; xUnit creates a new class instance for each test, so
 * they start empty. ending stays null while the workflow is still waiting.
 */
namespace MIBERA.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;
    using Xunit;

    public class MyWorkflowTests
    {
        private readonly DocumentService documents = new DocumentService();
        private Document document;
        private WorkflowInstance instance;
        private string ending;

        // Does the host's part: starts MyWorkflow as the page's btnSubmit does.
        private void Submit(Dictionary<string, string> posted)
        {
            var runtime = new WorkflowRuntime();
            var exchange = new ExternalDataExchangeService();
            runtime.AddService(exchange);
            exchange.AddService(this.documents);
            // These handlers fire inside Start or inside the event call that ends the workflow, so
            // each assert can read ending right after the call.
            runtime.WorkflowCompleted += (sender, e) => this.ending = "completed";
            runtime.WorkflowTerminated += (sender, e) => this.ending = "terminated";
            this.document = new Document(posted);
            this.instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { ["Initiator"] = "jdoe", ["Document"] = this.document });
            this.instance.Start();
        }

        private void Approve()
        {
            this.documents.ApproveDocument(this.instance.InstanceId, this.document);
        }

        private void Reject()
        {
            this.documents.RejectDocument(this.instance.InstanceId, this.document);
        }

        [Fact]
        public void SubmitAssignsToApproverAndWaits()
        {
            this.Submit(new Dictionary<string, string>());

            Assert.Equal("SAPPROVER", this.document.AssignedTo);
            Assert.Null(this.ending);
        }

        [Fact]
        public void FirstRejectionReturnsToInitiatorAndTerminates()
        {
            this.Submit(new Dictionary<string, string>());
            // The first rejection hands the document back to jdoe and terminates the workflow
            // without any approval.
            this.Reject();

            Assert.Equal("jdoe", this.document.AssignedTo);
            Assert.Equal("Reject", this.document.Status);
            Assert.Equal("terminated", this.ending);
        }

        /// <summary>
        /// Two approvals reach the rule check. A posted Material or Stock value in these fields
        /// lets the workflow complete, while a form with only an unrelated field is terminated; in
        /// every case the assignee and status stay as the approvals left them.
        /// </summary>
        [Theory]
        [InlineData("wfRadioButtonList12479Value", "Material", "completed")]
        [InlineData("ctrlreqValue", "Stock", "completed")]
        [InlineData("chkDelete", "", "terminated")]
        public void SecondApprovalFollowsTheRules(string field, string value, string expected)
        {
            this.Submit(new Dictionary<string, string> { [field] = value });
            this.Approve();
            this.Approve();

            Assert.Equal("SAPPROVER", this.document.AssignedTo);
            Assert.Equal("Approve", this.document.Status);
            Assert.Equal(expected, this.ending);
        }

        [Fact]
        public void RejectionAfterApprovalReturnsToInitiatorAndTerminates()
        {
            this.Submit(new Dictionary<string, string>());
            this.Approve();
            this.Reject();

            Assert.Equal("jdoe", this.document.AssignedTo);
            Assert.Equal("Reject", this.document.Status);
            Assert.Equal("terminated", this.ending);
        }

        [Fact]
        public void ApprovalAfterTheEndThrows()
        {
            this.Submit(new Dictionary<string, string>());
            this.Reject();

            // Once the rejection has ended the workflow, nothing is waiting, so Deliver throws and
            // the exception surfaces through ApproveDocument.
            Assert.Throws<InvalidOperationException>(this.Approve);
        }
    }
}
