/*
 * Activation states for a remote agent; Unknown is zero and so the default.
 */
namespace Lorraria.Models.RemoteAgent
{
    public enum ActivationStatus
    {
        Unknown,

        KnownButPending,
        Approved,
        Denied
    }
}
