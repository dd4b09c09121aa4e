using System.IO;
using System.Xml.Linq;

namespace Lorraria.Common.ETL
{
    /// <summary>
    /// Encapsulates the responsibility of producing the contents which will become a policy.
    /// </summary>
    /// <remarks>
    /// VERY IMPORTANT: DataSource instances must provide the value of <see cref="OrgID"/> at the time of construction.
    /// This value should be required in the constructor and kept as a readonly member.
    /// </remarks>
    public interface IDataSource
    {
        /// <summary>
        /// Gets the Org ID of the customer whose data this instance should provide.
        /// </summary>
        /// <remarks>
        /// VERY IMPORTANT: DataSource instances must provide the value of <see cref="OrgID"/> at the time of construction.
        /// This value should be required in the constructor and kept as a readonly member.
        /// </remarks>
        string OrgID { get; }

        /// <summary>
        /// Gets/sets the type of the file wrapped by this instance.
        /// </summary>
        DataSourceFileType FileType { get; set; }

        /// <summary>
        /// Gets the filename for this content, if appropriate.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Gets/sets the department type of the policy, or left null if not set.
        /// </summary>
        string DepartmentType { get; set; }

        /// <summary>
        /// Converts the contents this instance wraps to a specific concrete type.
        /// </summary>
        /// <typeparam name="T">The type the wrapped contents should be converted to.</typeparam>
        T AsConcreteObject<T>()
            where T : class;

        /// <summary>
        /// Gets the datafile as a <see cref="Stream"/>.
        /// </summary>
        Stream AsStream();

        /// <summary>
        /// Gets the datafile as a XDocument.
        /// </summary>
        /// <remarks>This method will also work with a file that has .ELABEL extension</remarks>
        XDocument AsXDocument();        
    }
}
