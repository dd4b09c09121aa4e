/*
 * Groups fixed strings for certificate delivery: the delivery option, a holder's preferred channel
 * and an email delivery result. Each value is a static field read through its struct's name, and
 * casing differs between groups.
 */
namespace Lorraria.Common
{
    public struct CertificateDeliveryOption
    {
        public static string Download = "download";
        public static string HolderEmail = "emailHolders";
        public static string AccountEmail = "emailAccount";
    }

    public struct HolderCertDeliveryPreference 
    {
        public static string Email = "Email";
        public static string Fax = "Fax";
        public static string Print = "Print";
    }

    public struct CertDeliveryStatus
    {
            public static string  EmailDeliveryPass = "Pass";
            public static string EmailDeliveryFail = "Fail";
    }
}
