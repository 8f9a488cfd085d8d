/*
 * Describes a piece of transport equipment by id, type code and free-text description.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class TransportEquipmentRequestModel
    {
        public IdRequestModel Id { get; set; }
        public string TransportEquipmentTypeCode { get; set; }
        public string Description { get; set; }
    }
}
