/*
 * Names one workflow property that ImportPageActivity fills from the submitted form, with a
 * fallback string kept in Value.
 */
namespace MIBERA.Workflow.Activities
{
    public class Parameter
    {
        private string name;
        /// <summary>
        /// ImportPageActivity ignores Type and copies every value as a string.
        /// </summary>
        private ParameterType type;
        private string value;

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

        public ParameterType Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        // What the workflow's property gets when the submitted form has no such field.
        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }
    }
}
