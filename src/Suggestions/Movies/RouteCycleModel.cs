namespace Common.Suggestions.Movies
{
    /// <summary>
    /// A movie count at one degree; no member is used yet.
    /// </summary>
    public class RouteCycleModel
    {
    }
}
