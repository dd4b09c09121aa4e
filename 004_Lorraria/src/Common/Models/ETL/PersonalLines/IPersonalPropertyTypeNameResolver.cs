/*
 * Declares one method that turns a type code string into a name.
 */
namespace Lorraria.Common.Models.ETL.PersonalLines
{
    public interface IPersonalPropertyTypeNameResolver
    {
        string Resolve(string typeCode);
    }
}
