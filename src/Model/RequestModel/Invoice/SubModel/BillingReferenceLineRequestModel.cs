using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Amount is a non-nullable decimal that defaults to 0. AllowanceCharge is optional and stays
    /// null when absent.
    /// </summary>
    public class BillingReferenceLineRequestModel
    {
        /// <summary>
        /// BELGEYE İLİŞKİN SATIRIN YÖRESEL ID'Sİ
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// BELGE SATIRININ TUTARI
        /// </summary>       
        public decimal Amount { get; set; }
        /// <summary>
        /// İskonto/Arttırım Bilgisi (Opsiyonel) 
        /// </summary>
        public List<AllowanceChargeRequestModel> AllowanceCharge { get; set; }
    }
}
