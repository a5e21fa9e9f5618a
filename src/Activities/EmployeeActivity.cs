/*
 * Hands the workflow's document to this employee when reached: it sets the root's
 * Document.AssignedTo to UserName and closes at once.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;

    public class EmployeeActivity : Activity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            RootWorkflow.Document(this).AssignedTo = this.UserName;
            return ActivityExecutionStatus.Closed;
        }
    }
}
