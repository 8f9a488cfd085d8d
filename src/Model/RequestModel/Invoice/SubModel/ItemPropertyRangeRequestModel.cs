/*
 * Holds a minimum and a maximum, kept as strings rather than numbers.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class ItemPropertyRangeRequestModel
    {
        public string MinimumValue { get; set; }
        public string MaximumValue { get; set; }
    }
}
