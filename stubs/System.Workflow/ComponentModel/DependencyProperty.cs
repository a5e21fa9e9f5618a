// Stands in for Windows Workflow Foundation 3: a property registered by name on its owner type.
namespace System.Workflow.ComponentModel
{
    using System.Collections.Generic;

    /// <summary>
    /// Only the property type is kept; WF3's DependencyProperty also exposes its name, owner type
    /// and default metadata.
    /// </summary>
    public sealed class DependencyProperty
    {
        private static readonly Dictionary<(Type, string), DependencyProperty> registered = new Dictionary<(Type, string), DependencyProperty>();

        private DependencyProperty(Type propertyType)
        {
            this.PropertyType = propertyType;
        }

        public Type PropertyType { get; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            var property = new DependencyProperty(propertyType);
            registered.Add((ownerType, name), property);
            return property;
        }

        public static DependencyProperty FromName(string propertyName, Type ownerType)
        {
            for (var type = ownerType; type != null; type = type.BaseType)
            {
                if (registered.TryGetValue((type, propertyName), out var property))
                {
                    return property;
                }
            }
            return null;
        }
    }
}
