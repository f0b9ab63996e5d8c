/*
 * Root of every activity tree here. Activities call GetWorkflow to climb to it, then reach the
 * generated subclass's properties by name through reflection. AssignDocument combines both to set
 * who holds the document.
 */
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // The base of generated workflows. Their Document and Initiator are the generated class's own properties.
    public class SquentialWF : SequentialWorkflowActivity
    {
        private Category category;

        public Category Category
        {
            get
            {
                return this.category;
            }
            set
            {
                this.category = value;
            }
        }

        internal static SquentialWF GetWorkflow(Activity activity)
        {
            // Climbs Parent links to the top of the tree; the cast throws InvalidCastException if
            // the root is not a SquentialWF.
            while (activity.Parent != null)
            {
                activity = activity.Parent;
            }
            return (SquentialWF)activity;
        }

        internal object GetPropertyValue(string name)
        {
            // GetType gives the generated subclass, so its own properties are found; for an
            // unknown name GetProperty returns null and this line throws NullReferenceException.
            return this.GetType().GetProperty(name).GetValue(this, null);
        }

        internal void SetPropertyValue(string name, object value)
        {
            this.GetType().GetProperty(name).SetValue(this, value, null);
        }

        internal void AssignDocument(string userName)
        {
            ((IDocument)this.GetPropertyValue("Document")).AssignedTo = userName;
        }
    }
}
