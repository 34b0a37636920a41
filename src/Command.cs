/*
 * Lists the commands the program distinguishes, with Unknown as the last value.
 */
namespace PelraVio
{
    /// <summary>
    /// Available Commands
    /// </summary>
    public enum Command
    {
        Open, Close, ReadSecurity, Stop, Unknown
    }
}
