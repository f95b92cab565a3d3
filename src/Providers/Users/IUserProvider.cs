using Common.SharedObject.Conversations;

namespace Common.Providers.Users
{
    /// <summary>
    /// Finds a member by the identifier that its comments and likes carry.
    /// </summary>
    public interface IUserProvider
    {
        UserConversations GetUserByIdentifier(string identifier);
    }
}
