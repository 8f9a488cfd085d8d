using System;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Incoming
{
    /// <summary>
    /// Status result for one received despatch note. IssueDate is non-nullable, so an unset value
    /// reads as DateTime.MinValue. The string fields stay null when absent.
    /// </summary>
    public class IncomingDespatchAdviceStatusResponseModel : DespatchAdviceBaseResponseModel
    {
        #region Request Nesnesi Özellikleri
        /// <summary>
        /// irsaliye nesnesinde kayıtli düzenlenme tarihi
        /// </summary>
        public DateTime IssueDate { get; set; }
        /// <summary>
        /// irsaliye nesnesinde kayıtli durum değeri
        /// </summary>
        public string DespatchAdviceStatus { get; set; }
        /// <summary>
        /// irsaliye nesnesinde kayıtli UUID Değeri		
        /// </summary>
        public string UUId { get; set; }
        /// <summary>
        ///sistemde kayıtlı irsaliye numarası
        /// </summary>
        public string DespatchAdviceNumber { get; set; }
        /// <summary>
        ///sistemde kayıtlı irsaliye göndericisinni adı soyadı, ünvanı
        /// </summary>
        public string PartyName { get; set; }
        /// <summary>
        ///sistemde kayıtlı irsaliye göndericisinni TCKN, VKN değeri
        /// </summary>
        public string PartyIdentityNumber { get; set; }
        #endregion
    }
}
