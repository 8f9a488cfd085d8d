using WeldaFen.Model.RequestModel.Party;
using System;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Despatch details inside an invoice. Id is the despatch note number, and ActualDespatchDate
    /// is nullable and may stay unset.
    /// </summary>
    public class DespatchRequestModel
    {
        /// <summary>
        /// Teslimat/Sevk Eden tarafından basılan teslimat belgesinin nosu (İrsaliye NOsu)
        /// </summary>		
        public string Id { get; set; }
        /// <summary>
        /// Mal/Hizmetin sevk tarihi.
        /// </summary>
        public DateTime? ActualDespatchDate { get; set; }
        /// <summary>
        /// Mal/Hizmetin sevk ya da iş özelinde teslim edilme zamanı.
        /// </summary>
        public string Instructions { get; set; }
        /// <summary>
        /// Teslimat yapılan adres bilgileri.
        /// </summary>		
        public AddressRequestModel DespatchAddress { get; set; }
        /// <summary>
        /// Teslimat Yapan Firma Bilgileri.
        /// </summary>
        public PartyRequestModel DespatchParty { get; set; }
        /// <summary>
        /// Teslimat Yetkilisi bilgisi
        /// </summary>
        public ContactRequestModel Contact { get; set; }
        /// <summary>
        /// Expected despatch window, kept apart from the actual date in ActualDespatchDate.
        /// </summary>
        public PeriodRequestModel EstimatedDespatchPeriod { get; set; }        
    }
}
