/*
 * Defines a marker attribute for read-only fields and a helper that deletes those fields of T from
 * a JSON object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorraria
{
    public class LorrariaReadOnlyFieldAttribute : Attribute
    {
        public static void RemoveMarkedFieldsFrom<T>(JObject data)
        {
            // A property marked with this attribute but lacking JsonProperty is ignored. The name
            // comes from JsonProperty.PropertyName, falling back to the property name.
            var readOnlyFieldNames = 
                typeof(T).GetProperties()
                    .Select(property => new { property, markerAttribute = property.GetCustomAttribute<LorrariaReadOnlyFieldAttribute>(true) })
                    .Select(a => new { a, fieldAttribute = a.property.GetCustomAttribute<JsonPropertyAttribute>(true) })
                    .Where(a => a.a.markerAttribute != null && a.fieldAttribute != null)
                    .Select(a => a.fieldAttribute.PropertyName ?? a.a.property.Name);

            foreach (var field in readOnlyFieldNames)
            {
                // A name that is absent from the object is simply not removed.
                data.Remove(field);
            }
        }
    }
}
