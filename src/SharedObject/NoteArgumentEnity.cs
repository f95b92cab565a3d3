namespace Common.SharedObject
{
    /// <summary>
    /// Note arguments for movie suggestions; no member is used yet.
    /// </summary>
    public class NoteArgumentEnity
    {
    }
}
