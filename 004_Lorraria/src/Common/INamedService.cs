using System;

namespace Lorraria.Common
{
    /// <summary>
    /// Describes a type that has a name in the context of dependency injection.
    /// </summary>
    public interface INamedService
    {
        /// <summary>
        /// Gets the name of this instance which is used during dependency resolution
        /// as a type selector when there are multiple options.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the related routing code associated with this instance.
        /// </summary>
        string RoutingCode { get; }

        /// <summary>
        /// Gets the <see cref="Version"/> of the Salesforce package this
        /// implementation will work for. Implementations are asked for prior to 
        /// any changes being made to the underlying resource to API tentatively
        /// send data to the provider.
        /// </summary>
        /// <remarks>
        /// If the Salesforce package installed has the same version
        /// as this provider is coded on, or a version greater than,
        /// the provider can be used.
        /// 
        /// If the version is a maximum (chronologically equal or later)
        /// the provider will be used for any package, and this situation
        /// exists where no other better implementation is found.
        /// </remarks>
        Version AvailableWithVersion { get; }
    }
}
