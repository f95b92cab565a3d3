/*
 * Declares an item that search results can show by name and image and rank by pertinence.
 */
namespace Common.SharedObject.Persons
{
    public interface ILevelItemSearchable
    {
        string GetName();

        string GetImage();

        /// <summary>
        /// The search code sets pertinence as an integer score on the item itself, so the item
        /// holds state between searches.
        /// </summary>
        void SetsearchPertinence(int value);
    }
}
