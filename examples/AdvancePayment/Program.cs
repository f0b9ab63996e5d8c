/*
 * Parses the initiator and form fields from the command line and hosts MyWorkflow with
 * DocumentService wired through an ExternalDataExchangeService. It then raises one action per
 * input line on that service. The single Document instance is both a workflow parameter and every
 * action's argument, so its AssignedTo, printed after each step, shows where the workflow moved
 * it. The runtime's end events set the static state, which stops the loop.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Examples.AdvancePayment
{
    // Does the host's part: starts MyWorkflow as btnSubmit on AdvancPaymentForm.aspx does, then delivers each user's action.
    // Usage: AdvancePayment INITIATOR FIELD=VALUE ...; then one action a line: approve, reject, assign EMPLOYEE [COMMENTS...]
    public static class Program
    {
        /// <summary>
        /// Null while the workflow waits; the runtime's handlers set it to "completed" or
        /// "terminated".
        /// </summary>
        private static string state;

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: AdvancePayment INITIATOR FIELD=VALUE ...");
                return 2;
            }
            Dictionary<string, string> fields = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                int equals = args[i].IndexOf('=');
                // Splits at the first '=', so "note=a=b" gives key "note" and value "a=b". A
                // repeated key keeps its last value, and an argument with no '=' makes IndexOf
                // return -1 and Substring throw.
                fields[args[i].Substring(0, equals)] = args[i].Substring(equals + 1);
            }
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            DocumentService service = new DocumentService();
            runtime.AddService(exchangeService);
            exchangeService.AddService(service);
            runtime.WorkflowCompleted += delegate(object sender, WorkflowEventArgs e) { Program.state = "completed"; };
            runtime.WorkflowTerminated += delegate(object sender, WorkflowEventArgs e) { Program.state = "terminated"; };
            Document document = new Document(fields);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Initiator", args[0]);
            parameters.Add("Document", document);
            WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), parameters);
            instance.Start();
            Console.WriteLine("The document is with " + document.AssignedTo + ".");
            string line;
            // State is checked before each read, so an action that ends the workflow stops the
            // loop before another line is read; end of input also stops it.
            while (Program.state == null && (line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string action = words.Length > 0 ? words[0] : "";
                try
                {
                    if (action == "approve")
                    {
                        service.ApproveDocument(instance.InstanceId, document);
                    }
                    else if (action == "reject")
                    {
                        service.RejectDocument(instance.InstanceId, document);
                    }
                    else if (action == "assign" && words.Length > 1)
                    {
                        // Words after the employee become the comments, e.g. "assign BOB see memo"
                        // gives BOB and "see memo". With no further words the count is 0 and the
                        // comments are empty. No attachments are sent.
                        service.AssignDocument(instance.InstanceId, document, words[1], string.Join(" ", words, 2, words.Length - 2), null);
                    }
                    else
                    {
                        Console.WriteLine("Unknown action: " + line);
                        continue;
                    }
                    Console.WriteLine("The document is with " + document.AssignedTo + ".");
                }
                catch (InvalidOperationException error)
                {
                    Console.WriteLine(error.Message);
                }
            }
            if (Program.state != null)
            {
                Console.WriteLine("The workflow " + (Program.state == "completed" ? "completed." : "was terminated."));
            }
            return 0;
        }
    }
}
