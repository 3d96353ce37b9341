// Stand-in for the game engine: areas, object definitions, groupings, classes, constraints and
// the engine's enums. Each object keeps what the script set on it; nothing is simulated.
using System;
using System.Collections.Generic;

namespace EMGen
{
    /// <summary>
    /// Constructing an Area or ObjectDef adds it to RandomMap's static lists, and an ObjectDef's
    /// mID is its index there, which is how AddUnitsToArmy finds it. Most Area and Grouping setters
    /// only append a CallRecord, which Area.Setting reads back. Build and Place draw positions from
    /// RandomMap's shared Random, so their results depend on the order of every earlier random
    /// call. They fail only when the host's failBuild or failPlacement hook returns true. Classes
    /// and constraints are stored but never consulted when placing.
    /// </summary>
    public enum TriggerPriority { TRIGGER_PRIORITY_HIGH = 4 }
    public enum TriggerEffectSetTechStatusOptions { RESEARCHED = 2 }
}

public enum ElevationType { ELEVATION_TYPE_HILL }
public enum GroupingRotationType { }
public enum ModifyProtoUnitFields
{
    CostGold, CostWood, CostFood, CostStone, BuildPoints, TrainPoints, LOS, Hitpoints, Regeneration,
    HandBonusVsBuilding, HandBonusVsAbstractInfantry, HandBonusVsAbstractArcher, HandBonusVsAbstractCavalry,
    RangedBonusVsBuilding, RangedBonusVsAbstractInfantry, RangedBonusVsAbstractArcher, RangedBonusVsAbstractCavalry
}

public class Vector<T>
{
    public T X;
    public T Z;
}

public class Class
{
    public readonly string Name;
    public Class(string name) { Name = name; }
}

public abstract class Constraint
{
    public readonly string Name;
    public readonly float Distance;
    protected Constraint(string name, float distance) { Name = name; Distance = distance; }
}

public class ClassDistanceConstraint : Constraint
{
    public readonly Class Class;
    public ClassDistanceConstraint(string name, Class cls, float distance) : base(name, distance) { Class = cls; }
}

public class AreaMaxDistanceConstraint : Constraint
{
    public readonly Area Area;
    public AreaMaxDistanceConstraint(string name, Area area, float distance) : base(name, distance) { Area = area; }
}

public class UnitTypeDistanceConstraint : Constraint
{
    public readonly string UnitType;
    public UnitTypeDistanceConstraint(string name, string unitType, float distance) : base(name, distance) { UnitType = unitType; }
}

public class WaterDistanceConstraint : Constraint
{
    public WaterDistanceConstraint(string name, float distance) : base(name, distance) { }
}

public class Area
{
    public readonly string Name;
    public readonly List<CallRecord> Calls = new List<CallRecord>();
    public readonly List<Class> Classes = new List<Class>();
    public readonly List<Constraint> Constraints = new List<Constraint>();
    public bool Built;
    public bool HasLocation;
    public float X, Z;

    public Area(string name)
    {
        Name = name;
        RandomMap.areas.Add(this);
    }

    // The last arguments of the named setter, or null when it was not called.
    public object[] Setting(string call)
    {
        CallRecord record = Calls.FindLast(c => c.Name == call);
        return record == null ? null : record.Args;
    }

    void Record(string call, params object[] args) { Calls.Add(new CallRecord(call, args)); }

    // Builds at its location, a random one when none was set, unless the host makes it fail.
    public bool Build()
    {
        if (RandomMap.failBuild != null && RandomMap.failBuild(this))
        {
            return false;
        }
        if (!HasLocation)
        {
            SetLocation(RandomMap.RandFloat(0f, 1f), RandomMap.RandFloat(0f, 1f));
        }
        Built = true;
        return true;
    }

    public void SetLocation(float xFraction, float zFraction) { HasLocation = true; X = xFraction; Z = zFraction; }
    public void SetToPlayerLoc(int player) { Record("SetToPlayerLoc", player); SetLocation(RandomMap.PlayerLocXFraction(player), RandomMap.PlayerLocZFraction(player)); }
    public void AddToClass(Class cls) { Classes.Add(cls); }
    public void AddConstraint(Constraint constraint) { Constraints.Add(constraint); }
    public void SetAsPlayersArea(int player) { Record("SetAsPlayersArea", player); }
    public void SetSize(float minFraction, float maxFraction) { Record("SetSize", minFraction, maxFraction); }
    public void SetCoherence(float coherence) { Record("SetCoherence", coherence); }
    public void SetSmoothDistance(int distance) { Record("SetSmoothDistance", distance); }
    public void SetMinBlobs(int count) { Record("SetMinBlobs", count); }
    public void SetMaxBlobs(int count) { Record("SetMaxBlobs", count); }
    public void SetMinBlobDistance(float distance) { Record("SetMinBlobDistance", distance); }
    public void SetMaxBlobDistance(float distance) { Record("SetMaxBlobDistance", distance); }
    public void SetBlobParams(int minBlobs, int maxBlobs, float minDistance, float maxDistance) { Record("SetBlobParams", minBlobs, maxBlobs, minDistance, maxDistance); }
    public void SetWarnFailure(bool warn) { Record("SetWarnFailure", warn); }
    public void SetQuest(bool quest) { Record("SetQuest", quest); }
    public void SetTerrainType(string terrain) { Record("SetTerrainType", terrain); }
    public void SetMix(string mix) { Record("SetMix", mix); }
    public void SetWaterType(string water) { Record("SetWaterType", water); }
    public void SetForestType(string forest) { Record("SetForestType", forest); }
    public void SetForestDensity(float density) { Record("SetForestDensity", density); }
    public void SetForestClumpiness(float clumpiness) { Record("SetForestClumpiness", clumpiness); }
    public void SetForestUnderbrush(float underbrush) { Record("SetForestUnderbrush", underbrush); }
    public void SetBaseHeight(float height) { Record("SetBaseHeight", height); }
    public void SetHeightBlend(int blend) { Record("SetHeightBlend", blend); }
    public void SetElevationType(ElevationType type) { Record("SetElevationType", type); }
    public void SetElevationEdgeFalloffDist(float distance) { Record("SetElevationEdgeFalloffDist", distance); }
    public void SetElevationRelative(bool relative) { Record("SetElevationRelative", relative); }
    public void SetElevationNoiseParams(float frequency, int octaves, float persistence, float variation, float bias) { Record("SetElevationNoiseParams", frequency, octaves, persistence, variation, bias); }
    public void SetCliffType(string cliff) { Record("SetCliffType", cliff); }
    public void SetCliffEdge(int count, float size, float variance, float spacing, int mapEdge) { Record("SetCliffEdge", count, size, variance, spacing, mapEdge); }
    public void SetCliffHeight(float height, float variance, float ramp, bool clampHighEdgeOnRamp) { Record("SetCliffHeight", height, variance, ramp, clampHighEdgeOnRamp); }
    public void SetConstraintBufferParameters(float distance, float min, float max) { Record("SetConstraintBufferParameters", distance, min, max); }
    public void AddInfluencePoint(float xFraction, float zFraction) { Record("AddInfluencePoint", xFraction, zFraction); }
    public void AddInfluenceSegment(float xFraction1, float zFraction1, float xFraction2, float zFraction2) { Record("AddInfluenceSegment", xFraction1, zFraction1, xFraction2, zFraction2); }
}

public class ObjectDef
{
    public readonly int mID;
    public readonly string Name;
    public readonly List<CallRecord> Items = new List<CallRecord>();
    public readonly List<Class> Classes = new List<Class>();
    public readonly List<Constraint> Constraints = new List<Constraint>();
    public readonly List<CallRecord> Placements = new List<CallRecord>();
    public readonly List<int> Placed = new List<int>();
    public float MinDistance, MaxDistance;
    public bool CreateHerd;
    public string QuestTargetIndicator;

    public ObjectDef(string name)
    {
        Name = name;
        mID = RandomMap.objectDefs.Count;
        RandomMap.objectDefs.Add(this);
    }

    public bool AddItem(string name, int count, float clusterDistance)
    {
        if (string.IsNullOrEmpty(name))
        {
            return false;
        }
        Items.Add(new CallRecord(name, count, clusterDistance));
        return true;
    }
    public void AddToClass(Class cls) { Classes.Add(cls); }
    public void AddConstraint(Constraint constraint) { Constraints.Add(constraint); }
    public void SetMinDistance(float meters) { MinDistance = meters; }
    public void SetMaxDistance(float meters) { MaxDistance = meters; }
    public void SetCreateHerd(bool herd) { CreateHerd = herd; }
    public void SetQuestTargetIndicator(string effect) { QuestTargetIndicator = effect; }
    public int GetUnitPlaced(int i) { return i < Placed.Count ? Placed[i] : -1; }

    public int PlaceAtLoc(int player, float xFraction, float zFraction, int count) { return Place("PlaceAtLoc", player, null, xFraction, zFraction, count); }
    public int PlaceInArea(int player, Area area, int count) { return Place("PlaceInArea", player, area.Name, area.X, area.Z, count); }
    public int PlaceAtAreaLoc(int player, Area area, int count) { return Place("PlaceAtAreaLoc", player, area.Name, area.X, area.Z, count); }

    // Each of count groups lands between the min and max distance of the point, and each item's
    // units within its cluster distance of the group. Returns the groups placed.
    int Place(string call, int player, string area, float xFraction, float zFraction, int count)
    {
        Placements.Add(new CallRecord(call, player, area, xFraction, zFraction, count));
        if (RandomMap.failPlacement != null && RandomMap.failPlacement(this))
        {
            return 0;
        }
        for (int group = 0; group < count; group++)
        {
            float angle = RandomMap.RandFloat(0f, 2f * (float)Math.PI);
            float distance = RandomMap.RandFloat(MinDistance, MaxDistance);
            float x = RandomMap.XFractionToMeters(xFraction) + distance * (float)Math.Cos(angle);
            float z = RandomMap.ZFractionToMeters(zFraction) + distance * (float)Math.Sin(angle);
            foreach (CallRecord item in Items)
            {
                float cluster = (float)item.Args[1];
                for (int n = 0; n < (int)item.Args[0]; n++)
                {
                    UnitRecord unit = new UnitRecord(RandomMap.units.Count, player, item.Name,
                        x + RandomMap.RandFloat(-cluster, cluster), z + RandomMap.RandFloat(-cluster, cluster));
                    RandomMap.units.Add(unit);
                    Placed.Add(unit.ID);
                }
            }
        }
        return count;
    }
}

public class Grouping
{
    public readonly string Name;
    public readonly string Data;
    public readonly List<Class> Classes = new List<Class>();
    public readonly List<Constraint> Constraints = new List<Constraint>();
    public readonly List<CallRecord> Calls = new List<CallRecord>();

    public Grouping(string name, string data) { Name = name; Data = data; }

    public void AddToClass(Class cls) { Classes.Add(cls); }
    public void AddConstraint(Constraint constraint) { Constraints.Add(constraint); }
    public void SetGroupingPlaceOffMapOK(bool ok) { Calls.Add(new CallRecord("SetGroupingPlaceOffMapOK", ok)); }
    public void SetRotationType(GroupingRotationType type) { Calls.Add(new CallRecord("SetRotationType", type)); }
    public void SetRotateUnitOrientations(bool rotate) { Calls.Add(new CallRecord("SetRotateUnitOrientations", rotate)); }
    public void PlaceInArea(int player, Area area, int count) { Calls.Add(new CallRecord("PlaceInArea", player, area.Name, count)); }
    public void PlaceAtAreaLoc(int player, Area area, int count) { Calls.Add(new CallRecord("PlaceAtAreaLoc", player, area.Name, count)); }
}
