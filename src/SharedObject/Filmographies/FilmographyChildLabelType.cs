/*
 * Tells whether a filmography child label is a job or a role, as a serializable enum.
 */
using System.Runtime.Serialization;

namespace Common.SharedObject.Filmographies
{
    [DataContract]
    public enum FilmographyChildLabelType
    {
        [EnumMember]
        Job,
        [EnumMember]
        Role

    }
}
