/*
 * Turns a failed bulk-load batch report into an exception that carries the job ID, state and state
 * message, and offers a static check that tells callers whether a report shows a failed batch. The
 * XmlDocument constructor and the check both go through Prepare, which reparses the report as an
 * XDocument and binds the dl prefix so the XPath queries can reach namespaced elements. The three
 * values survive serialization and appear in ToString.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Lorraria.Common.Salesforce
{
    [Serializable]
    public class SalesforceDataloadException : Exception
    {
        /// <summary>
        /// The default constructor
        /// </summary>
        public SalesforceDataloadException()
        {
        }

        /// <summary>
        /// The constructor which takes a custom error message as the only argument
        /// </summary>
        public SalesforceDataloadException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The constructor which contains a custom message and an inner exception
        /// </summary>
        public SalesforceDataloadException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// The constructor which takes batch info xml as outputted by
        /// the Salesforce Dataload API during a failed batch processing operation
        /// and constructs a SalesforceDataloadException
        /// </summary>
        public SalesforceDataloadException(XmlDocument batchInfo)
            : base(message: "Salesforce data load failure caught")
        {
            // Convert the XmlDocument to an XDocument
            (XDocument xBatchInfo, IXmlNamespaceResolver resolver) = Prepare(batchInfo);

            // Only the first matching batchInfo is read. The string cast on XElement gives null
            // when nothing matches, so a missing field leaves its property null rather than
            // throwing.
            JobID = (string)xBatchInfo.XPathSelectElement("//dl:batchInfoList/dl:batchInfo/dl:jobId", resolver);

            FailureState = (string)xBatchInfo.XPathSelectElement("//dl:batchInfoList/dl:batchInfo/dl:state", resolver);

            FailureMessage = (string)xBatchInfo.XPathSelectElement("//dl:batchInfoList/dl:batchInfo/dl:stateMessage", resolver);
        }

        /// <summary>
        /// The JobId associated with the dataload operation that failed
        /// </summary>
        public string JobID { get; private set; }

        /// <summary>
        /// The reason given for the failure of the job
        /// </summary>
        public string FailureState { get; private set; }

        /// <summary>
        /// The error message supplied to explain the JobFailure
        /// </summary>
        public string FailureMessage { get; private set; }

        /// <summary>
        /// Reads back the values that GetObjectData stores, so the key names must stay identical in
        /// both methods.
        /// </summary>
        protected SalesforceDataloadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            JobID = info.GetString("JobID");
            FailureState = info.GetString("FailureState");
            FailureMessage = info.GetString("FailureMessage");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(nameof(info));
            }

            info.AddValue("JobID", JobID);
            info.AddValue("FailureState", FailureState);
            info.AddValue("FailureMessage", FailureMessage);

            // The base call also stores the standard fields, such as the message and inner
            // exception, alongside the three custom values.
            base.GetObjectData(info, context);
        }

        public override string ToString()
        {
            // Replaces the default output, so the stack trace and base message are left out, and
            // null properties print as empty text.
            return "Salesforce data load exception in job '" + JobID + "'. State: " + FailureState + ". Message: " + FailureMessage;
        }

        /// <summary>
        /// Checks a given batch info XML object for validation errors
        /// </summary>
        /// <param name="batchInfo">The batch information XML that's to be checked.</param>
        public static bool ThrowForInvalidBatch(XmlDocument batchInfo)
        {
            (XDocument xBatchInfo, IXmlNamespaceResolver resolver) = Prepare(batchInfo);

            string val = (string)xBatchInfo.XPathSelectElement("//dl:batchInfoList/dl:batchInfo/dl:state", resolver);

            // Matching ignores case, so FAILED or failed returns true. A missing or blank state,
            // or any other value, returns false.
            return !string.IsNullOrWhiteSpace(val) && val.Equals("Failed", StringComparison.OrdinalIgnoreCase);
        }

        private static (XDocument xBatchInfo, IXmlNamespaceResolver resolver) Prepare(XmlDocument document)
        {
            // OuterXml serializes the whole document so it can be parsed again, and a null
            // document throws NullReferenceException here.
            string batchInfoString = document.OuterXml;

            // Parse batch info into an XDocument
            XDocument xBatchInfo = XDocument.Parse(batchInfoString);

            var nsMgr = new XmlNamespaceManager(new NameTable());
            const string namespace1 = "http://www.force.com/2009/06/asyncapi/dataload";
            // Without this binding the dl-prefixed XPath queries would not match the report's
            // namespaced elements and would find nothing.
            nsMgr.AddNamespace("dl", namespace1);
            return (xBatchInfo, nsMgr);
        }
    }
}
