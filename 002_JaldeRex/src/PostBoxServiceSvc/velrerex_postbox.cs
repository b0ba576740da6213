namespace JaldeRex.PostBoxServiceSvc {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatusBatch", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentStatusBatchRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] uuidList;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string[] paramList;
        
        public GetDocumentStatusBatchRequest() {
        }
        
        public GetDocumentStatusBatchRequest(string sessionID, string[] uuidList, string[] paramList) {
            this.sessionID = sessionID;
            this.uuidList = uuidList;
            this.paramList = paramList;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStatusBatchResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentStatusBatchResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public eFaturaWebServiceResultType GetDocumentStatusBatchResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DocumentStatusBatchType[] statusInfoList;
        
        public GetDocumentStatusBatchResponse() {
        }
        
        public GetDocumentStatusBatchResponse(eFaturaWebServiceResultType GetDocumentStatusBatchResult, DocumentStatusBatchType[] statusInfoList) {
            this.GetDocumentStatusBatchResult = GetDocumentStatusBatchResult;
            this.statusInfoList = statusInfoList;
        }
    }
}
