namespace MIBERA.Workflow.DocumentBase
{
    using System.Collections.Generic;

    /// <summary>
    /// The document that a form's submission makes: the page's posted values by parameter name,
    /// who holds it now and the last action taken on it.
    /// </summary>
    public interface IDocument
    {
        IReadOnlyDictionary<string, string> Parameters { get; }

        string AssignedTo { get; set; }

        string Status { get; set; }
    }
}
