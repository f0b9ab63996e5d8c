// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), written from what MIBERA calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    public class SequentialWorkflowActivity : CompositeActivity
    {
    }

    public sealed class EventDrivenActivity : CompositeActivity
    {
    }

    public sealed class ListenActivity : CompositeActivity
    {
        // Waits on the first activity of every branch, then runs the branch whose event came.
        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext executionContext)
        {
            List<HandleExternalEventActivity> events = new List<HandleExternalEventActivity>();
            foreach (CompositeActivity branch in this.Activities)
            {
                // Each branch's first activity is cast to HandleExternalEventActivity, so any
                // other first activity throws here; WF3 also accepts other event activities there,
                // such as DelayActivity.
                events.Add((HandleExternalEventActivity)branch.Activities[0]);
            }
            yield return events.ToArray();
            CompositeActivity chosen = (CompositeActivity)this.Activities[events.IndexOf(executionContext.Received)];
            foreach (HandleExternalEventActivity[] waiting in chosen.Run(executionContext))
            {
                yield return waiting;
            }
        }
    }

    public class HandleExternalEventActivity : Activity
    {
        private Type interfaceType;
        private string eventName;

        public Type InterfaceType
        {
            get
            {
                return this.interfaceType;
            }
            set
            {
                this.interfaceType = value;
            }
        }

        public string EventName
        {
            get
            {
                return this.eventName;
            }
            set
            {
                this.eventName = value;
            }
        }

        protected virtual void OnInvoked(EventArgs e)
        {
        }

        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext executionContext)
        {
            if (executionContext.Received != this)
            {
                yield return new HandleExternalEventActivity[] { this };
            }
            executionContext.Received = null;
            this.OnInvoked(executionContext.ReceivedArgs);
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        private Guid instanceId;

        public ExternalDataEventArgs(Guid instanceId)
        {
            this.instanceId = instanceId;
        }

        public Guid InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }
    }

    public class ExternalDataExchangeService
    {
        private WorkflowRuntime runtime;

        internal WorkflowRuntime Runtime
        {
            set
            {
                this.runtime = value;
            }
        }

        // Delivers every event of the service's [ExternalDataExchange] interfaces to the instance its args name; the args must be serializable.
        public void AddService(object service)
        {
            foreach (Type interfaceType in service.GetType().GetInterfaces())
            {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                {
                    continue;
                }
                foreach (EventInfo eventInfo in interfaceType.GetEvents())
                {
                    EventHandler<ExternalDataEventArgs> deliver = delegate(object sender, ExternalDataEventArgs e)
                    {
                        if (!e.GetType().IsDefined(typeof(SerializableAttribute), false))
                        {
                            throw new InvalidOperationException(string.Format("Event args of type {0} are not serializable.", e.GetType().Name));
                        }
                        this.runtime.GetWorkflow(e.InstanceId).Deliver(interfaceType, eventInfo.Name, e);
                    };
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, deliver.Target, deliver.Method));
                }
            }
        }
    }
}
