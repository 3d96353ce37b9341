// The host's part: sets up players 0 (nature), 1 (the human), 2 (the village defenders) and 3 (the
// village buildings) with the variables, runs Main on the engine's stand-in and prints the map.
// Arguments are NAME=VALUE: seed, civ1, civ2, civ3, QuestID, QuestMinuteLength, HumanAlliance, region.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

public static class Program
{
    public static void Main(string[] args)
    {
        // Defaults. Each NAME=VALUE argument overwrites its entry, and names not used below are
        // stored but never read.
        Dictionary<string, string> settings = new Dictionary<string, string>
        {
            { "seed", "1" }, { "civ1", "Greek" }, { "civ2", "Greek" }, { "civ3", "Greek" },
            { "QuestID", "1" }, { "QuestMinuteLength", "20" }, { "HumanAlliance", "1" }, { "region", "Greek Coast" }
        };
        foreach (string arg in args)
        {
            // The split is at the first '=', so a value may itself contain '='.
            int split = arg.IndexOf('=');
            // Covers both a missing '=' (-1) and an empty name (0). For example, "=5" exits with
            // code 2.
            if (split < 1)
            {
                Console.Error.WriteLine("expected NAME=VALUE, got: " + arg);
                Environment.Exit(2);
            }
            settings[arg.Substring(0, split)] = arg.Substring(split + 1);
        }

        // NewMap clears players and variables, so it must come before SetPlayer and SetVariable. A
        // seed that is not an integer makes int.Parse throw.
        EngineHost.NewMap(int.Parse(settings["seed"], CultureInfo.InvariantCulture));
        // The human starts near one corner, and the AI players 2 and 3 near the opposite one.
        EngineHost.SetPlayer(1, settings["civ1"], true, false, 0.1f, 0.1f);
        EngineHost.SetPlayer(2, settings["civ2"], false, false, 0.9f, 0.9f);
        EngineHost.SetPlayer(3, settings["civ3"], false, false, 0.9f, 0.9f);
        // Only these four settings become script variables; seed and the civs are used directly
        // above.
        foreach (string name in new[] { "QuestID", "QuestMinuteLength", "HumanAlliance", "region" })
        {
            EngineHost.SetVariable(name, settings[name]);
        }

        new RMScript().Main();

        Console.WriteLine("Status: " + EngineHost.StatusText);
        Console.WriteLine("Areas:");
        foreach (Area area in EngineHost.Areas)
        {
            Console.WriteLine("  {0} [{1}] at {2:0.###},{3:0.###} classes: {4}", area.Name, area.Built ? "built" : "not built",
                area.X, area.Z, string.Join(", ", area.Classes.Select(c => c.Name)));
        }
        Console.WriteLine("Units:");
        // Units are counted per owner and proto and listed by owner, then by proto name.
        foreach (var group in EngineHost.Units.GroupBy(u => new { u.Owner, u.Proto }).OrderBy(g => g.Key.Owner).ThenBy(g => g.Key.Proto))
        {
            Console.WriteLine("  player {0}: {1} x{2}", group.Key.Owner, group.Key.Proto, group.Count());
        }
        Console.WriteLine("Triggers:");
        foreach (TriggerRecord trigger in EngineHost.Triggers)
        {
            Console.WriteLine("  {0} {1}: active={2} immediate={3} loop={4} priority={5} or={6}", trigger.ID, trigger.Name,
                trigger.Active, trigger.RunImmediately, trigger.Loop, trigger.Priority, trigger.Or);
            foreach (CallRecord condition in trigger.Conditions)
            {
                Console.WriteLine("    if   " + Describe(condition));
            }
            foreach (CallRecord effect in trigger.Effects)
            {
                Console.WriteLine("    then " + Describe(effect));
            }
        }
    }

    static string Describe(CallRecord call)
    {
        // Only Params are printed, not Args. The invariant culture keeps '.' in floats, and a null
        // value prints as empty.
        return call.Name + "(" + string.Join(", ", call.Params.Select(p => p.Key + "=" + Convert.ToString(p.Value, CultureInfo.InvariantCulture))) + ")";
    }
}
