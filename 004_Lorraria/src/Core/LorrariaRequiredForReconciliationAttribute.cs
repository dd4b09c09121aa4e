/*
 * Marks properties needed for reconciliation. By reflection, it collects each marked public
 * property of an object, paired with that property's current value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorraria.Core
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class LorrariaRequiredForReconciliationAttribute : Attribute
    {
        public LorrariaRequiredForReconciliationAttribute()
        {

        }

        public static bool Marks(PropertyInfo property)
        {
            var attribute = property.GetCustomAttribute<LorrariaRequiredForReconciliationAttribute>();

            return (attribute != null);
        }

        public static IEnumerable<(PropertyInfo property, object value)> FindRequiredFieldsAndValues(object data)
        {
            var dataType = data.GetType();
            PropertyInfo[] properties = dataType.GetProperties();
            var matchingProperties = properties
                .Where(prop => Marks(prop))
                .Select(prop => (prop, prop.GetValue(data)));

            // ToArray reads every value at call time, so later changes to data are not seen in the
            // result. A null data throws at GetType.
            return matchingProperties.ToArray();
        }
    }
}
