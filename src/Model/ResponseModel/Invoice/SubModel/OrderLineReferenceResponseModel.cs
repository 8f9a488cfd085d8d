/*
 * References an order line by line id, sales order line id, UUId and status code, plus an order
 * reference.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class OrderLineReferenceResponseModel
    {
        public string LineId { get; set; }

        public string SalesOrderLineId { get; set; }

        public string UUId { get; set; }

        public string LineStatusCode { get; set; }

        public OrderReferenceResponseModel OrderReference { get; set; }
    }
}
