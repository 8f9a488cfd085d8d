using System.Xml.Serialization;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Bank account given by IBAN in Id, with its currency, payment note and branch. Nothing here
    /// ties CurrencyCode to CurrencyId.
    /// </summary>
    public class FinancialAccountRequestModel
    {
        /// <summary>
        /// IBAN numaras?.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Ba?l? oldu?u ?irketin para birimi.
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// ??lem ile ilgili a??klamalar.
        /// </summary>
        public string PaymentNote { get; set; }

        /// <summary>
        /// IBAN'a ba?l? ?irketin bilgisinin bulundu?u branch array nesnesi.
        /// </summary>
        public BranchRequestModel FinancialInstitutionBranch { get; set; }

        /// <summary>
        /// Integer CurrencyId next to the string CurrencyCode; 0 when unset.
        /// </summary>
        public int CurrencyId { get; set; }
    }
}
