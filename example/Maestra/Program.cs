// Runs a Maestra script file against the events given on the command line:
//   dotnet run --project example/Maestra -- SCRIPT [TYPE:ID | >ID] ...
// TYPE:ID is an incoming event (TYPE an EventPredicateType name), >ID an action the script must perform.
using System;
using System.IO;
using System.Linq;
using Velreza.Maestra;

/// <summary>
/// Writes every log call to standard output with a level prefix. Only LogEvaluating prints the
/// node, through its ToString.
/// </summary>
class ConsoleLogging : ILogging
{
    public void Log(AstNode node, string format, params object[] args) { Write("", format, args); }
    public void LogInfo(AstNode node, string format, params object[] args) { Write("INFO ", format, args); }
    public void LogWarning(AstNode node, string format, params object[] args) { Write("WARNING ", format, args); }
    public void LogError(AstNode node, string format, params object[] args) { Write("ERROR ", format, args); }
    public void LogEvaluating(AstNode node) { Write("", "Evaluating {0}", new object[] { node }); }

    static void Write(string level, string format, object[] args)
    {
        // With no arguments the format is printed as it is, so braces in a plain message don't
        // make string.Format throw.
        Console.WriteLine(level + (args.Length == 0 ? format : string.Format(format, args)));
    }
}

static class Program
{
    static int Main(string[] args)
    {
        var scriptPath = Path.GetFullPath(args[0]);
        // Every other file in the script's folder goes into the include map under its bare file
        // name, so an include names a sibling file by that name.
        foreach (var file in Directory.GetFiles(Path.GetDirectoryName(scriptPath)).Where(file => file != scriptPath))
        {
            Maestra.IncludeMap[Path.GetFileName(file)] = File.ReadAllText(file);
        }

        var events = new QueueEventSource();
        foreach (var arg in args.Skip(1))
        {
            // ">ok" becomes an action the script must perform, with id ok. "event:go" is split at
            // its first colon into the type Event, parsed ignoring case, and the id go.
            events.Enqueue(arg.StartsWith(">")
                ? new Event(arg.Substring(1))
                : new Event(Enum.Parse<EventPredicateType>(arg.Split(':')[0], true), arg.Substring(arg.IndexOf(':') + 1)));
        }

        var maestra = new VirtualMaestra();
        maestra.RunTest(File.ReadAllText(scriptPath), events, new ConsoleLogging());

        foreach (var error in maestra.Errors)
        {
            Console.WriteLine(error);
        }
        // Exit code 1 means the script had errors. Otherwise the last line tells whether it timed
        // out, finished, or ran out of events.
        if (maestra.Errors.Count > 0)
            return 1;

        Console.WriteLine(maestra.ScriptDidTimeout ? "Script timed out." : maestra.ScriptDidFinish ? "Script finished." : "Script stopped: no events left.");
        return 0;
    }
}
