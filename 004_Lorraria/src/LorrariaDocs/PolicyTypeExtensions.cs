/*
 * Maps a policy type to the name of its document cabinet.
 */
namespace Lorraria.LorrariaDocs
{
    public static class PolicyTypeExtensions
    {
        public static string ToCabinetName(this PolicyType type)
        {
            switch (type)
            {
                case PolicyType.Commercial:
                    return "Commercial";
                case PolicyType.Personal:
                    return "Personal";
                default:
                    // Any value other than Commercial or Personal, including an undefined enum
                    // value, falls back to this name.
                    return "Miscellaneous";
            }
        }
    }
}
