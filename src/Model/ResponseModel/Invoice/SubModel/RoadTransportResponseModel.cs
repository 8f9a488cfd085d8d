/*
 * Road transport data holding only the license plate identifier.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class RoadTransportResponseModel
    {
        public IdResponseModel LicensePlateId { get; set; }
    }
}
