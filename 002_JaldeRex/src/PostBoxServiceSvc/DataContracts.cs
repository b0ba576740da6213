using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace JaldeRex.PostBoxServiceSvc
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "LoginType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class LoginType
    {
        [DataMemberAttribute()]
        public string appStr { get; set; }

        [DataMemberAttribute()]
        public string passWord { get; set; }

        [DataMemberAttribute()]
        public string userName { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "eFaturaWebServiceResultType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class eFaturaWebServiceResultType
    {
        [DataMemberAttribute()]
        public int resultCode { get; set; }

        [DataMemberAttribute()]
        public string resultMsg { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "DocumentType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class DocumentType
    {
        [DataMemberAttribute()]
        public byte[] binaryData { get; set; }

        [DataMemberAttribute()]
        public string fileName { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "Document", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class Document
    {
        [DataMemberAttribute()]
        public decimal allowanceTotalAmount { get; set; }

        [DataMemberAttribute()]
        public string currencyCode { get; set; }

        [DataMemberAttribute()]
        public string documentNo { get; set; }

        [DataMemberAttribute()]
        public string invoiceTypeCode { get; set; }

        [DataMemberAttribute()]
        public DateTime issueDate { get; set; }

        [DataMemberAttribute()]
        public decimal lineExtensionAmount { get; set; }

        [DataMemberAttribute()]
        public string partyName { get; set; }

        [DataMemberAttribute()]
        public string partyVknTckn { get; set; }

        [DataMemberAttribute()]
        public decimal payableAmount { get; set; }

        [DataMemberAttribute()]
        public string profileID { get; set; }

        [DataMemberAttribute()]
        public int statusCode { get; set; }

        [DataMemberAttribute()]
        public string statusDesc { get; set; }

        [DataMemberAttribute()]
        public decimal taxAmount { get; set; }

        [DataMemberAttribute()]
        public decimal taxExclusiveAmount { get; set; }

        [DataMemberAttribute()]
        public string uuid { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "DocumentStatusBatchType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class DocumentStatusBatchType
    {
        [DataMemberAttribute()]
        public int statusCode { get; set; }

        [DataMemberAttribute()]
        public string statusDesc { get; set; }

        [DataMemberAttribute()]
        public string uuid { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "GibUserType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class GibUserType
    {
        [DataMemberAttribute()]
        public string alias { get; set; }

        [DataMemberAttribute()]
        public DateTime registerTime { get; set; }

        [DataMemberAttribute()]
        public string title { get; set; }

        [DataMemberAttribute()]
        public string type { get; set; }

        [DataMemberAttribute()]
        public string vknTckn { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "Report", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class Report
    {
        [DataMemberAttribute()]
        public DateTime beginDate { get; set; }

        [DataMemberAttribute()]
        public DateTime endDate { get; set; }

        [DataMemberAttribute()]
        public int statusCode { get; set; }

        [DataMemberAttribute()]
        public string statusDesc { get; set; }

        [DataMemberAttribute()]
        public string uuid { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "MailStatusResult", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class MailStatusResult
    {
        [DataMemberAttribute()]
        public string mailAddress { get; set; }

        [DataMemberAttribute()]
        public DateTime sendDate { get; set; }

        [DataMemberAttribute()]
        public int statusCode { get; set; }

        [DataMemberAttribute()]
        public string statusDesc { get; set; }

        [DataMemberAttribute()]
        public string uuid { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "UserAccountServiceList", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class UserAccountServiceList
    {
        [DataMemberAttribute()]
        public DateTime endDate { get; set; }

        [DataMemberAttribute()]
        public bool isActive { get; set; }

        [DataMemberAttribute()]
        public string serviceName { get; set; }

        [DataMemberAttribute()]
        public DateTime startDate { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "ReconInvoiceType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class ReconInvoiceType
    {
        [DataMemberAttribute()]
        public string documentNo { get; set; }

        [DataMemberAttribute()]
        public DateTime issueDate { get; set; }

        [DataMemberAttribute()]
        public decimal payableAmount { get; set; }

        [DataMemberAttribute()]
        public string uuid { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "ServiceVersionResult", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class ServiceVersionResult
    {
        [DataMemberAttribute()]
        public string serviceVersion { get; set; }
    }

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "DiagnosticParameter", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public class DiagnosticParameter
    {
        [DataMemberAttribute()]
        public string name { get; set; }

        [DataMemberAttribute()]
        public string value { get; set; }
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "SendRecvType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum SendRecvType : int
    {
        [EnumMemberAttribute()]
        SEND = 1,

        [EnumMemberAttribute()]
        RECV = 2,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "PostBoxDateType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum PostBoxDateType : int
    {
        [EnumMemberAttribute()]
        CREATEDATE = 0,

        [EnumMemberAttribute()]
        RECEIVEDATE = 1,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "InvoiceDateType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum InvoiceDateType : int
    {
        [EnumMemberAttribute()]
        CREATEDATE = 0,

        [EnumMemberAttribute()]
        INVOICEDATE = 1,

        [EnumMemberAttribute()]
        RECEIVEDATE = 2,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "GetDocumentType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum GetDocumentType : int
    {
        [EnumMemberAttribute()]
        EINVOICE = 0,

        [EnumMemberAttribute()]
        APPLICATIONRESPONSE = 1,

        [EnumMemberAttribute()]
        EARCHIVE = 2,

        [EnumMemberAttribute()]
        DESPATCHADVICE = 3,

        [EnumMemberAttribute()]
        RECEIPTADVICE = 4,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "DocumentDataType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum DocumentDataType : int
    {
        [EnumMemberAttribute()]
        XML = 0,

        [EnumMemberAttribute()]
        PDF = 1,

        [EnumMemberAttribute()]
        HTML = 2,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "EArchiveDocumentTypes", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum EArchiveDocumentTypes : int
    {
        [EnumMemberAttribute()]
        INVOICE = 0,

        [EnumMemberAttribute()]
        REPORT = 1,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "InvoiceType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum InvoiceType : int
    {
        [EnumMemberAttribute()]
        SATIS = 0,

        [EnumMemberAttribute()]
        IADE = 1,

        [EnumMemberAttribute()]
        TEVKIFAT = 2,

        [EnumMemberAttribute()]
        ISTISNA = 3,

        [EnumMemberAttribute()]
        OZELMATRAH = 4,

        [EnumMemberAttribute()]
        IHRACKAYITLI = 5,
    }
}
