namespace Common.Datas.CollectionFactories.Users
{
    /// <summary>
    /// A member's invitation and prompt tracking; no member is used yet.
    /// </summary>
    public class UserTracking
    {
    }
}
