/*
 * Keeps the posted values it is given and the assignee and status that activities set as the
 * workflow runs.
 */
namespace MIBERA.Workflow.DocumentBase
{
    using System.Collections.Generic;

    public class Document : IDocument
    {
        public Document(IReadOnlyDictionary<string, string> parameters)
        {
            this.Parameters = parameters;
        }

        public IReadOnlyDictionary<string, string> Parameters { get; }

        public string AssignedTo { get; set; }

        public string Status { get; set; }
    }
}
