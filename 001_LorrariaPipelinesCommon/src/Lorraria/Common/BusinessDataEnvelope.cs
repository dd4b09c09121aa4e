/*
 * Holds routing and policy metadata for one processed file and turns it into bytes for transport.
 * By default it writes UTF-8 JSON, and with the flag set it writes binary-encoded XML through a
 * shared DataContractSerializer. MessageId is worked out again on every read, so it stays the same
 * only when CustomerID and OriginFile are both set. Serialize and Deserialize must be given the
 * same format flag, because neither format can read the other.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Lorraria.Common
{
    public class BusinessDataEnvelope
    {
        private static readonly DataContractSerializer _serializer = new DataContractSerializer(typeof(BusinessDataEnvelope));
        public string OriginFile { get; set; }
        public string Container { get; set; }
        public string CustomerID { get; set; }
        public string UserContext { get; set; }
        public DateTime? Recognized { get; set; }
        public string Source { get; set; }
        public string Correlation { get; set; }
        public string PolicyNumber { get; set; }
        public string Naic { get; set; }
        public Guid AuditRecordId { get; set; }
        public string PolicyDownloadFileId { get; set; }
        public string MessageId
        {
            get
            {
                // This is the fallback when either field is blank: a new GUID is made on every
                // read, so two reads of the same envelope then give different ids.
                string messageId = Guid.NewGuid().ToString();
                if (!string.IsNullOrWhiteSpace(CustomerID) && !string.IsNullOrWhiteSpace(OriginFile))
                {
                    // The same customer and file give the same id in any process, because SHA-256
                    // does not vary between runs; the hash is a signed int, so a negative value
                    // gives an id like "C1--42".
                    messageId = $"{CustomerID}-{StableHash(OriginFile)}";
                }
                return messageId;
            }
        }

        private static int StableHash(string value)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(value));
                // Takes the first four bytes of the digest, read in the machine's byte order.
                return BitConverter.ToInt32(hash, 0);
            }
        }

        public byte[] Serialize(bool asXml = false)
        {
            if (asXml)
                using (MemoryStream ms = new MemoryStream())
                {
                    // This writes binary XML, not text XML, so only a binary reader such as the
                    // one in Deserialize can read these bytes.
                    using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(ms))
                    {
                        _serializer.WriteObject(writer, this);
                        writer.Flush();
                        return ms.ToArray();
                    }
                }
            else
            {
                var stringbody = JsonConvert.SerializeObject(this);
                return Encoding.UTF8.GetBytes(stringbody);
            }
        }

        public static BusinessDataEnvelope Deserialize(byte[] body, bool fromXml = false)
        {
            if (fromXml)
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(BusinessDataEnvelope));
                XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(body, new XmlDictionaryReaderQuotas());
                return serializer.ReadObject(reader) as BusinessDataEnvelope;
            }
            else
            {
                var json = Encoding.UTF8.GetString(body);
                return JsonConvert.DeserializeObject<BusinessDataEnvelope>(json);
            }
        }
    }
}
