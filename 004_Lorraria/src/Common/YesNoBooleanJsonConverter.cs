using System;
using Newtonsoft.Json;

namespace Lorraria.Common
{
    /// <summary>
    /// We have some fields that have a return value of Yes or No for boolean values. 
    /// </summary>
    public class YesNoBooleanJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool?);
        }

        public override object ReadJson(
            JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            var value = reader.Value;

            if (value == null)
            {
                // No value to convert
                return null;
            }
            else if (value is string stringValue)
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    // Empty string from null database value
                    return null;
                }
                else if (stringValue.Equals("Yes", StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
                else if (stringValue.Equals("No", StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }
            }

            // If neither of these are true, then our deserialization failed and we failed to convert. In this case,
            // we should just return a null.
            return null;
        }

        /// <summary>
        /// When this custom converter is requested, it will convert boolean values into Yes and No in the serialization process.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        /// <param name="serializer"></param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is bool boolValue)
            {
                // Write string literals as Yes or No
                if (boolValue)
                {
                    writer.WriteValue("Yes");
                }
                else
                {
                    writer.WriteValue("No");
                }
            }
            else
            {
                // If the boolValue is null (i.e canConvert() was true, but writeJson() wants to return a null value always)
                // https://www.newtonsoft.com/json/help/html/M_Newtonsoft_Json_JsonConverter_CanConvert.htm
                writer.WriteNull();
            }
        }
    }
}
