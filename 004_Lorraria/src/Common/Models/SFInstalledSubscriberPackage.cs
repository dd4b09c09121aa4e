/*
 * Maps a CRM installed-package record and its package and version sub-objects from JSON, and turns
 * the version parts into a System.Version for comparison. SFPackageVersions holds three such
 * versions, each starting at a high placeholder until it is set.
 */
using Newtonsoft.Json;
using System;

namespace Lorraria.Common.Models
{
    public class SFInstalledSubscriberPackage
    {
        [JsonProperty("Id")]
        public string Id { get; set; }
        [JsonProperty("SubscriberPackageId")]
        public string SubscriberPackageId { get; set; }

        public SFSubscriberPackage SubscriberPackage { get; set; }
        public SFSubscriberPackageVersion SubscriberPackageVersion { get; set; }

        public Version GetVersion()
        {
            return new Version(SubscriberPackageVersion?.MajorVersion ?? int.MaxValue,
                               SubscriberPackageVersion?.MinorVersion ?? int.MaxValue,
                               SubscriberPackageVersion?.PatchVersion ?? int.MaxValue,
                               SubscriberPackageVersion?.BuildNumber ?? int.MaxValue);
        }
    }

    public class SFSubscriberPackage
    {
        [JsonProperty("NamespacePrefix")]
        public string NamespacePrefix { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
    }

    public class SFSubscriberPackageVersion
    {
        [JsonProperty("Id")]
        public string Id { get; set; }
        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("MajorVersion")]
        public int MajorVersion { get; set; }
        [JsonProperty("MinorVersion")]
        public int MinorVersion { get; set; }
        [JsonProperty("PatchVersion")]
        public int PatchVersion { get; set; }
        [JsonProperty("BuildNumber")]
        public int BuildNumber { get; set; }
    }
    public class SFPackageVersions
    {
        /// <summary>
        /// These two-part defaults leave build and revision at -1, so they sort below GetVersion's
        /// all-MaxValue fallback but above any version with a smaller major number.
        /// </summary>
        public Version VRNA_Version { get; set; } = new Version(int.MaxValue, int.MaxValue);
        public Version VRAS_Version { get; set; } = new Version(int.MaxValue, int.MaxValue);
        public Version VRINT_Version { get; set; } = new Version(int.MaxValue, int.MaxValue);
    }
}
