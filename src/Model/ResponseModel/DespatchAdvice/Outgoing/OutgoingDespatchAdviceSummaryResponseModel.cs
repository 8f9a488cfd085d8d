/*
 * Flat summary of one outgoing despatch advice. It lists the record's identifiers, customer party,
 * statuses, envelope, ERP processing state, read, print, archive and delete flags, and retry
 * count. The properties appear in alphabetical order, and the class has no logic.
 */
using System;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Outgoing
{
    public class OutgoingDespatchAdviceSummaryResponseModel
    {
        public DateTime? ActualDespatchDate { get; set; }
        public string ChannelCode { get; set; }
        public string DeliveryCustomerPartyName { get; set; }
        public string DeliveryCustomerPartyVknTckn { get; set; }
        public string DespatchAdviceExternalId { get; set; }
        public string DespatchAdviceNumber { get; set; }
        public string DespatchAdviceTypeCode { get; set; }
        public string DocumentCurrencyCode { get; set; }
        public string EnvelopeId { get; set; }
        public string EnvelopeStatus { get; set; }
        public string ErpProcessBranch { get; set; }
        /// <summary>
        /// ErpProcessDate can be null, but ErpProcessUserId is an int, so an unprocessed record
        /// still reads a user id of 0 unless one is set.
        /// </summary>
        public DateTime? ErpProcessDate { get; set; }
        public int ErpProcessUserId { get; set; }
        public int FirmId { get; set; }
        public string Id { get; set; }
        public bool IsArchived { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsErpProcessed { get; set; }
        public bool IsPrinted { get; set; }
        public bool IsRead { get; set; }
        public DateTime? IsReadDate { get; set; }        
        /// <summary>
        /// IssueDate is the only non-nullable date here, so it reads as DateTime.MinValue when it
        /// is never set.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public string LocationCode { get; set; }
        public DateTime? OutgoingDate { get; set; }
        public string OutgoingDespatchAdviceStatus { get; set; }
        public string OutgoingDespatchAdviceStatusForUser { get; set; }
        public string ProfileId { get; set; }
        public string ReceiverIdentifier { get; set; }
        public int SqlId { get; set; }
        /// <summary>
        /// TryCount and its text description are separate fields, and this type does not keep them
        /// in step.
        /// </summary>
        public int TryCount { get; set; }
        public string TryCountDescription { get; set; }
        public string UUId { get; set; }
    }
}
