namespace JaldeRex.PostBoxServiceSvc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.LoginType login;
        
        public LoginRequest() {
        }
        
        public LoginRequest(JaldeRex.PostBoxServiceSvc.LoginType login) {
            this.login = login;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType LoginResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sessionID;
        
        public LoginResponse() {
        }
        
        public LoginResponse(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType LoginResult, string sessionID) {
            this.LoginResult = LoginResult;
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class receiveDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] paramList;
        
        public receiveDocumentRequest() {
        }
        
        public receiveDocumentRequest(string sessionID, string[] paramList) {
            this.sessionID = sessionID;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class receiveDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool receiveDocumentResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.DocumentType document;
        
        public receiveDocumentResponse() {
        }
        
        public receiveDocumentResponse(bool receiveDocumentResult, JaldeRex.PostBoxServiceSvc.DocumentType document) {
            this.receiveDocumentResult = receiveDocumentResult;
            this.document = document;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveInvoice", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class receiveInvoiceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] paramList;
        
        public receiveInvoiceRequest() {
        }
        
        public receiveInvoiceRequest(string sessionID, string[] paramList) {
            this.sessionID = sessionID;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveInvoiceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class receiveInvoiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool receiveInvoiceResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.DocumentType invoice;
        
        public receiveInvoiceResponse() {
        }
        
        public receiveInvoiceResponse(bool receiveInvoiceResult, JaldeRex.PostBoxServiceSvc.DocumentType invoice) {
            this.receiveInvoiceResult = receiveInvoiceResult;
            this.invoice = invoice;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveApplicationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class receiveApplicationResponseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] paramList;
        
        public receiveApplicationResponseRequest() {
        }
        
        public receiveApplicationResponseRequest(string sessionID, string[] paramList) {
            this.sessionID = sessionID;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="receiveApplicationResponseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class receiveApplicationResponseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool receiveApplicationResponseResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.DocumentType appResp;
        
        public receiveApplicationResponseResponse() {
        }
        
        public receiveApplicationResponseResponse(bool receiveApplicationResponseResult, JaldeRex.PostBoxServiceSvc.DocumentType appResp) {
            this.receiveApplicationResponseResult = receiveApplicationResponseResult;
            this.appResp = appResp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApplicationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getApplicationResponseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        public getApplicationResponseRequest() {
        }
        
        public getApplicationResponseRequest(string sessionID, string uuid) {
            this.sessionID = sessionID;
            this.uuid = uuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApplicationResponseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getApplicationResponseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getApplicationResponseResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.DocumentType appResp;
        
        public getApplicationResponseResponse() {
        }
        
        public getApplicationResponseResponse(bool getApplicationResponseResult, JaldeRex.PostBoxServiceSvc.DocumentType appResp) {
            this.getApplicationResponseResult = getApplicationResponseResult;
            this.appResp = appResp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInvoiceStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getInvoiceStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        public getInvoiceStatusRequest() {
        }
        
        public getInvoiceStatusRequest(string sessionID, string uuid) {
            this.sessionID = sessionID;
            this.uuid = uuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInvoiceStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getInvoiceStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getInvoiceStatusResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.InvoiceStatus status;
        
        public getInvoiceStatusResponse() {
        }
        
        public getInvoiceStatusResponse(bool getInvoiceStatusResult, JaldeRex.PostBoxServiceSvc.InvoiceStatus status) {
            this.getInvoiceStatusResult = getInvoiceStatusResult;
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAppRespStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAppRespStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        public getAppRespStatusRequest() {
        }
        
        public getAppRespStatusRequest(string sessionID, string uuid) {
            this.sessionID = sessionID;
            this.uuid = uuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAppRespStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getAppRespStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getAppRespStatusResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.InvoiceStatus status;
        
        public getAppRespStatusResponse() {
        }
        
        public getAppRespStatusResponse(bool getAppRespStatusResult, JaldeRex.PostBoxServiceSvc.InvoiceStatus status) {
            this.getAppRespStatusResult = getAppRespStatusResult;
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApprovalFlowList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getApprovalFlowListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        public getApprovalFlowListRequest() {
        }
        
        public getApprovalFlowListRequest(string sessionID) {
            this.sessionID = sessionID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApprovalFlowListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getApprovalFlowListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getApprovalFlowListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] flowList;
        
        public getApprovalFlowListResponse() {
        }
        
        public getApprovalFlowListResponse(bool getApprovalFlowListResult, string[] flowList) {
            this.getApprovalFlowListResult = getApprovalFlowListResult;
            this.flowList = flowList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApprovalFlowRes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getApprovalFlowResRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string invoiceUuid;
        
        public getApprovalFlowResRequest() {
        }
        
        public getApprovalFlowResRequest(string sessionID, string invoiceUuid) {
            this.sessionID = sessionID;
            this.invoiceUuid = invoiceUuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getApprovalFlowResResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getApprovalFlowResResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getApprovalFlowResResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int flowStatus;
        
        public getApprovalFlowResResponse() {
        }
        
        public getApprovalFlowResResponse(bool getApprovalFlowResResult, int flowStatus) {
            this.getApprovalFlowResResult = getApprovalFlowResResult;
            this.flowStatus = flowStatus;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getDocumentStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public JaldeRex.PostBoxServiceSvc.GetDocumentType docType;
        
        public getDocumentStatusRequest() {
        }
        
        public getDocumentStatusRequest(string sessionID, string uuid, JaldeRex.PostBoxServiceSvc.GetDocumentType docType) {
            this.sessionID = sessionID;
            this.uuid = uuid;
            this.docType = docType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getDocumentStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getDocumentStatusResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int status;
        
        public getDocumentStatusResponse() {
        }
        
        public getDocumentStatusResponse(bool getDocumentStatusResult, int status) {
            this.getDocumentStatusResult = getDocumentStatusResult;
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentStatusEx", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getDocumentStatusExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public JaldeRex.PostBoxServiceSvc.GetDocumentType docType;
        
        public getDocumentStatusExRequest() {
        }
        
        public getDocumentStatusExRequest(string sessionID, string uuid, JaldeRex.PostBoxServiceSvc.GetDocumentType docType) {
            this.sessionID = sessionID;
            this.uuid = uuid;
            this.docType = docType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDocumentStatusExResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getDocumentStatusExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getDocumentStatusExResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int statusCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string statusDesc;
        
        public getDocumentStatusExResponse() {
        }
        
        public getDocumentStatusExResponse(bool getDocumentStatusExResult, int statusCode, string statusDesc) {
            this.getDocumentStatusExResult = getDocumentStatusExResult;
            this.statusCode = statusCode;
            this.statusDesc = statusDesc;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEArchiveXslt", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEArchiveXsltRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xsltUuid;
        
        public getEArchiveXsltRequest() {
        }
        
        public getEArchiveXsltRequest(string sessionID, string xsltUuid) {
            this.sessionID = sessionID;
            this.xsltUuid = xsltUuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEArchiveXsltResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEArchiveXsltResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getEArchiveXsltResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.DocumentType xslt;
        
        public getEArchiveXsltResponse() {
        }
        
        public getEArchiveXsltResponse(bool getEArchiveXsltResult, JaldeRex.PostBoxServiceSvc.DocumentType xslt) {
            this.getEArchiveXsltResult = getEArchiveXsltResult;
            this.xslt = xslt;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInvoiceResponseData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getInvoiceResponseDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        public getInvoiceResponseDataRequest() {
        }
        
        public getInvoiceResponseDataRequest(string sessionID, string uuid) {
            this.sessionID = sessionID;
            this.uuid = uuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getInvoiceResponseDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getInvoiceResponseDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getInvoiceResponseDataResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.DocumentType responseData;
        
        public getInvoiceResponseDataResponse() {
        }
        
        public getInvoiceResponseDataResponse(bool getInvoiceResponseDataResult, JaldeRex.PostBoxServiceSvc.DocumentType responseData) {
            this.getInvoiceResponseDataResult = getInvoiceResponseDataResult;
            this.responseData = responseData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEArchiveInvoicePdfData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEArchiveInvoicePdfDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        public getEArchiveInvoicePdfDataRequest() {
        }
        
        public getEArchiveInvoicePdfDataRequest(string sessionID, string uuid) {
            this.sessionID = sessionID;
            this.uuid = uuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getEArchiveInvoicePdfDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getEArchiveInvoicePdfDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool getEArchiveInvoicePdfDataResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public byte[] pdfData;
        
        public getEArchiveInvoicePdfDataResponse() {
        }
        
        public getEArchiveInvoicePdfDataResponse(bool getEArchiveInvoicePdfDataResult, byte[] pdfData) {
            this.getEArchiveInvoicePdfDataResult = getEArchiveInvoicePdfDataResult;
            this.pdfData = pdfData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SendDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.DocumentType document;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string[] paramList;
        
        public SendDocumentRequest() {
        }
        
        public SendDocumentRequest(string sessionID, JaldeRex.PostBoxServiceSvc.DocumentType document, string[] paramList) {
            this.sessionID = sessionID;
            this.document = document;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SendDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType SendDocumentResult;
        
        public SendDocumentResponse() {
        }
        
        public SendDocumentResponse(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType SendDocumentResult) {
            this.SendDocumentResult = SendDocumentResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] paramList;
        
        public GetDocumentRequest() {
        }
        
        public GetDocumentRequest(string sessionID, string[] paramList) {
            this.sessionID = sessionID;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetDocumentResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public JaldeRex.PostBoxServiceSvc.DocumentType document;
        
        public GetDocumentResponse() {
        }
        
        public GetDocumentResponse(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetDocumentResult, string uuid, JaldeRex.PostBoxServiceSvc.DocumentType document) {
            this.GetDocumentResult = GetDocumentResult;
            this.uuid = uuid;
            this.document = document;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentStatusRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string[] paramList;
        
        public GetDocumentStatusRequest1() {
        }
        
        public GetDocumentStatusRequest1(string sessionID, string uuid, string[] paramList) {
            this.sessionID = sessionID;
            this.uuid = uuid;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentStatusResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetDocumentStatusResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int statusCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string statusDesc;
        
        public GetDocumentStatusResponse1() {
        }
        
        public GetDocumentStatusResponse1(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetDocumentStatusResult, int statusCode, string statusDesc) {
            this.GetDocumentStatusResult = GetDocumentStatusResult;
            this.statusCode = statusCode;
            this.statusDesc = statusDesc;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string[] paramList;
        
        public GetDocumentDataRequest() {
        }
        
        public GetDocumentDataRequest(string sessionID, string uuid, string[] paramList) {
            this.sessionID = sessionID;
            this.uuid = uuid;
            this.paramList = paramList;
        }
    }
}
