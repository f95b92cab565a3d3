/*
 * Declares adding or removing a contact on the subscriber side and on the subscription side.
 */
namespace Common.Updaters.Users
{
    public interface ISubscriptionHandler
    {
        void AddSubscriber(string contact);
        void RemoveSubscriber(string contact);
        void AddSubscriptions(string contact);
        void RemoveSubscriptions(string contact);
    }
}
