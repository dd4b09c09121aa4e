/*
 * Marks public properties with an ELabel string and finds them by reflection.
 * FindELabelMappedProperties pairs each labelled property on a type with its attribute.
 * ExpectedToBeUnique defaults to false and can only be changed through a named argument on the
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorraria.Common
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class ELabelAttribute : Attribute
    {
        public ELabelAttribute(string eLabel)
        {
            ELabel = eLabel;
            ExpectedToBeUnique = false;
        }

        public string ELabel { get; private set; }

        public bool ExpectedToBeUnique { get; set; }

        public static IEnumerable<(ELabelAttribute eLabelAttribute, PropertyInfo property)> FindELabelMappedProperties<T>() => FindELabelMappedProperties(typeof(T));

        public static IEnumerable<(ELabelAttribute eLabelAttribute, PropertyInfo property)> FindELabelMappedProperties(Type modelType)
        {
            // Only public properties are scanned, since GetProperties is called without binding
            // flags. The query is deferred, so reflection runs again each time the result is
            // enumerated.
            return modelType.GetProperties()
                .Select(property => new { property, attribute = property.GetCustomAttribute<ELabelAttribute>() })
                .Where(a => a.attribute != null).Select(a => (a.attribute, a.property));
        }
    }
}
