namespace Common.SharedObject.Conversations
{
    /// <summary>
    /// An actor a member liked; no member is used yet.
    /// </summary>
    public interface IActorLiked
    {
    }
}
