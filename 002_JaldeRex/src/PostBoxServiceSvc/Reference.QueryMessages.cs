namespace JaldeRex.PostBoxServiceSvc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetReportListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] paramList;
        
        public GetReportListRequest() {
        }
        
        public GetReportListRequest(string sessionID, string[] paramList) {
            this.sessionID = sessionID;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetReportListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetReportListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.Report[] reportList;
        
        public GetReportListResponse() {
        }
        
        public GetReportListResponse(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetReportListResult, JaldeRex.PostBoxServiceSvc.Report[] reportList) {
            this.GetReportListResult = GetReportListResult;
            this.reportList = reportList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckGibUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckGibUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] vknTcknList;
        
        public CheckGibUserRequest() {
        }
        
        public CheckGibUserRequest(string sessionID, string[] vknTcknList) {
            this.sessionID = sessionID;
            this.vknTcknList = vknTcknList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckGibUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckGibUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType CheckGibUserResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.GibUserType[] userList;
        
        public CheckGibUserResponse() {
        }
        
        public CheckGibUserResponse(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType CheckGibUserResult, JaldeRex.PostBoxServiceSvc.GibUserType[] userList) {
            this.CheckGibUserResult = CheckGibUserResult;
            this.userList = userList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMailStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] paramList;
        
        public GetMailStatusRequest() {
        }
        
        public GetMailStatusRequest(string sessionID, string[] paramList) {
            this.sessionID = sessionID;
            this.paramList = paramList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMailStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetMailStatusResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.MailStatusResult[] emailResult;
        
        public GetMailStatusResponse() {
        }
        
        public GetMailStatusResponse(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetMailStatusResult, JaldeRex.PostBoxServiceSvc.MailStatusResult[] emailResult) {
            this.GetMailStatusResult = GetMailStatusResult;
            this.emailResult = emailResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserAccountServicesByVknTckn", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserAccountServicesByVknTcknRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string vknTckn;
        
        public GetUserAccountServicesByVknTcknRequest() {
        }
        
        public GetUserAccountServicesByVknTcknRequest(string sessionID, string vknTckn) {
            this.sessionID = sessionID;
            this.vknTckn = vknTckn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserAccountServicesByVknTcknResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserAccountServicesByVknTcknResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetUserAccountServicesByVknTcknResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public JaldeRex.PostBoxServiceSvc.UserAccountServiceList[] resultList;
        
        public GetUserAccountServicesByVknTcknResponse() {
        }
        
        public GetUserAccountServicesByVknTcknResponse(JaldeRex.PostBoxServiceSvc.eFaturaWebServiceResultType GetUserAccountServicesByVknTcknResult, JaldeRex.PostBoxServiceSvc.UserAccountServiceList[] resultList) {
            this.GetUserAccountServicesByVknTcknResult = GetUserAccountServicesByVknTcknResult;
            this.resultList = resultList;
        }
    }
}
