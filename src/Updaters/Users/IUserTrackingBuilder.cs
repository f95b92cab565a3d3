/*
 * Records tracking events for a user: closing and displaying contact invitations, and never-ask
 * choices.
 */
namespace Common.Updaters.Users
{
    public interface IUserTrackingBuilder
    {
        void InviteContactsAddClosingEvent(string userid);
        void InviteContactPutNeverToAsk(string userid);
        void InviteContactAddDisplayed(string userid);
        /// <summary>
        /// The never-ask calls cover three prompts: contact invites, category and tag.
        /// </summary>
        void CatInvestPutNeverToAsk(string userid);
        void TagInvestPutNeverToAsk(string userid);
    }
}
