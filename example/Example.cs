/*
 * Parses each command-line argument as a date and prints its weekday facts, then prints today's
 * date and the current time.
 */
#:project ../src/Engine
using RuleFunctions;

var f = new DateFunctions();
foreach (var a in args)
{
    try
    {
        var d = f.ToDate(a);
        Console.WriteLine($"{d:yyyy-MM-dd} weekend {f.IsWeekend(d)} day {f.GetDayOfWeek(d)} month {f.GetMonth(d)}");
    }
    catch (FormatException e)
    {
        // A bad argument only prints its error, so the remaining arguments are still processed.
        Console.WriteLine(e.Message);
    }
}
Console.WriteLine($"today {f.Today():yyyy-MM-dd} now {f.Now():T}");
