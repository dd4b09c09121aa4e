/*
 * A named parser turns a data source into a policy transaction, and a factory picks the parser for
 * each source.
 */
using Lorraria.Models.ETL;

namespace Lorraria.ETL
{
    public interface IELabelXmlParser : INamedService
    {
        PolicyTransaction ParsePolicy(IDataSource source);
    }

    public interface IELabelXmlParserFactory
    {
        IELabelXmlParser DetermineParser(IDataSource context);
    }
}
