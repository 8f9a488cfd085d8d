/*
 * A location with a string identifier and an address.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class LocationResponseModel
    {
        public string Id { get; set; }

        public AddressResponseModel Address { get; set; }
    }
}
