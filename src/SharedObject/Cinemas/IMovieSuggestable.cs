namespace Common.SharedObject.Cinemas
{
    /// <summary>
    /// A movie that can be suggested; no member is used yet.
    /// </summary>
    public interface IMovieSuggestable
    {
    }
}
