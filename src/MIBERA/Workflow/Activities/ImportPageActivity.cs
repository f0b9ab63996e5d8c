/*
 * Copies values from the submitted form into the root workflow's own properties, one per
 * configured Parameter. Execute reads the workflow's Document property by reflection. For each
 * parameter it looks up a form field with the parameter's name and falls back to the parameter's
 * Value when the form lacks it. Each name must match a public property of the generated workflow
 * class.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities
{
    // Imports the submitted page's fields into the workflow's properties of the same names.
    public class ImportPageActivity : Activity
    {
        private string actionButton;
        private string filePath;
        private List<Parameter> dynamicProperties;

        public string ActionButton
        {
            get
            {
                return this.actionButton;
            }
            set
            {
                this.actionButton = value;
            }
        }

        public string FilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
            }
        }

        public List<Parameter> DynamicProperties
        {
            get
            {
                return this.dynamicProperties;
            }
            set
            {
                this.dynamicProperties = value;
            }
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            SquentialWF workflow = SquentialWF.GetWorkflow(this);
            IDocument document = (IDocument)workflow.GetPropertyValue("Document");
            // DynamicProperties must be set before Execute runs; an empty list leaves the workflow
            // unchanged.
            foreach (Parameter parameter in this.dynamicProperties)
            {
                string value;
                // Example: with Fields {Amount: "250"} and parameters Amount (Value "0") and
                // Region (Value "North"), the workflow gets Amount "250" and Region "North".
                if (!document.Fields.TryGetValue(parameter.Name, out value))
                {
                    value = parameter.Value;
                }
                // The value is always a string, so a workflow property of another type makes
                // SetValue throw ArgumentException.
                workflow.SetPropertyValue(parameter.Name, value);
            }
            return ActivityExecutionStatus.Closed;
        }
    }
}
