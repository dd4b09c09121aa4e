/*
 * Marks read-only properties and strips them from a JObject before it is sent on. Only properties
 * of T carrying both this marker and JsonProperty are removed, under their JSON name.
 */
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lorraria.Common
{
    public class LorrariaReadOnlyFieldAttribute : System.Attribute
    {
        public static void RemoveMarkedFieldsFrom<T>(JObject data)
        {
            var fields = typeof(T).GetProperties()
                .Select(property =>
                    new { property, markerAttribute = property.GetCustomAttribute<LorrariaReadOnlyFieldAttribute>(true) })
                .Select(a =>
                    new { a, fieldAttribute = a.property.GetCustomAttribute<JsonPropertyAttribute>(true) })
                .Where(a => a.a.markerAttribute != null && a.fieldAttribute != null)
                .Select(a => a.fieldAttribute.PropertyName ?? a.a.property.Name);

            foreach (var field in fields)
            {
                // Keys absent from data are skipped without error; the caller's JObject is changed
                // in place.
                data.Remove(field);
            }
        }
    }
}
