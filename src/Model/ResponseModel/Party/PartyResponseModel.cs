/*
 * Describes a party with name, website, identifications, a person, tax scheme, postal address and
 * contact, all as plain settable properties.
 */
using WeldaFen.Model.ResponseModel.Invoice.SubModel;
using System.Collections.Generic;

namespace WeldaFen.Model.ResponseModel.Party
{
    /// <summary>
    /// A party (supplier, customer) of a document.
    /// </summary>
    public class PartyResponseModel
    {
        public string PartyName { get; set; }

        public string WebsiteURI { get; set; }

        /// <summary>
        /// No constructor creates this list, so it is null until a caller assigns one.
        /// </summary>
        public List<IdResponseModel> PartyIdentifications { get; set; }

        public PersonResponseModel Person { get; set; }

        public PartyTaxSchemeResponseModel PartyTaxScheme { get; set; }

        public AddressResponseModel PostalAddress { get; set; }

        public ContactResponseModel Contact { get; set; }
    }
}
