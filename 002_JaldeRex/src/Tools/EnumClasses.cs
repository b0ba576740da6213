/*
 * Three plain enums; OPTYPE starts at 1, so its default value 0 matches no member, while
 * DOCUMENTTYPE and DATEBY number from 0.
 */
using System.ComponentModel;

namespace JaldeRex.Tools
{
    /// <summary>
    /// Evrak Modu
    /// </summary>
    public enum OPTYPE
    {
        GIDEN = 1,
        GELEN = 2
    }

    public enum DOCUMENTTYPE
    {
        /// <summary>
        /// Only EINVOICE and EARCHIVE carry a GUID string as Description.
        /// </summary>
        [Description("885C3459-C902-4C8E-846B-22BC022D17FF")]
        EINVOICE,
        APPLICATIONRESPONSE,
        [Description("1DA7526A-F811-4680-8528-044BFB15C1BE")]
        EARCHIVE,
        DESPATCHADVICE,
        RECEIPTADVICE,
        EINVOICEDETAIL
    }

    public enum DATEBY
    {
        OLUSTURULDUGU_TARIH,
        BELGE_TARIHI,
        ULASTIGI_TARIH
    }

}
