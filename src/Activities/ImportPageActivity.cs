namespace MIBERA.Workflow.Activities
{
    using System.Collections.Generic;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Sets each workflow property that a parameter names to the page's posted value, or to the
    /// parameter's own Value where the page posted none.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            var posted = RootWorkflow.Document(this).Parameters;
            foreach (var parameter in this.DynamicProperties)
            {
                RootWorkflow.SetValue(this, parameter.Name, posted.TryGetValue(parameter.Name, out var value) ? value : parameter.Value);
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
