/*
 * Transaction actions with explicit values; NotSet is zero, so an unassigned Action reads as
 * NotSet.
 */
namespace Lorraria.Models.ETL
{
    public enum Action
    {
        NotSet = 0,

        Add = 1,
        Change = 2,
        Delete = 3,
    }
}
