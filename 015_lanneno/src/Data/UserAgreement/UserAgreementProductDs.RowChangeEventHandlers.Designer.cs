namespace lanneno.Data.UserAgreement {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class UserAgreementProductDs : global::System.Data.DataSet {
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class tblUserAgreementProvisionStepPercentageTemplatesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            ///Gets the action that caused the event (Change, Add, Delete, Rollback, or Commit).
            ///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblUserAgreementLevelTypeRowChangeEventHandler(object sender, tblUserAgreementLevelTypeRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblUserAgreementLevelTypeStepTypeAllocationRowChangeEventHandler(object sender, tblUserAgreementLevelTypeStepTypeAllocationRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblUserAgreementProductRowChangeEventHandler(object sender, tblUserAgreementProductRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblUserAgreementProvisionStepPercentageRowChangeEventHandler(object sender, tblUserAgreementProvisionStepPercentageRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblUserAgreementProvisionStepPercentageTemplatesRowChangeEventHandler(object sender, tblUserAgreementProvisionStepPercentageTemplatesRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblUserAgreementProvisionStepTypeRowChangeEventHandler(object sender, tblUserAgreementProvisionStepTypeRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblUserAgreementReferenceTypeRowChangeEventHandler(object sender, tblUserAgreementReferenceTypeRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void tblProvisionTypeRowChangeEventHandler(object sender, tblProvisionTypeRowChangeEvent e);
    }
}
