/*
 * Rail transport identifiers for the train and rail car.
 */
namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    public class RailTransportResponseModel
    {
        public string TrainId { get; set; }

        public string RailCarId { get; set; }
    }
}
