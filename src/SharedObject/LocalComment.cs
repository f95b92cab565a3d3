using System;
using System.Collections.Generic;
using Common.Updaters.Notes;

namespace Common.SharedObject
{
    /// <summary>
    /// A member's comment; its replies hang under it as comments of their own.
    /// </summary>
    public class LocalComment : ICommentables
    {
        public Guid Id { get; set; }

        public string Commentator { get; set; }

        public string Comment { get; set; }

        public List<LocalComment> Comments { get; set; } = new List<LocalComment>();
    }
}
