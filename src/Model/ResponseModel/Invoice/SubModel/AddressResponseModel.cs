/*
 * Holds a postal address as plain settable strings plus a nested CountryResponseModel; nothing
 * here fills, checks or defaults any of them.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A postal address.
    /// </summary>
    public class AddressResponseModel
    {
        public string StreetName { get; set; }

        public string BuildingName { get; set; }

        public string BuildingNumber { get; set; }

        public string CitySubdivisionName { get; set; }

        public string CityName { get; set; }

        public string PostalZone { get; set; }

        public CountryResponseModel Country { get; set; }
    }
}
