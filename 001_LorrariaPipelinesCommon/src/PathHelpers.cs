/*
 * Splits a path into its bare file name and its lower-cased extension, including the leading dot.
 */
using System.IO;

namespace Lorraria.Pipelines.Common
{
    public class PathHelpers
    {
        public static (string FileName, string Extension) GetFileNameParts(string filePath)
        {
            return (Path.GetFileNameWithoutExtension(filePath), Path.GetExtension(filePath)?.ToLower());
        }
    }
}
