// Stand-in for the game engine: the base class that the map script derives from. It records what
// the script asks for and simulates nothing; EngineHost.cs is the host's side of it.
using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// All state is static, so it is shared by every RandomMap instance and by the types in Map.cs, and
/// it outlives any one script object; the Random starts from seed 0 here. Trigger calls act on
/// whichever trigger was created or switched to last. The Param setters write into the last effect
/// or condition added, so one must be added first: with none, the index is -1 and the List throws.
/// Player lookups index the players list directly, which the host fills.
/// </summary>
public abstract class RandomMap
{
    internal static Random rng = new Random(0);
    internal static List<PlayerRecord> players = new List<PlayerRecord>();
    internal static Dictionary<string, string> variables = new Dictionary<string, string>();
    internal static List<ExternalObjectRecord> externalObjects = new List<ExternalObjectRecord>();
    internal static List<TriggerRecord> triggers = new List<TriggerRecord>();
    internal static TriggerRecord current;
    internal static List<Area> areas = new List<Area>();
    internal static List<ObjectDef> objectDefs = new List<ObjectDef>();
    internal static List<UnitRecord> units = new List<UnitRecord>();
    internal static List<ArmyRecord> armies = new List<ArmyRecord>();
    internal static List<CallRecord> mapCalls = new List<CallRecord>();
    internal static List<string> infoLines = new List<string>();
    internal static string statusText, lightingSet;
    internal static int mapMetersX = 400, mapMetersZ = 400;
    internal static Func<Area, bool> failBuild;
    internal static Func<ObjectDef, bool> failPlacement;
    static readonly string[] civNames = { "Greek", "Egyptian", "Celtic", "Persian", "Roman", "Babylonian", "Norse", "Indian" };

    public abstract void Main();

    // Players: 0 is nature, so loops over real players run from 1.
    public static int cNumberPlayers { get { return players.Count; } }
    public static int cNumberNonSpectatorPlayers { get { return players.FindAll(p => p.ID > 0 && !p.Spectator).Count; } }
    public static bool IsPlayerHuman(int player) { return players[player].Human; }
    public static bool IsPlayerSpectator(int player) { return players[player].Spectator; }
    public static float PlayerLocXFraction(int player) { return players[player].X; }
    public static float PlayerLocZFraction(int player) { return players[player].Z; }
    public static string GetPlayerCiv(int player) { return players[player].Civ; }
    public static int GetCivID(string civ) { return Array.IndexOf(civNames, civ); }

    public static int VariableGet(string name) { return VariableGet(name, 0); }
    public static int VariableGet(string name, int defaultValue)
    {
        string value;
        int result;
        return variables.TryGetValue(name, out value) && int.TryParse(value, out result) ? result : defaultValue;
    }
    public static string VariableGet(string name, string defaultValue)
    {
        string value;
        return variables.TryGetValue(name, out value) ? value : defaultValue;
    }

    // Both ends are included.
    public static int RandInt(int min, int max) { return rng.Next(min, max + 1); }
    public static float RandFloat(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }

    public static void Info(string text) { infoLines.Add(text); }
    public static void SetStatusText(string text, float progress) { statusText = text; }
    public static void SetMapSize(int xMeters, int zMeters) { mapMetersX = xMeters; mapMetersZ = zMeters; }
    public static void SetMapElevationParameters(ElevationType type, float frequency, int octaves, float persistence, float variation)
    {
        mapCalls.Add(new CallRecord("SetMapElevationParameters", type, frequency, octaves, persistence, variation));
    }
    public static void InitializeAsLandWithMix(string mix, float height, float variation)
    {
        mapCalls.Add(new CallRecord("InitializeAsLandWithMix", mix, height, variation));
    }
    public static void SetLightingSet(string name) { lightingSet = name; }

    // A tile is 2 by 2 meters.
    public static float XMetersToFraction(float meters) { return meters / mapMetersX; }
    public static float ZMetersToFraction(float meters) { return meters / mapMetersZ; }
    public static float XFractionToMeters(float fraction) { return fraction * mapMetersX; }
    public static float ZFractionToMeters(float fraction) { return fraction * mapMetersZ; }
    public static float XTilesToFraction(int tiles) { return XMetersToFraction(tiles * 2f); }
    public static float AreaTilesToFraction(int tiles) { return tiles * 4f / ((float)mapMetersX * mapMetersZ); }

    public static Area FindArea(string name) { return areas.Find(a => a.Name == name); }
    public static void BuildAllAreas()
    {
        foreach (Area area in areas.FindAll(a => !a.Built))
        {
            area.Build();
        }
    }
    public static string GetTriggerLocationString(float xMeters, float zMeters)
    {
        return string.Format(CultureInfo.InvariantCulture, "{0},0,{1}", xMeters, zMeters);
    }

    // Triggers: a new trigger is active, holds the condition "Always" and becomes the current one.
    public static int CreateTrigger(string name, bool active = true, bool runImmediately = false, bool loop = false, int priority = 0, bool flag = false, bool or = false)
    {
        current = new TriggerRecord(triggers.Count, name) { Active = active, RunImmediately = runImmediately, Loop = loop, Priority = priority, Flag = flag, Or = or };
        current.Conditions.Add(new CallRecord("Always"));
        triggers.Add(current);
        return current.ID;
    }
    public static void SwitchToTrigger(int id) { current = triggers[id]; }
    public static void SetTriggerActive(bool active) { current.Active = active; }
    public static void SetTriggerRunImmediately(bool runImmediately) { current.RunImmediately = runImmediately; }
    public static void SetTriggerPriority(int priority) { current.Priority = priority; }
    public static void SetTriggerLoop(bool loop) { current.Loop = loop; }
    public static void SetTriggerOr(bool or) { current.Or = or; }
    public static void RemoveTriggerCondition(string name) { current.Conditions.RemoveAll(c => c.Name == name); }

    public static void AddTriggerEffect(string name) { current.Effects.Add(new CallRecord(name)); }
    public static void SetTriggerEffectParam(string name, string value) { LastEffect()[name] = value; }
    public static void SetTriggerEffectParamInt(string name, int value) { LastEffect()[name] = value; }
    public static void SetTriggerEffectParamFloat(string name, float value) { LastEffect()[name] = value; }
    public static void SetTriggerEffectParamArmy(string name, int player, int army) { LastEffect()[name] = (player, army); }
    public static void SetTriggerEffectParamUnit(string name, int unit) { LastEffect()[name] = unit; }

    public static void AddTriggerCondition(string name) { current.Conditions.Add(new CallRecord(name)); }
    public static void SetTriggerConditionParam(string name, string value) { LastCondition()[name] = value; }
    public static void SetTriggerConditionParamInt(string name, int value) { LastCondition()[name] = value; }
    public static void SetTriggerConditionParamFloat(string name, float value) { LastCondition()[name] = value; }
    public static void SetTriggerConditionParamArmy(string name, int player, int army) { LastCondition()[name] = (player, army); }
    public static void SetTriggerConditionParamUnit(string name, int unit) { LastCondition()[name] = unit; }

    static Dictionary<string, object> LastEffect() { return current.Effects[current.Effects.Count - 1].Params; }
    static Dictionary<string, object> LastCondition() { return current.Conditions[current.Conditions.Count - 1].Params; }

    // Armies and units.
    public static int CreateArmy(int player, string name)
    {
        armies.Add(new ArmyRecord(armies.Count, player, name));
        return armies.Count - 1;
    }
    public static void AddUnitsToArmy(int player, int army, int objectDefID) { armies[army].Units.AddRange(objectDefs[objectDefID].Placed); }
    public static void GetUnitPosition(int unit, out float xMeters, out float zMeters)
    {
        UnitRecord record = units.Find(u => u.ID == unit);
        xMeters = record == null ? -1f : record.X;
        zMeters = record == null ? -1f : record.Z;
    }

    // External objects, as the host hands them in.
    public static int cNumberExternalObjects { get { return externalObjects.Count; } }
    public static string ExternObjGetArea(int i) { return externalObjects[i].Area; }
    public static int ExternObjGetTeam(int i) { return externalObjects[i].Team; }
    public static string ExternObjGetData(int i) { return externalObjects[i].Data; }
    public static bool ExternObjGetForceToCenter(int i) { return externalObjects[i].ForceToCenter; }
    public static string ExternObjGetType(int i) { return externalObjects[i].Type; }
    public static string ExternObjGetName(int i) { return externalObjects[i].Name; }
    public static int ExternObjGetCount(int i) { return externalObjects[i].Count; }
    public static bool ExternObjGetUseQuestTargetIndicator(int i) { return externalObjects[i].UseQuestTargetIndicator; }
    public static GroupingRotationType ExternObjGetGroupingRotationType(int i) { return externalObjects[i].RotationType; }
    public static bool ExternObjGetGroupingRotateUnitOrientations(int i) { return externalObjects[i].RotateUnitOrientations; }
}
