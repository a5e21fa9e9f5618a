// Stands in for Windows Workflow Foundation 3: holds the values of dependency properties.
namespace System.Workflow.ComponentModel
{
    using System.Collections.Generic;

    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty dependencyProperty)
        {
            if (this.values.TryGetValue(dependencyProperty, out var value))
            {
                return value;
            }
            // Register takes no metadata here, so an unset property gives its type's default
            // rather than a registered default value.
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }
    }
}
