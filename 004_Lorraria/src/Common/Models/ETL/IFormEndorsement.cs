namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// Describes the properties required for an object to be part of a form endorsement.
    /// </summary>
    public interface IFormEndorsement
    {
        string FormEditionDate { get;}

        string FormNumber { get;}

        string FormName { get;}
    }
}
