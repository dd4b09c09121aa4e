/*
 * Enumerates activation states; Unknown is first, so it is the default value.
 */
namespace Lorraria.Common.Models.RemoteAgent
{
    public enum ActivationStatus
    {
        Unknown,
        KnownButPending,
        Approved,
        Denied
    }
}
