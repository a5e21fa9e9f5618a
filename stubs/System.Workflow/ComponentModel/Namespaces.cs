// Stands in for Windows Workflow Foundation 3: the generated workflow imports these namespaces and uses nothing from them.
namespace System.Workflow.ComponentModel.Serialization
{
    internal static class Namespace
    {
    }
}

namespace System.Workflow.ComponentModel.Design
{
    internal static class Namespace
    {
    }
}
