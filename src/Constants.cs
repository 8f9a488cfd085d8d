/*
 * Holds the program's shared string constants: Turkish message texts, request type tags, relative
 * data file paths, and group, document-type and data-type names. Each value is a const, so it is
 * copied into every referencing assembly at compile time, and changing one means rebuilding every
 * assembly that uses it.
 */
namespace WeldaFen
{
    public static class Constants
    {
        /// <summary>
        /// Ends in a colon and a space, unlike TokenMethodName further down, which holds the bare
        /// word.
        /// </summary>
        public const string Token = "Token: ";
        /// <summary>
        /// The texts from here through ReqError are Turkish messages. The *Error names cover an
        /// empty required field or a missing token, while InProgress and Completed describe the
        /// state of an operation.
        /// </summary>
        public const string Warning = "Uyarı!";
        public const string TokenError = "Token Alınamadı!";
        public const string TokenMethodName = "Token";
        public const string InProgress = "İşlem Sürüyor.";
        public const string Completed = "İşlem Tamamlandı.";
        public const string Error = "Hata!!!";
        public const string ServerError = "Server alanı boş bırakılamaz.";
        public const string UserNameError = "Kullanıcı Adı alanı boş bırakılamaz.";
        public const string PasswordError = "Parola alanı boş bırakılamaz.";
        public const string TokenNotFound = "Token alınmadan işlem yapılamaz. Token alınız!";
        public const string ReqError = "Request alanı boş bırakılamaz!";
        /// <summary>
        /// These are upper-case tags, so an ordinal comparison against them is case-sensitive and
        /// "json" would not match.
        /// </summary>
        public const string RequestTypeJson = "JSON";
        public const string RequestTypeXml = "XML";
        public const string XmlAddition = "ByXml";
        /// <summary>
        /// A bare file name with no directory, so any file API given it resolves it against the
        /// process's current directory, which need not be the executable's folder.
        /// </summary>
        public const string LoginInformationFilePath = "login.txt";
        public const string LoginInformationSave = "Token alma bilgileri kaydedildi.";
        public const string LoginInformationError = "Giriş bilgileri alınamadı!";
        /// <summary>
        /// Every data path follows Data\Area\Model-or-Example\ plus a name built from area,
        /// direction, format and kind. For example, outgoing invoice, JSON, model gives
        /// Data\Invoice\Model\InvoiceOutgoingJsonModelData.xml. All files end in .xml, even the
        /// Json variants. The doubled backslashes are C# escapes for single Windows separators.
        /// </summary>
        public const string InvoiceOutgoingJsonModelDataPath = "Data\\Invoice\\Model\\InvoiceOutgoingJsonModelData.xml";
        public const string InvoiceOutgoingXmlModelDataPath = "Data\\Invoice\\Model\\InvoiceOutgoingXmlModelData.xml";
        public const string InvoiceOutgoingJsonExampleDataPath = "Data\\Invoice\\Example\\InvoiceOutgoingJsonExampleData.xml";
        public const string InvoiceOutgoingXmlExampleDataPath = "Data\\Invoice\\Example\\InvoiceOutgoingXmlExampleData.xml";
        public const string InvoiceIncomingJsonModelDataPath = "Data\\Invoice\\Model\\InvoiceIncomingJsonModelData.xml";
        public const string InvoiceIncomingXmlModelDataPath = "Data\\Invoice\\Model\\InvoiceIncomingXmlModelData.xml";
        public const string InvoiceIncomingJsonExampleDataPath = "Data\\Invoice\\Example\\InvoiceIncomingJsonExampleData.xml";
        public const string InvoiceIncomingXmlExampleDataPath = "Data\\Invoice\\Example\\InvoiceIncomingXmlExampleData.xml";
        public const string DespatchAdviceOutgoingJsonModelDataPath = "Data\\DespatchAdvice\\Model\\DespatchAdviceOutgoingJsonModelData.xml";
        public const string DespatchAdviceOutgoingXmlModelDataPath = "Data\\DespatchAdvice\\Model\\DespatchAdviceOutgoingXmlModelData.xml";
        public const string DespatchAdviceOutgoingJsonExampleDataPath = "Data\\DespatchAdvice\\Example\\DespatchAdviceOutgoingJsonExampleData.xml";
        public const string DespatchAdviceOutgoingXmlExampleDataPath = "Data\\DespatchAdvice\\Example\\DespatchAdviceOutgoingXmlExampleData.xml";
        public const string DespatchAdviceIncomingJsonModelDataPath = "Data\\DespatchAdvice\\Model\\DespatchAdviceIncomingJsonModelData.xml";
        public const string DespatchAdviceIncomingXmlModelDataPath = "Data\\DespatchAdvice\\Model\\DespatchAdviceIncomingXmlModelData.xml";
        public const string DespatchAdviceIncomingJsonExampleDataPath = "Data\\DespatchAdvice\\Example\\DespatchAdviceIncomingJsonExampleData.xml";
        public const string DespatchAdviceIncomingXmlExampleDataPath = "Data\\DespatchAdvice\\Example\\DespatchAdviceIncomingXmlExampleData.xml";
        /// <summary>
        /// The User paths carry the document kind, Invoice or DespatchAdvice, in place of a
        /// direction, giving four files for each kind under Data\User.
        /// </summary>
        public const string UserInvoiceJsonModelDataPath = "Data\\User\\Model\\UserInvoiceJsonModelData.xml";
        public const string UserInvoiceXmlModelDataPath = "Data\\User\\Model\\UserInvoiceXmlModelData.xml";
        public const string UserInvoiceJsonExampleDataPath = "Data\\User\\Example\\UserInvoiceJsonExampleData.xml";
        public const string UserInvoiceXmlExampleDataPath = "Data\\User\\Example\\UserInvoiceXmlExampleData.xml";
        public const string UserDespatchAdviceJsonModelDataPath = "Data\\User\\Model\\UserDespatchAdviceJsonModelData.xml";
        public const string UserDespatchAdviceXmlModelDataPath = "Data\\User\\Model\\UserDespatchAdviceXmlModelData.xml";
        public const string UserDespatchAdviceJsonExampleDataPath = "Data\\User\\Example\\UserDespatchAdviceJsonExampleData.xml";
        public const string UserDespatchAdviceXmlExampleDataPath = "Data\\User\\Example\\UserDespatchAdviceXmlExampleData.xml";
        /// <summary>
        /// Six values pair Invoice, DespatchAdvice or User with Example or Model, each with the rb
        /// prefix. A match against them needs the exact spelling and case.
        /// </summary>
        public const string InvoiceExampleDataType = "rbInvoiceExample";
        public const string InvoiceModelDataType = "rbInvoiceModel";
        public const string DespatchAdviceExampleDataType = "rbDespatchAdviceExample";
        public const string DespatchAdviceModelDataType = "rbDespatchAdviceModel";
        public const string UserExampleDataType = "rbUserExample";
        public const string UserModelDataType = "rbUserModel";
        public const string ResponseGroupName = "Response";
        public const string RequestGroupName = "Request";
        /// <summary>
        /// The four directional doc types pair Outgoing or Incoming with Invoice or DespatchAdvice.
        /// The two User doc types below are the bare kind names, in line with the User data paths
        /// having no direction.
        /// </summary>
        public const string OutgoingInvoiceDocType = "OutgoingInvoice";
        public const string IncomingInvoiceDocType = "IncomingInvoice";
        public const string OutgoingDespatchAdviceDocType = "OutgoingDespatchAdvice";
        public const string IncomingDespatchAdviceDocType = "IncomingDespatchAdvice";
        public const string InvoiceUserDocType = "Invoice";
        public const string DespatchAdviceUserDocType = "DespatchAdvice";
    }
}
