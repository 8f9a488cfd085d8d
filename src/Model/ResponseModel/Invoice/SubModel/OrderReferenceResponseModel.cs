/*
 * References an order by identifiers, a non-nullable issue date, an order type code and a document
 * reference.
 */
using System;

namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class OrderReferenceResponseModel
    {
        public string Id { get; set; }

        public string SalesOrderId { get; set; }

        public DateTime IssueDate { get; set; }

        public string OrderTypeCode { get; set; }

        public DocumentReferenceResponseModel DocumentReference { get; set; }
    }
}
