namespace MelraRa.WebService_MelraRa {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="MelraRa.WebService")]
    public class HR_PostResumeListEnt {
        
        private int idField;
        
        private string companyLocalmationIDField;
        
        private string personLocalmationIDField;
        
        private object postDateField;
        
        private int jobWantIDField;
        
        private bool newFlagField;
        
        private int favIDField;
        
        private int jobFairIDField;
        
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
        public string CompanyLocalmationID {
            get {
                return this.companyLocalmationIDField;
            }
            set {
                this.companyLocalmationIDField = value;
            }
        }
        
        /// <remarks/>
        public string PersonLocalmationID {
            get {
                return this.personLocalmationIDField;
            }
            set {
                this.personLocalmationIDField = value;
            }
        }
        
        /// <remarks/>
        public object PostDate {
            get {
                return this.postDateField;
            }
            set {
                this.postDateField = value;
            }
        }
        
        /// <remarks/>
        public int JobWantID {
            get {
                return this.jobWantIDField;
            }
            set {
                this.jobWantIDField = value;
            }
        }
        
        /// <remarks/>
        public bool NewFlag {
            get {
                return this.newFlagField;
            }
            set {
                this.newFlagField = value;
            }
        }
        
        /// <remarks/>
        public int FavID {
            get {
                return this.favIDField;
            }
            set {
                this.favIDField = value;
            }
        }
        
        /// <remarks/>
        public int JobFairID {
            get {
                return this.jobFairIDField;
            }
            set {
                this.jobFairIDField = value;
            }
        }
    }
}
