using Lorraria.LorrariaDocs;

namespace Lorraria.Common.LorrariaDocs
{
    public static class PolicyTypeExtensions
    {
        public static string ToCabinetName(this PolicyType type)
        {
            switch (type)
            {
                case PolicyType.Commercial:
                    return @"Commercial";
                case PolicyType.Personal:
                    return @"Personal";
                case PolicyType.Unknown:
                case PolicyType.BusinessOwner:
                default:
                    // There is no associated cabinet for Unknown policy type, so we will just use the base cabinet.
                    return @"Miscellaneous";
            }
        }

    }
}
