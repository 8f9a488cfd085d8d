namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A country.
    /// </summary>
    public class CountryResponseModel
    {
        public string Name { get; set; }
    }
}
