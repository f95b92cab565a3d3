/*
 * Names the kinds of entity that can be liked, as a serializable enum.
 */
using System.Runtime.Serialization;

namespace Common.Updaters.Likers
{
    [DataContract]
    public enum EntityLikerType
    {
        [EnumMember]
        Movie,
        [EnumMember]
        Series,
        [EnumMember]
        Person,
    }
}
