namespace MelraRa.WebService_MelraRa {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebServiceSoap", Namespace="MelraRa.WebService")]
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SecuritySoapHeader securitySoapHeaderValueField;
        
        /// <remarks/>
        public WebService() {
            this.Url = global::MelraRa.Properties.Settings.Default.MelraRa_WebService_MelraRa_WebService;
        }
        
        public SecuritySoapHeader SecuritySoapHeaderValue {
            get {
                return this.securitySoapHeaderValueField;
            }
            set {
                this.securitySoapHeaderValueField = value;
            }
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetEntByCardID", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserListEnt GetEntByCardID(string CardID) {
            object[] results = this.Invoke("GetEntByCardID", new object[] {
                        CardID});
            return ((UserListEnt)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/UserList_UpdateRecord", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserList_UpdateRecord(UserListEnt Ent) {
            object[] results = this.Invoke("UserList_UpdateRecord", new object[] {
                        Ent});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/IsExistsCardID", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsCardID(string CardID) {
            object[] results = this.Invoke("IsExistsCardID", new object[] {
                        CardID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/CardDefault", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CardDefault(string CardID, string BuildUKeyCode, bool S50) {
            object[] results = this.Invoke("CardDefault", new object[] {
                        CardID, BuildUKeyCode, S50});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/UpdateSponsorID", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSponsorID(string CardID, int SponsorID) {
            object[] results = this.Invoke("UpdateSponsorID", new object[] {
                        CardID, SponsorID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/UKey_AddRecord", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UKey_AddRecord(string LoginUserID) {
            object[] results = this.Invoke("UKey_AddRecord", new object[] {
                        LoginUserID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetSponsorList", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSponsorList() {
            object[] results = this.Invoke("GetSponsorList", new object[] {
                        });
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetEntByUKeyCode", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UKey_ListEnt GetEntByUKeyCode(string UKeyCode) {
            object[] results = this.Invoke("GetEntByUKeyCode", new object[] {
                        UKeyCode});
            return ((UKey_ListEnt)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/UKeyManagerLogin", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UKeyManagerLogin(string LoginUserID, string LoginPassword, ref string ErrorMessage) {
            object[] results = this.Invoke("UKeyManagerLogin", new object[] {
                        LoginUserID, LoginPassword, ErrorMessage});
            ErrorMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetAdminUserEntByLoginUserID", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Admin_UserEnt GetAdminUserEntByLoginUserID(string LoginUserID) {
            object[] results = this.Invoke("GetAdminUserEntByLoginUserID", new object[] {
                        LoginUserID});
            return ((Admin_UserEnt)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/UpdateAllowBuildUKeyCount", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAllowBuildUKeyCount(string LoginUserID, int AllowBuildUKeyCount) {
            this.Invoke("UpdateAllowBuildUKeyCount", new object[] {
                        LoginUserID, AllowBuildUKeyCount});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/Card_CollectListAddRecord2", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Card_CollectListAddRecord2(string UKeyCode, string MachineCode, string BrushCardID, System.DateTime BrushDate, string ClassName, string FlagContent, int Flag) {
            object[] results = this.Invoke("Card_CollectListAddRecord2", new object[] {
                        UKeyCode, MachineCode, BrushCardID, BrushDate, ClassName, FlagContent, Flag});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/CardListToWeb", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CardListToWeb(string LoginUserID, string CollectCardID, string MachineCode, string BrushCardID, System.DateTime BrushDate, string ClassName, string FlagContent, int Flag, int ExpoID) {
            object[] results = this.Invoke("CardListToWeb", new object[] {
                        LoginUserID, CollectCardID, MachineCode, BrushCardID, BrushDate, ClassName, FlagContent, Flag, ExpoID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetMelraRaUserEnt", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MelraRa_UserEnt GetMelraRaUserEnt(string LoginUserID, string LoginPassword) {
            object[] results = this.Invoke("GetMelraRaUserEnt", new object[] {
                        LoginUserID, LoginPassword});
            return ((MelraRa_UserEnt)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetExpoListDS", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetExpoListDS() {
            object[] results = this.Invoke("GetExpoListDS", new object[] {
                        });
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetLanvibexExpoID", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLanvibexExpoID(int ExpoID) {
            object[] results = this.Invoke("GetLanvibexExpoID", new object[] {
                        ExpoID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetBuildCardCounts", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBuildCardCounts(int MelraRaUserID) {
            object[] results = this.Invoke("GetBuildCardCounts", new object[] {
                        MelraRaUserID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetSystemBuildCardCounts", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSystemBuildCardCounts() {
            object[] results = this.Invoke("GetSystemBuildCardCounts", new object[] {
                        });
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetBuildCardDT", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetBuildCardDT(int MelraRaUserID) {
            object[] results = this.Invoke("GetBuildCardDT", new object[] {
                        MelraRaUserID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuritySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("MelraRa.WebService/GetVersion", RequestNamespace="MelraRa.WebService", ResponseNamespace="MelraRa.WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[] {
                        });
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="MelraRa.WebService")]
    [System.Xml.Serialization.XmlRootAttribute("SecuritySoapHeader", Namespace="MelraRa.WebService", IsNullable=false)]
    public class SecuritySoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string invokeUserNameField;
        
        private string invokeUserPwdField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string InvokeUserName {
            get {
                return this.invokeUserNameField;
            }
            set {
                this.invokeUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string InvokeUserPwd {
            get {
                return this.invokeUserPwdField;
            }
            set {
                this.invokeUserPwdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetSponsorListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSponsorListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetEntByCardIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEntByCardIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UserListEnt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserListEnt)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetEntByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEntByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UserListEnt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserListEnt)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetEntByUKeyCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEntByUKeyCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UKey_ListEnt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UKey_ListEnt)(this.results[0]));
            }
        }
    }
}
