using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Each related document has its own optional property of the same
    /// DocumentReferenceRequestModel type. IsUsedAsDespatchAdvice is a plain bool, so false also
    /// covers unset. BillingReferenceLine applies to the whole reference, not to one document kind.
    /// </summary>
    public class BillingReferenceRequestModel
    {
        /// <summary>
        /// İrsaliyede kullanıldı ise değeri true, kullanılmadı ise false dır.
        /// </summary>		
        public bool IsUsedAsDespatchAdvice { get; set; }
        /// <summary>
        /// İlgili Faturanın bilgilerini içerir.
        /// </summary>		
        public DocumentReferenceRequestModel InvoiceDocumentReference { get; set; }
        /// <summary>
        /// Ilgili Kendi Adina Odenen Fatura belgeleri
        /// </summary>		
        public DocumentReferenceRequestModel SelfBilledInvoiceDocumentReference { get; set; }
        /// <summary>
        /// Ilgili Iade faturasi belge bilgileri
        /// </summary>		
        public DocumentReferenceRequestModel CreditNoteDocumentReference { get; set; }
        /// <summary>
        /// Ilgili Kendi Adina Odenen Fatura belgeleri
        /// </summary>		
        public DocumentReferenceRequestModel SelfBilledCreditNoteDocumentReference { get; set; }
        /// <summary>
        /// Ilgili Borclandirma faturasi bilgileri
        /// </summary>		
        public DocumentReferenceRequestModel DebitNoteDocumentReference { get; set; }
        /// <summary>
        /// Reference to a reminder document; like the other references it stays null unless set.
        /// </summary>
        public DocumentReferenceRequestModel ReminderDocumentReference { get; set; }
        /// <summary>
        /// Ek Belge Referans Bilgileri
        /// </summary>		
        public DocumentReferenceRequestModel AdditionalDocumentReference { get; set; }
        /// <summary>
        /// Karsilik gelen fatura satiri. Gerektiginde fatura altina cok kullanilacagindan fatura
        /// tarafina tasindi.
        /// </summary>
        public List<BillingReferenceLineRequestModel> BillingReferenceLine { get; set; }
    }
}
