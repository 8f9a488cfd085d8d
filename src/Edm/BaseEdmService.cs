/*
 * Declares the common contract for the EDM client services. A generic abstract base stores the
 * endpoint, binding, environment flag and credentials passed to its constructor, and leaves to
 * subclasses the session handling, user lookup, document upload, sending, retrieval, PDF retrieval
 * and credit queries. DateBetween is the date-range filter passed to the retrieval methods; it is
 * built through its factories and fluent setters.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace WeldaFen.Edm
{
    public abstract class BaseEdmService<T, RH, GU, UBLD>
    {
        public readonly string sessionDestroyedMessage = "Aktif Session bulunamadi";
        /// <summary>
        /// Default for the outOfFuncCount parameter of GetSession. Because it is const, the value
        /// is compiled into every call that omits the argument.
        /// </summary>
        public const int sessionTryCount = 2;

        public T service;
        public RH requestHeader;
        public string url;
        public BasicHttpBinding binding;
        public bool production;
        public string username;
        public string password;

        /// <summary>
        /// Splits a time with exactly seven fractional digits and a UTC offset into two groups. For
        /// "12:30:45.1234567+03:00", group 1 is "12:30:45" and group 2 is ".1234567+03:00". Times
        /// with a different fraction length do not match.
        /// </summary>
        public Regex timeZoneRegex = new Regex(@"(\d{2}:\d{2}:\d{2})(\.\d{7}[\+|-]\d{2}:\d{2})");

        public BaseEdmService(string url, BasicHttpBinding binding, bool production, string username, string password)
        {
            this.url = url;
            this.binding = binding;
            this.production = production;
            this.username = username;
            this.password = password;
        }
        public abstract string GetSession(int outOfFuncCount = sessionTryCount, int sessionExperimentCount = 0);
        public abstract int CloseSession();
        public abstract GU[] GetUserByIdentifier(string vknOrTckn);
        public abstract InvoiceResponseData LoadAndSave(UBLD ubl, string pk = null, string gb = null, string receiverMail = null,
            string receiverVknOrTckn = null, string senderVknOrTckn = null, string mobile = null);
        public abstract int Send(UBLD ubl, string pk = null, string gb = null, string receiverMail = null,
            string receiverVknOrTckn = null, string senderVknOrTckn = null, string mobile = null);
        /// <summary>
        /// Here limit is nullable, unlike in GetPdf, so a caller can pass null. Both default to 10
        /// when omitted.
        /// </summary>
        public abstract List<UBLD> Get(UblDirection direction, UblDirectionType directionType, DateBetween crBetween = null, DateBetween between = null,
            bool headerOnly = false, int? limit = 10, bool? marked = null, string invoiceId = null,
            string invoiceUniqueId = null, bool? isArchived = null);
        public abstract List<byte[]> GetPdf(UblDirection direction, UblDirectionType directionType, DateBetween crBetween = null, DateBetween between = null,
            bool headerOnly = false, int limit = 10, bool? marked = null, string invoiceId = null,
            string invoiceUniqueId = null, bool? isArchived = null);

        public abstract int GetCredit();
    }

    public class DateBetween
    {
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
        /// <summary>
        /// Private, so instances come only from the Create factories. Either end may stay null.
        /// </summary>
        private DateBetween(DateTime? startDate = null, DateTime? endDate = null)
        {
            this.startDate = startDate;
            this.endDate = endDate;
        }

        public static DateBetween Create()
        {
            return new DateBetween();
        }

        public static DateBetween Create(DateTime? startDate, DateTime? endDate)
        {
            return new DateBetween(startDate, endDate);
        }

        /// <summary>
        /// Both With methods change this instance and return it, so a DateBetween shared between
        /// calls sees each later change.
        /// </summary>
        public DateBetween WithStartDate(DateTime startDate)
        {
            this.startDate = startDate;
            return this;
        }

        public DateBetween WithEndDate(DateTime endDate)
        {
            this.endDate = endDate;
            return this;
        }
    }

}
