using WeldaFen.Model.ResponseModel.Party;
using System.Collections.Generic;

namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// Registration record of a company, used by
    /// PartyLegalEntityRequestModel.CorporateRegistrationScheme. JurisdictionRegionAddress is a
    /// list and may hold several addresses.
    /// </summary>
    public class CorporateRegistrationSchemeRequestModel
    {
        /// <summary>
        /// Sicil Numarası.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Sicil Adı.
        /// </summary>
        public string Name { get; set; }                        
        /// <summary>
        /// SİCİLLİ ŞİRKETTEKİ BİLGİ.
        /// </summary>		
        public string CorporateRegistrationTypeCode { get; set; }
        /// <summary>
        /// Şirketin Kayıtlı olduğu beldeyi ve iline e bilgilerine ulaşabilmek için adres bilgileri.
        /// </summary>		
        public List<AddressRequestModel> JurisdictionRegionAddress { get; set; }
    }
}
