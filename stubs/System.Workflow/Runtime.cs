// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), written from what MIBERA's host calls.
// An instance runs on the caller's thread until it next waits, completes or is terminated.
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    public class WorkflowEventArgs : EventArgs
    {
        private WorkflowInstance workflowInstance;

        internal WorkflowEventArgs(WorkflowInstance workflowInstance)
        {
            this.workflowInstance = workflowInstance;
        }

        public WorkflowInstance WorkflowInstance
        {
            get
            {
                return this.workflowInstance;
            }
        }
    }

    public class WorkflowRuntime
    {
        private Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        /// <summary>
        /// Both events here pass plain WorkflowEventArgs; WF3 passes WorkflowCompletedEventArgs
        /// with OutputParameters and WorkflowTerminatedEventArgs with the exception.
        /// </summary>
        public event EventHandler<WorkflowEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowEventArgs> WorkflowTerminated;

        /// <summary>
        /// Only an ExternalDataExchangeService is kept, linked back to this runtime; other services
        /// are dropped, whereas WF3 keeps every added service for GetService.
        /// </summary>
        public void AddService(object service)
        {
            ExternalDataExchangeService exchangeService = service as ExternalDataExchangeService;
            if (exchangeService != null)
            {
                exchangeService.Runtime = this;
            }
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
        {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues)
            {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value, null);
            }
            WorkflowInstance instance = new WorkflowInstance(this, workflow);
            this.instances.Add(instance.InstanceId, instance);
            return instance;
        }

        internal WorkflowInstance GetWorkflow(Guid instanceId)
        {
            return this.instances[instanceId];
        }

        internal void OnClosed(WorkflowInstance instance, bool terminated)
        {
            EventHandler<WorkflowEventArgs> handler = terminated ? this.WorkflowTerminated : this.WorkflowCompleted;
            if (handler != null)
            {
                handler(this, new WorkflowEventArgs(instance));
            }
        }
    }

    public sealed class WorkflowInstance
    {
        private Guid instanceId = Guid.NewGuid();
        private WorkflowRuntime runtime;
        private Activity workflow;
        private ActivityExecutionContext executionContext = new ActivityExecutionContext();
        private IEnumerator<HandleExternalEventActivity[]> steps;
        private HandleExternalEventActivity[] waiting = new HandleExternalEventActivity[0];

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow)
        {
            this.runtime = runtime;
            this.workflow = workflow;
        }

        public Guid InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }

        public void Start()
        {
            this.steps = this.workflow.Run(this.executionContext).GetEnumerator();
            this.Resume();
        }

        internal void Deliver(Type interfaceType, string eventName, EventArgs e)
        {
            foreach (HandleExternalEventActivity activity in this.waiting)
            {
                if (activity.InterfaceType == interfaceType && activity.EventName == eventName)
                {
                    this.executionContext.Received = activity;
                    this.executionContext.ReceivedArgs = e;
                    this.Resume();
                    return;
                }
            }
            throw new InvalidOperationException(string.Format("Workflow instance {0} is not waiting for {1}.{2}.", this.instanceId, interfaceType.Name, eventName));
        }

        private void Resume()
        {
            bool running = this.steps.MoveNext();
            this.waiting = running ? this.steps.Current : new HandleExternalEventActivity[0];
            if (!running || this.executionContext.Terminated)
            {
                this.runtime.OnClosed(this, this.executionContext.Terminated);
            }
        }
    }
}
