namespace Lorraria.Common
{
    /// <summary>
    /// Provides a foundational general purpose service builder.
    /// </summary>
    /// <typeparam name="T">The type of the service to build.</typeparam>
    public interface IServiceFactory<T>
        where T : class
    {
        /// <summary>
        /// This method creates one instance of <typeparamref name="T"/>.
        /// </summary>
        /// <returns>An instance of <typeparamref name="T"/>.</returns>
        T Build();
    }
}
