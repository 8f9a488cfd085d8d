/*
 * Identifies a train and a rail car by string ids.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class RailTransportRequestModel
    {
        public string TrainId { get; set; }
        public string RailCarId { get; set; }
    }
}
