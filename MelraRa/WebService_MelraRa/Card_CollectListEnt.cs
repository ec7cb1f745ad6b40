namespace MelraRa.WebService_MelraRa {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="MelraRa.WebService")]
    public class Card_CollectListEnt {
        
        private int idField;
        
        private int melraRaUserIDField;
        
        private string uKeyCodeField;
        
        private string machineCodeField;
        
        private string collectCardIDField;
        
        private string brushCardIDField;
        
        private object brushDateField;
        
        private string classNameField;
        
        private object classNameDateField;
        
        private string flagContentField;
        
        private int flagField;
        
        private int expoIDField;
        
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
        public int MelraRaUserID {
            get {
                return this.melraRaUserIDField;
            }
            set {
                this.melraRaUserIDField = value;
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
        public string MachineCode {
            get {
                return this.machineCodeField;
            }
            set {
                this.machineCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CollectCardID {
            get {
                return this.collectCardIDField;
            }
            set {
                this.collectCardIDField = value;
            }
        }
        
        /// <remarks/>
        public string BrushCardID {
            get {
                return this.brushCardIDField;
            }
            set {
                this.brushCardIDField = value;
            }
        }
        
        /// <remarks/>
        public object BrushDate {
            get {
                return this.brushDateField;
            }
            set {
                this.brushDateField = value;
            }
        }
        
        /// <remarks/>
        public string ClassName {
            get {
                return this.classNameField;
            }
            set {
                this.classNameField = value;
            }
        }
        
        /// <remarks/>
        public object ClassNameDate {
            get {
                return this.classNameDateField;
            }
            set {
                this.classNameDateField = value;
            }
        }
        
        /// <remarks/>
        public string FlagContent {
            get {
                return this.flagContentField;
            }
            set {
                this.flagContentField = value;
            }
        }
        
        /// <remarks/>
        public int Flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
            }
        }
        
        /// <remarks/>
        public int ExpoID {
            get {
                return this.expoIDField;
            }
            set {
                this.expoIDField = value;
            }
        }
    }
}
