/*
 * Links an additional interest to a schedule item or vehicle by ID, and can be matched against
 * existing links.
 */
namespace Lorraria.Models.ETL
{
    public interface IAdditionalInterestToScheduleItem : IIdentifiable<IAdditionalInterestToScheduleItem>
    {
        string AdditionalInterestID { get; set; }
        string AssociatedScheduleItemID { get; set; }
        string AssociatedVehicleID { get; set; }
    }
}
