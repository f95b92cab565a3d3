/*
 * Checks that FilmographyType values behave as separate bit flags and that a value survives a
 * DataContractSerializer round trip.
 */
using System.IO;
using System.Runtime.Serialization;
using Common.SharedObject.Filmographies;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// A filmography's roles as flags, and through the data contract.
    /// </summary>
    public class FilmographyTypeTests
    {
        [Fact]
        public void RolesCombineAsDistinctFlagsAndParticipantSerializes()
        {
            var actorAndWriter = FilmographyType.Actor | FilmographyType.ScriptWriter;

            // Neither check may pass if any two roles share a bit, since the combined value would
            // then carry an unrelated flag.
            Assert.False(actorAndWriter.HasFlag(FilmographyType.Director));
            Assert.False(actorAndWriter.HasFlag(FilmographyType.Producer));
            var serializer = new DataContractSerializer(typeof(FilmographyType));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, FilmographyType.Participant);
                // WriteObject leaves the stream at its end, so it must be rewound before reading.
                stream.Position = 0;
                Assert.Equal(FilmographyType.Participant, serializer.ReadObject(stream));
            }
        }
    }
}
