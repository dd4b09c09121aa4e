/*
 * Defines a marker attribute and a helper that strips the marked properties of T from a JSON
 * object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorraria
{
    public class LorrariaMasterDetailAttribute : Attribute
    {
        public static void RemoveMarkedFieldsFrom<T>(JObject data)
        {
            // A property counts only when it carries both this marker and JsonProperty, inherited
            // attributes included. Its JSON name is the JsonProperty name, or the C# property name
            // when that is unset.
            var masterDetailFieldNames = 
                typeof(T).GetProperties()
                    .Select(property => new { property, markerAttribute = property.GetCustomAttribute<LorrariaMasterDetailAttribute>(true) })
                    .Select(a => new { a, fieldAttribute = a.property.GetCustomAttribute<JsonPropertyAttribute>(true) })
                    .Where(a => a.a.markerAttribute != null && a.fieldAttribute != null)
                    .Select(a => a.fieldAttribute.PropertyName ?? a.a.property.Name);

            foreach (var field in masterDetailFieldNames)
            {
                data.Remove(field);
            }
        }
    }
}
