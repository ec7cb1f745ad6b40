namespace MelraRa.WebService_MelraRa {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="MelraRa.WebService")]
    public class BatchInput_UserListEnt {
        
        private int idField;
        
        private string cardIDField;
        
        private int companyIDField;
        
        private int personTypeField;

        private string userNameField;

        private bool sexField;
        
        private string jobField;

        private string areaCodeField;

        private int companyTypeField;

        private string companyNameField;
        
        private string addressField;
        
        private string postCodeField;
        
        private string telField;
        
        private string faxField;
        
        private string emailField;
        
        private string urlField;
        
        private string qqField;
        
        private int iM1TypeField;
        
        private string iM1Field;
        
        private int iM2TypeField;
        
        private string iM2Field;
        
        private string mobileTelField;
        
        private string companyProfileField;
        
        private string memoField;
        
        private string expoNameField;
        
        private bool visitorTypeField;
        
        private string exhibitionSiteNoField;
        
        private string visitorPurposeField;
        
        private int exhibitorTypeField;
        
        private string buyInfoField;
        
        private string salesInfoField;
        
        private string cooperationInfoField;
        
        private bool isSendToServerField;
        
        private bool isWriteCardField;
        
        private int addUserIDField;
        
        private object addDateField;
        
        private string cardImageFileField;
        
        private object updateTimeField;
        
        private object checkLockDateField;
        
        private int checkLockUserIDField;
        
        private bool isCheckField;
        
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
        public string CardID {
            get {
                return this.cardIDField;
            }
            set {
                this.cardIDField = value;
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
        public int PersonType {
            get {
                return this.personTypeField;
            }
            set {
                this.personTypeField = value;
            }
        }

        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }

        /// <remarks/>
        public bool Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        /// <remarks/>
        public string Job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }

        /// <remarks/>
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }

        /// <remarks/>
        public int CompanyType {
            get {
                return this.companyTypeField;
            }
            set {
                this.companyTypeField = value;
            }
        }

        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public string QQ {
            get {
                return this.qqField;
            }
            set {
                this.qqField = value;
            }
        }
        
        /// <remarks/>
        public int IM1Type {
            get {
                return this.iM1TypeField;
            }
            set {
                this.iM1TypeField = value;
            }
        }
        
        /// <remarks/>
        public string IM1 {
            get {
                return this.iM1Field;
            }
            set {
                this.iM1Field = value;
            }
        }
        
        /// <remarks/>
        public int IM2Type {
            get {
                return this.iM2TypeField;
            }
            set {
                this.iM2TypeField = value;
            }
        }
        
        /// <remarks/>
        public string IM2 {
            get {
                return this.iM2Field;
            }
            set {
                this.iM2Field = value;
            }
        }
        
        /// <remarks/>
        public string MobileTel {
            get {
                return this.mobileTelField;
            }
            set {
                this.mobileTelField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyProfile {
            get {
                return this.companyProfileField;
            }
            set {
                this.companyProfileField = value;
            }
        }
        
        /// <remarks/>
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        /// <remarks/>
        public string ExpoName {
            get {
                return this.expoNameField;
            }
            set {
                this.expoNameField = value;
            }
        }
        
        /// <remarks/>
        public bool VisitorType {
            get {
                return this.visitorTypeField;
            }
            set {
                this.visitorTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ExhibitionSiteNo {
            get {
                return this.exhibitionSiteNoField;
            }
            set {
                this.exhibitionSiteNoField = value;
            }
        }
        
        /// <remarks/>
        public string VisitorPurpose {
            get {
                return this.visitorPurposeField;
            }
            set {
                this.visitorPurposeField = value;
            }
        }
        
        /// <remarks/>
        public int ExhibitorType {
            get {
                return this.exhibitorTypeField;
            }
            set {
                this.exhibitorTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BuyInfo {
            get {
                return this.buyInfoField;
            }
            set {
                this.buyInfoField = value;
            }
        }
        
        /// <remarks/>
        public string SalesInfo {
            get {
                return this.salesInfoField;
            }
            set {
                this.salesInfoField = value;
            }
        }
        
        /// <remarks/>
        public string CooperationInfo {
            get {
                return this.cooperationInfoField;
            }
            set {
                this.cooperationInfoField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSendToServer {
            get {
                return this.isSendToServerField;
            }
            set {
                this.isSendToServerField = value;
            }
        }
        
        /// <remarks/>
        public bool IsWriteCard {
            get {
                return this.isWriteCardField;
            }
            set {
                this.isWriteCardField = value;
            }
        }
        
        /// <remarks/>
        public int AddUserID {
            get {
                return this.addUserIDField;
            }
            set {
                this.addUserIDField = value;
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
        public string CardImageFile {
            get {
                return this.cardImageFileField;
            }
            set {
                this.cardImageFileField = value;
            }
        }
        
        /// <remarks/>
        public object UpdateTime {
            get {
                return this.updateTimeField;
            }
            set {
                this.updateTimeField = value;
            }
        }
        
        /// <remarks/>
        public object CheckLockDate {
            get {
                return this.checkLockDateField;
            }
            set {
                this.checkLockDateField = value;
            }
        }
        
        /// <remarks/>
        public int CheckLockUserID {
            get {
                return this.checkLockUserIDField;
            }
            set {
                this.checkLockUserIDField = value;
            }
        }
        
        /// <remarks/>
        public bool IsCheck {
            get {
                return this.isCheckField;
            }
            set {
                this.isCheckField = value;
            }
        }
    }
}
