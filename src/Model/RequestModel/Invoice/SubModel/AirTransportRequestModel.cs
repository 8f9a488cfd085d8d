/*
 * Request shape that holds an aircraft identifier as a scheme-qualified id object.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class AirTransportRequestModel
    {
        public IdRequestModel AircraftId { get; set; }
    }
}
