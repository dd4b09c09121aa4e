/*
 * Uploads an AL3 file to a web service. The stream is expanded by the AL3 decompressor, its text
 * is placed in a JSON request object with the org id and a sandbox flag, serialized with
 * Newtonsoft.Json, and POSTed as UTF-8 bytes through WebRequest. The response body is judged by
 * substring checks shared by the sender and the request helper. The public entry points report the
 * outcome as a bool instead of throwing, and the nested classes give the shape of the serialized
 * JSON.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Lorraria.CloudManagement.AL3;
using Newtonsoft.Json;

namespace Lorraria.CloudManagement
{
    public static class Statics
    {
        private static readonly ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Directory.CreateDirectory creates every missing parent and does nothing when the
        /// directory already exists, so repeated calls are harmless.
        /// </summary>
        public static void EnsureDirectoryExists(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static async Task<bool> SendFileToLorrariaApi(string serviceUrl, string filePath, string salesforceOrgId)
        {
            // The file stays open until the whole upload finishes, because the overload reads it
            // before sending.
            using (var streamReader = File.OpenRead(filePath))
            {
                return await SendFileToLorrariaApi(serviceUrl, filePath, salesforceOrgId, streamReader);
            }
        }

        /// <summary>
        /// filePath supplies only the reported filename and log text; the content comes from
        /// inputStream. Returns true only for a non-blank response without an error marker, and any
        /// exception, including a decompression failure, is logged and becomes false.
        /// </summary>
        public static async Task<bool> SendFileToLorrariaApi(string serviceUrl, string filePath, string salesforceOrgId, Stream inputStream)
        {
            try
            {
                var mode = "#undefined#";
                var obj = new RootObject();
                var al3Json = new Al3Json();
                al3Json.orgid = salesforceOrgId;
                al3Json.sandboxUserFlag = "true";
                _logger.Trace($"Preparing file: {Path.GetFileName(filePath)}");
                // Expansion runs unconditionally; text without the indicator character passes
                // through unchanged, so uncompressed files are sent as they are.
                var al3Data = await AL3.Decompressor.Decompress(inputStream);
                al3Json.requestJson = new List<RequestJson>()
                {
                    new RequestJson { filename = Path.GetFileNameWithoutExtension(filePath), json = al3Data }
                };

                obj.Al3Json = al3Json;
                obj.mode = mode;
                _logger.Trace($"Serializing request data...");
                // Newtonsoft writes property names as declared and includes nulls by default, so
                // Postdata_Model and the unset credential fields appear as null keys.
                var final = JsonConvert.SerializeObject(obj);
                var filearr = filePath;
                var filename = Path.GetFileNameWithoutExtension(filearr);
                byte[] bytstr = Encoding.UTF8.GetBytes(final);
                _logger.Trace($"{bytstr.Length} bytes serialized from request JSON.");
                var tymethod = "POST";
                var contype = "application/json";
                _logger.Trace($"Sending request...");
                var response = requestSaveService(bytstr, serviceUrl, tymethod, contype, filename);
                // A "Request sent to pending queue" reply contains no error marker, so it counts
                // as success here.
                return !string.IsNullOrWhiteSpace(response) && !IsErrorResponse(response);
            }
            catch (Exception exp)
            {
                _logger.Error(exp, $"Exception caught sending file '{filePath}' for org '{salesforceOrgId}'");
                return false;
            }

        }

        /// <summary>
        /// These are case-sensitive substring checks, so any body that merely contains "Error"
        /// anywhere is treated as a failure.
        /// </summary>
        private static bool IsErrorResponse(string response)
        {
            return response.Contains("Error") || response.Contains("Something went") || response.Contains("Could not process");
        }

        /// <summary>
        /// Returns the full response body, or an empty string when a WebException is caught; other
        /// exceptions reach the caller. The branches below only change what is logged, never the
        /// returned value.
        /// </summary>
        private static string requestSaveService(byte[] bytes, string reqURL, string method, string contentType, string filename)
        {
            string _nameattr = "";
            try
            {
                _logger.Trace("Preparing request for URL: " + reqURL);
                WebRequest request = WebRequest.Create(reqURL);
                request.Method = method;
                request.ContentType = contentType;
                // Timeout is in milliseconds, so 180 * 1000 gives three minutes each for
                // GetRequestStream and GetResponse.
                request.Timeout = 180 * 1000;
                if (bytes != null)
                {
                    // ContentLength must be set before GetRequestStream, because the body length
                    // is fixed once writing starts.
                    request.ContentLength = bytes.Length;
                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Close();
                    _logger.Trace($"Wrote {bytes.Length} to request content stream.");
                }

                using (var webResponse = request.GetResponse())
                {
                    Stream rspStrem = webResponse.GetResponseStream();
                    _logger.Trace("HTTP request sent.");

                    var strBld = new StringBuilder();

                    // Code page 28591 is ISO-8859-1, which maps every byte to exactly one
                    // character, so decoding cannot fail on any input.
                    using (var rspRdr = new StreamReader(rspStrem, Encoding.GetEncoding(28591)))
                    {
                        string strsLine;                        
                        // ReadLine drops line breaks, so a multi-line body is joined with no
                        // separator: "OK\nDone" becomes "OKDone".
                        while ((strsLine = rspRdr.ReadLine()) != null)
                        {
                            strBld.Append(strsLine);
                        }
                    }
                    _nameattr = strBld.ToString();
                    if (string.IsNullOrEmpty(_nameattr) || string.IsNullOrWhiteSpace(_nameattr))
                    {
                        _logger.Trace($"Possible ACORD response: {_nameattr}");
                        _logger.Debug("Something went wrong, Please try again.");
                        return _nameattr;
                    }
                    else if (IsErrorResponse(_nameattr))
                    {
                        _logger.Trace($"Possible ACORD response: {_nameattr}");
                        _logger.Debug("Unsuccessful download. Please contact Lorraria support.");
                        return _nameattr;
                    }
                    else if (_nameattr.Contains("Request sent to pending queue"))
                    {
                        _logger.Trace($"Possible ACORD response: {_nameattr}");
                        _logger.Debug("Request sent to pending queue. We will process it shortly.");
                        return _nameattr;
                    }
                    else
                    {
                        _logger.Debug($"File {filename} uploaded successfully");
                        return _nameattr;
                    }
                }
                    
            }
            catch (WebException webex)
            {
                // ProtocolError means the server answered with an error status. Its body is read
                // only for the log, and _nameattr is still empty, so the caller sees a failure.
                if (webex.Status == WebExceptionStatus.ProtocolError)
                {
                    using (var resp = webex.Response)
                    using (var errRdr = new StreamReader(resp.GetResponseStream()))
                    {
                        string message = errRdr.ReadToEnd().Trim();
                        _logger.Error(webex, $"WebException caught while sending the file upload request. Additional message: {message}");
                    }
                }
                else
                {
                    _logger.Error(webex, $"Exception caught while sending the file upload request.");
                }
                
            }
            return _nameattr;
        }

        public class RootObject
        {
            public Postdata Postdata_Model { get; set; }
            public Al3Json Al3Json { get; set; }
            public string mode { get; set; }
        }

        public class Postdata
        {
            public List<string> orgid { get; set; }
            public List<string> recordid { get; set; }
            public string id { get; set; }
            public string taskid { get; set; }
            public string action { get; set; }
            public string callstatus { get; set; }
        }

        public class Al3Json
        {
            public string sandboxUserFlag { get; set; }

            public string username { get; set; }
            public string password { get; set; }
            public string securitytoken { get; set; }
            public string orgid { get; set; }

            public List<RequestJson> requestJson { get; set; }

            public string Display()
            {
                return "username : " + username + ", password : " + password + ", securitytoken : " + securitytoken + ", al3json : " + requestJson;
            }
        }

        public class RequestJson
        {
            /// <summary>
            /// Carries the expanded AL3 text as one plain string value inside the serialized
            /// request.
            /// </summary>
            public string json { get; set; }
            public string filename { get; set; }
        }
    }


    
}
