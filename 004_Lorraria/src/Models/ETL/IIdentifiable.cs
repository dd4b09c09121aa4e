/*
 * Lets an item report whether it identifies as a given existing item.
 */
namespace Lorraria.Models.ETL
{
    public interface IIdentifiable<T>
    {
        bool IdentifiesAs(T existingItem);
    }
}
