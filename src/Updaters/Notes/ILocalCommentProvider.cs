/*
 * Looks up a single comment by Guid, or every comment written by one commentator.
 */
using System;
using System.Collections.Generic;
using Common.SharedObject;

namespace Common.Updaters.Notes
{
    public interface ILocalCommentProvider
    {
        LocalComment GetComment(Guid commentId);

        List<LocalComment> GetComments(string commentator);
    }
}
