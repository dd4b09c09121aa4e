/*
 * Marks a model class with the CRM object name it maps to, and reads that name back by reflection.
 * The three GetFor overloads differ only in where the type comes from: a runtime instance, a
 * generic argument or a Type object. Each returns null when the class carries no such attribute.
 */
using System;
using System.Reflection;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce.Describe;

namespace Lorraria.Common.Salesforce
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class LorrariaSFObjectAttribute : Attribute
    {
        public LorrariaSFObjectAttribute(string salesforceObjectName)
        {
            PackageName = salesforceObjectName;
        }

        public string PackageName { get; private set; }

        public static string GetFor(object someObject)
        {
            // This uses the instance's runtime type, not its declared type; a null argument throws
            // NullReferenceException.
            Type t = someObject.GetType();
            var attr = t.GetCustomAttribute<LorrariaSFObjectAttribute>();
            return attr?.PackageName;
        }

        public static string GetFor<T>()
        {
            var attr = typeof(T).GetCustomAttribute<LorrariaSFObjectAttribute>();
            return attr?.PackageName;
        }

        public static string GetFor(Type type)
        {
            var attr = type.GetCustomAttribute<LorrariaSFObjectAttribute>();
            return attr?.PackageName;
        }
    }
}
