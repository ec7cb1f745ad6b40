namespace MelraRa.WebService_MelraRa {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="MelraRa.WebService")]
    public class UKey_ListEnt {
        
        private int idField;
        
        private string uKeyCodeField;
        
        private string buildNameField;
        
        private object buildDateField;
        
        private int companyIDField;
        
        private string cardIDField;
        
        private int allowDefaultCardCountField;
        
        private int allowBuildCardCountField;
        
        private object salesDateField;
        
        private bool isSalesField;
        
        private bool iSLendField;
        
        private object lendDateField;
        
        /// <remarks/>
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string UKeyCode {
            get {
                return this.uKeyCodeField;
            }
            set {
                this.uKeyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BuildName {
            get {
                return this.buildNameField;
            }
            set {
                this.buildNameField = value;
            }
        }
        
        /// <remarks/>
        public object BuildDate {
            get {
                return this.buildDateField;
            }
            set {
                this.buildDateField = value;
            }
        }
        
        /// <remarks/>
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        public string CardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
            }
        }
        
        /// <remarks/>
        public int AllowDefaultCardCount {
            get {
                return this.allowDefaultCardCountField;
            }
            set {
                this.allowDefaultCardCountField = value;
            }
        }
        
        /// <remarks/>
        public int AllowBuildCardCount {
            get {
                return this.allowBuildCardCountField;
            }
            set {
                this.allowBuildCardCountField = value;
            }
        }
        
        /// <remarks/>
        public object SalesDate {
            get {
                return this.salesDateField;
            }
            set {
                this.salesDateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSales {
            get {
                return this.isSalesField;
            }
            set {
                this.isSalesField = value;
            }
        }
        
        /// <remarks/>
        public bool ISLend {
            get {
                return this.iSLendField;
            }
            set {
                this.iSLendField = value;
            }
        }
        
        /// <remarks/>
        public object LendDate {
            get {
                return this.lendDateField;
            }
            set {
                this.lendDateField = value;
            }
        }
    }
}
