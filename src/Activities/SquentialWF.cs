/*
 * A sequential workflow that also carries a document Category.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.Activities;
    using MIBERA.Workflow.DocumentBase;

    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }
    }
}
