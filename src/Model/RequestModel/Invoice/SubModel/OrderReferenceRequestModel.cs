/*
 * References an order by id and sales order id. IssueDate is not nullable, so when unset it reads
 * as DateTime.MinValue.
 */
using System;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class OrderReferenceRequestModel
    {
        public string Id { get; set; }
        public string SalesOrderId { get; set; }
        public DateTime IssueDate { get; set; }
        public string OrderTypeCode { get; set; }
        public DocumentReferenceRequestModel DocumentReference { get; set; }
    }
}
