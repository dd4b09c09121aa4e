/*
 * Marks master-detail properties and removes them from a JObject. RemoveMarkedFieldsFrom<T> finds
 * T's public properties that carry this marker and JsonProperty, then removes each matching key
 * from data.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Reflection;
using System.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorraria.Common
{
    public class LorrariaMasterDetailAttribute : Attribute
    {
        public static void RemoveMarkedFieldsFrom<T>(JObject data)
        {
            var fields = typeof(T).GetProperties()
                .Select(property =>
                    new { property, markerAttribute = property.GetCustomAttribute<LorrariaMasterDetailAttribute>(true) })
                .Select(a =>
                    new { a, fieldAttribute = a.property.GetCustomAttribute<JsonPropertyAttribute>(true) })
                .Where(a => a.a.markerAttribute != null && a.fieldAttribute != null)
                .Select(a => a.fieldAttribute.PropertyName ?? a.a.property.Name);

            // For example, a marked property with [JsonProperty("detail_items")] removes
            // "detail_items", not its CLR name.
            foreach (var field in fields)
            {
                data.Remove(field);
            }
        }

    }
}
