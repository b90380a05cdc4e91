// 
// Proxy of the school web ordering platform's ServiceCenter web service, in the form wsdl.exe
// generates (synchronous methods, as the program calls them). The default Url is the
// RalmeLin_POS_ServiceCenter1_ServiceCenter setting; CWEBInterface sets CPOSConfig.UrlMMWebServices.
// 
namespace OBVIVAN.ServiceCenter {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceCenterSoap", Namespace="http://tempuri.org/")]
    public partial class ServiceCenter : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ServiceCenter() {
            this.Url = global::OBVIVAN.Properties.Settings.Default.RalmeLin_POS_ServiceCenter1_ServiceCenter;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult Login(string userId, string password) {
            object[] results = this.Invoke("Login", new object[] {
                        userId,
                        password});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Logout", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult Logout(string authenticationKey) {
            object[] results = this.Invoke("Logout", new object[] {
                        authenticationKey});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddLogs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult AddLogs(string authenticationKey, int schoolId, string logType, string logMessage) {
            object[] results = this.Invoke("AddLogs", new object[] {
                        authenticationKey,
                        schoolId,
                        logType,
                        logMessage});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetConfigInformation(string authenticationKey) {
            object[] results = this.Invoke("GetConfigInformation", new object[] {
                        authenticationKey});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateConfigInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateConfigInformation(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateConfigInformation", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNutritionalItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetNutritionalItem(string authenticationKey) {
            object[] results = this.Invoke("GetNutritionalItem", new object[] {
                        authenticationKey});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateNutritionalItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateNutritionalItem(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateNutritionalItem", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSchoolInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetSchoolInformation(string authenticationKey, int[] schoolIds) {
            object[] results = this.Invoke("GetSchoolInformation", new object[] {
                        authenticationKey,
                        schoolIds});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditSchool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult EditSchool(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("EditSchool", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStudentSchoolTransfer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetStudentSchoolTransfer(string authenticationKey, int schoolId) {
            object[] results = this.Invoke("GetStudentSchoolTransfer", new object[] {
                        authenticationKey,
                        schoolId});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConfirmRecStudentSchoolTransfer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult ConfirmRecStudentSchoolTransfer(string authenticationKey, int studentSchoolTransferId) {
            object[] results = this.Invoke("ConfirmRecStudentSchoolTransfer", new object[] {
                        authenticationKey,
                        studentSchoolTransferId});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VolunteerRosterUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult VolunteerRosterUpdate(string authenticationKey, int schoolId, string xmlData) {
            object[] results = this.Invoke("VolunteerRosterUpdate", new object[] {
                        authenticationKey,
                        schoolId,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSchoolMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateSchoolMenu(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateSchoolMenu", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMealPeriod", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateMealPeriod(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateMealPeriod", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSchoolCalendar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateSchoolCalendar(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateSchoolCalendar", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStudentInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetStudentInformation(string authenticationKey, int schoolId, int maxStudents) {
            object[] results = this.Invoke("GetStudentInformation", new object[] {
                        authenticationKey,
                        schoolId,
                        maxStudents});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConfirmReceivedStudent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult ConfirmReceivedStudent(string authenticationKey, string studentCode, string schoolId) {
            object[] results = this.Invoke("ConfirmReceivedStudent", new object[] {
                        authenticationKey,
                        studentCode,
                        schoolId});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetOrders(string authenticationKey, int schoolId, System.DateTime fromDate) {
            object[] results = this.Invoke("GetOrders", new object[] {
                        authenticationKey,
                        schoolId,
                        fromDate});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConfirmReceivedOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult ConfirmReceivedOrder(string authenticationKey, string orderCode) {
            object[] results = this.Invoke("ConfirmReceivedOrder", new object[] {
                        authenticationKey,
                        orderCode});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateOrders(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateOrders", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTransaction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateTransaction(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateTransaction", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConfirmServedOrderWithDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult ConfirmServedOrderWithDate(string authenticationKey, string orderCode, System.DateTime servedDate, int transactionId) {
            object[] results = this.Invoke("ConfirmServedOrderWithDate", new object[] {
                        authenticationKey,
                        orderCode,
                        servedDate,
                        transactionId});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStudentAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetStudentAccount(string authenticationKey, string studentCodes) {
            object[] results = this.Invoke("GetStudentAccount", new object[] {
                        authenticationKey,
                        studentCodes});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateStudentByPOS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult UpdateStudentByPOS(string authenticationKey, string xmlData) {
            object[] results = this.Invoke("UpdateStudentByPOS", new object[] {
                        authenticationKey,
                        xmlData});
            return ((ReturnResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLogs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnResult GetLogs(string authenticationKey, int schoolId, System.DateTime fromDate, System.DateTime toDate) {
            object[] results = this.Invoke("GetLogs", new object[] {
                        authenticationKey,
                        schoolId,
                        fromDate,
                        toDate});
            return ((ReturnResult)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReturnResult {
        
        private ErrorInfo errorInformationField;
        
        private string plainStringField;
        
        private string serialzeStringField;
        
        /// <remarks/>
        public ErrorInfo ErrorInformation {
            get {
                return this.errorInformationField;
            }
            set {
                this.errorInformationField = value;
            }
        }
        
        /// <remarks/>
        public string PlainString {
            get {
                return this.plainStringField;
            }
            set {
                this.plainStringField = value;
            }
        }
        
        /// <remarks/>
        public string SerialzeString {
            get {
                return this.serialzeStringField;
            }
            set {
                this.serialzeStringField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ErrorInfo {
        
        private string messageField;
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
