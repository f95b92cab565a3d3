/*
 * Marks an element that holds a settable list of LocalComment entries.
 */
using System.Collections.Generic;
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    public interface ICommentables
    {
        List<LocalComment> Comments { get; set; }
    }
}
