/*
 * Defines a sequential document workflow for a purchase request page. The constructor builds the
 * whole activity tree in InitializeComponent. At run time the workflow imports the page's
 * submitted fields, runs an employee step, then waits for an approve or a reject. A reject runs an
 * initiator step and then terminates. An approval runs a second employee step and a second
 * approve-or-reject wait of the same shape; after the second approval, the "TYPE MATERIAL" rule
 * and then the "stock" rule choose an employee step or termination.
 */
namespace MIBERA
{
    using System.Workflow.Activities.Rules;
    using MIBERA.Workflow.Activities;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System;
    using MIBERA.Workflow.DocumentBase;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    
    
    /// <summary>
    /// Links the class to its workflow markup file by path, together with a fixed checksum string.
    /// </summary>
    [WorkflowMarkupSourceAttribute("C:\\inetpub\\wwwroot\\Workflow\\Runtime\\CurrentWorkflows\\CInetpubwwwrootWorkflowWebUserFormsCarbonateProjectp" +
        "urchaserequest.aspx.btnSubmit.xoml", "F79118B05816071089358E7FC15EFAAF")]
    public class MyWorkflow : SquentialWF
    {
        
        /// <summary>
        /// The five string properties registered from here down have the same names as the five
        /// parameters given to importPageActivity1, so a rename must change both places.
        /// </summary>
        public static DependencyProperty ctrlreqValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlreqValue", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty ctrlreqTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlreqText", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty wfRadioButtonList12479ValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfRadioButtonList12479Value", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty wfRadioButtonList12479TextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("wfRadioButtonList12479Text", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));
        
        /// <summary>
        /// WFInstanceID, Initiator and Document hold per-instance data as dependency properties on
        /// the workflow, and none of them is set within this class.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MyWorkflow));
        
        public static DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MyWorkflow));
        
        public static DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));
        
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity3;

        /// <summary>
        /// Reached only after two approvals, when "TYPE MATERIAL" is false and "stock" is true.
        /// </summary>
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;

        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity4;

        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity3;

        private System.Workflow.Activities.IfElseActivity ifElseActivity2;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;

        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;

        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;

        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;

        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;

        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;

        /// <summary>
        /// eventDrivenActivity3 and eventDrivenActivity4 are the two choices of listenActivity2;
        /// the first event to arrive wins, and the listen cancels the other choice.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;

        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;

        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;

        /// <summary>
        /// Example trace: approve, then approve again, with "TYPE MATERIAL" false and "stock"
        /// false, ends at terminateActivity3, so no further employee step runs.
        /// </summary>
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;

        private System.Workflow.Activities.ListenActivity listenActivity2;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;

        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;

        /// <summary>
        /// The outer wait; its reject branch ends the instance through terminateActivity1 before
        /// any second round.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity1;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;

        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        /// <summary>
        /// Each wrapper reads and writes through GetValue and SetValue, so the value lives in the
        /// workflow's dependency property store rather than in a field. A property that was never
        /// set returns null.
        /// </summary>
        public string ctrlreqValue
        {
            get
            {
                return ((string)(this.GetValue(ctrlreqValueProperty)));
            }
            set
            {
                this.SetValue(ctrlreqValueProperty, value);
            }
        }

        public string ctrlreqText
        {
            get
            {
                return ((string)(this.GetValue(ctrlreqTextProperty)));
            }
            set
            {
                this.SetValue(ctrlreqTextProperty, value);
            }
        }

        public string wfRadioButtonList12479Value
        {
            get
            {
                return ((string)(this.GetValue(wfRadioButtonList12479ValueProperty)));
            }
            set
            {
                this.SetValue(wfRadioButtonList12479ValueProperty, value);
            }
        }

        public string wfRadioButtonList12479Text
        {
            get
            {
                return ((string)(this.GetValue(wfRadioButtonList12479TextProperty)));
            }
            set
            {
                this.SetValue(wfRadioButtonList12479TextProperty, value);
            }
        }

        public string chkDelete
        {
            get
            {
                return ((string)(this.GetValue(chkDeleteProperty)));
            }
            set
            {
                this.SetValue(chkDeleteProperty, value);
            }
        }

        public Guid WFInstanceID
        {
            get
            {
                return ((Guid)(this.GetValue(WFInstanceIDProperty)));
            }
            set
            {
                this.SetValue(WFInstanceIDProperty, value);
            }
        }

        public string Initiator
        {
            get
            {
                return ((string)(this.GetValue(InitiatorProperty)));
            }
            set
            {
                this.SetValue(InitiatorProperty, value);
            }
        }

        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(this.GetValue(DocumentProperty)));
            }
            set
            {
                this.SetValue(DocumentProperty, value);
            }
        }

        public MyWorkflow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the tree with CanModifyActivities set to true, since a composite refuses
        /// Activities.Add otherwise, and sets it back to false at the end to lock the tree. The
        /// order in which children are added is the order in which they run. Each IfElseActivity
        /// tests its branches in the order added, so the condition-less branches 2 and 4 act as
        /// else branches and must stay last. Approve and reject events come through
        /// IDocumentService under the named events, and their Document is left null here.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> list1 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.ifElseBranchActivity4 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity3 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseActivity2 = new System.Workflow.Activities.IfElseActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "Sample Approver";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "sample.approver@company.example";
            this.employeeActivity4.UserName = "SAPPROVER";
            // 
            // ifElseBranchActivity4
            // 
            this.ifElseBranchActivity4.Activities.Add(this.terminateActivity3);
            this.ifElseBranchActivity4.Name = "ifElseBranchActivity4";
            // 
            // ifElseBranchActivity3
            // 
            this.ifElseBranchActivity3.Activities.Add(this.employeeActivity4);
            ruleconditionreference1.ConditionName = "stock";
            this.ifElseBranchActivity3.Condition = ruleconditionreference1;
            this.ifElseBranchActivity3.Name = "ifElseBranchActivity3";
            // 
            // ifElseActivity2
            // 
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity3);
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity4);
            this.ifElseActivity2.Name = "ifElseActivity2";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.EmployeeName = "Sample Approver";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "sample.approver@company.example";
            this.employeeActivity3.UserName = "SAPPROVER";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.ifElseActivity2);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity3);
            ruleconditionreference2.ConditionName = "TYPE MATERIAL";
            this.ifElseBranchActivity1.Condition = ruleconditionreference2;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Sample Approver";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "sample.approver@company.example";
            this.employeeActivity2.UserName = "SAPPROVER";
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
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.employeeActivity2);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity2);
            this.eventDrivenActivity1.Activities.Add(this.ifElseActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.EmployeeName = "Sample Approver";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "sample.approver@company.example";
            this.employeeActivity1.UserName = "SAPPROVER";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "chkDelete";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter1.Value = "";
            parameter2.Name = "wfRadioButtonList12479Text";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter2.Value = "";
            parameter3.Name = "wfRadioButtonList12479Value";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter3.Value = "";
            parameter4.Name = "ctrlreqText";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter4.Value = "";
            parameter5.Name = "ctrlreqValue";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.String;
            parameter5.Value = "";
            list1.Add(parameter1);
            list1.Add(parameter2);
            list1.Add(parameter3);
            list1.Add(parameter4);
            list1.Add(parameter5);
            this.importPageActivity1.DynamicProperties = list1;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\CarbonateProjectpurchaserequest.aspx" +
                "";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Expense;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
    }
}
