/*
 * Declares liking and disliking an entity, by user identifier and entity id.
 */
namespace Common.Updaters.Likers
{
    public interface IEntityLiker
    {
        void Like(string identifier, string entityId);
        void Dislike(string identifier, string entityId);
    }
}
