namespace Lorraria.Common
{
    /// <summary>
    /// Describes the format a datasource was written in.
    /// </summary>
    public enum DataSourceFileType
    {
        Unknown,
        JSON,
        XML,
        AL3
    }
}
