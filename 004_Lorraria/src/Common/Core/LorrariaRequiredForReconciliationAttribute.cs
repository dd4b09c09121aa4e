using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorraria.Common.Core
{
    /// <summary>
    /// Any property with this attribute must:
    /// 
    /// - Be viable as a unique key in ANY reconciliation
    /// - Have data that is unique to a given line of business (i.e. no composite keys of brokerage+name)
    /// - Must be the same between all reconcilers
    /// 
    /// The reconciler should likely have a wrapper method that calls <see cref="FindRequiredFieldsAndValues(object)"/>
    /// to pass to the Lorraria.Common.Core method, but this is not required to be standard
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
    public class LorrariaRequiredForReconciliationAttribute : Attribute
    {
        public static bool Marks(PropertyInfo property)
        {
            var customAttribute = property.GetCustomAttribute<LorrariaRequiredForReconciliationAttribute>();
            return (customAttribute != null);
        }

        public static IEnumerable<(PropertyInfo, object)> FindRequiredFieldsAndValues(object data)
        {
            var type = data.GetType();
            var properties = type.GetProperties();
            var requiredProperties = properties
                .Where((prop) => Marks(prop))
                .Select((prop) => (prop, prop.GetValue(data)));

            return requiredProperties.ToArray();
        }
    }
}
