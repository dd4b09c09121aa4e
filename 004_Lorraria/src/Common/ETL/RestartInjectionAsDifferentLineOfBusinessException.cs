/*
 * Exception that carries only the line-of-business code to restart injection under; its message
 * stays the default.
 */
using System;

namespace Lorraria.Common.ETL
{
    public class RestartInjectionAsDifferentLineOfBusinessException : Exception
    {
        public RestartInjectionAsDifferentLineOfBusinessException(string newLOB)
        {
            this.LineOfBusinessCode = newLOB;
        }

        public string LineOfBusinessCode { get; private set; }
    }
}
