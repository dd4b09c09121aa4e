/*
 * Holds one mailbox's session login for a tenant, with switches for whether it is used and gets
 * file notifications, plus the latest notification status text.
 */
namespace Lorraria.Common.Models
{
    public class IvansExchangeMailbox
    {
        public int ID { get; set; }
        public string TenantID { get; set; }
        public string SessionAccount { get; set; }
        public string SessionUserID { get; set; }
        public string SessionPassword { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsReceivingFileNotifications { get; set; }
        public string FileNotificationStatusMessage { get; set; }
    }
}
