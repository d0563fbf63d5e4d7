namespace ZalriLio.Flyway.Dev.CommandLineCapability.Api
{
    /// <summary>
    /// Represents a message to be displayed by the hosting executable
    /// </summary>
    public sealed record LogMessage(LogMessageType Type, string Message, int? Progress);

    /// <summary>
    /// The type of log message to be displayed by the hosting executable
    /// </summary>
    public enum LogMessageType
    {
        /// <summary>
        /// As the first member, Error is what default(LogMessageType) evaluates to.
        /// </summary>
        Error,
        Info,
        Verbose,
        Progress
    }
}
