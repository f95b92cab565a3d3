namespace Common.SharedObject.Conversations
{
    /// <summary>
    /// A liked movie featuring a liked actor; no member is used yet.
    /// </summary>
    public class ActorWithMovieLikedItem
    {
    }
}
