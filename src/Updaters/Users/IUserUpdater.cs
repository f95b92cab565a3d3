/*
 * Declares saving a UserConversations record.
 */
using Common.SharedObject.Conversations;

namespace Common.Updaters.Users
{
    public interface IUserUpdater
    {
        void UpdateUser(UserConversations user);
    }
}
