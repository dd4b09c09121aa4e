namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// Describes the relationship between an additional interest and a 
    /// schedule item.
    /// </summary>
    public interface IAdditionalInterestToScheduleItem : IIdentifiable<IAdditionalInterestToScheduleItem>
    {
        /// <summary>
        /// Gets/sets the unique ID of the Additional Interest this relationship item is attached to.
        /// </summary>
        /// <remarks>
        /// This should be the UUID with dashes, not the integer key.
        /// </remarks>
        string AdditionalInterestID { get; set; }

        /// <summary>
        /// Gets/sets the reference for the schedule.
        /// </summary>
        /// <remarks>
        /// Is used when auto mapping the field, ends up usually not being reserialized to Api name.
        /// This property should allow the UUID dashed version, or the integer key version.
        /// this could be done with a regex.
        /// </remarks>
        string AssociatedScheduleItemID { get; set; }

        /// <summary>
        /// Gets/sets the asset unique ID, if available.
        /// </summary>
        /// <remarks>
        /// Is used when auto mapping the field, ends up usually not being reserialized to Api name.
        /// </remarks>
        string AssociatedVehicleID { get; set; }
    }
}
