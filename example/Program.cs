using System;
using ZalriLio.Flyway.Dev.CommandLineCapability.Api;

// Stands in for the hosting executable: runs the command, displays what it reports, then its outcome.
var outcome = Sum(args, m => Console.WriteLine($"{m.Type} {m.Progress}%: {m.Message}"));
if (outcome.Error != null)
{
    Console.Error.WriteLine($"Error: {outcome.Error}");
    return 1;
}
Console.WriteLine($"Sum: {outcome.Result}");
return 0;

// The command: sums its integer arguments, reporting each number it adds.
static ResultOrError<int, string> Sum(string[] numbers, Action<LogMessage> report)
{
    var sum = 0;
    for (var i = 0; i < numbers.Length; i++)
    {
        if (!int.TryParse(numbers[i], out var number))
            return ResultOrError.FromError<int, string>($"'{numbers[i]}' is not a whole number");
        sum += number;
        report(new LogMessage(LogMessageType.Progress, $"Added {number}", 100 * (i + 1) / numbers.Length));
    }
    return ResultOrError.FromResult<int, string>(sum);
}
