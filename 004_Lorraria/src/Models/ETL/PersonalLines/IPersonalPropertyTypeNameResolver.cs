/*
 * Resolves a personal property type code to a type name string.
 */
namespace Lorraria.Models.ETL.PersonalLines
{
    public interface IPersonalPropertyTypeNameResolver
    {
        string Resolve(string typeCode);
    }
}
