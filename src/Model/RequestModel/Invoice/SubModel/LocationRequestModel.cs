/*
 * Pairs a location identifier with an optional postal address model.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class LocationRequestModel
    {
        public string Id { get; set; }
        public AddressRequestModel Address { get; set; }
    }
}
