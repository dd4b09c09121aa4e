/*
 * Callers catch this exception and read ParsedTransaction to get the partly parsed transaction;
 * the constructors that take no transaction leave it null until SetParsedTransaction fills it.
 */
using System;
using Lorraria.Common.Models.ETL;

namespace Lorraria.Common.ETL
{
    public class DownloadPolicyFatalErrorException : Exception
    {
        public DownloadPolicyFatalErrorException() : base() { }
        public DownloadPolicyFatalErrorException(string message) : base(message) { }
        public DownloadPolicyFatalErrorException(PolicyTransaction parsedTransaction, string message) : base(message) { ParsedTransaction = parsedTransaction; }
        public DownloadPolicyFatalErrorException(PolicyTransaction parsedTransaction) : base() { ParsedTransaction = parsedTransaction; }

        public DownloadPolicyFatalErrorException(string message, Exception innerException) : base(message, innerException) { }
        public DownloadPolicyFatalErrorException(PolicyTransaction parsedTransaction, string message, Exception innerException) : base(message, innerException) { ParsedTransaction = parsedTransaction; }
        /// <summary>
        /// The private setter means that after construction only SetParsedTransaction can change
        /// this value.
        /// </summary>
        public PolicyTransaction ParsedTransaction { get; private set; }
        public void SetParsedTransaction(PolicyTransaction parsedTransaction)
        {
            // The first value set is kept: once non-null, later calls are ignored, so a handler
            // cannot replace a transaction that was set earlier.
            if (this.ParsedTransaction == null)
            {
                this.ParsedTransaction = parsedTransaction;
            }
        }

    }
}
