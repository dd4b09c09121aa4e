/*
 * Maps a path to a DataSourceFileType by its file extension alone. The file's contents are never
 * read.
 */
using System;
using System.IO;

namespace Lorraria.Common
{
    public static class DataSourceFileTypeExtensions
    {
        public static DataSourceFileType GetFileTypeFromPath(this string path)
        {
            // Only the last extension counts, and it is matched case-insensitively: "A.AL3" gives
            // AL3, "b.dat" also gives AL3, "c.xml.gz" gives Unknown, and a name with no extension
            // gives Unknown.
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".json":
                    return DataSourceFileType.JSON;
                case ".al3":
                    return DataSourceFileType.AL3;
                case ".dat":
                    return DataSourceFileType.AL3;
                case ".xml":
                    return DataSourceFileType.XML;
                default:
                    return DataSourceFileType.Unknown;
            }
        }
    }
}
