/*
 * Names the kinds of entity a comment handler can serve, as a serializable enum.
 */
using System.Runtime.Serialization;

namespace Common.Updaters.Comments
{
    [DataContract]
    public enum EntityCommentHandlerType
    {

        /// <summary>
        /// Movie, Series and Person match EntityLikerType. Comment is the extra value.
        /// </summary>
        [EnumMember]
        Movie,
        [EnumMember]
        Series,
        [EnumMember]
        Person,
        [EnumMember]
        Comment,
    }
}
