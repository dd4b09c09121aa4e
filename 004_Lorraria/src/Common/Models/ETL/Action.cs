namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// Describes the action a transaction intends to take.
    /// </summary>
    public enum Action
    {
        NotSet,
        Add,
        Change,
        Delete
    }
}
