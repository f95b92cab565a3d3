using Common.Datas;
using Common.SharedObject.Conversations;

namespace Common.Providers.Users
{
    /// <summary>
    /// Reads a member from the database; a member's identifier is its Id.
    /// </summary>
    public class UserProvider : IUserProvider
    {
        public UserConversations GetUserByIdentifier(string identifier)
        {
            return MongoContext.Instance.UserConversationFactory.GetUserByUserId(identifier);
        }
    }
}
