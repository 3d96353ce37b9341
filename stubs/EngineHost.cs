// Stand-in for the game engine: the host's side, for example/ and the tests only. It starts a
// map, hands in players, variables and external objects, can make builds or placements fail as
// the engine does when constraints can't be met, and reads back what the script recorded.
using System;
using System.Collections.Generic;

public class CallRecord
{
    public readonly string Name;
    public readonly object[] Args;
    public readonly Dictionary<string, object> Params = new Dictionary<string, object>();
    public CallRecord(string name, params object[] args) { Name = name; Args = args; }
}

public class TriggerRecord
{
    public readonly int ID;
    public readonly string Name;
    public bool Active, RunImmediately, Loop, Flag, Or;
    public int Priority;
    public readonly List<CallRecord> Conditions = new List<CallRecord>();
    public readonly List<CallRecord> Effects = new List<CallRecord>();
    public TriggerRecord(int id, string name) { ID = id; Name = name; }
}

public class UnitRecord
{
    public readonly int ID, Owner;
    public readonly string Proto;
    public readonly float X, Z;
    public UnitRecord(int id, int owner, string proto, float x, float z) { ID = id; Owner = owner; Proto = proto; X = x; Z = z; }
}

public class ArmyRecord
{
    public readonly int ID, Player;
    public readonly string Name;
    public readonly List<int> Units = new List<int>();
    public ArmyRecord(int id, int player, string name) { ID = id; Player = player; Name = name; }
}

public class PlayerRecord
{
    public int ID;
    public string Civ;
    public bool Human, Spectator;
    public float X, Z;
}

public class ExternalObjectRecord
{
    public string Area, Data, Type, Name;
    public int Team, Count;
    public bool ForceToCenter, UseQuestTargetIndicator, RotateUnitOrientations;
    public GroupingRotationType RotationType;
}

public static class EngineHost
{
    // A new map from a seed: only player 0, nature, and a 400 by 400 meter map.
    public static void NewMap(int seed)
    {
        RandomMap.rng = new Random(seed);
        RandomMap.players.Clear();
        RandomMap.variables.Clear();
        RandomMap.externalObjects.Clear();
        RandomMap.triggers.Clear();
        RandomMap.current = null;
        RandomMap.areas.Clear();
        RandomMap.objectDefs.Clear();
        RandomMap.units.Clear();
        RandomMap.armies.Clear();
        RandomMap.mapCalls.Clear();
        RandomMap.infoLines.Clear();
        RandomMap.statusText = RandomMap.lightingSet = null;
        RandomMap.mapMetersX = RandomMap.mapMetersZ = 400;
        RandomMap.failBuild = null;
        RandomMap.failPlacement = null;
        SetPlayer(0, "", false, false, 0.5f, 0.5f);
    }

    public static void SetPlayer(int id, string civ, bool human, bool spectator, float xFraction, float zFraction)
    {
        while (RandomMap.players.Count <= id)
        {
            RandomMap.players.Add(new PlayerRecord { ID = RandomMap.players.Count });
        }
        PlayerRecord player = RandomMap.players[id];
        player.Civ = civ;
        player.Human = human;
        player.Spectator = spectator;
        player.X = xFraction;
        player.Z = zFraction;
    }

    public static void SetVariable(string name, string value) { RandomMap.variables[name] = value; }
    public static void AddExternalObject(ExternalObjectRecord record) { RandomMap.externalObjects.Add(record); }
    public static Func<Area, bool> FailBuild { set { RandomMap.failBuild = value; } }
    public static Func<ObjectDef, bool> FailPlacement { set { RandomMap.failPlacement = value; } }

    public static List<TriggerRecord> Triggers { get { return RandomMap.triggers; } }
    public static List<Area> Areas { get { return RandomMap.areas; } }
    public static List<ObjectDef> ObjectDefs { get { return RandomMap.objectDefs; } }
    public static List<UnitRecord> Units { get { return RandomMap.units; } }
    public static List<ArmyRecord> Armies { get { return RandomMap.armies; } }
    public static List<CallRecord> MapCalls { get { return RandomMap.mapCalls; } }
    public static List<string> InfoLines { get { return RandomMap.infoLines; } }
    public static string StatusText { get { return RandomMap.statusText; } }
    public static string LightingSet { get { return RandomMap.lightingSet; } }
    public static TriggerRecord Trigger(string name) { return RandomMap.triggers.Find(t => t.Name == name); }
}
