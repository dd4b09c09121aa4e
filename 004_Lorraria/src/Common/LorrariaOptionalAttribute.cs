/*
 * Empty marker attribute that carries no data and no logic of its own.
 */
using Newtonsoft.Json.Linq;
using System;
using Newtonsoft.Json;

namespace Lorraria.Common
{
    public class LorrariaOptionalAttribute : Attribute
    {
    }
}
