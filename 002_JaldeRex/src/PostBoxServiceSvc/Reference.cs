namespace JaldeRex.PostBoxServiceSvc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public eFaturaWebServiceResultType GetDocumentListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Document[] docList;
        
        public GetDocumentListResponse() {
        }
        
        public GetDocumentListResponse(eFaturaWebServiceResultType GetDocumentListResult, Document[] docList) {
            this.GetDocumentListResult = GetDocumentListResult;
            this.docList = docList;
        }
    }
}

namespace JaldeRex.PostBoxServiceSvc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] paramList;
        
        public GetDocumentListRequest() {
        }
        
        public GetDocumentListRequest(string sessionID, string[] paramList) {
            this.sessionID = sessionID;
            this.paramList = paramList;
        }
    }
}

namespace JaldeRex.PostBoxServiceSvc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDocumentDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public eFaturaWebServiceResultType GetDocumentDataResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public DocumentType document;
        
        public GetDocumentDataResponse() {
        }
        
        public GetDocumentDataResponse(eFaturaWebServiceResultType GetDocumentDataResult, DocumentType document) {
            this.GetDocumentDataResult = GetDocumentDataResult;
            this.document = document;
        }
    }
}
