/*
 * Holds one policy transaction as it moves through the ETL: the source and its XML root element,
 * the download detail, policy, insured and record types per model type. Its transaction-code
 * checks all read DownloadDetail.TransactionCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Lorraria.Common.ETL;

namespace Lorraria.Common.Models.ETL
{
    public class PolicyTransaction
    {
        public PolicyTransaction()
        {
            RecordTypesByObject = new Dictionary<Type, IEnumerable<RecordType>>();
        }

        public IDataSource OriginSource { get; set; }

        public string OrgID { get; set; }

        public XElement OriginRootElement { get; set; }

        public PolicyDownloadDetail DownloadDetail { get; set; }

        public Policy Policy { get; set; }

        public NamedInsured Insured { get; set; }

        public Dictionary<Type, IEnumerable<RecordType>> RecordTypesByObject { get; private set; }

        public String TransactionCode
        {
            // Null when DownloadDetail is null; every Is* check below is then false.
            get => DownloadDetail?.TransactionCode;
        }

        public String PolicyTypeRoutingCode { get; set; }

        public bool IsRenewal => TransactionCode == "RWL" || TransactionCode == "RWQ" || TransactionCode == "RRQ";

        public bool IsRewrite => TransactionCode == "REW";

        public bool IsReissue => TransactionCode == "RIX";

        /// <summary>
        /// "RRQ" counts through IsRenewal, so it returns true; an unlisted code such as "END"
        /// returns false.
        /// </summary>
        public bool IsExpectedToAdjustInitialPremium => TransactionCode == "NBS" || TransactionCode == "REW" || TransactionCode == "RIX" || TransactionCode == "SYN" || IsRenewal;
    }

    public static class SillyExtensions
    {
        /// <summary>
        /// Throws KeyNotFoundException when T has no entry. Otherwise it returns the first record
        /// type whose Name matches exactly, with case counted, or null if none does.
        /// </summary>
        public static RecordType FindFor<T>(this Dictionary<Type, IEnumerable<RecordType>> dictionary, String recordTypeName)
        {
            var typesForObject = dictionary[typeof(T)];
            var result = typesForObject.Where(type => type.Name == recordTypeName).FirstOrDefault();
            return result;
        }
    }
}
