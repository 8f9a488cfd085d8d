/*
 * Bank branch details: a branch name and its financial institution, both plain strings.
 */
namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    public class BranchRequestModel
    {
        public string Name { get; set; }
        public string FinancialInstitution { get; set; }
    }
}
