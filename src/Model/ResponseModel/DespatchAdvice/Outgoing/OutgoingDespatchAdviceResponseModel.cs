/*
 * Outgoing despatch advice result that extends the shared despatch advice response with sending
 * dates, outgoing and envelope statuses, the receiver, the channel, the read state and a sign
 * summary.
 */
using System;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Outgoing
{
    public class OutgoingDespatchAdviceResponseModel:DespatchAdviceResponseModel
    {
        public DateTime? OutgoingDate { get; set; }
        public string OutgoingDespatchAdviceStatus { get; set; }
        public string OutgoingDespatchAdviceStatusForUser { get; set; }
        public string EnvelopeStatus { get; set; }
        public string XsltFileName { get; set; }
        public string ReceiverIdentifier { get; set; }
        public DateTime? ActualDespatchDate { get; set; }
        public DateTime CreateDate { get; set; }
        public string ChannelCode { get; set; }
        /// <summary>
        /// IsRead and IsReadDate are set separately, and nothing in this type keeps the two
        /// consistent.
        /// </summary>
        public bool IsRead { get; set; }
        public DateTime? IsReadDate { get; set; }
        public bool IsPublic { get; set; }
        public string SignSummaryValue { get; set; }
    }
}
