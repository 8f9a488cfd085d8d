/*
 * Wraps a SOAP e-invoice client. The constructor builds one request header, and GetSession logs in
 * and stamps a session id into that header. User lookup, credit check, invoice load and send, and
 * XML or PDF retrieval then all reuse it. Every service call passes the same requestHeader object,
 * so what GetSession writes to SESSION_ID and ACTION_DATE is seen by all later requests, and
 * GetSession must run first for them to carry a real session. The lookup, load, send and retrieval
 * methods make at most two attempts: when a typed fault reports the destroyed-session message they
 * log in again and retry, and they rethrow any other failure.
 */
using WeldaFen.Edm;
using WeldaFen.EdmFaturaServis;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;

namespace WeldaFen.Edm
{
    /// <summary>
    /// Carries the two identifiers LoadAndSave reads from the first invoice in the service
    /// response: UUID becomes generatedUniqueId and ID becomes gibId. Both are get-only and fixed
    /// at construction.
    /// </summary>
    public class InvoiceResponseData
    {
        public string generatedUniqueId { get; }
        public string gibId { get; }

        public InvoiceResponseData(string generatedUniqueId, string gibId)
        {
            this.generatedUniqueId = generatedUniqueId;
            this.gibId = gibId;
        }
    }

    /// <summary>
    /// Implements the base service for EFaturaEDMPortClient with REQUEST_HEADERType headers,
    /// GIBUSER lookups and InvoiceType documents. The service, requestHeader, username, password,
    /// sessionDestroyedMessage and timeZoneRegex members used below are inherited from the base
    /// class.
    /// </summary>
    internal class EdmInvoiceService : BaseEdmService<EFaturaEDMPortClient, REQUEST_HEADERType, GIBUSER, InvoiceType>
    {
        /// <summary>
        /// The base constructor runs first with all five arguments. This body builds the client and
        /// header only for a non-empty url, so a null or empty url leaves both as the base
        /// constructor set them.
        /// </summary>
        public EdmInvoiceService(string url, BasicHttpBinding binding, bool production, string username, string password) : base(url, binding, production, username, password)
        {
            if (url == null || url == "")
                return;

            // For a url that is non-empty but malformed, new Uri throws UriFormatException, so
            // construction fails instead of yielding a client.
            EndpointAddress address = new EndpointAddress(new Uri(url));
            service = new EFaturaEDMPortClient(binding, address);
            // Built once per instance and reused by every request. SESSION_ID stays "0" until
            // GetSession stores a real id, and CLIENT_TXN_ID is one GUID for the whole instance.
            // CHANNEL_NAME is "PROD company" when production is true and "TEST company" otherwise.
            // ACTION_DATE is refreshed only by GetSession.
            requestHeader = new REQUEST_HEADERType
            {
                SESSION_ID = "0",
                CLIENT_TXN_ID = Guid.NewGuid().ToString(),
                APPLICATION_NAME = "Sample Commerce Package",
                CHANNEL_NAME = string.Format("{0} company", production ? "PROD" : "TEST"),
                HOSTNAME = "sample-vendor.example",
                ACTION_DATE = DateTime.Now,
                ACTION_DATESpecified = true,
                REASON = "E-fatura/E-Arşiv gönder-al-CANLI",
                COMPRESSED = "N"
            };
        }

        /// <summary>
        /// Logs in and writes a non-empty SESSION_ID into the shared header. The finally block
        /// decides what escapes. With the defaults (2, 0) it rethrows any login error; otherwise it
        /// returns the id, or an empty string if the service gave none. The retry loops call (1, 0)
        /// on their first pass, which swallows errors. On their second pass they call (2, 1), where
        /// finally always throws the session-attempts exception, even after a successful login,
        /// because a throw in finally replaces the pending return.
        /// </summary>
        public override string GetSession(int outOfFuncCount = 2, int sessionExperimentCount = 0)
        {
            Exception error = null;
            string sessionId = string.Empty;
            // The generic FaultException<REQUEST_ERRORType> is caught before FaultException and
            // Exception because it derives from them. C# rejects a derived-type catch placed after
            // its base.
            try
            {
                // REQUEST_HEADER is the shared header object itself, so the next three assignments
                // change what every later request sends.
                LoginRequest request = new LoginRequest { USER_NAME = username, PASSWORD = password, REQUEST_HEADER = requestHeader };
                request.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                request.REQUEST_HEADER.ACTION_DATESpecified = true;
                request.REQUEST_HEADER.COMPRESSED = "N";
                LoginResponse response = service.Login(request);
                if (!string.IsNullOrEmpty(response.SESSION_ID))
                {
                    requestHeader.SESSION_ID = response.SESSION_ID;
                    sessionId = response.SESSION_ID;
                    return sessionId;
                }
            }
            catch (FaultException<REQUEST_ERRORType> ex1) { error = ex1; }
            catch (FaultException ex2) { error = ex2; }
            catch (Exception ex3) { error = ex3; }
            finally
            {
                // Only the outOfFuncCount 2 form can throw here. With 1, a failed login is
                // absorbed and sessionId stays empty.
                if (outOfFuncCount == 2)
                {
                    if (error != null && sessionExperimentCount < 1)
                    {
                        throw error;
                    }
                    if (sessionExperimentCount > 0)
                    {
                        Exception maximumExperimentalCountReachedException = new Exception("Oturum denemeleri sona erdi");
                        throw maximumExperimentalCountReachedException;
                    }
                }
            }
            return sessionId;
        }

        /// <summary>
        /// Sends a logout with the shared header and returns 1 if the call completes. Any exception
        /// is captured and rethrown from finally, so the method either returns 1 or throws.
        /// SESSION_ID in the header is left as it was.
        /// </summary>
        public override int CloseSession()
        {
            Exception error = null;
            int result = 0;
            try
            {
                LogoutRequest request = new LogoutRequest { REQUEST_HEADER = requestHeader };
                LogoutResponse response = service.Logout(request);
                return 1;
            }
            catch (FaultException<REQUEST_ERRORType> ex1) { error = ex1; }
            catch (FaultException ex2) { error = ex2; }
            catch (Exception ex3) { error = ex3; }
            finally
            {
                if (error != null)
                {
                    throw error;
                }
            }
            return result;
        }

        /// <summary>
        /// Asks the service for users matching vknOrTckn. Only a REQUEST_ERRORType fault whose
        /// message contains sessionDestroyedMessage leads to a re-login and retry; every other
        /// failure is thrown at once. Trace: attempt 1 hits a destroyed session, GetSession(1, 0)
        /// logs in quietly, and attempt 2 runs. If attempt 2 also reports a destroyed session,
        /// GetSession(2, 1) throws the session-attempts exception.
        /// </summary>
        public override GIBUSER[] GetUserByIdentifier(string vknOrTckn)
        {
            GIBUSER[] users = null;
            Exception error_fault = null;
            Exception error = null;
            for (int i = 1; i <= 2; ++i)
            {
                try
                {
                    // A fresh request is built on each attempt but carries the shared header, so a
                    // SESSION_ID refreshed between attempts is used.
                    CheckUserRequest req = new CheckUserRequest();
                    req.USER = new GIBUSER();
                    req.REQUEST_HEADER = requestHeader;
                    req.USER.IDENTIFIER = vknOrTckn;
                    users = service.CheckUser(req);
                    return users;
                }
                catch (FaultException<REQUEST_ERRORType> ex1) { error_fault = ex1; }
                catch (FaultException ex2) { error = ex2; }
                catch (Exception ex3) { error = ex3; }

                if (error_fault != null)
                {
                    if (error_fault.Message.Contains(sessionDestroyedMessage))
                    {
                        // If this fault were not cleared and the second attempt failed with an
                        // untyped fault, the stale value would trigger GetSession(2, 1), whose
                        // exception would hide the real error.
                        error_fault = null;
                        GetSession(i, i == 2 ? 1 : 0);
                    }
                    else
                    {
                        throw error_fault;
                    }
                }
                if (error != null)
                {
                    throw error;
                }
            }
            return users;
        }

        /// <summary>
        /// Returns COUNTER_LEFT from a single CheckCounter call. This method has no session retry,
        /// so a destroyed session reaches the caller as an exception.
        /// </summary>
        public override int GetCredit()
        {
            try
            {
                CheckCounterRequest request = new CheckCounterRequest { REQUEST_HEADER = requestHeader };
                CheckCounterResponse response = service.CheckCounter(request);
                return response.COUNTER_LEFT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uploads one invoice through LoadInvoice and returns the UUID and ID the service gave the
        /// first returned invoice. The header takes senderVknOrTckn, receiverVknOrTckn, pk as TO,
        /// and mobile; unlike Send it sets no FROM. It uses the same two-attempt session retry as
        /// GetUserByIdentifier and leaves the loop on success.
        /// </summary>
        public override InvoiceResponseData LoadAndSave(InvoiceType ubl, string pk = null, string gb = null, string receiverMail = null, string receiverVknOrTckn = null, string senderVknOrTckn = null, string mobile = null)
        {
            InvoiceResponseData gibResponse = null;
            Exception error_fault = null;
            Exception error = null;
            for (int i = 1; i <= 2; ++i)
            {
                try
                {
                    string projection = ubl.SerializeF();
                    INVOICE invoice = new INVOICE();
                    invoice.HEADER = new INVOICEHEADER
                    {
                        SENDER = senderVknOrTckn,
                        RECEIVER = receiverVknOrTckn,
                        TO = pk,
                        MOBILE = mobile
                    };
                    // Each timeZoneRegex match in the serialized UBL is replaced by its first
                    // capture group. The result is then encoded as UTF-8 bytes for the
                    // base64Binary content.
                    projection = ubl.SerializeF();
                    projection = timeZoneRegex.Replace(projection, "$1");
                    var binaryContent = UTF8Encoding.UTF8.GetBytes(projection);
                    invoice.CONTENT = new base64Binary { Value = binaryContent };
                    LoadInvoiceRequest request = new LoadInvoiceRequest();
                    request.REQUEST_HEADER = requestHeader;
                    // vkn and alias come from the header just built, so receiverVknOrTckn and pk
                    // set both the invoice header and the request's RECEIVER.
                    request.RECEIVER = new LoadInvoiceRequestRECEIVER { vkn = invoice.HEADER.RECEIVER, alias = invoice.HEADER.TO };
                    request.INVOICE = new INVOICE[] { invoice };
                    LoadInvoiceResponse response = service.LoadInvoice(request);
                    // Only element 0 is read. An empty INVOICE array raises
                    // IndexOutOfRangeException, which the general catch captures and rethrows
                    // without a retry.
                    gibResponse = new InvoiceResponseData(response.INVOICE[0].UUID, response.INVOICE[0].ID);
                    break;
                }
                catch (FaultException<REQUEST_ERRORType> ex1) { error_fault = ex1; }
                catch (FaultException ex2) { error = ex2; }
                catch (Exception ex3) { error = ex3; }

                if (error_fault != null)
                {
                    if (error_fault.Message.Contains(sessionDestroyedMessage))
                    {
                        error_fault = null;
                        try
                        {
                            // On the second pass this call throws the session-attempts exception,
                            // which leaves the method, so LoadInvoice is called at most twice.
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex5)
                        {
                            throw ex5;
                        }
                    }
                    else
                    {
                        throw error_fault;
                    }
                }

                if (error != null)
                {
                    throw error;
                }
            }
            return gibResponse;
        }

        /// <summary>
        /// Sends one invoice through SendInvoice and returns 1 on success without reading the
        /// response. It differs from LoadAndSave only in setting FROM from gb and in the operation
        /// it calls, and it uses the same two-attempt session retry.
        /// </summary>
        public override int Send(InvoiceType ubl, string pk = null, string gb = null, string receiverMail = null, string receiverVknOrTckn = null, string senderVknOrTckn = null, string mobile = null)
        {
            int result = 0;
            Exception error_fault = null;
            Exception error = null;
            for (int i = 1; i <= 2; ++i)
            {
                try
                {
                    string projection = ubl.SerializeF();
                    INVOICE invoice = new INVOICE();
                    invoice.HEADER = new INVOICEHEADER
                    {
                        SENDER = senderVknOrTckn,
                        FROM = gb,
                        RECEIVER = receiverVknOrTckn,
                        TO = pk,
                        MOBILE = mobile
                    };
                    projection = ubl.SerializeF();
                    projection = timeZoneRegex.Replace(projection, "$1");
                    var binaryContent = UTF8Encoding.UTF8.GetBytes(projection);
                    invoice.CONTENT = new base64Binary { Value = binaryContent };
                    SendInvoiceRequest request = new SendInvoiceRequest();
                    request.REQUEST_HEADER = requestHeader;
                    request.RECEIVER = new SendInvoiceRequestRECEIVER { vkn = invoice.HEADER.RECEIVER, alias = invoice.HEADER.TO };
                    request.INVOICE = new INVOICE[] { invoice };
                    SendInvoiceResponse response = service.SendInvoice(request);
                    result = 1;
                    break;
                }
                catch (FaultException<REQUEST_ERRORType> ex1) { error_fault = ex1; }
                catch (FaultException ex2) { error = ex2; }
                catch (Exception ex3) { error = ex3; }

                if (error_fault != null)
                {
                    if (error_fault.Message.Contains(sessionDestroyedMessage))
                    {
                        error_fault = null;
                        try
                        {
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex5)
                        {
                            throw ex5;
                        }
                    }
                    else
                    {
                        throw error_fault;
                    }
                }

                if (error != null)
                {
                    throw error;
                }
            }
            return result;
        }

        /// <summary>
        /// Searches invoices and returns each one deserialized from its XML content, with the same
        /// two-attempt session retry. Optional filters are sent only when they have a value, by
        /// setting their *Specified flag, which the XML serializer checks before writing the
        /// element.
        /// </summary>
        public override List<InvoiceType> Get(UblDirection direction, UblDirectionType directionType, DateBetween crBetween = null, DateBetween between = null, bool headerOnly = false, int? limit = 10, bool? marked = null, string invoiceId = null, string invoiceUniqueId = null, bool? isArchived = null)
        {
            List<InvoiceType> result = new List<InvoiceType>();
            Exception error_fault = null;
            Exception error = null;
            for (int i = 1; i <= 2; ++i)
            {
                try
                {
                    GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                    // ALL sends no DIRECTION, and IN with EINVOICE gives "IN". IN with EARCHIVE
                    // matches neither branch, so it also sends no DIRECTION. OUT gives
                    // "OUT-EINVOICE" for EINVOICE and "OUT-EARCHIVE" for any other type.
                    if (direction != UblDirection.ALL)
                    {
                        if (direction == UblDirection.IN && directionType != UblDirectionType.EARCHIVE)
                        {
                            key.DIRECTION = "IN";
                        }
                        else if (direction == UblDirection.OUT)
                        {
                            key.DIRECTION = @"OUT-" + (directionType == UblDirectionType.EINVOICE ? "EINVOICE" : "EARCHIVE");
                        }
                    }

                    if (crBetween != null)
                    {
                        if (crBetween.startDate.HasValue)
                        {
                            key.CR_START_DATESpecified = true;
                            key.CR_START_DATE = crBetween.startDate.Value;
                        }
                        if (crBetween.endDate.HasValue)
                        {
                            key.CR_END_DATESpecified = true;
                            key.CR_END_DATE = crBetween.endDate.Value;
                        }
                    }
                    if (between != null)
                    {
                        if (between.startDate.HasValue)
                        {
                            key.START_DATESpecified = true;
                            key.START_DATE = between.startDate.Value;
                        }
                        if (between.endDate.HasValue)
                        {
                            key.END_DATESpecified = true;
                            key.END_DATE = between.endDate.Value;
                        }
                    }
                    // limit defaults to 10; passing null leaves LIMIT unsent.
                    if (limit.HasValue)
                    {
                        key.LIMITSpecified = true;
                        key.LIMIT = limit.Value;
                    }
                    if (marked.HasValue)
                    {
                        key.READ_INCLUDEDSpecified = true;
                        key.READ_INCLUDED = marked.Value;
                    }
                    if (isArchived.HasValue)
                    {
                        key.ISARCHIVEDSpecified = true;
                        key.ISARCHIVED = isArchived.Value;
                    }

                    // An empty string becomes null, so an empty id is not sent as a search value.
                    key.ID = string.IsNullOrEmpty(invoiceId) ? null : invoiceId;
                    key.UUID = string.IsNullOrEmpty(invoiceUniqueId) ? null : invoiceUniqueId;
                    GetInvoiceRequest request = new GetInvoiceRequest();
                    // HEADER_ONLY is sent as the string "Y" or "N", not as a boolean.
                    request.HEADER_ONLY = headerOnly ? "Y" : "N";
                    request.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.XML;
                    request.INVOICE_SEARCH_KEY = key;
                    request.REQUEST_HEADER = requestHeader;
                    Stopwatch sw = Stopwatch.StartNew();
                    sw.Start();
                    INVOICE[] invoices = service.GetInvoice(request);
                    sw.Stop();

                    // Items are added only after GetInvoice returns, so a retried attempt never
                    // keeps entries from a failed one. A null CONTENT on any invoice throws
                    // NullReferenceException, which the general catch rethrows, and no partial
                    // list is returned.
                    foreach (var invoice in invoices)
                    {
                        result.Add(InvoiceType.DeserializeF(UTF8Encoding.UTF8.GetString(invoice.CONTENT.Value)));
                    }
                    break;
                }
                catch (FaultException<REQUEST_ERRORType> ex1) { error_fault = ex1; }
                catch (FaultException ex2) { error = ex2; }
                catch (Exception ex3) { error = ex3; }

                if (error_fault != null)
                {
                    if (error_fault.Message.Contains(sessionDestroyedMessage))
                    {
                        error_fault = null;
                        try
                        {
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex5)
                        {
                            throw ex5;
                        }
                    }
                    else
                    {
                        throw error_fault;
                    }
                }

                if (error != null)
                {
                    throw error;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the same search as Get but asks for PDF content and returns each invoice's raw
        /// bytes. limit is a plain int here and is sent only when positive: 0 or -1 leaves LIMIT
        /// unsent, while 5 sends LIMIT 5.
        /// </summary>
        public override List<byte[]> GetPdf(UblDirection direction, UblDirectionType directionType, DateBetween crBetween = null, DateBetween between = null, bool headerOnly = false, int limit = 10, bool? marked = null, string invoiceId = null, string invoiceUniqueId = null, bool? isArchived = null)
        {
            List<byte[]> bytes = new List<byte[]>();
            Exception error_fault = null;
            Exception error = null;
            for (int i = 1; i <= 2; ++i)
            {
                try
                {
                    GetInvoiceRequestINVOICE_SEARCH_KEY key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                    if (direction != UblDirection.ALL)
                    {
                        if (direction == UblDirection.IN && directionType != UblDirectionType.EARCHIVE)
                        {
                            key.DIRECTION = "IN";
                        }
                        else if (direction == UblDirection.OUT)
                        {
                            key.DIRECTION = @"OUT-" + (directionType == UblDirectionType.EINVOICE ? "EINVOICE" : "EARCHIVE");
                        }
                    }

                    if (crBetween != null)
                    {
                        if (crBetween.startDate.HasValue)
                        {
                            key.CR_START_DATESpecified = true;
                            key.CR_START_DATE = crBetween.startDate.Value;
                        }
                        if (crBetween.endDate.HasValue)
                        {
                            key.CR_END_DATESpecified = true;
                            key.CR_END_DATE = crBetween.endDate.Value;
                        }
                    }
                    if (between != null)
                    {
                        if (between.startDate.HasValue)
                        {
                            key.START_DATESpecified = true;
                            key.START_DATE = between.startDate.Value;
                        }
                        if (between.endDate.HasValue)
                        {
                            key.END_DATESpecified = true;
                            key.END_DATE = between.endDate.Value;
                        }
                    }
                    if (limit > 0)
                    {
                        key.LIMITSpecified = true;
                        key.LIMIT = limit;
                    }
                    if (marked.HasValue)
                    {
                        key.READ_INCLUDEDSpecified = true;
                        key.READ_INCLUDED = marked.Value;
                    }
                    if (isArchived.HasValue)
                    {
                        key.ISARCHIVEDSpecified = true;
                        key.ISARCHIVED = isArchived.Value;
                    }

                    key.ID = string.IsNullOrEmpty(invoiceId) ? null : invoiceId;
                    key.UUID = string.IsNullOrEmpty(invoiceUniqueId) ? null : invoiceUniqueId;
                    GetInvoiceRequest request = new GetInvoiceRequest();
                    request.HEADER_ONLY = headerOnly ? "Y" : "N";
                    request.INVOICE_CONTENT_TYPE = INVOICE_CONTENT_TYPE.PDF;
                    request.INVOICE_SEARCH_KEY = key;
                    request.REQUEST_HEADER = requestHeader;
                    Stopwatch sw = Stopwatch.StartNew();
                    sw.Start();
                    INVOICE[] invoices = service.GetInvoice(request);
                    sw.Stop();

                    foreach (var item in invoices)
                    {
                        // Invoices without content are skipped, so the list can be shorter than
                        // what the service returned, and its positions need not match the returned
                        // invoices.
                        if (item.CONTENT == null)
                        {
                            continue;
                        }
                        bytes.Add(item.CONTENT.Value);
                    }
                    break;
                }
                catch (FaultException<REQUEST_ERRORType> ex1) { error_fault = ex1; }
                catch (FaultException ex2) { error = ex2; }
                catch (Exception ex3) { error = ex3; }

                if (error_fault != null)
                {
                    if (error_fault.Message.Contains(sessionDestroyedMessage))
                    {
                        error_fault = null;
                        try
                        {
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex5)
                        {
                            throw ex5;
                        }
                    }
                    else
                    {
                        throw error_fault;
                    }
                }

                if (error != null)
                {
                    throw error;
                }
            }
            return bytes;
        }
    }
}
