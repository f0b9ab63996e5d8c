/*
 * Models an approval route for the advance payment form page as a tree of activities that the
 * constructor builds once. A run first executes a page-import step, which names the form and
 * sixteen parameters matching this class's string properties. It then auto-assigns the document to
 * the user held in ctrlProcurementsectionheadtbValue and waits for an approve or reject event.
 * Approval leads to two more stages, each with its own approve or reject choice. Any rejection is
 * followed by a terminate step that ends the instance. Bindings reach values through name strings,
 * so renaming a property or activity breaks them.
 */
using System;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using MIBERA.Workflow.DocumentBase;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.Activities;
using System.Workflow.Activities;
using System.Collections.Generic;


namespace MIBERA
{
    /// <summary>
    /// Links the class to a workflow markup file at an absolute path on the server, together with a
    /// hash of that file.
    /// </summary>
    [WorkflowMarkupSourceAttribute(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CinetpubwwwrootWorkflowWebUserFormsAdvancPaymentForm.aspx.btnSubmit.xoml", "A8BED563C83F85C407BE55F51A438F78")]
    public class MyWorkflow : SquentialWF
    {
        #region Fields
        /// <summary>
        /// Each registered dependency property keeps its value in the activity's property storage
        /// rather than in a field, so bindings can reach it by name. The name passed to Register
        /// must stay equal to the wrapper property's name.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MyWorkflow));
        public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(System.String), typeof(MyWorkflow));
        /// <summary>
        /// Registered with the IDocument interface type, so any document implementation can be
        /// stored here.
        /// </summary>
        public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));

        /// <summary>
        /// autoAssignActivity1 binds to this property through the path string
        /// "ctrlProcurementsectionheadtbValue", and its value supplies the employee user name for
        /// the first assignment. Renaming it breaks that binding as well as the matching import
        /// parameter.
        /// </summary>
        public static DependencyProperty ctrlProcurementsectionheadtbValueProperty = DependencyProperty.Register("ctrlProcurementsectionheadtbValue", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlProcurementsectionheadtbTextProperty = DependencyProperty.Register("ctrlProcurementsectionheadtbText", typeof(System.String), typeof(MyWorkflow));

        /// <summary>
        /// Form controls are mirrored as Value and Text pairs, and each half has its own import
        /// parameter of the same name.
        /// </summary>
        public static DependencyProperty ctrlPONUMValueProperty = DependencyProperty.Register("ctrlPONUMValue", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlPONUMTextProperty = DependencyProperty.Register("ctrlPONUMText", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty wfDropDownList12996ValueProperty = DependencyProperty.Register("wfDropDownList12996Value", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty wfDropDownList12996TextProperty = DependencyProperty.Register("wfDropDownList12996Text", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlhiddenlistforcurrenyLCValueProperty = DependencyProperty.Register("ctrlhiddenlistforcurrenyLCValue", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlhiddenlistforcurrenyLCTextProperty = DependencyProperty.Register("ctrlhiddenlistforcurrenyLCText", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlcurrency2ValueProperty = DependencyProperty.Register("ctrlcurrency2Value", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlcurrency2TextProperty = DependencyProperty.Register("ctrlcurrency2Text", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlcurrency1ValueProperty = DependencyProperty.Register("ctrlcurrency1Value", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlcurrency1TextProperty = DependencyProperty.Register("ctrlcurrency1Text", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlpValueProperty = DependencyProperty.Register("ctrlpValue", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty ctrlpTextProperty = DependencyProperty.Register("ctrlpText", typeof(System.String), typeof(MyWorkflow));

        /// <summary>
        /// Unlike the control pairs, chkDelete and wfTextBoxOnly12993 are single strings without a
        /// Text or Value split.
        /// </summary>
        public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(System.String), typeof(MyWorkflow));

        public static DependencyProperty wfTextBoxOnly12993Property = DependencyProperty.Register("wfTextBoxOnly12993", typeof(System.String), typeof(MyWorkflow));
        /// <summary>
        /// Final step of the third-stage rejection branch; it ends the instance after
        /// rejectDocumentActivity3 runs.
        /// </summary>
        private TerminateActivity terminateActivity2;

        private RejectDocumentActivity rejectDocumentActivity3;

        /// <summary>
        /// Runs after third-stage approval. Its employee user name is bound to
        /// assignDocumentActivity1.EmployeeName, so it reuses whoever the second stage assigned.
        /// </summary>
        private AutoAssignActivity autoAssignActivity5;

        private ApproveDocumentActivity approveDocumentActivity3;

        private TerminateActivity terminateActivity3;

        private RejectDocumentActivity rejectDocumentActivity4;

        private ApproveDocumentActivity approveDocumentActivity4;

        /// <summary>
        /// Third-stage reject branch of listenActivity3: rejectDocumentActivity3, then
        /// terminateActivity2.
        /// </summary>
        private EventDrivenActivity eventDrivenActivity6;

        private EventDrivenActivity eventDrivenActivity5;

        private EventDrivenActivity eventDrivenActivity8;

        /// <summary>
        /// Holds only approveDocumentActivity4, so a second-stage approval falls through to the
        /// remaining steps of eventDrivenActivity1.
        /// </summary>
        private EventDrivenActivity eventDrivenActivity7;

        private TerminateActivity terminateActivity1;

        private InitiatorActivity initiatorActivity2;

        private RejectDocumentActivity rejectDocumentActivity1;

        /// <summary>
        /// Third-stage choice between eventDrivenActivity5 (approve, then reassign) and
        /// eventDrivenActivity6 (reject, then terminate). The branch whose first event arrives
        /// runs, and the other is cancelled.
        /// </summary>
        private ListenActivity listenActivity3;

        private EmployeeActivity employeeActivity2;

        private InitiatorActivity initiatorActivity1;

        /// <summary>
        /// Second-stage choice: approval continues the outer branch, while rejection runs
        /// terminateActivity3 and ends the instance before initiatorActivity1 and the third stage.
        /// </summary>
        private ListenActivity listenActivity4;

        /// <summary>
        /// Executes after assignDocumentActivity1 and binds its employee user name to that
        /// activity's EmployeeName.
        /// </summary>
        private AutoAssignActivity autoAssignActivity2;

        /// <summary>
        /// Starts with EmployeeName, comments and attachments all null, and raises the assign event
        /// through IDocumentService. Both autoAssignActivity2 and autoAssignActivity5 read its
        /// EmployeeName through bindings.
        /// </summary>
        private AssignDocumentActivity assignDocumentActivity1;

        private EmployeeActivity employeeActivity1;

        private ApproveDocumentActivity approveDocumentActivity1;

        private EventDrivenActivity eventDrivenActivity2;

        /// <summary>
        /// First-stage approve branch. After approveDocumentActivity1 it runs, in order:
        /// employeeActivity1, assignDocumentActivity1, autoAssignActivity2, listenActivity4,
        /// initiatorActivity1, employeeActivity2 and listenActivity3. Reordering these children
        /// changes when each assignment and choice happens.
        /// </summary>
        private EventDrivenActivity eventDrivenActivity1;

        /// <summary>
        /// Top-level wait on the first approve or reject event, choosing between
        /// eventDrivenActivity1 and eventDrivenActivity2. The reject branch runs
        /// rejectDocumentActivity1, then initiatorActivity2, then terminateActivity1.
        /// </summary>
        private ListenActivity listenActivity1;

        /// <summary>
        /// Runs between the page import and the first choice, taking its employee user name from
        /// this workflow's ctrlProcurementsectionheadtbValue.
        /// </summary>
        private AutoAssignActivity autoAssignActivity1;

        /// <summary>
        /// First root step, triggered by the btnSubmit action button. Its sixteen parameters all
        /// have type Unknown and an empty value, and their names match this class's string
        /// properties one for one.
        /// </summary>
        private ImportPageActivity importPageActivity1;

        /// <summary>
        /// Unboxes the stored object to Guid, while the string getters cast to string.
        /// </summary>
        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.WFInstanceIDProperty, value);
            }
        }

        /// <summary>
        /// Plain string wrapper over InitiatorProperty, with no validation on either side.
        /// </summary>
        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.InitiatorProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.InitiatorProperty, value);
            }
        }

        /// <summary>
        /// Returns the stored object cast to IDocument. The approve, reject and assign activities
        /// have their own Document property, each set to null when the tree is built.
        /// </summary>
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.DocumentProperty, value);
            }
        }

        public string ctrlProcurementsectionheadtbValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlProcurementsectionheadtbValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlProcurementsectionheadtbValueProperty, value);
            }
        }

        public string ctrlProcurementsectionheadtbText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlProcurementsectionheadtbTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlProcurementsectionheadtbTextProperty, value);
            }
        }

        public string ctrlPONUMValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlPONUMValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlPONUMValueProperty, value);
            }
        }

        public string ctrlPONUMText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlPONUMTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlPONUMTextProperty, value);
            }
        }

        public string wfDropDownList12996Value
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfDropDownList12996ValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfDropDownList12996ValueProperty, value);
            }
        }

        public string wfDropDownList12996Text
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfDropDownList12996TextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfDropDownList12996TextProperty, value);
            }
        }

        public string ctrlhiddenlistforcurrenyLCValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlhiddenlistforcurrenyLCValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlhiddenlistforcurrenyLCValueProperty, value);
            }
        }

        public string ctrlhiddenlistforcurrenyLCText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlhiddenlistforcurrenyLCTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlhiddenlistforcurrenyLCTextProperty, value);
            }
        }

        public string ctrlcurrency2Value
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlcurrency2ValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlcurrency2ValueProperty, value);
            }
        }

        public string ctrlcurrency2Text
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlcurrency2TextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlcurrency2TextProperty, value);
            }
        }

        public string ctrlcurrency1Value
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlcurrency1ValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlcurrency1ValueProperty, value);
            }
        }

        public string ctrlcurrency1Text
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlcurrency1TextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlcurrency1TextProperty, value);
            }
        }

        public string ctrlpValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlpValueProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlpValueProperty, value);
            }
        }

        public string ctrlpText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlpTextProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.ctrlpTextProperty, value);
            }
        }

        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.chkDeleteProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.chkDeleteProperty, value);
            }
        }

        public string wfTextBoxOnly12993
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12993Property)));
            }
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly12993Property, value);
            }
        }
        #endregion

        public MyWorkflow()
        {
            // Builds the activity tree with CanModifyActivities switched on and switches it off at
            // the end, so the tree cannot be changed after construction. The root runs
            // importPageActivity1, autoAssignActivity1 and listenActivity1 in that order, and sets
            // Category to Financial.
            InitializeComponent();
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind3 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.ComponentModel.ActivityBind activitybind4 = new System.Workflow.ComponentModel.ActivityBind();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter9 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter10 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter11 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter12 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter13 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter14 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter15 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter16 = new MIBERA.Workflow.Activities.Parameter();
            List<MIBERA.Workflow.Activities.Parameter> parameters1 = new List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.autoAssignActivity5 = new MIBERA.Workflow.Activities.AutoAssignActivity();
            this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity4 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity4 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity8 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
            this.autoAssignActivity2 = new MIBERA.Workflow.Activities.AutoAssignActivity();
            this.assignDocumentActivity1 = new MIBERA.Workflow.Activities.AssignDocumentActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.autoAssignActivity1 = new MIBERA.Workflow.Activities.AutoAssignActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // autoAssignActivity5
            // 
            activitybind1.Name = "assignDocumentActivity1";
            activitybind1.Path = "EmployeeName";
            this.autoAssignActivity5.ManagerUserName = null;
            this.autoAssignActivity5.Name = "autoAssignActivity5";
            this.autoAssignActivity5.SetBinding(MIBERA.Workflow.Activities.AutoAssignActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // rejectDocumentActivity4
            // 
            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
            // 
            // approveDocumentActivity4
            // 
            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity5
            // 
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Activities.Add(this.autoAssignActivity5);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // 
            // eventDrivenActivity8
            // 
            this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity8.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity8.Name = "eventDrivenActivity8";
            // 
            // eventDrivenActivity7
            // 
            this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Second Approver";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "second.approver@company.example";
            this.employeeActivity2.UserName = "SAPPROVER";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // listenActivity4
            // 
            this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
            this.listenActivity4.Name = "listenActivity4";
            // 
            // autoAssignActivity2
            // 
            activitybind3.Name = "assignDocumentActivity1";
            activitybind3.Path = "EmployeeName";
            this.autoAssignActivity2.ManagerUserName = null;
            this.autoAssignActivity2.Name = "autoAssignActivity2";
            this.autoAssignActivity2.SetBinding(MIBERA.Workflow.Activities.AutoAssignActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind3)));
            // 
            // assignDocumentActivity1
            // 
            this.assignDocumentActivity1.Document = null;
            this.assignDocumentActivity1.EmployeeName = null;
            this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
            this.assignDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.assignDocumentActivity1.Name = "assignDocumentActivity1";
            this.assignDocumentActivity1.sAttachments = null;
            this.assignDocumentActivity1.sComments = null;
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "First Approver";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "first.approver@company.example";
            this.employeeActivity1.UserName = "FAPPROVER";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity1);
            this.eventDrivenActivity1.Activities.Add(this.assignDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.autoAssignActivity2);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity4);
            this.eventDrivenActivity1.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity3);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // autoAssignActivity1
            // 
            activitybind4.Name = "MyWorkflow";
            activitybind4.Path = "ctrlProcurementsectionheadtbValue";
            this.autoAssignActivity1.ManagerUserName = null;
            this.autoAssignActivity1.Name = "autoAssignActivity1";
            this.autoAssignActivity1.SetBinding(MIBERA.Workflow.Activities.AutoAssignActivity.EmployeeUserNameProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind4)));
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "wfTextBoxOnly12993";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter1.Value = "";
            parameter2.Name = "chkDelete";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter2.Value = "";
            parameter3.Name = "ctrlpText";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter3.Value = "";
            parameter4.Name = "ctrlpValue";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter4.Value = "";
            parameter5.Name = "ctrlcurrency1Text";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter5.Value = "";
            parameter6.Name = "ctrlcurrency1Value";
            parameter6.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter6.Value = "";
            parameter7.Name = "ctrlcurrency2Text";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter7.Value = "";
            parameter8.Name = "ctrlcurrency2Value";
            parameter8.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter8.Value = "";
            parameter9.Name = "ctrlhiddenlistforcurrenyLCText";
            parameter9.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter9.Value = "";
            parameter10.Name = "ctrlhiddenlistforcurrenyLCValue";
            parameter10.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter10.Value = "";
            parameter11.Name = "wfDropDownList12996Text";
            parameter11.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter11.Value = "";
            parameter12.Name = "wfDropDownList12996Value";
            parameter12.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter12.Value = "";
            parameter13.Name = "ctrlPONUMText";
            parameter13.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter13.Value = "";
            parameter14.Name = "ctrlPONUMValue";
            parameter14.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter14.Value = "";
            parameter15.Name = "ctrlProcurementsectionheadtbText";
            parameter15.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter15.Value = "";
            parameter16.Name = "ctrlProcurementsectionheadtbValue";
            parameter16.Type = MIBERA.Workflow.Activities.ParameterType.Unknown;
            parameter16.Value = "";
            parameters1.Add(parameter1);
            parameters1.Add(parameter2);
            parameters1.Add(parameter3);
            parameters1.Add(parameter4);
            parameters1.Add(parameter5);
            parameters1.Add(parameter6);
            parameters1.Add(parameter7);
            parameters1.Add(parameter8);
            parameters1.Add(parameter9);
            parameters1.Add(parameter10);
            parameters1.Add(parameter11);
            parameters1.Add(parameter12);
            parameters1.Add(parameter13);
            parameters1.Add(parameter14);
            parameters1.Add(parameter15);
            parameters1.Add(parameter16);
            this.importPageActivity1.DynamicProperties = parameters1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\userforms\\AdvancPaymentForm.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.autoAssignActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Financial;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;

        }

        #endregion

    }
}
