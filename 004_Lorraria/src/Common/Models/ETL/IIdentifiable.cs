namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// Describes a type that can be compared agaist to see
    /// if it is the one being searched for.
    /// </summary>
    public interface IIdentifiable<T>
    {
        /// <summary>
        /// Determines if this instance can be claimed as 'the' same object reference
        /// as the provided eisting item by checking specified criteria.
        /// </summary>
        /// <remarks>
        /// This can, of course, check with equality semantics but well, it doesn't need to
        /// </remarks>
        /// <param name="existingItem">the thing you have and want to know if WE are it</param>
        bool IdentifiesAs(T existingItem);
    }
}
