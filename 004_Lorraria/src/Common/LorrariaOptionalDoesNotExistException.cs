/*
 * Defines an exception whose constructors build a message naming the missing optional field or
 * class and the org checked, alongside the usual plain-message and inner-exception forms.
 */
using System;

namespace Lorraria.Common
{
    public class LorrariaOptionalDoesNotExistException : Exception
    {
        public LorrariaOptionalDoesNotExistException()
        {
        }

        /// <summary>
        /// sfClass must not be null, because its Name is read while building the message, but a
        /// null propertyName or orgId just concatenates as empty text.
        /// </summary>
        public LorrariaOptionalDoesNotExistException(Type sfClass, string propertyName, string orgId)
        : base("Lorraria optional field '" + propertyName + "' on class '" + sfClass.Name + "' does not exist in org '" + orgId + "'")
        {
        }

        public LorrariaOptionalDoesNotExistException(Type sfClass, string orgId)
        : base("Lorraria optional class '" + sfClass.Name + "' does not exist in org '" + orgId + "'")
        {
        }

        public LorrariaOptionalDoesNotExistException(string message)
        : base(message)
        {
        }

        public LorrariaOptionalDoesNotExistException(string message, Exception innerException)
        : base(message, innerException)
        {
        }
    }
}
