// Stands in for Windows Workflow Foundation 3.
namespace System.Workflow.ComponentModel
{
    public abstract class ActivityCondition
    {
        public abstract bool Evaluate(Activity activity, IServiceProvider provider);
    }
}
