/*
 * Holds one despatch advice as returned to callers: header identifiers, codes and dates, the
 * parties, references, shipment and lines, plus archive and ERP processing fields. It inherits
 * Errors and HasError from the base model, so the same object can carry either data or failure
 * details. Party, reference and shipment types come from the Invoice sub-model namespace, while
 * the lines use the despatch advice line type.
 */
using WeldaFen.Model.ResponseModel.Invoice.SubModel;
using System;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice
{
    public class DespatchAdviceResponseModel : DespatchAdviceBaseResponseModel
    {
        public int Id { get; set; }

        public int CustomerId { get; set; }

        public int FirmId { get; set; }

        public string DocumentCurrencyCode { get; set; }

        public string CustomizationId { get; set; }

        public string DespatchAdviceExternalId { get; set; }

        public string ProfileId { get; set; }

        public string DespatchAdviceNumber { get; set; }

        public bool CopyIndicator { get; set; }

        public string UUId { get; set; }

        public DateTime IssueDate { get; set; }

        public string DeliveryCustomerPartyName { get; set; }

        public string DeliveryCustomerPartyVknTckn { get; set; }

        public string DespatchAdviceTypeCode { get; set; }

        public List<string> Note { get; set; }

        /// <summary>
        /// LineCountNumeric is a decimal, not an int, and is not derived from the size of
        /// DespatchLine.
        /// </summary>
        public decimal LineCountNumeric { get; set; }

        public List<OrderReferenceResponseModel> OrderReference { get; set; }

        public List<DocumentReferenceResponseModel> AdditionalDocumentReference { get; set; }

        public SupplierPartyResponseModel DespatchSupplierParty { get; set; }

        public CustomerPartyResponseModel DeliveryCustomerParty { get; set; }

        public CustomerPartyResponseModel BuyerCustomerParty { get; set; }

        public SupplierPartyResponseModel SellerSupplierParty { get; set; }

        public CustomerPartyResponseModel OriginatorCustomerParty { get; set; }

        public ShipmentResponseModel Shipment { get; set; }

        /// <summary>
        /// The SubModel namespace is not imported here, so the line type is written with its full
        /// namespace.
        /// </summary>
        public List<WeldaFen.Model.ResponseModel.DespatchAdvice.SubModel.DespatchLineResponseModel> DespatchLine { get; set; }

        public bool IsArchived { get; set; }

        public string EnvelopeId { get; set; }

        public string LocationCode { get; set; }

        public int ErpProcessUserId { get; set; }

        /// <summary>
        /// Nullable, unlike IssueDate; IsErpProcessed and ErpProcessUserId are separate fields that
        /// this class does not keep in step.
        /// </summary>
        public DateTime? ErpProcessDate { get; set; }

        public string ErpProcessBranch { get; set; }

        public bool IsErpProcessed { get; set; }
    }
}
