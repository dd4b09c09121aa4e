namespace Lorraria.Pipelines.Common.Models.Ivans
{
    /// <summary>
    /// A white-listed IVANS send account of a carrier (NAIC), with the carrier group it belongs to, if any.
    /// </summary>
    public class IvansSendAccountRecord
    {
        public string NAIC { get; set; }
        public string SendAccount { get; set; }
        public string GroupName { get; set; }
    }
}
