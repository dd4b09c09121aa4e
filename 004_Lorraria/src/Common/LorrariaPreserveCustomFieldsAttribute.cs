using System;

namespace Lorraria.Common
{
    /// <summary>
    /// When this attribute is applied to a class, it will preserve custom fields defined in Policy Pages
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LorrariaPreserveCustomFieldsAttribute : Attribute
    {
    }
}
