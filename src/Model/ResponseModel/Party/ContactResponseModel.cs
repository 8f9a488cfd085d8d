namespace WeldaFen.Model.ResponseModel.Party
{
    /// <summary>
    /// Contact data of a party.
    /// </summary>
    public class ContactResponseModel
    {
        public string Telephone { get; set; }

        public string Telefax { get; set; }

        public string ElectronicMail { get; set; }
    }
}
