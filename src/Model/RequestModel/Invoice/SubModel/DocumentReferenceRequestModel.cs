using WeldaFen.Model.RequestModel.Party;
using System;
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Used for every kind of reference in BillingReferenceRequestModel. The type is carried both
    /// as a code and as text. IssueDate is non-nullable, so an unset date reads as
    /// DateTime.MinValue.
    /// </summary>
    public class DocumentReferenceRequestModel
    {
        /// <summary>
        /// BELGENİN YÖRESEL ID'Sİ
        /// </summary>		
        public string Id { get; set; }
        /// <summary>
        /// BELGENİN DÜZENLENME TARİHİ
        /// </summary>		
        public DateTime IssueDate { get; set; }
        /// <summary>
        /// BELGENİN TİPİNİ BELİRTEN KOD
        /// </summary>		
        public string DocumentTypeCode { get; set; }
        /// <summary>
        /// İLGİLİ BELGENİN TİPİ
        /// </summary>		
        public string DocumentType { get; set; }
        /// <summary>
        /// Belgeye İlişkin Açıklamalar
        /// </summary>
        public List<string> DocumentDescription { get; set; }
        /// <summary>
        /// EK BELGE VERİLERİ
        /// </summary>		
        public AttachmentRequestModel Attachment { get; set; }
        /// <summary>
        /// Belgenin geçerlilik zaman aralığı
        /// </summary>
        public PeriodRequestModel ValidityPeriod { get; set; }
        /// <summary>
        /// BELGEYİ DÜZENLEYEN KULLANICI BİLGİLERİ
        /// </summary>
        public PartyRequestModel IssuerParty { get; set; }                
    }
}
