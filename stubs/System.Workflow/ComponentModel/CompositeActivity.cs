// Stands in for Windows Workflow Foundation 3: an activity with children.
namespace System.Workflow.ComponentModel
{
    using System.Collections.ObjectModel;

    public class CompositeActivity : Activity
    {
        public CompositeActivity()
        {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; }

        /// <summary>
        /// Not checked by this stub; WF3 rejects changes to Activities unless it is true.
        /// </summary>
        public bool CanModifyActivities { get; set; }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }
}
