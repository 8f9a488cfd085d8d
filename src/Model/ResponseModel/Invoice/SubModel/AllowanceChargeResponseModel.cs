namespace WeldaFen.Model.ResponseModel.Invoice.SubModel
{
    /// <summary>
    /// A discount (ChargeIndicator false) or charge of a line; MultiplierFactorNumeric is the rate.
    /// </summary>
    public class AllowanceChargeResponseModel
    {
        public bool ChargeIndicator { get; set; }

        public decimal MultiplierFactorNumeric { get; set; }

        public decimal Amount { get; set; }
    }
}
