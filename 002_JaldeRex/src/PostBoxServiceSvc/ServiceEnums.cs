using JaldeRex.Tools;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JaldeRex.PostBoxServiceSvc
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "InvoiceStatus", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib.Helpers")]
    public enum InvoiceStatus : int
    {
        [EnumMemberAttribute()]
        TEMP = -99,

        [EnumMemberAttribute()]
        SAVING = -15,

        [EnumMemberAttribute()]
        SAVEDATAERROR = -12,

        [EnumMemberAttribute()]
        PUSHQUEUEERROR = -11,

        [EnumMemberAttribute()]
        SUSPEND = -5,

        [EnumMemberAttribute()]
        DELETED = -4,

        [EnumMemberAttribute()]
        FAIL = -1,

        [EnumMemberAttribute()]
        RAW = 0,

        [EnumMemberAttribute()]
        PROCESSSED = 1,

        [EnumMemberAttribute()]
        SIGNED = 2,

        [EnumMemberAttribute()]
        ENVELOPED = 3,

        [EnumMemberAttribute()]
        EXTRACTED = 4,

        [EnumMemberAttribute()]
        UNRECEIVED = 5,

        [EnumMemberAttribute()]
        RECEIVED = 6,

        [EnumMemberAttribute()]
        ENVELOPING = 21,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "UserListType", Namespace = "http://schemas.datacontract.org/2004/07/CommonLib")]
    public enum UserListType : int
    {
        [EnumMemberAttribute()]
        GBLIST = 0,

        [EnumMemberAttribute()]
        PKLIST = 1,

        [EnumMemberAttribute()]
        LIST4760 = 3,

        [EnumMemberAttribute()]
        LIST5015 = 4,
    }
}
