/*
 * Declares an item that gives a string key and a string id, which IPrenounMemorizer.Save accepts.
 */
namespace Evrifen.Bot.UI.Core.Prenouns.Memorizers
{
    public interface IPrenounableItem
    {
        string GetKey();
        string GetId();
    }
}
