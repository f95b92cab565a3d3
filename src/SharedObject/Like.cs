namespace Common.SharedObject
{
    /// <summary>
    /// One member's like, known by the liker's identifier.
    /// </summary>
    public class Like
    {
        public string Liker { get; set; }
    }
}
