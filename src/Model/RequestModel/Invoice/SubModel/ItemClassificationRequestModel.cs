/*
 * Holds an item classification value with its list name and list version.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class ItemClassificationRequestModel
    {
        public string ListName { get; set; }
        public string ListVersionID { get; set; }
        public string Value { get; set; }
    }
}
