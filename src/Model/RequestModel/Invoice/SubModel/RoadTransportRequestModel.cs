/*
 * Holds only the vehicle licence plate, as an IdRequestModel.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class RoadTransportRequestModel
    {
        public IdRequestModel LicensePlateId { get; set; }
    }
}
