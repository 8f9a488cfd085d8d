namespace WeldaFen.Model.ResponseModel.Party
{
    /// <summary>
    /// The person of a party identified by TCKN.
    /// </summary>
    public class PersonResponseModel
    {
        public string FirstName { get; set; }

        public string FamilyName { get; set; }
    }
}
