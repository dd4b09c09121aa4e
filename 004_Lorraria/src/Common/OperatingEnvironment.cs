namespace Lorraria.Common
{
    /// <summary>
    /// Describes the environments that the running application can be a part of.
    /// </summary>
    public enum OperatingEnvironment
    {
        Production,
        Approval, 
        QA3,
        Local
    }
}
