/*
 * Drives the map script's terrain, resource, animal, path, player-area and external-object helpers
 * through Call, then checks what they leave in EngineHost: built areas with their names,
 * locations, classes and constraints, placed units grouped by proto, and object definitions with
 * their placements. Most tests run PrepareTerrain first. Many then set EngineHost.FailBuild or
 * EngineHost.FailPlacement to fail chosen names, so the retry and give-up rules of the helpers can
 * be counted exactly. Fields the helpers fill in are read back through Field and compared by
 * value, or by reference with Assert.Same.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Segment = RMScript.InfluenceSegment;
using Point = RMScript.InfluencePoint;

public class TerrainTests : MapTest
{
    /// <summary>
    /// A null constraint list under a readable name, passed wherever a helper takes its constraints
    /// first; the oasis test passes an empty list instead.
    /// </summary>
    static readonly List<Constraint> None = null;

    /// <summary>
    /// Matches by prefix, so a query such as "hill" gathers the numbered areas hill0, hill1 and so
    /// on, and also any other area whose name merely starts with those letters.
    /// </summary>
    List<Area> AreasNamed(string prefix)
    {
        return EngineHost.Areas.Where(a => a.Name.StartsWith(prefix)).ToList();
    }

    /// <summary>
    /// Wraps createCliffs with fixed sizes and mixes so only the count and the build setting vary
    /// between tests; the single influence segment is what gives each cliff the AddInfluenceSegment
    /// setting checked later.
    /// </summary>
    void Cliffs(int count, RMScript.buildTerrainSettings settings)
    {
        Call("createCliffs", None, "cliff", count, 0.01f, 0.02f, "CliffGreek", 2, 1f, 0.5f, 1f, 0, 1, 2, 5f, 10f, 0.5f, 5, 6f, 1f, 0.5f, false,
            "greek\\cliff_mix", -1f, -1f, true, new List<Segment> { new Segment(0.1f, 0.1f, 0.2f, 0.2f) }, settings);
    }

    /// <summary>
    /// Same pattern for createIslands: everything but the count and build setting is fixed, with
    /// one influence point at the map centre.
    /// </summary>
    void Islands(int count, RMScript.buildTerrainSettings settings)
    {
        Call("createIslands", None, "island", count, 0.01f, 0.02f, 2f, "greek\\island_mix", 0.5f, 5, 2, ElevationType.ELEVATION_TYPE_HILL,
            0.1f, 2, 0.5f, 0.2f, 0.5f, -1f, -1f, new List<Point> { new Point(0.5f, 0.5f) }, null, settings);
    }

    [Fact]
    public void TerrainSetClassesAndConstraintsComeFromTheNamedSet()
    {
        PrepareTerrain();
        Call("GetTerrain", "Greek Coast");

        // The seven field names are read with Field in order and compared with the set's values
        // position by position, the suggested herdable count 4 included as an int.
        Assert.Equal(new object[] { "greek\\coast_mix", "GreekForest", "GreekCoastWater", "Deer", "Wolf", "Goat", 4 },
            new[] { "baseMix", "forestType", "waterType", "huntableType", "predatorType", "skirmishDangerousOrHerdableType", "skirmishSuggestedDangerousOrHerdableNum" }.Select(Field));
        UnitTypeDistanceConstraint gold = (UnitTypeDistanceConstraint)Field("mGoldVsGold");
        Assert.Equal(new object[] { "MineGold", 55f }, new object[] { gold.UnitType, gold.Distance });
        Assert.Equal(75f, ((UnitTypeDistanceConstraint)Field("mStoneVsStone")).Distance);
        // Assert.Same checks identity: the forest-avoidance constraint must hold the very class
        // object stored in mClassForest, not an equal copy.
        Assert.Same(Field("mClassForest"), ((ClassDistanceConstraint)Field("mAvoidForest")).Class);
        Assert.Equal(10f, ((WaterDistanceConstraint)Field("mAvoidWater")).Distance);
    }

    [Fact]
    public void TerrainHelpersBuildTheirAreas()
    {
        PrepareTerrain();

        // Each helper gets the null constraint list and a name prefix; the assertions below find
        // the results by that prefix.
        Call("createHills", None, "hill", 3, 100, 200, 0.5f, 0.8f, 2, 4, 1, 2, 5f, 10f, 4f, 10f, 5f, 2);
        Call("createWaterType", None, "lake", 2, 0.01f, 0.02f, "GreekCoastWater", 3f, 2, 4, 5f, 10f, 0.35f, 10);
        Call("createForest", None, "wood", 3, 0.01f, 0.02f, "GreekForest", 0.6f, 0f, 0f, 2, 4, 4f, 10f, 0.5f, 10);
        Call("createRiver", None, "river", 0.05f, 0.06f, "GreekCoastWater", -4f, 0.8f, 5, -1f, -1f,
            new List<Segment> { new Segment(0f, 0.5f, 1f, 0.5f) }, new List<Segment> { new Segment(0.3f, 0.4f, 0.3f, 0.6f), new Segment(0.7f, 0.4f, 0.7f, 0.6f) }, -1f);
        Cliffs(2, RMScript.buildTerrainSettings.eBuildAllAreas);
        Islands(2, RMScript.buildTerrainSettings.eBuildIndividual);

        // All three hills are built and carry exactly one class, the object in mClassHill; Single
        // throws if an area has more or fewer classes.
        Assert.Equal(3, AreasNamed("hill").Count(a => a.Built && a.Classes.Single() == Field("mClassHill")));
        // Areas are named prefix plus a zero-based index, so two lakes give lake0 and lake1 in
        // creation order.
        Assert.Equal(new[] { "lake0", "lake1" }, AreasNamed("lake").Select(a => a.Name));
        Assert.All(AreasNamed("wood"), a => Assert.Equal("GreekForest", a.Setting("SetForestType")[0]));
        Assert.Equal(3, AreasNamed("wood").Count);
        // The shallow is named by its index in the shallows list, so Shallow1 is the second
        // segment, (0.7, 0.4) to (0.7, 0.6), and it sits at that segment's start point.
        Area shallow = EngineHost.Areas.Single(a => a.Name == "river Shallow1");
        Assert.Equal(new object[] { 0.7f, 0.4f, true }, new object[] { shallow.X, shallow.Z, shallow.Built });
        // Both build settings leave their areas built: two cliffs under eBuildAllAreas, each with
        // an influence segment, and two islands under eBuildIndividual.
        Assert.Equal(2, AreasNamed("cliff").Count(a => a.Built && a.Setting("AddInfluenceSegment") != null));
        Assert.Equal(2, AreasNamed("island").Count(a => a.Built));
    }

    [Fact]
    public void CliffsStopAfterTwoFailuresInARowAndIslandsAfterFive()
    {
        PrepareTerrain();
        // Failure pattern for eight cliffs: cliff0 builds, cliff1 fails, cliff2 builds and resets
        // the run, then cliff3 and cliff4 fail back to back, so creation stops with five cliff
        // areas. Every island fails, so islands stop after five in a row, also leaving five areas.
        EngineHost.FailBuild = a => a.Name == "cliff1" || a.Name == "cliff3" || a.Name == "cliff4" || a.Name.StartsWith("island");

        Cliffs(8, RMScript.buildTerrainSettings.eBuildIndividual);
        Islands(8, RMScript.buildTerrainSettings.eBuildIndividual);

        Assert.Equal(5, AreasNamed("cliff").Count);
        Assert.Equal("cliff3", ((AreaMaxDistanceConstraint)Field("mInsideCanyon")).Area.Name);
        Assert.Equal(5, AreasNamed("island").Count);
    }

    [Fact]
    public void OasisForestAvoidsItsWaterAndBoundsTheOasisConstraint()
    {
        PrepareTerrain();
        // Both oasis parts are placed at the given fraction (0.3, 0.7), named with the prefix plus
        // Water0 and Forest0.
        Call("createOasis", new List<Constraint>(), "oasis", 0.02f, 0.01f, "PalmForest", "OasisWater", 0.3f, 0.7f);

        Area water = EngineHost.Areas.Single(a => a.Name == "oasis Water0");
        Area forest = EngineHost.Areas.Single(a => a.Name == "oasis Forest0");
        Assert.Equal(new object[] { 0.3f, 0.7f, 0.3f, 0.7f }, new object[] { water.X, water.Z, forest.X, forest.Z });
        // The forest keeps its distance from the oasis water through a single water-distance
        // constraint of 4.
        Assert.Equal(4f, forest.Constraints.OfType<WaterDistanceConstraint>().Single().Distance);
        // mInsideOasis is bound to the forest area itself, compared by reference.
        Assert.Same(forest, ((AreaMaxDistanceConstraint)Field("mInsideOasis")).Area);
    }

    [Fact]
    public void OasisConstraintStaysUnsetWhenItsForestFails()
    {
        PrepareTerrain();
        // Any area with Forest in its name fails to build, so the oasis forest is never built and
        // mInsideOasis is left null.
        EngineHost.FailBuild = a => a.Name.Contains("Forest");

        Call("createOasis", None, "oasis", 0.02f, 0.01f, "PalmForest", "OasisWater", 0.3f, 0.7f);

        Assert.Null(Field("mInsideOasis"));
    }

    [Fact]
    public void PathNeedsTwoWaypointsAndDrawsItsPieces()
    {
        PrepareTerrain();
        // A single waypoint gives nothing to join, so no area is created at all.
        Call("createPath", new List<Point> { new Point(0.1f, 0.1f) }, 4, "lone", "greek\\path_df", 0.01f, 0.02f, 0.8f, 2, 0.01f);
        Assert.Empty(EngineHost.Areas);

        // Two waypoints along z = 0.1 from x 0.1 to x 0.5; the last argument is 0 here where the
        // single-waypoint call used 0.01.
        Call("createPath", new List<Point> { new Point(0.1f, 0.1f), new Point(0.5f, 0.1f) }, 4, "path", "greek\\path_df", 0.01f, 0.02f, 0.8f, 2, 0f);

        // Pieces are named prefix plus two digits, giving three areas for this one leg; the first
        // sits at (0.15, 0.1), on the line between the waypoints.
        Assert.Equal(new[] { "path00", "path01", "path02" }, EngineHost.Areas.Select(a => a.Name));
        Assert.Equal(new object[] { 0.15f, 0.1f }, new object[] { EngineHost.Areas[0].X, EngineHost.Areas[0].Z });
        // Every piece carries the single class stored in mClassPath.
        Assert.All(EngineHost.Areas, a => Assert.Same(Field("mClassPath"), a.Classes.Single()));
    }

    [Fact]
    public void ResourcesAndAnimalsArePlacedForNature()
    {
        PrepareTerrain();
        // eMaxMine is used for the single gold and stone mines and eSmallMine for the cluster,
        // which places the Skirmish_...Small_1 protos counted below.
        var small = RMScript.mapMineSizes.eSmallMine;
        var max = RMScript.mapMineSizes.eMaxMine;

        Assert.True((bool)Call("createGoldMine", None, "gold", 2, 0f, 0.5f, 0.5f, 0.5f, max));
        Call("createStoneMine", None, "stone", 2, 0f, 0.5f, 0.5f, 0.5f, max);
        Call("createMineCluster", None, "cluster", 1, 0.01f, 0.02f, 0.5f, 0.5f, 2, small);
        Call("createHuntables", None, 2, 3, 3);
        Assert.Equal(2, Call("createSkirmishHuntables", None, "hunt", 2, 2, 4, 0.1f, 0.5f, 0.5f));
        Call("createPredators", None, "wolves", 2, 1, 2, 0.1f, 0.5f, 0.5f, 0.5f);
        Call("createDangerousOrHerdables", None, "goats", 1, 0.1f, 0.5f, 0.5f, 0.5f);
        Call("createStragglerTrees", None, "stragglers", 2);
        Call("createBerryTrees", None, "berries", 2, 4);
        Call("createShoreFish", None, "shore", 2, 0f, 0.5f, 0.5f, 0.5f);
        Call("createWaterFish", None, "deep", 1, 0f, 0.5f, 0.5f, 0.5f);

        // Units are counted per proto so the expected totals can be listed in one array.
        var placed = EngineHost.Units.GroupBy(u => u.Proto).ToDictionary(g => g.Key, g => g.Count());
        // Nature placements all belong to player 0.
        Assert.All(EngineHost.Units, u => Assert.Equal(0, u.Owner));
        // Pairs position by position with the proto names below: 2 gold and 2 stone mines from a
        // count of 2, a cluster of 2 small stone and 3 small gold mines, 4 wolves, 4 goats, 8
        // berry bushes matching the 2 and 4 passed, 3 fish from 2 shore plus 1 deep, and 4 grass
        // blades.
        Assert.Equal(new[] { 2, 2, 2, 3, 4, 4, 8, 3, 4 },
            new[] { "MineGold", "MineStone", "Skirmish_MineStoneSmall_1", "Skirmish_MineGoldSmall_1", "Wolf", "Goat", "BerryBush", "Resource_Fish", "GrassBladesGreek" }.Select(p => placed[p]));
        // Deer come from two calls: createHuntables adds a fixed 2 × 3 = 6 and
        // createSkirmishHuntables adds 2 herds of 2 to 4, so the total lies between 10 and 14.
        Assert.InRange(placed["Deer"], 2 * 3 + 2 * 2, 2 * 3 + 2 * 4);
        // Animals take both distances as map fractions.
        Assert.Equal(new[] { 40f, 40f }, new[] { "wolves", "goats" }.Select(n => EngineHost.ObjectDefs.Single(d => d.Name == n).MinDistance));
        // Huntables are placed through an object definition whose name contains hunting area and
        // that is marked to create a herd.
        Assert.Contains(EngineHost.ObjectDefs, d => d.Name.Contains("hunting area") && d.CreateHerd);
    }

    [Fact]
    public void SingleGoldOrBerryRequestsRetryLargerOnesDoNot()
    {
        PrepareTerrain();
        int failures = 0;
        // && binds tighter than ||, so the shared failures counter only advances for names ending
        // in retry: those fail on their first three attempts and then succeed, while names ending
        // in once fail on every attempt.
        EngineHost.FailPlacement = d => d.Name.EndsWith("retry") && failures++ < 3 || d.Name.EndsWith("once");
        var max = RMScript.mapMineSizes.eMaxMine;

        // A single gold mine retries: three failures then a success give four placements and a
        // true result.
        Assert.True((bool)Call("createGoldMine", None, "gold retry", 1, 0f, 0.5f, 0.5f, 0.5f, max));
        // Two mines get one attempt; it fails and the call returns false.
        Assert.False((bool)Call("createGoldMine", None, "gold once", 2, 0f, 0.5f, 0.5f, 0.5f, max));
        // Resetting the counter gives the berry request its own three failures.
        failures = 0;
        // The berry call with 2 retries up to four attempts, while the one with 3 stops after its
        // first failed placement.
        Call("createBerryTrees", None, "berry retry", 2, 3);
        Call("createBerryTrees", None, "berry once", 3, 3);

        Assert.Equal(new[] { 4, 1, 4, 1 }, new[] { "gold retry", "gold once", "berry retry", "berry once" }
            .Select(n => EngineHost.ObjectDefs.Single(d => d.Name == n).Placements.Count));
    }

    [Fact]
    public void QuadrantsShareTheRemainderAndTablesScaleByPlayers()
    {
        List<int> counts = new List<int>();
        // The delegate records only the per-quadrant count: 7 split over four quadrants is 1 each
        // with a remainder of 3, handed one apiece to the first three, giving 2, 2, 2, 1.
        Call("PlaceResourceInQuadrants", 7, new RMScript.QuadrantPlacement((x, z, quadrant, count) => counts.Add(count)));
        EngineHost.SetPlayer(4, "Greek", false, true, 0.5f, 0.5f);

        Assert.Equal(new[] { 2, 2, 2, 1 }, counts);
        // The table entry at row 1, column 0 is 3, and the expected 9 is three times that entry.
        Assert.Equal(9, Call("GetResourcePerPlayerFromTable", new int[,] { { 1, 2 }, { 3, 4 } }, 1, 0));
    }

    [Fact]
    public void AnimalsStopAfterTwoFailuresAndClustersNeedTheirArea()
    {
        PrepareTerrain();
        // Hunting areas, cluster areas and skirmish hunt areas all fail to build, and every wolves
        // placement fails.
        EngineHost.FailBuild = a => a.Name.Contains("hunting area") || a.Name.StartsWith("cluster") || a.Name.StartsWith("hunt Area");
        EngineHost.FailPlacement = d => d.Name == "wolves";

        // Huntables give up after two failed hunting areas and log a message, so five requested
        // herds leave two areas.
        Call("createHuntables", None, 5, 3, 3);
        // Wolves stop after two failed placements.
        Call("createPredators", None, "wolves", 5, 1, 2, 0f, 0.5f, 0.5f, 0.5f);
        // Clusters whose area fails place no mines, which together with the failures above leaves
        // EngineHost.Units empty.
        Call("createMineCluster", None, "cluster", 2, 0.01f, 0.02f, 0.5f, 0.5f, 2, RMScript.mapMineSizes.eSmallMine);
        // The skirmish helper reports 0 herds placed after 21 hunt area attempts, counted at the
        // end.
        Assert.Equal(0, Call("createSkirmishHuntables", None, "hunt", 2, 2, 4, 0.1f, 0.5f, 0.5f));

        Assert.Equal(2, EngineHost.Areas.Count(a => a.Name.Contains("hunting area")));
        Assert.Contains("Too many Huntables failed to place!", EngineHost.InfoLines);
        Assert.Equal(2, EngineHost.ObjectDefs.Single(d => d.Name == "wolves").Placements.Count);
        Assert.Empty(EngineHost.Units);
        Assert.Equal(21, AreasNamed("hunt Area").Count);
    }

    [Fact]
    public void PlayerAreasAreNamedByPlayerAndFoundByTheirForests()
    {
        PrepareTerrain();
        // Players 2, 3 and 4 are added with differing flags beside player 1; the default
        // CreatePlayerAreas call gives areas to players 1 and 3 only, and passing false, false
        // adds player 2 but still not player 4.
        EngineHost.SetPlayer(2, "Greek", false, false, 0.5f, 0.9f);
        EngineHost.SetPlayer(3, "Greek", true, false, 0.9f, 0.1f);
        EngineHost.SetPlayer(4, "Greek", true, true, 0.5f, 0.5f);
        Class players = (Class)Field("mClassPlayer");

        Call("CreatePlayerAreas", players, 100);
        Assert.Equal(new[] { "Player1", "Player3" }, EngineHost.Areas.Select(a => a.Name));
        // Player3's area sits at its start position (0.9, 0.1).
        Assert.Equal(new object[] { 0.9f, 0.1f }, new object[] { EngineHost.Areas[1].X, EngineHost.Areas[1].Z });
        Call("CreatePlayerAreas", players, 100, false, false);
        Assert.Contains(EngineHost.Areas, a => a.Name == "Player2");
        Assert.DoesNotContain(EngineHost.Areas, a => a.Name == "Player4");

        int tries = 0;
        // player forest 1 fails its first three builds and then succeeds, giving four areas;
        // player forest 3 fails every time and stops after 100 attempts.
        EngineHost.FailBuild = a => a.Name.StartsWith("player forest 1") && tries++ < 3 || a.Name.StartsWith("player forest 3");
        Call("createPlayerForests", 1, null);

        Assert.Equal(4, AreasNamed("player forest 1").Count);
        Assert.Equal(100, AreasNamed("player forest 3").Count);
        Area forest = AreasNamed("player forest 1").Last();
        // Each player forest is tied to its owner's area by a single maximum-distance constraint,
        // compared by reference; First takes the earliest area with that name, as
        // CreatePlayerAreas ran twice.
        Assert.Same(EngineHost.Areas.First(a => a.Name == "Player1"), forest.Constraints.OfType<AreaMaxDistanceConstraint>().Single().Area);
        Assert.Same(EngineHost.Areas.First(a => a.Name == "Player3"), AreasNamed("player forest 3")[0].Constraints.OfType<AreaMaxDistanceConstraint>().Single().Area);
    }

    [Fact]
    public void ExternalObjectsSkipWhatCantBePlacedAndCentreOnPlayerAreas()
    {
        PrepareTerrain();
        Call("CreatePlayerAreas", (Class)Field("mClassPlayer"), 100);
        // A plain area at (0.6, 0.6) that is not built here; records refer to areas by name only.
        Area field = new Area("field");
        field.SetLocation(0.6f, 0.6f);
        // The first three records are dropped: an unknown area, team -1 and empty data. The
        // zero-count record is kept with no placements, so the object list holds none, chest and
        // barrel in record order, and the group record goes to the grouping list.
        foreach (ExternalObjectRecord record in new[]
        {
            new ExternalObjectRecord { Area = "Nowhere", Team = 1, Data = "Crate", Type = "proto", Name = "lost", Count = 1 },
            new ExternalObjectRecord { Area = "field", Team = -1, Data = "Crate", Type = "proto", Name = "teamless", Count = 1 },
            new ExternalObjectRecord { Area = "field", Team = 1, Data = "", Type = "proto", Name = "empty", Count = 1 },
            new ExternalObjectRecord { Area = "field", Team = 1, Data = "Crate", Type = "proto", Name = "none", Count = 0 },
            new ExternalObjectRecord { Area = "Player1", Team = 1, Data = "Chest", Type = "proto", Name = "chest", Count = 2, UseQuestTargetIndicator = true },
            new ExternalObjectRecord { Area = "field", Team = 2, Data = "Barrel", Type = "proto", Name = "barrel", Count = 1 },
            new ExternalObjectRecord { Area = "field", Team = 2, Data = "camp.grp", Type = "group", Name = "camp", Count = 1, ForceToCenter = true },
        })
        {
            EngineHost.AddExternalObject(record);
        }
        Class targets = new Class("targets");

        // PlaceExternalObjects returns the set it built, keyed by record name, with targets as the
        // class of the placed objects.
        RMScript.ExternalObjectSet set = (RMScript.ExternalObjectSet)Call("PlaceExternalObjects", targets, 0f);

        Assert.Equal(new[] { "none", "chest", "barrel" }, set.ObjectList.Keys);
        Assert.Empty(set.ObjectList["none"].Placements);
        ObjectDef chest = set.ObjectList["chest"];
        // A record in a player area is placed at the area's location, so both chests land on
        // Player1's point (40, 40); the barrel, in the plain field, is placed in the area instead.
        Assert.Equal("PlaceAtAreaLoc", chest.Placements.Single().Name);
        Assert.NotNull(chest.QuestTargetIndicator);
        Assert.Same(targets, chest.Classes.Single());
        Assert.All(EngineHost.Units.Where(u => u.Proto == "Chest"), u => Assert.Equal(new[] { 40f, 40f }, new[] { u.X, u.Z }));
        Assert.Equal(2, EngineHost.Units.Count(u => u.Proto == "Chest"));
        Assert.Equal("PlaceInArea", set.ObjectList["barrel"].Placements.Single().Name);
        // The group record with ForceToCenter ends on PlaceAtAreaLoc even though its area is the
        // plain field.
        Assert.Equal("PlaceAtAreaLoc", set.GroupingList["camp"].Calls.Last().Name);
    }
}
