namespace Lorraria.Common.ETL
{
    /// <summary>
    /// guides the factory to create <see cref="IELabelXmlParser"/> based on the
    /// <see cref="IDataSource"/> they were created with.
    /// </summary>
    public interface IELabelXmlParserFactory
    {
        /// <summary>
        /// determines the parser found in this factory that should be used
        /// to process the given <see cref="IDataSource"/>.
        /// </summary>
        /// <param name="context">The content to determine the parser by.</param>
        IELabelXmlParser DetermineParser(IDataSource context);
    }
}
