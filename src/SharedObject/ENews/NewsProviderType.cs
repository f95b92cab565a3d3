/*
 * Lists the two news providers as a data-contract enum, so the values can cross serialization
 * boundaries.
 */
using System.Runtime.Serialization;

namespace Common.SharedObject.ENews
{
    [DataContract]
    public enum NewsProviderType
    {
        [EnumMember]
        Allocine,
        [EnumMember]
        CommeauCinema
    }
}
