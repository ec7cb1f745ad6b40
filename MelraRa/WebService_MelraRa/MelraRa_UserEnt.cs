namespace MelraRa.WebService_MelraRa {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="MelraRa.WebService")]
    public class MelraRa_UserEnt {
        
        private int idField;
        
        private string loginUserIDField;
        
        private string loginPasswordField;
        
        private int companyIDField;
        
        private string emailField;
        
        private object addDateField;
        
        private int loginTimesField;
        
        private object lastLoginDateField;
        
        private string lastLoginIPField;
        
        private object currentLoginDateField;
        
        private string currentLoginIPField;
        
        private string saltField;
        
        private string clientVersionField;
        
        private bool disabledField;
        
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
        public string LoginUserID {
            get {
                return this.loginUserIDField;
            }
            set {
                this.loginUserIDField = value;
            }
        }
        
        /// <remarks/>
        public string LoginPassword {
            get {
                return this.loginPasswordField;
            }
            set {
                this.loginPasswordField = value;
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
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public object AddDate {
            get {
                return this.addDateField;
            }
            set {
                this.addDateField = value;
            }
        }
        
        /// <remarks/>
        public int LoginTimes {
            get {
                return this.loginTimesField;
            }
            set {
                this.loginTimesField = value;
            }
        }
        
        /// <remarks/>
        public object LastLoginDate {
            get {
                return this.lastLoginDateField;
            }
            set {
                this.lastLoginDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastLoginIP {
            get {
                return this.lastLoginIPField;
            }
            set {
                this.lastLoginIPField = value;
            }
        }
        
        /// <remarks/>
        public object CurrentLoginDate {
            get {
                return this.currentLoginDateField;
            }
            set {
                this.currentLoginDateField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentLoginIP {
            get {
                return this.currentLoginIPField;
            }
            set {
                this.currentLoginIPField = value;
            }
        }
        
        /// <remarks/>
        public string Salt {
            get {
                return this.saltField;
            }
            set {
                this.saltField = value;
            }
        }
        
        /// <remarks/>
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        /// <remarks/>
        public bool Disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }
    }
}
