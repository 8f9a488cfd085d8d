/*
 * Transport equipment with an identifier, a type code and a description.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class TransportEquipmentResponseModel
    {
        public IdResponseModel Id { get; set; }

        public string TransportEquipmentTypeCode { get; set; }

        public string Description { get; set; }
    }
}
