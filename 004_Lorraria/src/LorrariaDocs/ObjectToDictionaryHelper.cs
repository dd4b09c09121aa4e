/*
 * Turns an object's properties, as reported by TypeDescriptor, into dictionaries keyed by property
 * name, either filtered by value type or with every value converted to a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Lorraria.LorrariaDocs
{
    public static class ObjectToDictionaryHelper
    {
        public static IDictionary<string, object> ToDictionary(this object source)
        {
            // Delegates with T = object, so every property with a non-null value is kept.
            return source.ToDictionary<object>();
        }

        public static IDictionary<string, T> ToDictionary<T>(this object source)
        {
            if (source == null)
                ThrowExceptionWhenSourceArgumentIsNull();

            var dictionary = new Dictionary<string, T>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(source))
            {
                object value = property.GetValue(source);
                // The is-test is false for null, so null-valued properties are skipped; with T =
                // string, an int property is also skipped.
                if (IsOfType<T>(value))
                {
                    dictionary.Add(property.Name, (T)value);
                }
            }
            return dictionary;
        }

        public static Dictionary<string, string> ToStringDictionary(this object source)
        {
            if (source == null)
                ThrowExceptionWhenSourceArgumentIsNull();

            var dictionary = new Dictionary<string, string>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(source))
            {
                object value = property.GetValue(source);
                // Unlike ToDictionary, this keeps null values as null entries rather than skipping
                // them.
                dictionary.Add(property.Name, value == null ? null : value.ToString());
            }
            return dictionary;
        }

        private static bool IsOfType<T>(object value)
        {
            return value is T;
        }

        private static void ThrowExceptionWhenSourceArgumentIsNull()
        {
            // Both public conversions share this check, so the message is thrown for any null
            // source.
            throw new NullReferenceException("Unable to convert anonymous object to a dictionary. The source anonymous object is null.");
        }
    }
}
