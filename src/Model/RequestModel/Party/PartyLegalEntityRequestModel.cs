using WeldaFen.Model.ResponseModel.Party;
using System;
using System.Xml.Serialization;

namespace WeldaFen.Model.RequestModel.Party
{
    /// <summary>
    /// XmlSerializer writes the ElementName values set below, so renaming a property keeps the XML
    /// names, while changing an ElementName changes the output. SoleProprietorshipIndicator,
    /// CorporateStockAmount and FullyPaidSharesIndicator are value types and hold false or 0 when
    /// unset.
    /// </summary>
    public class PartyLegalEntityRequestModel
    {        
        /// <summary>
        /// Firma Unvanı
        /// </summary>
        [XmlElement(ElementName = "RegistrationName")]
        public string RegistrationName { get; set; }
        /// <summary>
        /// Firnma IDsi
        /// </summary>
        [XmlElement(ElementName = "CompanyId")]
        public string CompanyId { get; set; }
        /// <summary>
        /// Firmanın Tescil Tarihi.
        /// </summary>
        [XmlElement(ElementName = "RegistrationDate")]
        public DateTime? RegistrationDate { get; set; }
        /// <summary>
        /// Firmanın Bağımsız Bir Firma Olup Olmadığı.
        /// </summary>
        [XmlElement(ElementName = "SoleProprietorshipIndicator")]
        public bool SoleProprietorshipIndicator { get; set; }
        /// <summary>
        /// Firmanın Işletme Sermayesi
        /// </summary>
        [XmlElement(ElementName = "CorporateStockAmount")]
        public decimal CorporateStockAmount { get; set; }
        /// <summary>
        /// Firmanın Işletme Sermayesini Ödeyip Ödemediğinin bilgisi.
        /// </summary>
        [XmlElement(ElementName = "FullyPaidSharesIndicator")]
        public bool FullyPaidSharesIndicator { get; set; }
        /// <summary>
        /// Firmanın Sicil Bilgisi.
        /// </summary>
        [XmlElement(ElementName = "CorporateRegistrationScheme")]
        public Invoice.SubModel.CorporateRegistrationSchemeRequestModel CorporateRegistrationScheme { get; set; }
        /// <summary>
        /// A full PartyRequestModel nested inside the legal entity.
        /// </summary>
        [XmlElement(ElementName = "HeadOfficeParty")]
        public PartyRequestModel HeadOfficeParty { get; set; }
    }
}
