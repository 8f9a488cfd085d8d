/*
 * Names a group that item properties can belong to, with its importance code.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class ItemPropertyGroupRequestModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ImportanceCode { get; set; }
    }
}
