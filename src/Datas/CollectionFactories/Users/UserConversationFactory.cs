/*
 * Binds the shared read and save logic to the userConversations collection. A member is looked up
 * by Id, giving null when none matches. Saving replaces the whole stored member, feed and liked
 * movies included, or inserts it when new.
 */
using Common.SharedObject.Conversations;
using MongoDB.Driver;

namespace Common.Datas.CollectionFactories.Users
{
    /// <summary>
    /// Reads and saves members in the userConversations collection.
    /// </summary>
    public class UserConversationFactory : CollectionFactory<UserConversations>
    {
        public UserConversationFactory(IMongoDatabase database)
            : base(database.GetCollection<UserConversations>("userConversations"))
        {
        }

        public UserConversations GetUserByUserId(string userId)
        {
            return GetById(userId);
        }

        public void UpdateUser(UserConversations user)
        {
            Save(user.Id, user);
        }
    }
}
