/*
 * Splits a path into its bare file name and lowercased extension including the dot; a null path
 * gives two nulls.
 */
using System.IO;

namespace Lorraria.Common
{
    public class PathHelpers
    {
        public static (string fileName, string fileExtension) GetFileNameParts(string filePath) => (Path.GetFileNameWithoutExtension(filePath), Path.GetExtension(filePath)?.ToLower());
    }
}
