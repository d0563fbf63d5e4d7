namespace ZalriLio.Flyway.Dev.CommandLineCapability.Api
{
    /// <summary>
    /// Represents either a result or an error from command execution.
    /// </summary>
    /// <param name="Result">The result, if any</param>
    /// <param name="Error">The error, if any</param>
    /// <typeparam name="TResult">The result type</typeparam>
    /// <typeparam name="TError">The error type</typeparam>
    public sealed record ResultOrError<TResult, TError>(TResult? Result, TError? Error);

    /// <summary>
    /// Helper class for creating instances of ResultOrError. Not strictly necessary, but it makes writing normal code
    /// easier because type inference works better with static functions than constructors.
    /// </summary>
    public static class ResultOrError
    {
        /// <summary>
        /// TError appears in no parameter, so callers must supply both type arguments explicitly.
        /// </summary>
        public static ResultOrError<TResult, TError> FromResult<TResult, TError>(TResult result)
        {
            // Error is left as default, which is null only for reference or nullable types; a
            // value-type TError gets its zero value.
            return new ResultOrError<TResult, TError>(result, default);
        }
        
        public static ResultOrError<TResult, TError> FromError<TResult, TError>(TError error)
        {
            return new ResultOrError<TResult, TError>(default, error);
        }
    }
}
