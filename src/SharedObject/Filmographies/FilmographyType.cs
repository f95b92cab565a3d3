using System;
using System.Runtime.Serialization;

namespace Common.SharedObject.Filmographies
{
    /// <summary>
    /// With Flags but no explicit values, members run 0 to 5: Director is 0 and Actor|ScriptWriter
    /// equals Producer.
    /// </summary>
    [DataContract,Flags]
    public enum FilmographyType
    {
        [EnumMember]
        Director,
        [EnumMember]
        Actor,
        [EnumMember]
        ScriptWriter,
        [EnumMember]
        Producer,
        [EnumMember]
        Music,
        /// <summary>
        /// Participant has no EnumMember, so data contract serialization rejects it.
        /// </summary>
        Participant
    }
}
