// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), written from what MIBERA calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.Activities;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Only Closed exists here; WF3 also has Executing, Faulting and other states.
    /// </summary>
    public enum ActivityExecutionStatus
    {
        Closed
    }

    public sealed class ActivityExecutionContext
    {
        internal HandleExternalEventActivity Received;
        internal EventArgs ReceivedArgs;
        internal bool Terminated;
    }

    public sealed class DependencyProperty
    {
        private Type propertyType;

        private DependencyProperty(Type propertyType)
        {
            this.propertyType = propertyType;
        }

        internal Type PropertyType
        {
            get
            {
                return this.propertyType;
            }
        }

        /// <summary>
        /// The name and owner type are ignored, so each call gives a distinct property; WF3 records
        /// both and exposes them as Name and OwnerType.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(propertyType);
        }
    }

    public class ActivityBind
    {
        private string name;
        private string path;

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        internal object GetRuntimeValue(Activity activity)
        {
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            Activity source = ActivityBind.Find(activity, this.name);
            return source.GetType().GetProperty(this.path).GetValue(source, null);
        }

        private static Activity Find(Activity activity, string name)
        {
            if (activity.Name == name)
            {
                return activity;
            }
            CompositeActivity composite = activity as CompositeActivity;
            if (composite != null)
            {
                foreach (Activity child in composite.Activities)
                {
                    Activity found = ActivityBind.Find(child, name);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public class Activity
    {
        private string name;
        private CompositeActivity parent;
        private Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        private Dictionary<DependencyProperty, ActivityBind> bindings = new Dictionary<DependencyProperty, ActivityBind>();

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public CompositeActivity Parent
        {
            get
            {
                return this.parent;
            }
            internal set
            {
                this.parent = value;
            }
        }

        public object GetValue(DependencyProperty dependencyProperty)
        {
            ActivityBind bind;
            object value;
            if (this.bindings.TryGetValue(dependencyProperty, out bind))
            {
                return bind.GetRuntimeValue(this);
            }
            if (this.values.TryGetValue(dependencyProperty, out value))
            {
                return value;
            }
            return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
        }

        public void SetValue(DependencyProperty dependencyProperty, object value)
        {
            this.values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
        {
            this.bindings[dependencyProperty] = bind;
        }

        protected virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }

        // Runs the activity; each item yielded is the set of event activities it now waits on.
        internal virtual IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext executionContext)
        {
            // The returned status is discarded and the activity counts as finished; in WF3 a
            // status of Executing keeps the activity open until it closes itself.
            this.Execute(executionContext);
            yield break;
        }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Items are added whether or not CanModifyActivities is set; WF3 throws
        /// InvalidOperationException when it is false.
        /// </summary>
        protected override void InsertItem(int index, Activity item)
        {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public class CompositeActivity : Activity
    {
        private ActivityCollection activities;
        private bool canModifyActivities;

        public CompositeActivity()
        {
            this.activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities
        {
            get
            {
                return this.activities;
            }
        }

        protected bool CanModifyActivities
        {
            get
            {
                return this.canModifyActivities;
            }
            set
            {
                this.canModifyActivities = value;
            }
        }

        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext executionContext)
        {
            foreach (Activity child in this.activities)
            {
                foreach (HandleExternalEventActivity[] waiting in child.Run(executionContext))
                {
                    yield return waiting;
                }
            }
        }
    }

    public sealed class TerminateActivity : Activity
    {
        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext executionContext)
        {
            executionContext.Terminated = true;
            yield return new HandleExternalEventActivity[0];
        }
    }
}
