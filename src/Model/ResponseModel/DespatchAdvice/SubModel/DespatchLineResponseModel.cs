/*
 * Describes one despatch line: notes, delivered, outstanding and oversupply quantities,
 * outstanding reasons, order line and document references, the item and its shipments. Each
 * quantity has its own class of identical shape, so values must be copied field by field between
 * them.
 */
using WeldaFen.Model.ResponseModel.Invoice.SubModel;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.DespatchAdvice.SubModel
{
    public class DespatchLineResponseModel
    {
        public string Id { get; set; }

        public List<string> Note { get; set; }

        public DeliveredQuantityResponseModel DeliveredQuantity { get; set; }

        public OutstandingQuantityResponseModel OutstandingQuantity { get; set; }

        public List<string> OutstandingReason { get; set; }

        public OversupplyQuantityResponseModel OversupplyQuantity { get; set; }

        public OrderLineReferenceResponseModel OrderLineReference { get; set; }

        public List<DocumentReferenceResponseModel> DocumentReference { get; set; }

        public ItemResponseModel Item { get; set; }

        public List<ShipmentResponseModel> Shipment { get; set; }
    }
}
