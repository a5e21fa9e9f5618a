/*
 * Drives MyWorkflow from the command line as a web host would. The document service is wired into
 * the runtime's data exchange, and a Document is built from the FIELD=VALUE arguments. One
 * instance is started for the initiator named first, and each approve or reject argument is then
 * raised as an event. After submission and after each action it prints the document's assignee and
 * status. The workflow has already updated both by then, because the runtime runs everything on
 * this thread.
 */
namespace MIBERA.Example
{
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// Does the host's part: submits the page as btnSubmit does, then presses the approver's buttons.
    /// Arguments: the initiator's user name, FIELD=VALUE pairs for the posted values, then approve and reject actions.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var runtime = new WorkflowRuntime();
            var exchange = new ExternalDataExchangeService();
            // Gives the exchange the runtime that its event handlers use to find an instance by
            // id.
            runtime.AddService(exchange);
            var documents = new DocumentService();
            exchange.AddService(documents);
            runtime.WorkflowCompleted += (sender, e) => Console.WriteLine("workflow completed");
            runtime.WorkflowTerminated += (sender, e) => Console.WriteLine("workflow terminated");

            var posted = new Dictionary<string, string>();
            var actions = new List<string>();
            // Skips args[0], the initiator. Splitting at the first '=' only, "A=b=c" posts b=c
            // under A, and a repeated field keeps its last value; any argument without '=' is an
            // action.
            for (var i = 1; i < args.Length; i++)
            {
                var pair = args[i].Split('=', 2);
                if (pair.Length == 2)
                {
                    posted[pair[0]] = pair[1];
                }
                else
                {
                    actions.Add(args[i]);
                }
            }

            var document = new Document(posted);
            var instance = runtime.CreateWorkflow(typeof(MyWorkflow), new Dictionary<string, object> { ["Initiator"] = args[0], ["Document"] = document });
            instance.Start();
            Print("submit", document);
            foreach (var action in actions)
            {
                // An action the workflow is not waiting for, such as approve after it has ended,
                // throws InvalidOperationException and exits with 1 before printing.
                try
                {
                    if (action == "approve")
                    {
                        documents.ApproveDocument(instance.InstanceId, document);
                    }
                    else if (action == "reject")
                    {
                        documents.RejectDocument(instance.InstanceId, document);
                    }
                    else
                    {
                        Console.Error.WriteLine("unknown action: " + action);
                        return 1;
                    }
                }
                catch (InvalidOperationException e)
                {
                    Console.Error.WriteLine(e.Message);
                    return 1;
                }
                Print(action, document);
            }
            return 0;
        }

        private static void Print(string step, IDocument document)
        {
            Console.WriteLine($"{step}: assigned to {document.AssignedTo}, status {document.Status ?? "none"}");
        }
    }
}
