/*
 * Attribute that only stores the parent Type passed to its constructor.
 */
using System;

namespace Lorraria.Common
{
    public class LorrariaLookupFieldAttribute : Attribute
    {
        public LorrariaLookupFieldAttribute(Type parentType)
        {
            this.ParentType = parentType;
        }

        public Type ParentType { get; set; }
    }
}
