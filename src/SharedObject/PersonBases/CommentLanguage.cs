/*
 * Lists the two comment languages, English and French, as a serializable enum.
 */
using System.Runtime.Serialization;

namespace Common.SharedObject.PersonBases
{
    [DataContract]
    public enum CommentLanguage
    {
        [EnumMember]
        En,
        [EnumMember]
        Fr

    }
}
