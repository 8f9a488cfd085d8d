/*
 * Wraps a SOAP despatch-advice client behind the BaseEdmService contract. It logs in and out,
 * checks users and remaining credit, uploads or sends UBL despatch documents, and downloads them
 * either as parsed UBL objects or as raw PDF bytes. Every call reuses the one requestHeader built
 * by the constructor. GetSession writes the server's session id into that header, so a login has
 * to succeed before the other operations carry a real session. The user-check, upload, send and
 * download methods share one retry loop: a REQUEST_ERRORType fault whose message contains
 * sessionDestroyedMessage triggers a re-login and one more attempt, and any other failure is
 * rethrown at once.
 */
using WeldaFen.EdmIrsaliyeServis;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using System.Text;
using WeldaFen.Despatch;

namespace WeldaFen.Edm
{
    /// <summary>
    /// Closes the base class over the generated port client, header, user and UBL despatch types,
    /// so the overrides below work directly on those proxy types.
    /// </summary>
    class EdmDespatchService :
    BaseEdmService
    <
        EIrsaliyeEDMPortClient,
        REQUEST_HEADERType,
        GIBUSER,
        DespatchAdviceType
    >
    {
        /// <summary>
        /// Hands the connection settings to the base constructor. When a URL is given, it then
        /// builds the client and the request header that every later call shares.
        /// </summary>
        public EdmDespatchService
        (
            string url,
            BasicHttpBinding binding,
            bool production,
            string username,
            string password
        ) : base(url, binding, production, username, password)
        {
            // A null or empty url ends the constructor here, so no client is built and service and
            // requestHeader keep whatever the base constructor gave them.
            if (url == null || url == "") return;

            // The endpoint gets an empty AddressHeader array, so no extra SOAP address headers are
            // attached to calls.
            EndpointAddress address = new EndpointAddress(new Uri(url), new System.ServiceModel.Channels.AddressHeader[0]);
            service = new EIrsaliyeEDMPortClient(binding, address);
            requestHeader = new REQUEST_HEADERType();
            // "0" is the session id sent until GetSession stores the one returned by Login.
            requestHeader.SESSION_ID = "0";
            // One transaction id is generated per instance and reused by every request that
            // carries this header.
            requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            requestHeader.APPLICATION_NAME = "Sample Suite";
            // The production flag only chooses this label: true gives "PROD company" and false
            // gives "TEST company". The url passed in decides which server is actually reached.
            requestHeader.CHANNEL_NAME = $"{(production ? "PROD" : "TEST")} company";
            requestHeader.HOSTNAME = "vendor.example";
            // ACTION_DATE is stamped once here. GetSession rewrites it through the login request's
            // header before each login; the other methods do not touch it.
            requestHeader.ACTION_DATE = DateTime.Now;
            requestHeader.ACTION_DATESpecified = true;
            requestHeader.REASON = "E-irsaliye gönder-al-CANLI";
            requestHeader.COMPRESSED = "N";
        }

        /// <summary>
        /// Yetkili kullanıcının servise bağlantı başlatması için oturum açar.
        /// </summary>
        public override string GetSession(int outOfFuncCount = 2, int sessionExperimentCount = 0)
        {
            // Logs in with the stored username and password. When the server returns a non-empty
            // SESSION_ID, it copies the id into requestHeader so later requests carry it. The two
            // parameters only steer the finally block. With the defaults (2, 0), a failure is
            // rethrown. With (1, 0), from a first retry, any failure is swallowed and an empty
            // string is returned. With (2, 1), from a second retry, the block always throws
            // "Oturum denemeleri sona erdi", even after a successful login, and that exception
            // replaces the return value.
            Exception _ex = null;
            var session = string.Empty;

            try
            {
                var request = new LoginRequest();
                request.USER_NAME = username;
                request.PASSWORD = password;
                request.REQUEST_HEADER = requestHeader;
                request.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                request.REQUEST_HEADER.ACTION_DATESpecified = true;
                request.REQUEST_HEADER.COMPRESSED = "N";

                var response = service.Login(request);
                // A null or empty SESSION_ID raises no exception. requestHeader keeps its previous
                // id, and the method falls through to return an empty string unless the finally
                // block throws.
                if (!string.IsNullOrEmpty(response.SESSION_ID))
                {
                    requestHeader.SESSION_ID = response.SESSION_ID;
                    session = response.SESSION_ID;
                    return session;
                }
            }
            catch (FaultException<REQUEST_ERRORType> fex1)
            {
                // The typed REQUEST_ERRORType fault has to be caught before the plain
                // FaultException it derives from. All three branches only record the exception so
                // the finally block can decide whether to surface it.
                _ex = fex1;
            }
            catch (FaultException fex2)
            {
                _ex = fex2;
            }
            catch (Exception ex)
            {
                _ex = ex;
            }
            finally
            {
                // Errors are surfaced only when outOfFuncCount is 2, which is the default and also
                // the second retry. A first-retry call passes 1, so a failed login stays silent
                // and the caller's loop can try its operation again.
                if (outOfFuncCount == 2)
                {
                    if (_ex != null)
                    {
                        if (sessionExperimentCount < 1)
                        {
                            throw _ex;
                        }
                    }
                    
                    // This runs even after a successful login, because a throw inside finally
                    // overrides the return inside try. A sessionExperimentCount of 1 therefore
                    // always ends the retry chain with this exception, although SESSION_ID may
                    // already have been updated.
                    if (sessionExperimentCount > 0)
                    {
                        var ex= new Exception("Oturum denemeleri sona erdi");
                        throw ex;
                    }
                    
                }
            }
            // Reached when Login returned no session id, or when an exception was swallowed
            // because outOfFuncCount was not 2.
            return session;
        }

        /// <summary>
        /// Servis oturumunu sonlandırır
        /// </summary>
        public override int CloseSession()
        {
            // Sends Logout with the shared header, which still holds the current session id.
            // Returns 1 when the call completes and rethrows any failure from the finally block,
            // so the 0 in sonuc only gives every path a value. SESSION_ID is not cleared here, so
            // later calls on this instance still send the old id.
            Exception _ex = null;
            int sonuc = 0;

            try
            {
                var request = new LogoutRequest();
                request.REQUEST_HEADER = requestHeader;

                var response = service.Logout(request);

                // The Logout response is not inspected; finishing the call without an exception
                // counts as success.
                return 1;
            }
            catch (FaultException<REQUEST_ERRORType> fex1)
            {
                _ex = fex1;
            }
            catch (FaultException fex2)
            {
                _ex = fex2;
            }
            catch (Exception ex)
            {
                _ex = ex;
            }
            finally
            {
                if (_ex != null)
                {
                    throw _ex;
                }
            }
            
            return sonuc;
        }

        /// <summary>
        /// Belirtilen VKN veya TCKN sahibi'nin sistemde kayıtlı olup olmadığının sorgulanmasını sağlar.
        /// </summary>
        /// <param name="vknOrTckn">Kayıt bilgisi sorgulanacak VKN veya TCKN bilgisi girilir.</param>
        public override GIBUSER[] GetUserByIdentifier(string vknOrTckn)
        {
            // Asks whether vknOrTckn is registered and returns the service's GIBUSER array
            // unchanged. again holds only typed faults, the ones checked for the session-expired
            // text; every other failure goes to _ex.
            GIBUSER[] response = null;
            Exception again = null;
            Exception _ex = null;

            // At most two CheckUser calls are made. On i = 1, a session-expired fault leads to
            // GetSession(1, 0), which logs in again quietly, and the loop retries. On i = 2, the
            // same fault leads to GetSession(2, 1), which throws the attempts-ended exception.
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    CheckUserRequest request = new CheckUserRequest();
                    request.USER = new GIBUSER();
                    request.REQUEST_HEADER = requestHeader;
                    request.USER.IDENTIFIER = vknOrTckn;
                    response = service.CheckUser(request);
                    return response;
                }
                catch (FaultException<REQUEST_ERRORType> fex1)
                {
                    again = fex1;
                }
                catch (FaultException fex2)
                {
                    _ex = fex2;
                }
                catch (Exception ex)
                {
                    _ex = ex;
                }

                //—— Session refreshment ——
                if (again != null)
                {
                    // This is a substring test on the fault message; a typed fault with any other
                    // text is rethrown unchanged.
                    if (again.Message.Contains(sessionDestroyedMessage))
                    {
                        // Clearing again matters. Otherwise, if the next pass failed with a
                        // non-fault exception, the stale fault would still be non-null and would
                        // trigger another re-login before _ex was thrown.
                        again = null;
                        // GetSession's exceptions are not caught here, so the attempts-ended
                        // exception from the second pass goes straight to the caller.
                        GetSession(i, i == 2 ? 1 : 0);
                    }
                    else
                    {
                        throw again;
                    }
                }
                //—— Global catch ——
                if (_ex != null)
                {
                    throw _ex;
                }
            }

            // Gives every path a value. Each pass leaves through a return, a throw, or a re-login,
            // and the re-login on the second pass throws.
            return response;
        }

        /// <summary>
        /// Returns COUNTER_LEFT from CheckCounter using the current header. It has no
        /// session-refresh loop, so an expired-session fault reaches the caller directly.
        /// </summary>
        public override int GetCredit()
        {
            try
            {
                var req = new CheckCounterRequest()
                {
                    REQUEST_HEADER = requestHeader
                };
                var response = service.CheckCounter(req);
                return response.COUNTER_LEFT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region İrsaliye İşlemleri

        /// <summary>
        /// İrsaliye oluşturan servise veri aktarımı gönderilir.
        /// </summary>
        public override InvoiceResponseData LoadAndSave
        (
            DespatchAdviceType ubl,
            string pk = null,
            string gb = null,
            string receiverMail = null,
            string receiverVknOrTckn = null,
            string senderVknOrTckn = null,
            string mobile = null
        )
        {
            // Wraps the serialized UBL in a DESPATCH envelope and uploads it with LoadDespatch. It
            // returns the UUID and ID the service reports for the first returned despatch. pk
            // becomes both the header TO and the receiver alias, receiverVknOrTckn becomes the
            // header RECEIVER and the receiver vkn, and senderVknOrTckn becomes SENDER. Retries
            // follow the same two-pass session rule as GetUserByIdentifier.
            InvoiceResponseData ret = null;
            Exception again = null;
            Exception _ex = null;

            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    string xml = ubl.SerializeF();
                    DESPATCH invoice = new DESPATCH();
                    invoice.HEADER = new DESPATCHHEADER()
                    {
                        SENDER = senderVknOrTckn,
                        RECEIVER = receiverVknOrTckn,
                        TO = pk,
                    };
                    xml = ubl.SerializeF();
                    // Each match of the base's timeZoneRegex is replaced by its first capture
                    // group, so any matched text outside that group is removed before the XML is
                    // encoded.
                    xml = timeZoneRegex.Replace(xml, "$1");

                    // The XML is sent as UTF-8 bytes inside base64Binary; Get reverses this with
                    // Encoding.UTF8.GetString.
                    byte[] buffer = Encoding.UTF8.GetBytes(xml);
                    invoice.CONTENT = new base64Binary() { Value = buffer };
                    LoadDespatchRequest request = new LoadDespatchRequest();
                    request.REQUEST_HEADER = requestHeader;
                    // The receiver block reuses the header values. With pk "X" and
                    // receiverVknOrTckn "123", both the header and the receiver carry 123 as vkn
                    // and X as alias.
                    request.RECEIVER = new LoadDespatchRequestRECEIVER()
                    {
                        vkn = invoice.HEADER.RECEIVER,
                        alias = invoice.HEADER.TO
                    };
                    request.DESPATCH = new DESPATCH[] { invoice };
                    var response = service.LoadDespatch(request);
                    // Only index 0 of the response is read. An empty or null DESPATCH array raises
                    // an exception, which the general catch records and rethrows.
                    ret = new InvoiceResponseData(response.DESPATCH[0].UUID, response.DESPATCH[0].ID);
                    return ret;
                }
                catch (FaultException<REQUEST_ERRORType> fex1)
                {
                    again = fex1;
                }
                catch (FaultException fex2)
                {
                    _ex = fex2;
                }
                catch (Exception ex)
                {
                    _ex = ex;
                }

                //—— Session refreshment ——
                if (again != null)
                {
                    if (again.Message.Contains(sessionDestroyedMessage))
                    {
                        again = null;
                        try
                        {
                            // On the first pass GetSession swallows its own errors. On the second
                            // pass it throws, and this catch only rethrows that exception to the
                            // caller.
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        throw again;
                    }
                }

                //—— Global catch ——
                if (_ex != null)
                {
                    throw _ex;
                }
            }

            return ret;
        }

        /// <summary>
        /// İrsaliye oluşturan servise veri aktarımı gönderilir.
        /// </summary>
        public override int Send
        (
            DespatchAdviceType ubl,
            string pk = null,
            string gb = null,
            string receiverMail = null,
            string receiverVknOrTckn = null,
            string senderVknOrTckn = null,
            string mobile = null
        )
        {
            // Builds the same envelope and uses the same retry as LoadAndSave, but calls
            // SendDespatch. It returns 1 as soon as the call completes without error, and the
            // response is not read.
            int ret = 0;
            Exception again = null;
            Exception _ex = null;

            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    string xml = ubl.SerializeF();
                    DESPATCH invoice = new DESPATCH();
                    invoice.HEADER = new DESPATCHHEADER()
                    {
                        SENDER = senderVknOrTckn,
                        RECEIVER = receiverVknOrTckn,
                        TO = pk,
                    };
                    xml = ubl.SerializeF();
                    xml = timeZoneRegex.Replace(xml, "$1");

                    byte[] buffer = Encoding.UTF8.GetBytes(xml);
                    invoice.CONTENT = new base64Binary() { Value = buffer };
                    SendDespatchRequest request = new SendDespatchRequest();
                    request.REQUEST_HEADER = requestHeader;
                    request.RECEIVER = new SendDespatchRequestRECEIVER()
                    {
                        vkn = invoice.HEADER.RECEIVER,
                        alias = invoice.HEADER.TO
                    };
                    request.DESPATCH = new DESPATCH[] { invoice };
                    var response = service.SendDespatch(request);
                    ret = 1;
                    return ret;
                }
                catch (FaultException<REQUEST_ERRORType> fex1)
                {
                    again = fex1;
                }
                catch (FaultException fex2)
                {
                    _ex = fex2;
                }
                catch (Exception ex)
                {
                    _ex = ex;
                }

                //—— Session refreshment ——
                if (again != null)
                {
                    if (again.Message.Contains(sessionDestroyedMessage))
                    {
                        again = null;
                        try
                        {
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        throw again;
                    }
                }

                //—— Global catch ——
                if (_ex != null)
                {
                    throw _ex;
                }
            }

            return ret;
        }

        /// <summary>
        /// İrsaliye oluşturan servisten veri alımı yaparak UBL getirir.
        /// </summary>
        /// <param name="direction">Soruklacak belge yönü</param>
        /// <param name="directionType">Belge Türü</param>
        /// <param name="between">Tarih aralığı. Alınan ya da gönderilen tarihlerinin aralığı.</param>
        /// <param name="crBetween">Tarih aralığı. Kayıt tarihlerinin aralığı.</param>
        /// <param name="headerOnly">UBL&apos;in tamamınınn alınıp alınmayacağının durumunu belirler.</param>
        /// <param name="invoiceId">İrsaliyenin irsaliye no bilgisi.</param>
        /// <param name="invoiceUniqueId">İrsaliyenin uniqe bilgisi.</param>
        /// <param name="limit">Kayıt alma sayı sınırı.</param>
        /// <param name="marked">Belgenin okunmuş olup olmadığı.</param>
        /// <param name="isArchived">Belgenin arşivlenmiş olup olmadığı.</param>
        public override List<DespatchAdviceType> Get
        (
            UblDirection direction,
            UblDirectionType directionType,
            DateBetween crBetween = null,
            DateBetween between = null,
            bool headerOnly = false,
            int? limit = 10,
            bool? marked = null,
            string invoiceId = null,
            string invoiceUniqueId = null,
            bool? isArchived = null
        )
        {
            // Builds a search key from the optional filters, asks for XML content, and
            // deserializes each returned document that has content into a DespatchAdviceType. Each
            // optional filter is set together with its matching Specified flag, which tells the
            // XML-serialized proxy whether to emit the element. A filter left null therefore does
            // not restrict the search.
            List<DespatchAdviceType> ret = new List<DespatchAdviceType>();
            Exception again = null;
            Exception _ex = null;

            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    GetDespatchRequestDESPATCH_SEARCH_KEY key = new GetDespatchRequestDESPATCH_SEARCH_KEY();


                    #region Belge yön ve tür belirleme

                    // Direction mapping: ALL sends no DIRECTION. IN with any type except EARCHIVE
                    // sends "IN". OUT with IRSALIYE sends "OUT-EINVOICE", and OUT with any other
                    // type sends "OUT-EARCHIVE". IN with EARCHIVE matches neither branch, so no
                    // DIRECTION is sent.
                    if (direction != UblDirection.ALL)
                    {
                        if (direction == UblDirection.IN && directionType != UblDirectionType.EARCHIVE)
                        {
                            key.DIRECTION = "IN";
                        }
                        else if (direction == UblDirection.OUT)
                        {
                            key.DIRECTION = "OUT-" + (directionType == UblDirectionType.IRSALIYE ? "EINVOICE" : "EARCHIVE");
                        }
                    }

                    #endregion //Yön ve Tür

                    #region Tarih-Saat aralığı düzenlemeleri

                    // Each date bound is sent on its own, so a range with only startDate filters
                    // from that date with no upper limit. The same holds for the between range
                    // below.
                    if (crBetween != null)
                    {
                        if (crBetween.startDate != null)
                        {
                            key.CR_START_DATESpecified = true;
                            key.CR_START_DATE = (DateTime)crBetween.startDate;
                        }
                        if (crBetween.endDate != null)
                        {
                            key.CR_END_DATESpecified = true;
                            key.CR_END_DATE = (DateTime)crBetween.endDate;
                        }
                    }

                    if (between != null)
                    {
                        if (between.startDate != null)
                        {
                            key.START_DATESpecified = true;
                            key.START_DATE = (DateTime)between.startDate;
                        }
                        if (between.endDate != null)
                        {
                            key.END_DATESpecified = true;
                            key.END_DATE = (DateTime)between.endDate;
                        }
                    }
                    #endregion

                    // A null limit sends no LIMIT; the default of 10 is sent as LIMIT 10.
                    if (limit != null)
                    {
                        key.LIMITSpecified = true;
                        key.LIMIT = (int)limit;
                    }

                    // marked is passed to READ_INCLUDED; null leaves that filter unsent.
                    if (marked != null)
                    {
                        key.READ_INCLUDEDSpecified = true;
                        key.READ_INCLUDED = (bool)marked;
                    }

                    if (isArchived != null)
                    {
                        key.ISARCHIVEDSpecified = true;
                        key.ISARCHIVED = (bool)isArchived;
                    }

                    // Empty strings are turned into null so that they behave exactly like an
                    // omitted id or uuid filter.
                    key.ID = string.IsNullOrEmpty(invoiceId) ? null : invoiceId;
                    key.UUID = string.IsNullOrEmpty(invoiceUniqueId) ? null : invoiceUniqueId;

                    GetDespatchRequest request = new GetDespatchRequest();
                    // The service expects "Y"/"N" flags rather than a boolean for HEADER_ONLY.
                    request.HEADER_ONLY = headerOnly ? "Y" : "N";
                    request.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.XML;
                    request.DESPATCH_SEARCH_KEY = key;
                    request.REQUEST_HEADER = requestHeader;


                    Stopwatch stopwatch = Stopwatch.StartNew();
                    stopwatch.Start();

                    DESPATCH[] response = service.GetDespatch(request);

                    stopwatch.Stop();

                    // Entries with null CONTENT are skipped, so the list can be shorter than the
                    // response. A null response array makes the foreach throw, and the general
                    // catch rethrows that exception.
                    foreach (var invoice in response)
                    {
                        if (invoice.CONTENT == null) continue;
                        // Content is decoded as UTF-8, matching the upload encoding, and parsed
                        // with DeserializeF. If one document fails to parse, the whole call fails
                        // and the items already added are discarded.
                        ret.Add(DespatchAdviceType.DeserializeF(Encoding.UTF8.GetString(invoice.CONTENT.Value)));
                    }
                    return ret;
                }
                catch (FaultException<REQUEST_ERRORType> fex1)
                {
                    again = fex1;
                }
                catch (FaultException fex2)
                {
                    _ex = fex2;
                }
                catch (Exception ex)
                {
                    _ex = ex;
                }

                //—— Session refreshment ——
                if (again != null)
                {
                    if (again.Message.Contains(sessionDestroyedMessage))
                    {
                        again = null;
                        try
                        {
                            // Same two-pass rule as in the upload methods: a quiet re-login on the
                            // first pass, the attempts-ended exception on the second.
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        throw again;
                    }
                }

                //—— Global catch ——
                if (_ex != null)
                {
                    throw _ex;
                }

            }

            return ret;
        }

        /// <summary>
        /// İrsaliye oluşturan servisten veri alımı yaparak PDF getirir.
        /// </summary>
        /// <param name="direction">Soruklacak belge yönü</param>
        /// <param name="directionType">Belge Türü</param>
        /// <param name="between">Tarih aralığı. Alınan ya da gönderilen tarihlerinin aralığı.</param>
        /// <param name="crBetween">Tarih aralığı. Kayıt tarihlerinin aralığı.</param>
        /// <param name="headerOnly">UBL&apos;in tamamınınn alınıp alınmayacağının durumunu belirler.</param>
        /// <param name="invoiceId">İrsaliyenin irsaliye no bilgisi.</param>
        /// <param name="invoiceUniqueId">İrsaliyenin uniqe bilgisi.</param>
        /// <param name="limit">Kayıt alma sayı sınırı.</param>
        /// <param name="marked">Belgenin okunmuş olup olmadığı.</param>
        /// <param name="isArchived">Belgenin arşivlenmiş olup olmadığı.</param>
        public override List<byte[]> GetPdf
        (
            UblDirection direction,
            UblDirectionType directionType,
            DateBetween crBetween = null,
            DateBetween between = null,
            bool headerOnly = false,
            int limit = 10,
            bool? marked = null,
            string invoiceId = null,
            string invoiceUniqueId = null,
            bool? isArchived = null
        )
        {
            // Runs the same search as Get but requests PDF content, and returns each document's
            // raw bytes without decoding them.
            List<byte[]> ret = new List<byte[]>();
            Exception again = null;
            Exception _ex = null;

            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    // DIRECTION is set as in Get, so the direction and directionType arguments
                    // filter the PDF search.
                    GetDespatchRequestDESPATCH_SEARCH_KEY key = new GetDespatchRequestDESPATCH_SEARCH_KEY();

                    if (direction != UblDirection.ALL)
                    {
                        if (direction == UblDirection.IN && directionType != UblDirectionType.EARCHIVE)
                        {
                            key.DIRECTION = "IN";
                        }
                        else if (direction == UblDirection.OUT)
                        {
                            key.DIRECTION = "OUT-" + (directionType == UblDirectionType.IRSALIYE ? "EINVOICE" : "EARCHIVE");
                        }
                    }

                    #region Tarih-Saat aralığı düzenlemeleri

                    if (crBetween != null)
                    {
                        if (crBetween.startDate != null)
                        {
                            key.CR_START_DATESpecified = true;
                            key.CR_START_DATE = (DateTime)crBetween.startDate;
                        }
                        if (crBetween.endDate != null)
                        {
                            key.CR_END_DATESpecified = true;
                            key.CR_END_DATE = (DateTime)crBetween.endDate;
                        }
                    }

                    if (between != null)
                    {
                        if (between.startDate != null)
                        {
                            key.START_DATESpecified = true;
                            key.START_DATE = (DateTime)between.startDate;
                        }
                        if (between.endDate != null)
                        {
                            key.END_DATESpecified = true;
                            key.END_DATE = (DateTime)between.endDate;
                        }
                    }
                    #endregion

                    // limit is a plain int here. Only positive values are sent, so 0 or a negative
                    // number sends no LIMIT, whereas Get uses null for that.
                    if (limit > 0)
                    {
                        key.LIMITSpecified = true;
                        key.LIMIT = limit;
                    }

                    if (marked != null)
                    {
                        key.READ_INCLUDEDSpecified = true;
                        key.READ_INCLUDED = (bool)marked;
                    }

                    if (isArchived != null)
                    {
                        key.ISARCHIVEDSpecified = true;
                        key.ISARCHIVED = (bool)isArchived;
                    }

                    key.ID = string.IsNullOrEmpty(invoiceId) ? null : invoiceId;
                    key.UUID = string.IsNullOrEmpty(invoiceUniqueId) ? null : invoiceUniqueId;

                    GetDespatchRequest request = new GetDespatchRequest();
                    request.HEADER_ONLY = headerOnly ? "Y" : "N";
                    // The search key is identical to Get's; only this content type differs, so the
                    // same filters select the same documents.
                    request.DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF;
                    request.DESPATCH_SEARCH_KEY = key;
                    request.REQUEST_HEADER = requestHeader;


                    Stopwatch stopwatch = Stopwatch.StartNew();
                    stopwatch.Start();

                    DESPATCH[] response = service.GetDespatch(request);

                    stopwatch.Stop();

                    foreach (var invoice in response)
                    {
                        if (invoice.CONTENT == null) continue;
                        // Adds one byte array per document with content, in the order the service
                        // returned them.
                        ret.Add(invoice.CONTENT.Value);
                    }
                    return ret;
                }
                catch (FaultException<REQUEST_ERRORType> fex1)
                {
                    again = fex1;
                }
                catch (FaultException fex2)
                {
                    _ex = fex2;
                }
                catch (Exception ex)
                {
                    _ex = ex;
                }

                //—— Session refreshment ——
                if (again != null)
                {
                    if (again.Message.Contains(sessionDestroyedMessage))
                    {
                        again = null;
                        try
                        {
                            // Re-login follows the shared rule: silent on the first pass and
                            // always throwing on the second.
                            GetSession(i, i == 2 ? 1 : 0);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        throw again;
                    }
                }

                //—— Global catch ——
                if (_ex != null)
                {
                    throw _ex;
                }

            }

            // Gives every path a value; each pass of the loop ends in a return or a throw.
            return ret;
        }

        #endregion
    }
}
