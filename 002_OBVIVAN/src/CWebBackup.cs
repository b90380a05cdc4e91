// 
// Proxy of the backup and update file services (POSBackup/Service1.asmx and
// POSUpdates/POSUpdateService.asmx share this contract), in the form wsdl.exe generates. The default
// Url is the RalmeLin_POS_com_ralmelin_stage3_Service1 setting; CFileTransfer sets
// CPOSConfig.UrlMMdbBackup or CPOSConfig.UrlPOSUpdate.
// 

namespace OBVIVAN {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class CWebBackup : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CWebBackup() {
            this.Url = global::OBVIVAN.Properties.Settings.Default.RalmeLin_POS_com_ralmelin_stage3_Service1;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDocumentList() {
            object[] results = this.Invoke("GetDocumentList", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDocument(string DocumentName) {
            object[] results = this.Invoke("GetDocument", new object[] {
                        DocumentName});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveDocumentInChunks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDocumentInChunks([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer, string FileName, long Offset) {
            object[] results = this.Invoke("SaveDocumentInChunks", new object[] {
                        buffer,
                        FileName,
                        Offset});
            return ((bool)(results[0]));
        }
    }
}
