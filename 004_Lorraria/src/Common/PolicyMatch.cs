/*
 * Builds a flat PolicyMatch record from a policy transaction, a policy, or a commission download
 * detail. IsCommissionMatch is true only for records built from the commission detail.
 * Policy-based records copy packaged child policies recursively and give each child the parent's
 * transaction code. Commission-based records leave PolicyType, PriorPolicyNumber and the package
 * list unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorraria.Common.Models.Commission;
using Lorraria.Common.Models.ETL;

namespace Lorraria.Common
{
    public class PolicyMatch
    {
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }

        public string PolicyNumber { get; set; }

        public string NAIC { get; set; }

        public string PolicyType { get; set; }
        public string LineOfBusinessCode { get; set; }

        public string TransactionCode { get; set; }

        public bool IsCommissionMatch { get; set; }
        public string PriorPolicyNumber { get; set; }
        /// <summary>
        /// Needs a non-null LineOfBusinessCode. Matches any code ending in PKGE regardless of case,
        /// such as ABCPKGE or abcpkge.
        /// </summary>
        public bool IsPackage => LineOfBusinessCode.EndsWith("PKGE", StringComparison.InvariantCultureIgnoreCase);
        public List<PolicyMatch> PackagedPoliciesMatches { get; set; }

        public static PolicyMatch FromPolicyTransaction(PolicyTransaction policyTransaction)
        {
            var policy = policyTransaction.Policy;

            // Both branches yield a value equal to DownloadDetail.LOBCode, so the download
            // detail's code wins whenever the two differ.
            var lineOfBusinessCode = policy.LobPolicyCode == policyTransaction.DownloadDetail.LOBCode ? policy.LobPolicyCode : policyTransaction.DownloadDetail.LOBCode;
            var result = new PolicyMatch
            {
                EffectiveDate = policy.EffectiveDate,
                ExpirationDate = policy.ExpirationDate,
                NAIC = policy.IssuingCarrier.Value?.NAIC ?? policyTransaction.DownloadDetail.NAIC,
                PolicyNumber = policy.PolicyNumber,
                LineOfBusinessCode = lineOfBusinessCode,
                PolicyType = policy.PolicyType,
                TransactionCode = policyTransaction.TransactionCode,
                PackagedPoliciesMatches = policy.PackagedPolicies?.Select(x=>FromPolicy(x, policyTransaction.TransactionCode)).ToList(),
                IsCommissionMatch = false, //this is not matching commision detail
                PriorPolicyNumber = policy.PriorPolicyNumber
            };
           
            return result;
        }

        /// <summary>
        /// Called recursively for packaged policies. A null PackagedPolicies stays null instead of
        /// becoming an empty list, and each nested package is expanded in turn.
        /// </summary>
        public static PolicyMatch FromPolicy(Policy policy, string transactionCode)
        {
            var result = new PolicyMatch
            {
                EffectiveDate = policy.EffectiveDate,
                ExpirationDate = policy.ExpirationDate,
                NAIC = policy.IssuingCarrier.Value?.NAIC,
                PolicyNumber = policy.PolicyNumber,
                LineOfBusinessCode = policy.LobPolicyCode,
                PolicyType = policy.PolicyType,
                TransactionCode = transactionCode,
                PackagedPoliciesMatches = policy.PackagedPolicies?.Select(x => FromPolicy(x, transactionCode)).ToList(),
                IsCommissionMatch = false, //this is not matching comission detail
                PriorPolicyNumber = policy.PriorPolicyNumber
            };

            return result;
        }

        /// <summary>
        /// Maps the commission detail's own field names. Matching code can compare these records
        /// with policy-based ones field by field and tell them apart by IsCommissionMatch.
        /// </summary>
        public static PolicyMatch FromCommissionDownloadDetail(IVANSCommissionDownloadDetail details)
        {
            var result = new PolicyMatch()
            {
                EffectiveDate = details.PolicyEffectiveDate,
                ExpirationDate = details.PolicyExpirationDate,
                NAIC = details.Naic,
                PolicyNumber = details.PolicyNumber,
                TransactionCode = details.TransactionCode,
                LineOfBusinessCode = details.LobCode,
                IsCommissionMatch = true
            };

            return result;
        }
    }
}
