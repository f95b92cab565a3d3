/*
 * Declares subscribing and unsubscribing one user to another by string ids.
 */
namespace Common.Updaters.Users
{
    public interface ISubscribtionsManager
    {
        void Subscribe(string subscriber, string subscription);

        void Unsubscribe(string subscriber, string subscription);
    }
}
