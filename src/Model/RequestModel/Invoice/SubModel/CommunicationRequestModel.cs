namespace WeldaFen.Model.RequestModel.Invoice.SubModel
{
    /// <summary>
    /// ChannelCode takes a code from the list, Channel is its free-text form, and Value is the
    /// address itself, for example an e-mail address.
    /// </summary>
    public class CommunicationRequestModel
    {
        /// <summary>
        /// Haberleşme tipini belirtir. Örneğin olarak internet sitesi(www),E-Posta. 
        ///var olan kod listesindeki kodlar kullanılabilir.
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// Haberleşme tipinin serbest metin karşılığı. 
        /// Örneğin olarak internet sitesi(www), E-Posta, WEB, EMail, www
        /// </summary>
        public string Channel { get; set; }
        /// <summary>
        /// Haberleşme adresi.
        /// </summary>
        public string Value { get; set; }
    }
}
