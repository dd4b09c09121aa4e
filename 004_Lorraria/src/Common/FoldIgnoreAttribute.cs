/*
 * Marker with no members; FoldHelper.Fold skips properties carrying it.
 */
using System;

namespace Lorraria.Common
{
    public class FoldIgnoreAttribute : Attribute
    {
    }
}
