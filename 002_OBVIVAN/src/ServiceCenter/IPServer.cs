// 
// Proxy of the platform's IpServer web service (the public IP of the POS as the server sees it), in
// the form wsdl.exe generates. It has no settings entry: its callers set Url in code, and without one
// it uses IpServer.asmx beside the ServiceCenter service of the RalmeLin_POS_ServiceCenter1_ServiceCenter
// setting. IPCompletedEventHandler, the delegate of its async call, is in IP.Designer.cs.
// 

namespace OBVIVAN.ServiceCenter {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IPServerSoap", Namespace="http://tempuri.org/")]
    public partial class IPServer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback IPOperationCompleted;
        
        /// <remarks/>
        public IPServer() {
            this.Url = new System.Uri(new System.Uri(global::OBVIVAN.Properties.Settings.Default.RalmeLin_POS_ServiceCenter1_ServiceCenter), "IpServer.asmx").ToString();
        }
        
        /// <remarks/>
        public event IPCompletedEventHandler IPCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IP() {
            object[] results = this.Invoke("IP", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void IPAsync() {
            this.IPAsync(null);
        }
        
        /// <remarks/>
        public void IPAsync(object userState) {
            if ((this.IPOperationCompleted == null)) {
                this.IPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIPOperationCompleted);
            }
            this.InvokeAsync("IP", new object[0], this.IPOperationCompleted, userState);
        }
        
        private void OnIPOperationCompleted(object arg) {
            if ((this.IPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IPCompleted(this, new IPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
