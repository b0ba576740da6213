namespace JaldeRex.PostBoxServiceSvc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PostBoxServiceSvc.IPostBoxService")]
    public interface IPostBoxService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonEndpoints/GetVersions", ReplyAction="http://tempuri.org/ICommonEndpoints/GetVersionsResponse")]
        ServiceVersionResult GetVersions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonEndpoints/GetVersions", ReplyAction="http://tempuri.org/ICommonEndpoints/GetVersionsResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.ServiceVersionResult> GetVersionsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonEndpoints/GetDiagnosisResult", ReplyAction="http://tempuri.org/ICommonEndpoints/GetDiagnosisResultResponse")]
        DiagnosticParameter GetDiagnosisResult();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonEndpoints/GetDiagnosisResult", ReplyAction="http://tempuri.org/ICommonEndpoints/GetDiagnosisResultResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.DiagnosticParameter> GetDiagnosisResultAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Ping", ReplyAction="http://tempuri.org/IPostBoxService/PingResponse")]
        string Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Ping", ReplyAction="http://tempuri.org/IPostBoxService/PingResponse")]
        System.Threading.Tasks.Task<string> PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/ALive", ReplyAction="http://tempuri.org/IPostBoxService/ALiveResponse")]
        string ALive(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/ALive", ReplyAction="http://tempuri.org/IPostBoxService/ALiveResponse")]
        System.Threading.Tasks.Task<string> ALiveAsync(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Login", ReplyAction="http://tempuri.org/IPostBoxService/LoginResponse")]
        JaldeRex.PostBoxServiceSvc.LoginResponse Login(JaldeRex.PostBoxServiceSvc.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Login", ReplyAction="http://tempuri.org/IPostBoxService/LoginResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.LoginResponse> LoginAsync(JaldeRex.PostBoxServiceSvc.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Logout", ReplyAction="http://tempuri.org/IPostBoxService/LogoutResponse")]
        void Logout(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Logout", ReplyAction="http://tempuri.org/IPostBoxService/LogoutResponse")]
        System.Threading.Tasks.Task LogoutAsync(string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelope", ReplyAction="http://tempuri.org/IPostBoxService/sendEnvelopeResponse")]
        bool sendEnvelope(JaldeRex.PostBoxServiceSvc.DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelope", ReplyAction="http://tempuri.org/IPostBoxService/sendEnvelopeResponse")]
        System.Threading.Tasks.Task<bool> sendEnvelopeAsync(JaldeRex.PostBoxServiceSvc.DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoice", ReplyAction="http://tempuri.org/IPostBoxService/sendInvoiceResponse")]
        bool sendInvoice(JaldeRex.PostBoxServiceSvc.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoice", ReplyAction="http://tempuri.org/IPostBoxService/sendInvoiceResponse")]
        System.Threading.Tasks.Task<bool> sendInvoiceAsync(JaldeRex.PostBoxServiceSvc.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/sendApplicationResponseResponse")]
        bool sendApplicationResponse(JaldeRex.PostBoxServiceSvc.DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/sendApplicationResponseResponse")]
        System.Threading.Tasks.Task<bool> sendApplicationResponseAsync(JaldeRex.PostBoxServiceSvc.DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelopeEx", ReplyAction="http://tempuri.org/IPostBoxService/sendEnvelopeExResponse")]
        long sendEnvelopeEx(JaldeRex.PostBoxServiceSvc.DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEnvelopeEx", ReplyAction="http://tempuri.org/IPostBoxService/sendEnvelopeExResponse")]
        System.Threading.Tasks.Task<long> sendEnvelopeExAsync(JaldeRex.PostBoxServiceSvc.DocumentType envelope, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoiceEx", ReplyAction="http://tempuri.org/IPostBoxService/sendInvoiceExResponse")]
        long sendInvoiceEx(JaldeRex.PostBoxServiceSvc.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendInvoiceEx", ReplyAction="http://tempuri.org/IPostBoxService/sendInvoiceExResponse")]
        System.Threading.Tasks.Task<long> sendInvoiceExAsync(JaldeRex.PostBoxServiceSvc.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendSignedInvoice", ReplyAction="http://tempuri.org/IPostBoxService/sendSignedInvoiceResponse")]
        long sendSignedInvoice(JaldeRex.PostBoxServiceSvc.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendSignedInvoice", ReplyAction="http://tempuri.org/IPostBoxService/sendSignedInvoiceResponse")]
        System.Threading.Tasks.Task<long> sendSignedInvoiceAsync(JaldeRex.PostBoxServiceSvc.DocumentType invoice, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponseEx", ReplyAction="http://tempuri.org/IPostBoxService/sendApplicationResponseExResponse")]
        long sendApplicationResponseEx(JaldeRex.PostBoxServiceSvc.DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendApplicationResponseEx", ReplyAction="http://tempuri.org/IPostBoxService/sendApplicationResponseExResponse")]
        System.Threading.Tasks.Task<long> sendApplicationResponseExAsync(JaldeRex.PostBoxServiceSvc.DocumentType appResp, string alias, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEArchiveDocument", ReplyAction="http://tempuri.org/IPostBoxService/sendEArchiveDocumentResponse")]
        long sendEArchiveDocument(JaldeRex.PostBoxServiceSvc.DocumentType document, JaldeRex.PostBoxServiceSvc.EArchiveDocumentTypes docType, bool isSigned, string sessionID, string xsltUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendEArchiveDocument", ReplyAction="http://tempuri.org/IPostBoxService/sendEArchiveDocumentResponse")]
        System.Threading.Tasks.Task<long> sendEArchiveDocumentAsync(JaldeRex.PostBoxServiceSvc.DocumentType document, JaldeRex.PostBoxServiceSvc.EArchiveDocumentTypes docType, bool isSigned, string sessionID, string xsltUuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDocument", ReplyAction="http://tempuri.org/IPostBoxService/receiveDocumentResponse")]
        JaldeRex.PostBoxServiceSvc.receiveDocumentResponse receiveDocument(JaldeRex.PostBoxServiceSvc.receiveDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDocument", ReplyAction="http://tempuri.org/IPostBoxService/receiveDocumentResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.receiveDocumentResponse> receiveDocumentAsync(JaldeRex.PostBoxServiceSvc.receiveDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveDoneResponse")]
        long receiveDone(string fileID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveDoneResponse")]
        System.Threading.Tasks.Task<long> receiveDoneAsync(string fileID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveInvoice", ReplyAction="http://tempuri.org/IPostBoxService/receiveInvoiceResponse")]
        JaldeRex.PostBoxServiceSvc.receiveInvoiceResponse receiveInvoice(JaldeRex.PostBoxServiceSvc.receiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveInvoice", ReplyAction="http://tempuri.org/IPostBoxService/receiveInvoiceResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.receiveInvoiceResponse> receiveInvoiceAsync(JaldeRex.PostBoxServiceSvc.receiveInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveInvoiceDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveInvoiceDoneResponse")]
        int receiveInvoiceDone(string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveInvoiceDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveInvoiceDoneResponse")]
        System.Threading.Tasks.Task<int> receiveInvoiceDoneAsync(string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/receiveApplicationResponseResponse")]
        JaldeRex.PostBoxServiceSvc.receiveApplicationResponseResponse receiveApplicationResponse(JaldeRex.PostBoxServiceSvc.receiveApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/receiveApplicationResponseResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.receiveApplicationResponseResponse> receiveApplicationResponseAsync(JaldeRex.PostBoxServiceSvc.receiveApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveApplicationResponseDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveApplicationResponseDoneResponse")]
        int receiveApplicationResponseDone(string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/receiveApplicationResponseDone", ReplyAction="http://tempuri.org/IPostBoxService/receiveApplicationResponseDoneResponse")]
        System.Threading.Tasks.Task<int> receiveApplicationResponseDoneAsync(string uuid, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/getApplicationResponseResponse")]
        JaldeRex.PostBoxServiceSvc.getApplicationResponseResponse getApplicationResponse(JaldeRex.PostBoxServiceSvc.getApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/getApplicationResponseResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getApplicationResponseResponse> getApplicationResponseAsync(JaldeRex.PostBoxServiceSvc.getApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceStatus", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceStatusResponse")]
        JaldeRex.PostBoxServiceSvc.getInvoiceStatusResponse getInvoiceStatus(JaldeRex.PostBoxServiceSvc.getInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceStatus", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceStatusResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getInvoiceStatusResponse> getInvoiceStatusAsync(JaldeRex.PostBoxServiceSvc.getInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getAppRespStatus", ReplyAction="http://tempuri.org/IPostBoxService/getAppRespStatusResponse")]
        JaldeRex.PostBoxServiceSvc.getAppRespStatusResponse getAppRespStatus(JaldeRex.PostBoxServiceSvc.getAppRespStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getAppRespStatus", ReplyAction="http://tempuri.org/IPostBoxService/getAppRespStatusResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getAppRespStatusResponse> getAppRespStatusAsync(JaldeRex.PostBoxServiceSvc.getAppRespStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEnvelopeList", ReplyAction="http://tempuri.org/IPostBoxService/getEnvelopeListResponse")]
        string[] getEnvelopeList(System.DateTime beginDate, System.DateTime endDate, JaldeRex.PostBoxServiceSvc.SendRecvType opType, string sessionID, JaldeRex.PostBoxServiceSvc.PostBoxDateType dateBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEnvelopeList", ReplyAction="http://tempuri.org/IPostBoxService/getEnvelopeListResponse")]
        System.Threading.Tasks.Task<string[]> getEnvelopeListAsync(System.DateTime beginDate, System.DateTime endDate, JaldeRex.PostBoxServiceSvc.SendRecvType opType, string sessionID, JaldeRex.PostBoxServiceSvc.PostBoxDateType dateBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEnvelope", ReplyAction="http://tempuri.org/IPostBoxService/getEnvelopeResponse")]
        JaldeRex.PostBoxServiceSvc.DocumentType getEnvelope(string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEnvelope", ReplyAction="http://tempuri.org/IPostBoxService/getEnvelopeResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.DocumentType> getEnvelopeAsync(string envelopeID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceList", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceListResponse")]
        string[] getInvoiceList(System.DateTime beginDate, System.DateTime endDate, JaldeRex.PostBoxServiceSvc.SendRecvType opType, string sessionID, JaldeRex.PostBoxServiceSvc.InvoiceDateType dateBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceList", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceListResponse")]
        System.Threading.Tasks.Task<string[]> getInvoiceListAsync(System.DateTime beginDate, System.DateTime endDate, JaldeRex.PostBoxServiceSvc.SendRecvType opType, string sessionID, JaldeRex.PostBoxServiceSvc.InvoiceDateType dateBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoice", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceResponse")]
        JaldeRex.PostBoxServiceSvc.DocumentType getInvoice(string invoiceID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoice", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.DocumentType> getInvoiceAsync(string invoiceID, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getUserList", ReplyAction="http://tempuri.org/IPostBoxService/getUserListResponse")]
        JaldeRex.PostBoxServiceSvc.DocumentType getUserList(JaldeRex.PostBoxServiceSvc.LoginType login, JaldeRex.PostBoxServiceSvc.UserListType listType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getUserList", ReplyAction="http://tempuri.org/IPostBoxService/getUserListResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.DocumentType> getUserListAsync(JaldeRex.PostBoxServiceSvc.LoginType login, JaldeRex.PostBoxServiceSvc.UserListType listType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getUserListNew", ReplyAction="http://tempuri.org/IPostBoxService/getUserListNewResponse")]
        JaldeRex.PostBoxServiceSvc.DocumentType getUserListNew(JaldeRex.PostBoxServiceSvc.LoginType login, JaldeRex.PostBoxServiceSvc.UserListType listType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getUserListNew", ReplyAction="http://tempuri.org/IPostBoxService/getUserListNewResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.DocumentType> getUserListNewAsync(JaldeRex.PostBoxServiceSvc.LoginType login, JaldeRex.PostBoxServiceSvc.UserListType listType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApprovalFlowList", ReplyAction="http://tempuri.org/IPostBoxService/getApprovalFlowListResponse")]
        JaldeRex.PostBoxServiceSvc.getApprovalFlowListResponse getApprovalFlowList(JaldeRex.PostBoxServiceSvc.getApprovalFlowListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApprovalFlowList", ReplyAction="http://tempuri.org/IPostBoxService/getApprovalFlowListResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getApprovalFlowListResponse> getApprovalFlowListAsync(JaldeRex.PostBoxServiceSvc.getApprovalFlowListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/setApprovalFlowId", ReplyAction="http://tempuri.org/IPostBoxService/setApprovalFlowIdResponse")]
        bool setApprovalFlowId(string invoiceUuid, int flowId, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/setApprovalFlowId", ReplyAction="http://tempuri.org/IPostBoxService/setApprovalFlowIdResponse")]
        System.Threading.Tasks.Task<bool> setApprovalFlowIdAsync(string invoiceUuid, int flowId, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApprovalFlowRes", ReplyAction="http://tempuri.org/IPostBoxService/getApprovalFlowResResponse")]
        JaldeRex.PostBoxServiceSvc.getApprovalFlowResResponse getApprovalFlowRes(JaldeRex.PostBoxServiceSvc.getApprovalFlowResRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getApprovalFlowRes", ReplyAction="http://tempuri.org/IPostBoxService/getApprovalFlowResResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getApprovalFlowResResponse> getApprovalFlowResAsync(JaldeRex.PostBoxServiceSvc.getApprovalFlowResRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatus", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentStatusResponse")]
        JaldeRex.PostBoxServiceSvc.getDocumentStatusResponse getDocumentStatus(JaldeRex.PostBoxServiceSvc.getDocumentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatus", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentStatusResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getDocumentStatusResponse> getDocumentStatusAsync(JaldeRex.PostBoxServiceSvc.getDocumentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatusEx", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentStatusExResponse")]
        JaldeRex.PostBoxServiceSvc.getDocumentStatusExResponse getDocumentStatusEx(JaldeRex.PostBoxServiceSvc.getDocumentStatusExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentStatusEx", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentStatusExResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getDocumentStatusExResponse> getDocumentStatusExAsync(JaldeRex.PostBoxServiceSvc.getDocumentStatusExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEArchiveXslt", ReplyAction="http://tempuri.org/IPostBoxService/getEArchiveXsltResponse")]
        JaldeRex.PostBoxServiceSvc.getEArchiveXsltResponse getEArchiveXslt(JaldeRex.PostBoxServiceSvc.getEArchiveXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEArchiveXslt", ReplyAction="http://tempuri.org/IPostBoxService/getEArchiveXsltResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getEArchiveXsltResponse> getEArchiveXsltAsync(JaldeRex.PostBoxServiceSvc.getEArchiveXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceApplicationResponseResponse")]
        int getInvoiceApplicationResponse(string sessionID, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceApplicationResponse", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceApplicationResponseResponse")]
        System.Threading.Tasks.Task<int> getInvoiceApplicationResponseAsync(string sessionID, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceResponseData", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceResponseDataResponse")]
        JaldeRex.PostBoxServiceSvc.getInvoiceResponseDataResponse getInvoiceResponseData(JaldeRex.PostBoxServiceSvc.getInvoiceResponseDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getInvoiceResponseData", ReplyAction="http://tempuri.org/IPostBoxService/getInvoiceResponseDataResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getInvoiceResponseDataResponse> getInvoiceResponseDataAsync(JaldeRex.PostBoxServiceSvc.getInvoiceResponseDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/setApplicationResponseOption", ReplyAction="http://tempuri.org/IPostBoxService/setApplicationResponseOptionResponse")]
        bool setApplicationResponseOption(string sessionID, int option);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/setApplicationResponseOption", ReplyAction="http://tempuri.org/IPostBoxService/setApplicationResponseOptionResponse")]
        System.Threading.Tasks.Task<bool> setApplicationResponseOptionAsync(string sessionID, int option);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEArchiveInvoicePdfData", ReplyAction="http://tempuri.org/IPostBoxService/getEArchiveInvoicePdfDataResponse")]
        JaldeRex.PostBoxServiceSvc.getEArchiveInvoicePdfDataResponse getEArchiveInvoicePdfData(JaldeRex.PostBoxServiceSvc.getEArchiveInvoicePdfDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getEArchiveInvoicePdfData", ReplyAction="http://tempuri.org/IPostBoxService/getEArchiveInvoicePdfDataResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.getEArchiveInvoicePdfDataResponse> getEArchiveInvoicePdfDataAsync(JaldeRex.PostBoxServiceSvc.getEArchiveInvoicePdfDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentData", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentDataResponse")]
        JaldeRex.PostBoxServiceSvc.DocumentType getDocumentData(string sessionID, string uuid, JaldeRex.PostBoxServiceSvc.GetDocumentType docType, JaldeRex.PostBoxServiceSvc.DocumentDataType dataType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getDocumentData", ReplyAction="http://tempuri.org/IPostBoxService/getDocumentDataResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.DocumentType> getDocumentDataAsync(string sessionID, string uuid, JaldeRex.PostBoxServiceSvc.GetDocumentType docType, JaldeRex.PostBoxServiceSvc.DocumentDataType dataType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getReconciliationList", ReplyAction="http://tempuri.org/IPostBoxService/getReconciliationListResponse")]
        JaldeRex.PostBoxServiceSvc.DocumentType getReconciliationList(string sessionID, System.DateTime begDate, System.DateTime endDate, string begNum, string endNum, JaldeRex.PostBoxServiceSvc.SendRecvType opType, int docType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/getReconciliationList", ReplyAction="http://tempuri.org/IPostBoxService/getReconciliationListResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.DocumentType> getReconciliationListAsync(string sessionID, System.DateTime begDate, System.DateTime endDate, string begNum, string endNum, JaldeRex.PostBoxServiceSvc.SendRecvType opType, int docType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendReconciliationReport", ReplyAction="http://tempuri.org/IPostBoxService/sendReconciliationReportResponse")]
        int sendReconciliationReport(JaldeRex.PostBoxServiceSvc.DocumentType report, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/sendReconciliationReport", ReplyAction="http://tempuri.org/IPostBoxService/sendReconciliationReportResponse")]
        System.Threading.Tasks.Task<int> sendReconciliationReportAsync(JaldeRex.PostBoxServiceSvc.DocumentType report, string sessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/createElementId", ReplyAction="http://tempuri.org/IPostBoxService/createElementIdResponse")]
        string createElementId(string sessionID, string year, string invoicePrefix, JaldeRex.PostBoxServiceSvc.GetDocumentType docType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/createElementId", ReplyAction="http://tempuri.org/IPostBoxService/createElementIdResponse")]
        System.Threading.Tasks.Task<string> createElementIdAsync(string sessionID, string year, string invoicePrefix, JaldeRex.PostBoxServiceSvc.GetDocumentType docType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/cancelEArchiveInvoice", ReplyAction="http://tempuri.org/IPostBoxService/cancelEArchiveInvoiceResponse")]
        long cancelEArchiveInvoice(string sessionID, string uuid, string elementId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/cancelEArchiveInvoice", ReplyAction="http://tempuri.org/IPostBoxService/cancelEArchiveInvoiceResponse")]
        System.Threading.Tasks.Task<long> cancelEArchiveInvoiceAsync(string sessionID, string uuid, string elementId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/SendEArchiveListForReconcilition", ReplyAction="http://tempuri.org/IPostBoxService/SendEArchiveListForReconcilitionResponse")]
        int SendEArchiveListForReconcilition(System.DateTime beginDate, System.DateTime endDate, string sessionID, JaldeRex.PostBoxServiceSvc.ReconInvoiceType[] invoiceList, JaldeRex.PostBoxServiceSvc.InvoiceType invoiceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/SendEArchiveListForReconcilition", ReplyAction="http://tempuri.org/IPostBoxService/SendEArchiveListForReconcilitionResponse")]
        System.Threading.Tasks.Task<int> SendEArchiveListForReconcilitionAsync(System.DateTime beginDate, System.DateTime endDate, string sessionID, JaldeRex.PostBoxServiceSvc.ReconInvoiceType[] invoiceList, JaldeRex.PostBoxServiceSvc.InvoiceType invoiceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/SendDocument", ReplyAction="http://tempuri.org/IPostBoxService/SendDocumentResponse")]
        JaldeRex.PostBoxServiceSvc.SendDocumentResponse SendDocument(JaldeRex.PostBoxServiceSvc.SendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/SendDocument", ReplyAction="http://tempuri.org/IPostBoxService/SendDocumentResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.SendDocumentResponse> SendDocumentAsync(JaldeRex.PostBoxServiceSvc.SendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocument", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentResponse")]
        JaldeRex.PostBoxServiceSvc.GetDocumentResponse GetDocument(JaldeRex.PostBoxServiceSvc.GetDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocument", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetDocumentResponse> GetDocumentAsync(JaldeRex.PostBoxServiceSvc.GetDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentDone", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentDoneResponse")]
        JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetDocumentDone(string sessionID, string uuid, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentDone", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentDoneResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType> GetDocumentDoneAsync(string sessionID, string uuid, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentStatus", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentStatusResponse")]
        JaldeRex.PostBoxServiceSvc.GetDocumentStatusResponse1 GetDocumentStatus1(JaldeRex.PostBoxServiceSvc.GetDocumentStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentStatus", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentStatusResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetDocumentStatusResponse1> GetDocumentStatus1Async(JaldeRex.PostBoxServiceSvc.GetDocumentStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentStatusBatch", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentStatusBatchResponse")]
        JaldeRex.PostBoxServiceSvc.GetDocumentStatusBatchResponse GetDocumentStatusBatch(JaldeRex.PostBoxServiceSvc.GetDocumentStatusBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentStatusBatch", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentStatusBatchResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetDocumentStatusBatchResponse> GetDocumentStatusBatchAsync(JaldeRex.PostBoxServiceSvc.GetDocumentStatusBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentData", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentDataResponse")]
        JaldeRex.PostBoxServiceSvc.GetDocumentDataResponse GetDocumentData1(JaldeRex.PostBoxServiceSvc.GetDocumentDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentData", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentDataResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetDocumentDataResponse> GetDocumentData1Async(JaldeRex.PostBoxServiceSvc.GetDocumentDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentList", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentListResponse")]
        JaldeRex.PostBoxServiceSvc.GetDocumentListResponse GetDocumentList(JaldeRex.PostBoxServiceSvc.GetDocumentListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetDocumentList", ReplyAction="http://tempuri.org/IPostBoxService/GetDocumentListResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetDocumentListResponse> GetDocumentListAsync(JaldeRex.PostBoxServiceSvc.GetDocumentListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetReportList", ReplyAction="http://tempuri.org/IPostBoxService/GetReportListResponse")]
        JaldeRex.PostBoxServiceSvc.GetReportListResponse GetReportList(JaldeRex.PostBoxServiceSvc.GetReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetReportList", ReplyAction="http://tempuri.org/IPostBoxService/GetReportListResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetReportListResponse> GetReportListAsync(JaldeRex.PostBoxServiceSvc.GetReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetValidateGIBUser", ReplyAction="http://tempuri.org/IPostBoxService/GetValidateGIBUserResponse")]
        JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetValidateGIBUser(string sessionID, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetValidateGIBUser", ReplyAction="http://tempuri.org/IPostBoxService/GetValidateGIBUserResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType> GetValidateGIBUserAsync(string sessionID, string[] paramList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/CheckGibUser", ReplyAction="http://tempuri.org/IPostBoxService/CheckGibUserResponse")]
        JaldeRex.PostBoxServiceSvc.CheckGibUserResponse CheckGibUser(JaldeRex.PostBoxServiceSvc.CheckGibUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/CheckGibUser", ReplyAction="http://tempuri.org/IPostBoxService/CheckGibUserResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.CheckGibUserResponse> CheckGibUserAsync(JaldeRex.PostBoxServiceSvc.CheckGibUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetMailStatus", ReplyAction="http://tempuri.org/IPostBoxService/GetMailStatusResponse")]
        JaldeRex.PostBoxServiceSvc.GetMailStatusResponse GetMailStatus(JaldeRex.PostBoxServiceSvc.GetMailStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetMailStatus", ReplyAction="http://tempuri.org/IPostBoxService/GetMailStatusResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetMailStatusResponse> GetMailStatusAsync(JaldeRex.PostBoxServiceSvc.GetMailStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Get2FACode", ReplyAction="http://tempuri.org/IPostBoxService/Get2FACodeResponse")]
        JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType Get2FACode(string sessionID, string phone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Get2FACode", ReplyAction="http://tempuri.org/IPostBoxService/Get2FACodeResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType> Get2FACodeAsync(string sessionID, string phone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Get5K30KCancelObjectionStatus", ReplyAction="http://tempuri.org/IPostBoxService/Get5K30KCancelObjectionStatusResponse")]
        JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType Get5K30KCancelObjectionStatus(string sessionID, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/Get5K30KCancelObjectionStatus", ReplyAction="http://tempuri.org/IPostBoxService/Get5K30KCancelObjectionStatusResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType> Get5K30KCancelObjectionStatusAsync(string sessionID, string uuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetUserAccountServicesByVknTckn", ReplyAction="http://tempuri.org/IPostBoxService/GetUserAccountServicesByVknTcknResponse")]
        JaldeRex.PostBoxServiceSvc.GetUserAccountServicesByVknTcknResponse GetUserAccountServicesByVknTckn(JaldeRex.PostBoxServiceSvc.GetUserAccountServicesByVknTcknRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPostBoxService/GetUserAccountServicesByVknTckn", ReplyAction="http://tempuri.org/IPostBoxService/GetUserAccountServicesByVknTcknResponse")]
        System.Threading.Tasks.Task<JaldeRex.PostBoxServiceSvc.GetUserAccountServicesByVknTcknResponse> GetUserAccountServicesByVknTcknAsync(JaldeRex.PostBoxServiceSvc.GetUserAccountServicesByVknTcknRequest request);
    }
}
