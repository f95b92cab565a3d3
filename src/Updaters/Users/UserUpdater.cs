using Common.Datas;
using Common.SharedObject.Conversations;

namespace Common.Updaters.Users
{
    /// <summary>
    /// Saves a whole member, storing it when it is new.
    /// </summary>
    public class UserUpdater : IUserUpdater
    {
        public void UpdateUser(UserConversations user)
        {
            MongoContext.Instance.UserConversationFactory.UpdateUser(user);
        }
    }
}
