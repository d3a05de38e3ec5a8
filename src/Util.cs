/// <summary>
/// The game's own helpers.
/// </summary>
public class Util
{
    /// <summary>
    /// Does nothing when the condition holds; otherwise stops the caller by throwing an
    /// exception that carries the message.
    /// </summary>
    public static void AssertTrue(bool condition, string message)
    {
        if (!condition)
        {
            throw new System.Exception(message);
        }
    }
}
