/*
 * Declares a store that saves prenounable items and later returns a response typed by the caller.
 */
namespace Evrifen.Bot.UI.Core.Prenouns.Memorizers
{
   
    public interface IPrenounMemorizer
    {
        void Save(IPrenounableItem item);
        T GetResponse<T>();
    }
}
