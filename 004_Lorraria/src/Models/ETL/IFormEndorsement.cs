/*
 * Read-only identity of a form: its number, name and edition date, all as strings.
 */
namespace Lorraria.Models.ETL
{
    public interface IFormEndorsement
    {
        string FormEditionDate { get; }
        string FormNumber { get; }
        string FormName { get; }
    }
}
