/*
 * Summary row for one incoming despatch advice, holding its ids, supplier party name and VknTckn,
 * status strings, print and archive flags, envelope id, and a try count with its description.
 * IssueDate, FirmId, SqlId and TryCount are not nullable, so they read as their defaults when
 * unset. IncomingDate can be null.
 */
using System;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.Incoming
{
    public class IncomingDespatchAdviceSummaryResponseModel
    {
        public string Id { get; set; }
        public DateTime? IncomingDate { get; set; }
        public int FirmId { get; set; }
        public int SqlId { get; set; }
        public string ProfileId { get; set; }
        public string DespatchAdviceStatusForUser { get; set; }
        public string DespatchAdviceNumber { get; set; }
        public string UUId { get; set; }
        public DateTime IssueDate { get; set; }
        public string DespatchSupplierPartyName { get; set; }
        public string DespatchSupplierPartyVknTckn { get; set; }
        public string DespatchAdviceTypeCode { get; set; }
        public string DespatchAdviceStatus { get; set; }
        public bool IsPrinted { get; set; }
        public bool IsArchived { get; set; }
        public string EnvelopeId { get; set; }
        public int TryCount { get; set; }
        public string TryCountDescription { get; set; }
    }
}
