/*
 * An organization-scoped input, readable as a raw stream or an XML document.
 */
using System.IO;
using System.Xml.Linq;

namespace Lorraria.ETL
{
    public interface IDataSource
    {
        string OrgID { get; }

        Stream AsStream();

        XDocument AsXDocument();
    }
}
