using System;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Incoming
{
    /// <summary>
    /// IncomingDate here is non-nullable, while IncomingDespatchAdviceSummaryResponseModel declares
    /// it as DateTime?. Unset, it reads as DateTime.MinValue.
    /// </summary>
    public class IncomingDespatchAdviceResponseModel : DespatchAdviceResponseModel
    {
        /// <summary>
        /// Irsaliye Gonderisi Sisteme Gelen Tarih Bilgisi
        /// </summary>
        public DateTime IncomingDate { get; set; }
        /// <summary>
        /// Irsaliye Sistemdeki Durumu
        /// </summary>
        public string IncomingDespatchAdviceStatus { get; set; }
        /// <summary>
        /// Irsaliye Sistemdeki Kullanıcı Durumu
        /// </summary>
        public string IncomingDespatchAdviceStatusForUser { get; set; }
    }
}
