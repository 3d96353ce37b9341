/*
 * Checks the village utilities: data sets sized and typed per player civilization, placement of a
 * village as a unit army and a village army with capture and resource-trickle triggers, custom
 * villages from explicit object lists, and helpers that randomize village locations and shuffle
 * lists. Villages are numbered in creation order, so names such as Village 0 and Village 1 tell
 * successive calls apart. Positions given as map fractions come back in meters, 0.5 becoming 200.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using DataSet = RMScript.UtilsCV_VillageDataSet;

public class VillageTests : MapTest
{
    /// <summary>
    /// The script's VillageCaptured handler, passed as the extra-effects callback of the first
    /// placement test.
    /// </summary>
    RMScript.AdditionalTriggerEffectsHandler Captured { get { return Script.VillageCaptured; } }

    [Fact]
    public void CaptureConvertsTheVillagePaysGrantsAndStartsTheTrickle()
    {
        DataSet data = new DataSet { VillageSize = 15, GrantedFood = 100, GrantedGold = 50 };
        // Adding the same proto twice sums the counts, so the unit army holds 5 hoplites.
        data.AddUnits("Gr_Inf_Hoplite", 2);
        data.AddUnits("Gr_Inf_Hoplite", 3);

        // Player 1 may capture a village held by player 2's units and player 3's buildings at the
        // map centre.
        Script.UtilsCV_PlaceVillage(new List<int> { 1 }, 2, 3, 0.5f, 0.5f, data, false, null, Captured);

        TriggerRecord capture = Trigger("Village 0 Captured P1");
        ArmyRecord unitArmy = EngineHost.Armies.Single(a => a.Name == "Village 0 unit army");
        Assert.Equal(5, unitArmy.Units.Count);
        // Capture needs player 2's unit army dead and player 1 within the village size of 15
        // around 200,0,200, the centre in meters.
        Assert.Equal((2, unitArmy.ID), Conditions(capture, "Army Is Dead").Single()["SrcArmy"]);
        var near = Conditions(capture, "Player Units In Area").Single();
        Assert.Equal(new object[] { 1, "200,0,200", 15f }, new[] { near["PlayerID"], near["Location"], near["Dist"] });
        ArmyRecord villageArmy = EngineHost.Armies.Single(a => a.Name == "Village 0 village army");
        var convert = Effects(capture, "Army Convert").Single();
        Assert.Equal((3, villageArmy.ID), convert["SrcArmy"]);
        Assert.Equal(1, convert["PlayerID"]);
        // Only the nonzero grants appear, food before gold.
        Assert.Equal(new[] { "food:100", "gold:50" }, Effects(capture, "Grant Resources").Select(g => g["ResName"] + ":" + g["Amount"]));
        Assert.Equal("VillageCapturedCount", Effects(capture, "Quest Var Modify").Single()["QVName"]);

        // The trickle loops but pays only while its quest variable is set, and the capture trigger
        // sets it to 1.
        TriggerRecord trickle = Trigger("Village 0 Captured P1 Resource Trickle");
        Assert.True(trickle.Loop);
        Assert.Equal("Village 0 Captured P1 Get Resources", Conditions(trickle, "Quest Var Check").Single()["QVName"]);
        Assert.Equal(new[] { "wood", "food", "gold" }, Effects(trickle, "Grant Resources").Select(g => g["ResName"]));
        Assert.Equal(1, Effects(capture, "Quest Var Set").Single()["Value"]);
    }

    [Fact]
    public void CoopCapturePaysTheWholeTeamAndDisablesTheOtherConquerer()
    {
        DataSet data = new DataSet { VillageSize = 15, GrantedStone = 30 };
        // Teams are lists of player IDs; players 1 and 4 share a team.
        List<List<int>> teams = new List<List<int>> { new List<int> { 5 }, new List<int> { 1, 4 } };

        Script.UtilsCV_PlaceVillage(new List<int> { 1, 4 }, 2, 3, 0.5f, 0.5f, data, true, teams);

        TriggerRecord first = Trigger("Village 0 Captured P1");
        TriggerRecord second = Trigger("Village 0 Captured P4");
        Assert.Equal(new object[] { 1, 4 }, Effects(first, "Grant Resources").Select(g => g["PlayerID"]));
        // Each capture trigger pays both teammates and disables the other's, so the village is
        // captured once.
        Assert.Equal(second.ID, Effects(first, "Disable Trigger").Single()["EventID"]);
        Assert.Equal(first.ID, Effects(second, "Disable Trigger").Single()["EventID"]);
    }

    [Fact]
    public void DataSetsFollowSizeAndType()
    {
        // Player 2 is Celtic while player 1 keeps the Greek roster, shown by the cavalry picks.
        EngineHost.SetPlayer(2, "Celtic", false, false, 0.9f, 0.9f);
        DataSet tiny = Script.UtilsCV_GetVillageDataSet(1, RMScript.UtilsCV_VillageType.Infantry, RMScript.UtilsCV_VillageSize.Tiny);
        DataSet econ = Script.UtilsCV_GetVillageDataSet(1, RMScript.UtilsCV_VillageType.Econ, RMScript.UtilsCV_VillageSize.Small);
        DataSet huge = Script.UtilsCV_GetVillageDataSet(1, RMScript.UtilsCV_VillageType.Ranged, RMScript.UtilsCV_VillageSize.Huge);
        DataSet greekCavalry = Script.UtilsCV_GetVillageDataSet(1, RMScript.UtilsCV_VillageType.Cavalry, RMScript.UtilsCV_VillageSize.Small);
        DataSet celticCavalry = Script.UtilsCV_GetVillageDataSet(2, RMScript.UtilsCV_VillageType.Cavalry, RMScript.UtilsCV_VillageSize.Small);

        // Tiny infantry: no factory, one house, size 9 and 50 food.
        Assert.Equal(new[] { 0, 1, 9, 50 }, new[] { tiny.FactoryCount, tiny.HouseCount, tiny.VillageSize, tiny.GrantedFood });
        Assert.Equal(new[] { 4, 2 }, tiny.Units.Values);
        Assert.Null(econ.FactoryName);
        Assert.Equal(200, econ.GrantedStone);
        Assert.Equal(6, econ.Units["Gr_Civ_Villager"]);
        // Huge ranged: two archery ranges, six houses, size 24 and 300 gold.
        Assert.Equal(new[] { 2, 6, 24, 300 }, new[] { huge.FactoryCount, huge.HouseCount, huge.VillageSize, huge.GrantedGold });
        Assert.Equal("Gr_Bldg_ArcheryRange", huge.FactoryName);
        Assert.Equal(4, greekCavalry.Units["Gr_Cav_Sarissophoroi"]);
        Assert.Equal(4, celticCavalry.Units["Ce_Cav_Horseman"]);
        // Each of the five sets carries exactly one resource type.
        Assert.All(new[] { tiny, econ, huge, greekCavalry, celticCavalry }, d => Assert.Single(d.Resources));
    }

    [Fact]
    public void TowersOnlyWithPlaceWatchtowersAndNoResourcesWithoutAStorehouse()
    {
        // A factory but no watchtowers, and the storehouse placement is made to fail.
        DataSet bare = new DataSet { VillageSize = 15, FactoryName = "Gr_Bldg_Barracks", FactoryCount = 1 };
        bare.Resources.Add(DataSet.UtilsCV_VillageDataSetResourceTypes.GoldMine);
        EngineHost.FailPlacement = def => def.Name == "Village 0 Storehouse";
        Script.UtilsCV_PlaceVillage(new List<int> { 1 }, 2, 3, 0.3f, 0.3f, bare);

        DataSet towered = new DataSet { VillageSize = 15, PlaceWatchtowers = true };
        towered.Resources.Add(DataSet.UtilsCV_VillageDataSetResourceTypes.GoldMine);
        Script.UtilsCV_PlaceVillage(new List<int> { 1 }, 2, 3, 0.6f, 0.6f, towered);

        // Village 0 gets neither towers, since PlaceWatchtowers is false, nor resources, since its
        // storehouse failed; Village 1 places four towers and one resource group.
        Assert.DoesNotContain(EngineHost.ObjectDefs, d => d.Name == "Village 0 tower" || d.Name == "Village 0 Resources");
        Assert.Equal(4, EngineHost.ObjectDefs.Single(d => d.Name == "Village 1 tower").Placed.Count);
        Assert.Single(EngineHost.ObjectDefs.Single(d => d.Name == "Village 1 Resources").Placed);
        // Mines from the resource group belong to player 0.
        Assert.Contains(EngineHost.Units, u => u.Owner == 0 && u.Proto == "MineGold");
    }

    [Fact]
    public void CustomVillagePlacesItsListsIntoTwoArmiesWithADefendPlanAndArea()
    {
        List<RMScript.UtilsCV_ObjectLocationPair> units, buildings;
        // Fills the unit and building lists as out parameters.
        Script.CreateVillageHuntDualFactoryVillage("Gr_Inf_Hoplite", "Gr_Arc_Toxotai", 3, 0, "Gr_Bldg_Barracks", "Gr_Bldg_Stables", out units, out buildings);
        // (0.5, 0.25) converts to 200,0,100 in meters.
        Vector<float> center = Script.VectorFractionToMeters(new Vector<float> { X = 0.5f, Z = 0.25f });
        int unitArmy, buildingArmy;

        // Large size, unit army for player 2, building army for player 3, with true requesting the
        // village area.
        Script.UtilsCV_CreateCustomVillage(RMScript.UtilsCV_VillageSize.Large, center, 2, units, 3, buildings, out unitArmy, out buildingArmy, true);

        Assert.Equal(3, EngineHost.Armies[unitArmy].Units.Count);
        Assert.Equal(10, EngineHost.Armies[buildingArmy].Units.Count);
        UnitRecord factory = EngineHost.Units.Single(u => u.Proto == "Gr_Bldg_Stables");
        Assert.Equal(3, factory.Owner);
        // The stables sit near 202, 114, within one meter.
        Assert.Equal(202, factory.X, 1.0);
        Assert.Equal(114, factory.Z, 1.0);
        var defend = Effects(Trigger("Village 0 Army Defend"), "AI Create Defend Plan").Single();
        // The defend plan guards the centre with an engage range of 28.5 and a gather distance of
        // 19 for a Large village.
        Assert.Equal(new object[] { (2, unitArmy), "200,0,100", 28.5f, 19f }, new[] { defend["SrcArmy"], defend["Area"], defend["EngageRange"], defend["GatherDistance"] });
        Area area = EngineHost.Areas.Single(a => a.Name == "Village 0 area");
        // The area is built with class Class Villages at the fraction the centre came from.
        Assert.Equal(new object[] { true, "Class Villages", 0.5f, 0.25f }, new object[] { area.Built, area.Classes.Single().Name, area.X, area.Z });

        Script.UtilsCV_CreateCustomVillage(RMScript.UtilsCV_VillageSize.Tiny, center, 2, units, 3, buildings, out unitArmy, out buildingArmy, false);
        Assert.NotNull(EngineHost.Trigger("Village 1 Army Defend"));
        Assert.Null(EngineHost.Areas.Find(a => a.Name == "Village 1 area"));
    }

    [Fact]
    public void RandomizedLocationsKeepEachLayoutsGroups()
    {
        // The three allowed ways to split the ten input points into groups of 3, 4 and 3, each
        // group listed by original index.
        int[][][] layouts =
        {
            new[] { new[] { 0, 1, 4 }, new[] { 2, 3, 5, 6 }, new[] { 7, 8, 9 } },
            new[] { new[] { 0, 1, 2 }, new[] { 3, 4, 8, 9 }, new[] { 5, 6, 7 } },
            new[] { new[] { 0, 1, 3 }, new[] { 2, 4, 5, 9 }, new[] { 6, 7, 8 } },
        };
        HashSet<int> seen = new HashSet<int>();
        for (int seed = 0; seed < 30; seed++)
        {
            // A new seed per map so the random choice varies.
            EngineHost.NewMap(seed);
            // X and Z equal the index, so a point's original position can be read back from X.
            List<Vector<float>> points = Enumerable.Range(0, 10).Select(i => new Vector<float> { X = i, Z = i }).ToList();
            List<Vector<float>> result = Script.VillagePopCapGetRandomizedLocs(points);

            // Groups are compared as sorted index sets, so order within a group is free.
            int[][] groups = { Slots(result, 0, 3), Slots(result, 3, 4), Slots(result, 7, 3) };
            int layout = System.Array.FindIndex(layouts, l => l.Zip(groups, (a, b) => a.SequenceEqual(b)).All(same => same));
            Assert.True(layout >= 0, "groups fit no layout at seed " + seed);
            seen.Add(layout);
            // The input keeps all ten points, unlike ShuffleList, which empties its argument.
            Assert.Equal(10, points.Count);
        }
        // All three layouts appear over the 30 seeds.
        Assert.Equal(3, seen.Count);

        List<Vector<float>> nine = Enumerable.Range(0, 9).Select(i => new Vector<float> { X = i }).ToList();
        // Nine points return the same list unchanged and log EXPECTING 10 POINTS.
        Assert.Same(nine, Script.VillagePopCapGetRandomizedLocs(nine));
        Assert.Contains("EXPECTING 10 POINTS", EngineHost.InfoLines);
    }

    static int[] Slots(List<Vector<float>> points, int start, int count)
    {
        // Reads back the original indices of count points from start and sorts them.
        return points.Skip(start).Take(count).Select(p => (int)p.X).OrderBy(x => x).ToArray();
    }

    [Fact]
    public void ShuffleTakesEveryItemOnceAndEmptiesTheArgument()
    {
        List<int> items = Enumerable.Range(0, 20).ToList();

        // ShuffleList moves items out of its argument into the returned list.
        List<int> shuffled = Script.ShuffleList(items);

        Assert.Empty(items);
        Assert.Equal(Enumerable.Range(0, 20), shuffled.OrderBy(i => i));
    }
}
