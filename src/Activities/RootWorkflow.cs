/*
 * Lets any activity reach the workflow it runs in. Find climbs Parent links to the top of the
 * activity tree, and GetValue and SetValue look up the named dependency property on that root's
 * type and read or write it there. Document reads the root's Document property, so every activity
 * sees the same document.
 */
namespace MIBERA.Workflow.Activities
{
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// Reads and sets the properties of the workflow that an activity belongs to, by name.
    /// </summary>
    internal static class RootWorkflow
    {
        internal static object GetValue(Activity activity, string name)
        {
            var root = Find(activity);
            return root.GetValue(DependencyProperty.FromName(name, root.GetType()));
        }

        internal static void SetValue(Activity activity, string name, object value)
        {
            var root = Find(activity);
            root.SetValue(DependencyProperty.FromName(name, root.GetType()), value);
        }

        internal static IDocument Document(Activity activity)
        {
            return (IDocument)GetValue(activity, "Document");
        }

        private static Activity Find(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            return activity;
        }
    }
}
