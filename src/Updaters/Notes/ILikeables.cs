/*
 * Marks an element that holds a settable list of Like records.
 */
using System.Collections.Generic;
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    public interface ILikeables
    {
        List<Like> Likes { get; set; }
    }
}
