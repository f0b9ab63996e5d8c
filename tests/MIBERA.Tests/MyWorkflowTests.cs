/*
 * Each test calls Submit, which builds its own runtime and hosts MyWorkflow as the example program
 * does. The test then raises actions through the same DocumentService and checks who holds the
 * document and whether the workflow waits, completed or terminated. xUnit makes a new instance of
 * the class for each test, so these fields are not shared between tests. Submit must come first,
 * since the action helpers use the instance and document it stores.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA.Workflow.DocumentBase;
using Xunit;

namespace MIBERA.Tests
{
    // Runs MyWorkflow as its host does, one test a step of the Advance Payment route, then the rules they rest on.
    public class MyWorkflowTests
    {
        private DocumentService service = new DocumentService();
        private Document document;
        private WorkflowInstance instance;
        /// <summary>
        /// Stays "waiting" unless the runtime's completed or terminated handler overwrites it.
        /// </summary>
        private string state = "waiting";

        private void Submit(Dictionary<string, string> fields)
        {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            runtime.AddService(exchangeService);
            exchangeService.AddService(this.service);
            runtime.WorkflowCompleted += delegate(object sender, WorkflowEventArgs e) { this.state = "completed"; };
            runtime.WorkflowTerminated += delegate(object sender, WorkflowEventArgs e) { this.state = "terminated"; };
            this.document = new Document(fields);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Initiator", "INITIATOR");
            parameters.Add("Document", this.document);
            this.instance = runtime.CreateWorkflow(typeof(MyWorkflow), parameters);
            this.instance.Start();
        }

        private void Submit()
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            // This field supplies the first holder, PHEAD, as the first test checks; no test reads
            // the PO number.
            fields.Add("ctrlProcurementsectionheadtbValue", "PHEAD");
            fields.Add("ctrlPONUMValue", "PO-17");
            this.Submit(fields);
        }

        /// <summary>
        /// Zero raises nothing, which the reject theory uses for its first case.
        /// </summary>
        private void Approve(int times)
        {
            for (int i = 0; i < times; i++)
            {
                this.service.ApproveDocument(this.instance.InstanceId, this.document);
            }
        }

        private void Reject()
        {
            this.service.RejectDocument(this.instance.InstanceId, this.document);
        }

        private void Assign()
        {
            // Unlike the host, which sends null, this passes attachments.
            this.service.AssignDocument(this.instance.InstanceId, this.document, "EMPLOYEE", "please check", "invoice.pdf");
        }

        private void AssertAt(string holder, string state)
        {
            Assert.Equal(holder, this.document.AssignedTo);
            Assert.Equal(state, this.state);
        }

        [Fact]
        public void SubmitGivesTheDocumentToTheSectionHead()
        {
            this.Submit();
            this.AssertAt("PHEAD", "waiting");
        }

        [Fact]
        public void SectionHeadRejectsSendsItBackToTheInitiatorAndTerminates()
        {
            this.Submit();
            // A reject at the section head returns the document to the initiator before
            // terminating. After the assign, a reject leaves the document where it is, as the
            // theory below shows.
            this.Reject();
            this.AssertAt("INITIATOR", "terminated");
        }

        [Fact]
        public void SectionHeadApprovesSendsItToTheFirstApprover()
        {
            this.Submit();
            this.Approve(1);
            this.AssertAt("FAPPROVER", "waiting");
        }

        [Fact]
        public void FirstApproverAssignsItToTheEmployee()
        {
            this.Submit();
            this.Approve(1);
            this.Assign();
            this.AssertAt("EMPLOYEE", "waiting");
        }

        [Fact]
        public void EmployeeApprovesSendsItToTheSecondApprover()
        {
            this.Submit();
            this.Approve(1);
            this.Assign();
            this.Approve(1);
            this.AssertAt("SAPPROVER", "waiting");
        }

        [Fact]
        public void SecondApproverApprovesSendsItBackToTheEmployeeAndCompletes()
        {
            this.Submit();
            this.Approve(1);
            this.Assign();
            // The employee's approval moves the document to SAPPROVER, whose approval returns it
            // to EMPLOYEE and ends the route.
            this.Approve(2);
            this.AssertAt("EMPLOYEE", "completed");
        }

        [Theory]
        [InlineData(0, "EMPLOYEE")]
        [InlineData(1, "SAPPROVER")]
        public void RejectAfterTheAssignTerminatesWhereTheDocumentIs(int approvalsBeforeReject, string holder)
        {
            this.Submit();
            this.Approve(1);
            this.Assign();
            this.Approve(approvalsBeforeReject);
            this.Reject();
            this.AssertAt(holder, "terminated");
        }

        [Fact]
        public void AFieldTheFormLacksGetsTheParametersValue()
        {
            // With no fields at all, the first holder is asserted to be empty rather than null,
            // and the workflow still waits.
            this.Submit(new Dictionary<string, string>());
            this.AssertAt("", "waiting");
        }

        [Fact]
        public void AnActionTheWorkflowIsNotWaitingForIsRefusedAndTheRouteStays()
        {
            this.Submit();
            // Assign is raised while the workflow waits at the section head, so the exception
            // names the event it is not waiting for.
            InvalidOperationException error = Assert.Throws<InvalidOperationException>(delegate() { this.Assign(); });
            Assert.Contains("is not waiting for IDocumentService.RaiseAssignDocumentWorkflowEvent", error.Message);
            this.AssertAt("PHEAD", "waiting");
            // The refused action left the route intact: the section head's approval still moves
            // the document on.
            this.Approve(1);
            this.AssertAt("FAPPROVER", "waiting");
        }
    }
}
