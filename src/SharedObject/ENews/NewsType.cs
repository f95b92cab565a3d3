/*
 * Lists the news categories as a serializable enum, with None as the last member.
 */
using System.Runtime.Serialization;

namespace Common.SharedObject.ENews
{
 [DataContract]
    public enum NewsType
    {
        [EnumMember]
        Shooting,
        [EnumMember]
        Stars,
        [EnumMember]
        BoxOffice,
        [EnumMember]
        ProgrammTV,
        [EnumMember]
        Unusual,
        /// <summary>
        /// None is declared last, so its implicit value is 5 and default(NewsType) is Shooting, not
        /// None.
        /// </summary>
        [EnumMember]
        None

    }
}
