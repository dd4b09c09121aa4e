/*
 * Chooses one of four caller-supplied values by operating environment, so a per-environment
 * setting can be written as a single call.
 */
namespace Lorraria.Common
{
    public static class OperatingEnvironmentExtensions
    {
        public static T ReturnFor<T>(this OperatingEnvironment environment, T productionValue, T approvalValue, T qa3Value, T localValue)
        {
            switch (environment)
            {
                case OperatingEnvironment.Production: return productionValue;
                case OperatingEnvironment.Approval: return approvalValue;
                case OperatingEnvironment.QA3: return qa3Value;
                case OperatingEnvironment.Local: return localValue;
                // Any other enum value, such as a new member or a cast number, throws
                // NotImplementedException carrying that value's name.
                default: throw new System.NotImplementedException(environment.ToString());
            }
        }
    }
}
