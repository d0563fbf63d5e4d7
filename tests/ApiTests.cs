/*
 * Checks that each ResultOrError factory fills only its own side and leaves the other at its
 * type's default, and that a defaulted LogMessageType reads as Error.
 */
using Xunit;

namespace ZalriLio.Flyway.Dev.CommandLineCapability.Api.Tests
{
    public class ApiTests
    {
        [Fact]
        public void FromResultSetsResultAndLeavesErrorDefault()
        {
            var referenceError = ResultOrError.FromResult<int, string>(6);
            Assert.Equal(6, referenceError.Result);
            Assert.Null(referenceError.Error);
            var valueError = ResultOrError.FromResult<string, int>("done");
            Assert.Equal("done", valueError.Result);
            // With int as the error type, its default is 0 rather than null.
            Assert.Equal(0, valueError.Error);
        }

        [Fact]
        public void FromErrorSetsErrorAndLeavesResultDefault()
        {
            var error = ResultOrError.FromError<int, string>("failed");
            Assert.Equal("failed", error.Error);
            Assert.Equal(0, error.Result);
        }

        [Fact]
        public void DefaultLogMessageTypeIsError()
        {
            // Passing default gives the enum's zero value, so this pins Error as that member.
            Assert.Equal(LogMessageType.Error, new LogMessage(default, "failed", null).Type);
        }
    }
}
