// Hand-written subset of the UBL 2.1 common components (OASIS schemas): only the elements the
// program reads from received documents. XmlSerializer skips the elements that are not here.
using System.Xml.Serialization;

namespace WeldaFen.Ubl
{
    /// <summary>
    /// A text value, e.g. a name.
    /// </summary>
    public class TextType
    {
        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// An identifier; schemeID names its scheme, e.g. "VKN" or "TCKN".
    /// </summary>
    public class IdentifierType
    {
        [XmlAttribute]
        public string schemeID { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// A code value, e.g. a currency code.
    /// </summary>
    public class CodeType
    {
        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// An amount in the currency named by currencyID.
    /// </summary>
    public class AmountType
    {
        [XmlAttribute]
        public string currencyID { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// A quantity in the unit named by unitCode (e.g. C62 pieces, KGM kilograms).
    /// </summary>
    public class QuantityType
    {
        [XmlAttribute]
        public string unitCode { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// A number, e.g. a rate or percent.
    /// </summary>
    public class NumericType
    {
        [XmlText]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// A true/false flag.
    /// </summary>
    public class IndicatorType
    {
        [XmlText]
        public bool Value { get; set; }
    }

    /// <summary>
    /// A calendar date.
    /// </summary>
    public class DateType
    {
        [XmlText(DataType = "date")]
        public System.DateTime Value { get; set; }
    }

    /// <summary>
    /// The supplier of a document.
    /// </summary>
    public class SupplierPartyType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PartyType Party { get; set; }
    }

    /// <summary>
    /// A party: identification, name, address, tax office, contact, person.
    /// </summary>
    public class PartyType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType WebsiteURI { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PartyIdentificationType[] PartyIdentification { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PartyNameType PartyName { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public AddressType PostalAddress { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PartyTaxSchemeType PartyTaxScheme { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ContactType Contact { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PersonType Person { get; set; }
    }

    /// <summary>
    /// One identification of a party.
    /// </summary>
    public class PartyIdentificationType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
    }

    /// <summary>
    /// The name of a party.
    /// </summary>
    public class PartyNameType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Name { get; set; }
    }

    /// <summary>
    /// A postal address.
    /// </summary>
    public class AddressType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType StreetName { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType BuildingName { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType BuildingNumber { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType CitySubdivisionName { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType CityName { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType PostalZone { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public CountryType Country { get; set; }
    }

    /// <summary>
    /// A country.
    /// </summary>
    public class CountryType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Name { get; set; }
    }

    /// <summary>
    /// The tax scheme of a party; TaxScheme.Name is its tax office.
    /// </summary>
    public class PartyTaxSchemeType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxSchemeType TaxScheme { get; set; }
    }

    /// <summary>
    /// A tax scheme.
    /// </summary>
    public class TaxSchemeType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Name { get; set; }
    }

    /// <summary>
    /// Contact data of a party.
    /// </summary>
    public class ContactType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Telephone { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Telefax { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType ElectronicMail { get; set; }
    }

    /// <summary>
    /// A person, for a party identified by TCKN.
    /// </summary>
    public class PersonType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType FirstName { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType FamilyName { get; set; }
    }

    /// <summary>
    /// The totals of a document.
    /// </summary>
    public class MonetaryTotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType TaxInclusiveAmount { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType AllowanceTotalAmount { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType PayableAmount { get; set; }
    }

    /// <summary>
    /// One invoice line.
    /// </summary>
    public class InvoiceLineType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public QuantityType InvoicedQuantity { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public AllowanceChargeType[] AllowanceCharge { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxTotalType TaxTotal { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxTotalType[] WithholdingTaxTotal { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemType Item { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public PriceType Price { get; set; }
    }

    /// <summary>
    /// A discount (ChargeIndicator false) or charge; MultiplierFactorNumeric is its rate.
    /// </summary>
    public class AllowanceChargeType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IndicatorType ChargeIndicator { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NumericType MultiplierFactorNumeric { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType Amount { get; set; }
    }

    /// <summary>
    /// A tax total and its subtotals.
    /// </summary>
    public class TaxTotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cac)]
        public TaxSubtotalType[] TaxSubtotal { get; set; }
    }

    /// <summary>
    /// One tax subtotal.
    /// </summary>
    public class TaxSubtotalType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public NumericType Percent { get; set; }
    }

    /// <summary>
    /// The item of a line.
    /// </summary>
    public class ItemType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Description { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public TextType Name { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemIdentificationType BuyersItemIdentification { get; set; }

        [XmlElement(Namespace = UblNamespaces.Cac)]
        public ItemIdentificationType SellersItemIdentification { get; set; }
    }

    /// <summary>
    /// An identification of an item.
    /// </summary>
    public class ItemIdentificationType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public IdentifierType ID { get; set; }
    }

    /// <summary>
    /// The unit price of a line.
    /// </summary>
    public class PriceType
    {
        [XmlElement(Namespace = UblNamespaces.Cbc)]
        public AmountType PriceAmount { get; set; }
    }
}
