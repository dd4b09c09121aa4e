/*
 * Turns an Action into a label: Add, Change and Delete yield their member names, while NotSet and
 * any other value yield null.
 */
namespace Lorraria.Common.Models.ETL
{
    public static class ActionExtensions
    {
        public static string ToLabel(this Action action)
            => action switch
            {
                Action.NotSet => null,
                Action.Add => nameof(Action.Add),
                Action.Change => nameof(Action.Change),
                Action.Delete => nameof(Action.Delete),
                _ => null
            };
    }
}
