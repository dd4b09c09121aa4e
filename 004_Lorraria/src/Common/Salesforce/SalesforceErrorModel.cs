/*
 * Turns one CRM save error, read from its errorCode, message and fields, into text a person can
 * act on. The constructor stores the raw values and builds FriendlyMessage at once, so the text
 * carries the time the model was built and never changes after that. The wording depends on the
 * error code and on the object name read from the marker attribute on T. Lock, inactive-user,
 * field-security and validation codes each get a plain sentence. Any other code gets a labelled
 * listing of its code, message and fields. Equality compares both the raw values and the built
 * text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce.Describe;

namespace Lorraria.Common.Salesforce
{
    public class SalesforceErrorModel<T> : IEquatable<SalesforceErrorModel<T>>
        where T : BaseSalesforceModel
    {
        public SalesforceErrorModel(string errorCode, string message, IEnumerable<string> fields)
        {
            ErrorCode = errorCode;
            Message = message;
            Fields = fields ?? new List<string>();

            // The message is built here rather than when it is read, so its timestamp records when
            // the model was built and stays the same on every later read.
            FriendlyMessage = GetFriendlyErrorMessage(DateTimeOffset.UtcNow);
        }


        [JsonProperty("errorCode")]
        public string ErrorCode { get; private set; }
        [JsonProperty("message")]
        public string Message { get; private set; }
        [JsonProperty("fields")]
        public IEnumerable<string> Fields { get; private set; }
        [JsonIgnore]
        public string FriendlyMessage { get; private set; }

        private string GetFriendlyErrorMessage(DateTimeOffset timestamp)
        {
            // With neither a code nor a message there is nothing to explain, so the result is
            // empty and has no timestamp either.
            if(string.IsNullOrWhiteSpace(ErrorCode) && string.IsNullOrWhiteSpace(Message))
            {
                return string.Empty;
            }

            string friendlyResponse;
            // Uses a twelve-hour clock with an AM/PM marker and a literal UTC suffix, then a line
            // break so the explanation starts on its own line; a model built at 14:05 UTC shows
            // "02:05 PM UTC:" after the date.
            string timestampString = $"{timestamp:yyyy-MM-dd hh:mm tt UTC}:\r\n";

            // This is null when T lacks LorrariaSFObjectAttribute, and the sentences below then
            // insert an empty object name.
            string objectType = LorrariaSFObjectAttribute.GetFor<T>();

            switch(ErrorCode)
            {
                case "UNABLE_TO_LOCK_ROW":
                    friendlyResponse = $"{timestampString}Lorraria couldn’t add/update this {objectType} object because the object was being updated by another user or process at the same time. Please retry the changes.";
                    if (Fields != null && Fields.Any())
                    {
                        friendlyResponse += $"\r\nRelated Fields: {string.Join(", ", Fields)}";
                    }
                    break;
                case "INACTIVE_OWNER_OR_USER":
                    friendlyResponse = $"{timestampString}The {objectType} object has an inactive user associated with it. Lorraria cannot update this {objectType} object until the inactive user has been replaced.";
                    break;
                case "INVALID_FIELD":
                    friendlyResponse = $"{timestampString ?? ""}";
                    if (Fields != null && Fields.Any())
                    {
                        friendlyResponse += $"Lorraria cannot add/update this {objectType} object, most likely because of issues regarding field level security.  Check the field level security for the following fields: {string.Join(", ", Fields)}.";
                    }
                    else
                    {
                        // When the error lists no fields, the field names are taken instead from
                        // the quoted parts of the raw message.
                        var subStrings = Message.FindSubStringsEnclosedWithQuote(true);
                        friendlyResponse += $"Lorraria cannot add/update this {objectType} object, most likely because of issues regarding field level security.  Check the field level security for the following fields: {string.Join(", ", subStrings)}.";
                    }
                    break;
                case "FIELD_CUSTOM_VALIDATION_EXCEPTION":
                    // Only this exact message text becomes the required-fields notice; any other
                    // validation message is added word for word after the general sentence.
                    if(Message == "Please complete the Required Fields section.")
                    {
                        friendlyResponse = $"{timestampString}Lorraria couldn’t add/update this {objectType} object because there are required fields that must be completed. Please edit the item to complete all required fields before trying again.";
                    }
                    else
                    {
                        friendlyResponse = $"{timestampString}Lorraria couldn’t add/update this {objectType} object because there are custom validation rules setup that need to be addressed. {Message}";
                    }

                    if (Fields != null && Fields.Any())
                    {
                        friendlyResponse += $"\r\nRelated Fields: {string.Join(", ", Fields)}";
                    }
                    break;
                default:

                    // Unknown codes get a listing with one labelled item per line; because of
                    // AppendLine this text ends with a line break, which the other cases do not.
                    var stringBuilder = new StringBuilder()
                        .AppendLine($"{timestampString}Object Type: {objectType}")
                        .AppendLine($"Error Code: {ErrorCode}")
                        .AppendLine($"Message: {Message}");

                    if (Fields != null && Fields.Any())
                    {
                        stringBuilder.AppendLine($"Related Fields: {string.Join(", ", Fields)}");
                    }

                    friendlyResponse = stringBuilder.ToString();
                    break;
            }

            return friendlyResponse;
        }

        /// <summary>
        /// Two errors match when their codes and messages are equal, their fields agree in the same
        /// order, and their built texts agree from the position of the first colon in this
        /// instance's text onward.
        /// </summary>
        public bool Equals(SalesforceErrorModel<T> other)
        {
            return ErrorCode == other.ErrorCode
                && Message == other.Message
                && Fields.SequenceEqual(other.Fields)
                && FriendlyMessage.Substring(Math.Max(0, FriendlyMessage.IndexOf(":"))) == other.FriendlyMessage.Substring(Math.Max(0, FriendlyMessage.IndexOf(":")));
        }
    }
}
