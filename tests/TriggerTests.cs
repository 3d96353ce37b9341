/*
 * Exercises the script's trigger utilities, which build records in EngineHost.Triggers and return
 * the index or ID of the trigger they made; the tests read each trigger's flags, conditions and
 * effects back by name through Trigger, Conditions and Effects. Several tests check how generated
 * triggers point at one another, one firing or disabling another by ID, and how Active, Loop, Or
 * and RunImmediately are set. Invalid input is checked by an empty trigger list plus the message
 * left in EngineHost.InfoLines.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class TriggerTests : MapTest
{
    /// <summary>
    /// Builds the unit list the utilities take from a short argument list.
    /// </summary>
    static List<string> Units(params string[] names) { return names.ToList(); }

    /// <summary>
    /// Flattens a trigger's Modify ProtoUnit effects into strings such as A.CostGold=10, casting
    /// the stored field number back to ModifyProtoUnitFields so its name shows, and printing the
    /// delta with default formatting, so 0.5f reads 0.5.
    /// </summary>
    static List<string> Fields(TriggerRecord trigger)
    {
        return Effects(trigger, "Modify ProtoUnit").Select(e => e["ProtoUnit"] + "." + (ModifyProtoUnitFields)(int)e["Field"] + "=" + e["Delta"]).ToList();
    }

    [Fact]
    public void UnitStatTriggersModifyEachUnitAndField()
    {
        // Six calls in a row: generated names carry a running number, so the first is
        // UtilsCT_UNITCOST_1001 and the sixth, the train-time call, is UtilsCT_UNITTRAINTIME_1006,
        // one counter being shared across the different kinds.
        int costs = Script.UtilsCT_ModifyUnitCosts(1, Units("A", "B"), 10, 0, -5, 3);
        int melee = Script.UtilsCT_ModifyUnitDPS(1, Units("A"), 1, 2, 3, 4, true);
        int ranged = Script.UtilsCT_ModifyUnitRangedDPS(1, "A", 0, 0.5f, 0.5f, 0.5f);
        int health = Script.UtilsCT_ModifyUnitHealth(1, "A", 100, 0);
        int build = Script.UtilsCT_ModifyUnitBuildTime(1, "A", 2);
        int train = Script.UtilsCT_ModifyUnitTrainTime(1, Units("A", "B"), -1);

        Assert.Equal("UtilsCT_UNITCOST_1001", EngineHost.Triggers[costs].Name);
        Assert.True(EngineHost.Triggers[costs].RunImmediately);
        // Of the four cost amounts only 10 and 3 become effects; the 0 and the -5 produce none.
        // Effects are grouped per unit in list order.
        Assert.Equal(new[] { "A.CostGold=10", "A.CostStone=3", "B.CostGold=10", "B.CostStone=3" }, Fields(EngineHost.Triggers[costs]));
        Assert.Equal(new[] { "A.HandBonusVsBuilding=1", "A.HandBonusVsAbstractInfantry=2", "A.HandBonusVsAbstractArcher=3", "A.HandBonusVsAbstractCavalry=4" }, Fields(EngineHost.Triggers[melee]));
        // Unlike the costs, a zero ranged bonus still yields an effect, and the four values map in
        // order onto the Building, Infantry, Archer and Cavalry bonuses.
        Assert.Equal(new[] { "A.RangedBonusVsBuilding=0", "A.RangedBonusVsAbstractInfantry=0.5", "A.RangedBonusVsAbstractArcher=0.5", "A.RangedBonusVsAbstractCavalry=0.5" }, Fields(EngineHost.Triggers[ranged]));
        Assert.Equal(new[] { "A.Hitpoints=100" }, Fields(EngineHost.Triggers[health]));
        Assert.Equal(new[] { "A.BuildPoints=2" }, Fields(EngineHost.Triggers[build]));
        // A negative train-time delta is kept and applied to both units.
        Assert.Equal(new[] { "A.TrainPoints=-1", "B.TrainPoints=-1" }, Fields(EngineHost.Triggers[train]));
        Assert.Equal("UtilsCT_UNITTRAINTIME_1006", EngineHost.Triggers[train].Name);
    }

    [Fact]
    public void LevelScalingMakesOneTriggerPerTierForEveryHuman()
    {
        // Player 3 is added as a human beside player 1, so tier triggers get a level condition for
        // both.
        EngineHost.SetPlayer(3, "Greek", true, false, 0.9f, 0.9f);
        // A boost of 0 creates nothing.
        Script.UtilsCT_AddLevelBasedDPSScaling("none", 2, Units("A"), 5, 20, 5, 0f, true);
        Assert.Empty(EngineHost.Triggers);

        // Tiers run from 5 to 20 in steps of 5, giving four triggers named prefix plus
        // DPSBoostTier plus the level.
        Script.UtilsCT_AddLevelBasedDPSScaling("t", 2, Units("A"), 5, 20, 5, 0.1f, false);

        Assert.Equal(new[] { "tDPSBoostTier5", "tDPSBoostTier10", "tDPSBoostTier15", "tDPSBoostTier20" }, EngineHost.Triggers.Select(t => t.Name));
        TriggerRecord tier = Trigger("tDPSBoostTier15");
        // Or is set so the tier fires when any one of the humans reaches the level, and the 2
        // passed in becomes the priority.
        Assert.True(tier.Or);
        Assert.Equal(2, tier.Priority);
        Assert.Equal(new object[] { 1, 3 }, Conditions(tier, "Player Level").Select(c => c["PlayerID"]));
        Assert.All(Conditions(tier, "Player Level"), c => Assert.Equal(15, c["Level"]));
        // All four ranged bonus fields of unit A are raised at this tier.
        Assert.Equal(4, Fields(tier).Count(f => f.StartsWith("A.RangedBonusVs")));
    }

    [Fact]
    public void PopulationTogglesArmEachOther()
    {
        // Each toggle makes a do and an undo trigger: the DPS pair at indices 0 and 1, the health
        // pair at 2 and 3.
        Script.UtilsCT_SetDPSPopCheckToggle(0.1f, Units("A"), 2, 1, 30, true);
        Script.UtilsCT_SetUnitHealthPopCheckToggle(50f, Units("A"), 2, 1, 40);

        // Only the do trigger starts active; it waits on population above the threshold, the undo
        // waits on population below it plus an 11-second timer, and each fires the other's ID, so
        // the boost is applied and removed in turn as population crosses the line.
        TriggerRecord doDps = EngineHost.Triggers[0], undoDps = EngineHost.Triggers[1];
        Assert.True(doDps.Active);
        Assert.False(undoDps.Active);
        Assert.Equal(">", Conditions(doDps, "Player Population").Single()["Op"]);
        Assert.Equal("<", Conditions(undoDps, "Player Population").Single()["Op"]);
        Assert.Equal(11f, Conditions(undoDps, "Timer").Single()["Seconds"]);
        Assert.Equal(undoDps.ID, Effects(doDps, "Fire Event").Single()["EventID"]);
        Assert.Equal(doDps.ID, Effects(undoDps, "Fire Event").Single()["EventID"]);
        // The undo applies the negated delta, 0.1 becoming -0.1 and 50 health becoming -50.
        Assert.Equal("A.HandBonusVsBuilding=-0.1", Fields(undoDps)[0]);
        Assert.Equal(new[] { "A.Hitpoints=-50" }, Fields(EngineHost.Triggers[3]));
        // The health undo compares population against the 40 passed in.
        Assert.Equal(40, Conditions(EngineHost.Triggers[3], "Player Population").Single()["Count"]);
    }

    [Fact]
    public void LegendaryEnemyUpgradesOnTimersTogglesPerHumanAndHardensTheFortress()
    {
        // Player 4 is rejected: the call logs a message and adds no triggers.
        Script.UtilsCT_makePlayerLegendary(4);
        Assert.Empty(EngineHost.Triggers);
        Assert.Contains("UtilsCT_makePlayerLegendary: Invalid PlayerID!", EngineHost.InfoLines);

        Script.UtilsCT_makePlayerLegendary(2);

        // Tech upgrades fire on timers at 240, 450, 600 and 900 seconds, in creation order.
        var upgrades = EngineHost.Triggers.Where(t => t.Name.StartsWith("UtilsCH_UPGRADETECH_")).ToList();
        Assert.Equal(new object[] { 240f, 450f, 600f, 900f }, upgrades.Select(t => Conditions(t, "Timer").Single()["Seconds"]));
        var dps = EngineHost.Triggers.Where(t => t.Name.StartsWith("UtilsCT_UNITDPS_")).ToList();
        // The rout for melee and ranged, a do and undo trigger per toggle, the fortress' ranged damage.
        Assert.Equal(2 + 14 * 2 + 1, dps.Count);
        // The first DPS trigger lowers damage by 0.2.
        Assert.Equal(-0.2f, Effects(dps[0], "Modify ProtoUnit")[0]["Delta"]);
        // The 28 toggle triggers that follow the first two are conditioned on player 1's
        // population.
        Assert.All(dps.Skip(2).Take(28), t => Assert.Equal(1, Conditions(t, "Player Population").Single()["PlayerID"]));
        // Wall and tower techs for player 2 come from a trigger named with that ID; the expected
        // list keeps its -1 entries in position alongside the tech IDs.
        var walls = Effects(Trigger("p2setWallsAndTowersToAge4"), "Set Tech Status");
        Assert.Equal(new object[] { -1, -1, 57, -1, 58, 53, -1, 54 }, walls.Select(e => e["TechID"]));
        // The fortress is hardened through ordinary Modify ProtoUnit effects, found by searching
        // all triggers.
        Assert.Contains("Gr_Bldg_Fortress.Hitpoints=15000", EngineHost.Triggers.SelectMany(Fields));
        Assert.Contains("Gr_Bldg_Fortress.RangedBonusVsAbstractCavalry=0.5", EngineHost.Triggers.SelectMany(Fields));
    }

    [Fact]
    public void GrantsWaitOnATimerOrRunAtOnceAndSkipZeroAmounts()
    {
        // In the first call 99.9 gold is truncated to 99, the -5 becomes a food grant and both
        // zeros are skipped; in the second only the 10 stone survives.
        TriggerRecord timed = EngineHost.Triggers[Script.UtilsCT_GrantResources(1, 99.9f, 0, -5, 0, 30)];
        TriggerRecord now = EngineHost.Triggers[Script.UtilsCT_GrantResources(1, 0, 0, 0, 10, 0)];

        // A nonzero delay adds a Timer condition and leaves RunImmediately off; zero delay runs at
        // once with no timer.
        Assert.False(timed.RunImmediately);
        Assert.Equal(30f, Conditions(timed, "Timer").Single()["Seconds"]);
        Assert.Equal(new[] { "gold:99", "food:-5" }, Effects(timed, "Grant Resources").Select(g => g["ResName"] + ":" + g["Amount"]));
        Assert.True(now.RunImmediately);
        Assert.Empty(Conditions(now, "Timer"));
        Assert.Equal(new[] { "stone:10" }, Effects(now, "Grant Resources").Select(g => g["ResName"] + ":" + g["Amount"]));
    }

    [Fact]
    public void BonusSplashShowsThePopupAndWaitsOnItsOptions()
    {
        // With no delay and no quest variable the popup trigger has only the Always condition;
        // each option adds its own condition.
        TriggerRecord plain = EngineHost.Triggers[(int)Call("UtilsCT_SplashBonusResources", 0f, null)];
        TriggerRecord waiting = EngineHost.Triggers[(int)Call("UtilsCT_SplashBonusResources", 5f, "Bonus")];

        Assert.Equal(Field("m_PopupTextResourceBonus"), Effects(plain, "Popup Text").Single()["Text"]);
        Assert.Equal(new[] { "Always" }, plain.Conditions.Select(c => c.Name));
        Assert.Equal(5f, Conditions(waiting, "Timer").Single()["Seconds"]);
        Assert.Equal("Bonus", Conditions(waiting, "Quest Var Check").Single()["QVName"]);
    }

    [Fact]
    public void DayNightCycleClampsTheStartAndRunsOnce()
    {
        // A start of 9 is out of range and lands on Evening; the second call finds the cycle
        // already set up and adds no triggers.
        Script.UtilsCT_StartDayNightCycle(9);
        int count = EngineHost.Triggers.Count;
        Script.UtilsCT_StartDayNightCycle(1);

        Assert.Equal(count, EngineHost.Triggers.Count);
        Assert.Equal("Evening", EngineHost.LightingSet);
        TriggerRecord start = Trigger("UtilsCT_SET_StartLighting");
        // After 120 seconds the start trigger switches to Morning and fires the Morning trigger by
        // ID; the Evening trigger waits 350 seconds.
        Assert.Equal(120f, Conditions(start, "Timer").Single()["Seconds"]);
        Assert.Equal("Morning", Effects(start, "Set Lighting").Single()["SetName"]);
        Assert.Equal(Trigger("UtilsCT_SET_Morning").ID, Effects(start, "Fire Event").Single()["EventID"]);
        Assert.Equal(350f, Conditions(Trigger("UtilsCT_SET_Evening"), "Timer").Single()["Seconds"]);
    }

    [Fact]
    public void DayNightCyclePicksAPhaseAndTheRegionsMorning()
    {
        // Region Minoan Crete swaps the plain Morning set for MinoanMorning; with 0 the starting
        // set is one of the four listed.
        EngineHost.SetVariable("region", "Minoan Crete");
        Script.UtilsCT_StartDayNightCycle(0);

        Assert.Contains(EngineHost.LightingSet, new[] { "MinoanMorning", "Noon", "Afternoon", "Evening" });
        // The Evening trigger hands over to the morning set, so its lighting names the regional
        // one.
        Assert.Equal("MinoanMorning", Effects(Trigger("UtilsCT_SET_Evening"), "Set Lighting").Single()["SetName"]);
    }

    [Fact]
    public void RecruitBuildingTriggersFireEachOther()
    {
        // One call places the camp building and wires the deploy, activate, deactivate, flash and
        // arrow triggers by ID; it returns the deploy trigger's ID.
        int deploy = Script.UtilsCT_CreateRecruitBuildingAndTriggers("camp", 1, 0, "Hero", 0.5f, 0.5f, "Bldg_Camp", "Medic", 30f, 3);

        int building = EngineHost.Units.Single(u => u.Proto == "Bldg_Camp").ID;
        TriggerRecord deployer = Trigger("camp_Deploy"), activate = Trigger("camp_Activate"), deactivate = Trigger("camp_Deactivate");
        TriggerRecord spawn = Trigger("camp_ArrowSpawn"), destroy = Trigger("camp_ArrowDestory");
        Assert.Equal(deployer.ID, deploy);
        // Deploy loops but starts inactive, so it spawns only once activate fires it; it checks
        // the unit count against the cap of 3 and its timer.
        Assert.True(deployer.Loop && !deployer.Active);
        Assert.Equal(new[] { "Always", "Player Unit Count", "Timer" }, deployer.Conditions.Select(c => c.Name));
        Assert.Equal("195,0,195", Effects(deployer, "Army Deploy").Single()["Location"]);
        // Activate watches units in the area around the placed building's unit ID and fires both
        // deploy and deactivate.
        Assert.Equal(building, Conditions(activate, "Units In Area").Single()["SrcObject"]);
        Assert.Equal(new object[] { deployer.ID, deactivate.ID }, Effects(activate, "Fire Event").Select(e => e["EventID"]));
        Assert.False(deactivate.Active);
        // Deactivate fires when that area holds 0 units, disables the deploy loop and re-arms
        // activate, so the pair alternates.
        Assert.Equal(0, Conditions(deactivate, "Units In Area").Single()["Count"]);
        Assert.Equal(deployer.ID, Effects(deactivate, "Disable Trigger").Single()["EventID"]);
        Assert.Equal(activate.ID, Effects(deactivate, "Fire Event").Single()["EventID"]);
        Assert.Equal(building, Effects(Trigger("camp_Flash"), "Flash Units").Single()["SrcObject"]);
        Assert.Equal(destroy.ID, Effects(spawn, "Fire Event").Single()["EventID"]);
        Assert.True(destroy.Or);
        // ArrowDestory, its name as it stands, fires on either condition, then runs Army Destroy
        // and a Fire Event.
        Assert.Equal(new[] { "Is Dead", "Player Unit Count" }, destroy.Conditions.Select(c => c.Name));
        Assert.Equal(new[] { "Army Destroy", "Fire Event" }, Names(destroy));
    }

    [Fact]
    public void UncappedRecruitingDeploysOnTheTimerAlone()
    {
        // With a cap of 0 there is no unit count check and deploy relies on its timer alone.
        Script.UtilsCT_CreateRecruitBuildingAndTriggers("camp", 1, 0, "Hero", 0.5f, 0.5f, "Bldg_Camp", "Medic", 30f, 0);

        Assert.Equal(new[] { "Always", "Timer" }, Trigger("camp_Deploy").Conditions.Select(c => c.Name));
    }

    [Fact]
    public void SpawnNearArmyDeploysAtThePlacedUnitAndKillsWithTheArmy()
    {
        // An object definition with no items produces only a logged message.
        ObjectDef empty = new ObjectDef("empty");
        Script.UtilsCT_SpawnUnitNearArmy(1, "Scout", empty, 2, 0, true);
        Assert.Empty(EngineHost.Triggers);
        Assert.Contains("UtilsCH_SpawnUnitNearArmy: Object Def had no units", EngineHost.InfoLines);

        ObjectDef placed = new ObjectDef("placed");
        placed.AddItem("Marker", 1, 0f);
        // Placed at fraction (0.25, 0.5), which the spawn turns into 100,0,200 on a map 400 units
        // across.
        placed.PlaceAtLoc(0, 0.25f, 0.5f, 1);
        Script.UtilsCT_SpawnUnitNearArmy(1, "Scout", placed, 2, 7, true);
        // The same spawn twice: the running number gives suffixes 1001 and 1002, and only the call
        // with true adds a Kill trigger.
        Script.UtilsCT_SpawnUnitNearArmy(1, "Scout", placed, 2, 7, false);

        Assert.Equal("100,0,200", Effects(Trigger("SpawnUnitNearArmy_Spawn1001"), "Army Deploy").Single()["Location"]);
        TriggerRecord kill = Trigger("SpawnUnitNearArmy_Kill1001");
        // Army references are stored as a (player, army) tuple.
        Assert.Equal((2, 7), Conditions(kill, "Army Is Dead").Single()["SrcArmy"]);
        Assert.NotNull(EngineHost.Trigger("SpawnUnitNearArmy_Spawn1002"));
        Assert.Null(EngineHost.Trigger("SpawnUnitNearArmy_Kill1002"));
    }

    [Fact]
    public void PatrolNeedsTwoWaypointsAndWrapsTheLastToTheFirst()
    {
        List<Vector<float>> one = new List<Vector<float>> { new Vector<float> { X = 10, Z = 10 } };
        // One waypoint is not a patrol, so nothing is created.
        Call("UtilsCT_createReliablePatrol", "lone", 2, 0, one, true);
        Assert.Empty(EngineHost.Triggers);

        ObjectDef guards = new ObjectDef("guards");
        guards.AddItem("Guard", 2, 1f);
        guards.PlaceAtLoc(2, 0.5f, 0.5f, 1);
        // Waypoints at x 50, 100 and 150 along z 100, in meters.
        List<Vector<float>> three = Enumerable.Range(1, 3).Select(i => new Vector<float> { X = i * 50, Z = 100 }).ToList();
        // The guards' object definition ID is passed in a list; its two placed units make up the
        // patrol army, named prefix plus ArmyP plus the player.
        Call("UtilsCT_createReliablePatrol", "p", 2, new List<int> { guards.mID }, three, true);

        Assert.Equal(2, EngineHost.Armies.Single(a => a.Name == "pArmyP2").Units.Count);
        // The delay trigger at waypoint 0 sets its quest variable to 1, while the one at the last
        // waypoint sets 0 and starts inactive, armed only when ArrivedAtWaypoint2 fires it.
        Assert.Equal(1, Effects(Trigger("pDelayAttackAtWaypoint0"), "Quest Var Set").Single()["Value"]);
        Assert.Equal(0, Effects(Trigger("pDelayAttackAtWaypoint2"), "Quest Var Set").Single()["Value"]);
        Assert.False(Trigger("pDelayAttackAtWaypoint2").Active);
        Assert.Equal("150,0,100", Effects(Trigger("pWaypoint2"), "Army Move").Single()["DstPoint"]);
        Assert.Equal(Trigger("pDelayAttackAtWaypoint2").ID, Effects(Trigger("pArrivedAtWaypoint2"), "Fire Event").Single()["EventID"]);
    }

    [Fact]
    public void SpawnAndMoveReturnsTheArmyOrOneOfItsTriggers()
    {
        Dictionary<string, int> units = new Dictionary<string, int> { { "Raider", 3 }, { "Archer", 2 } };
        Vector<float> from = new Vector<float> { X = 10, Z = 20 }, to = new Vector<float> { X = 30, Z = 40 };

        // The optional last argument picks the return value: none gives the army index, 1 the
        // DeployAndMove trigger and 2 the RepeatMove trigger.
        int army = (int)Call("UtilsCT_spawnAndReliablyMove", 2, "a", units, 5f, 10f, from, to, true, "Aggressive");
        int deploy = (int)Call("UtilsCT_spawnAndReliablyMove", 2, "b", units, 5f, 10f, from, to, true, "Aggressive", 1);
        int repeat = (int)Call("UtilsCT_spawnAndReliablyMove", 2, "c", units, 5f, 10f, from, to, true, "Aggressive", 2);

        Assert.Equal("a", EngineHost.Armies[army].Name);
        Assert.Equal("bDeployAndMove", EngineHost.Triggers[deploy].Name);
        Assert.Equal("cRepeatMove", EngineHost.Triggers[repeat].Name);
        TriggerRecord deployer = EngineHost.Triggers[deploy];
        // One Army Deploy per dictionary entry in insertion order, so Raider 3 comes before Archer
        // 2, followed by stance, move and a fired event.
        Assert.Equal(new object[] { 3, 2 }, Effects(deployer, "Army Deploy").Select(e => e["Count"]));
        Assert.Equal(new[] { "Army Deploy", "Army Deploy", "Army Set Stance", "Army Move", "Fire Event" }, Names(deployer));
        Assert.True(Trigger("bRepeatMove").Loop && !Trigger("bRepeatMove").Active);
        // RepeatMove loops from an inactive start and moves to the destination; meter vectors pass
        // through unconverted as 30,0,40.
        Assert.Equal("30,0,40", Effects(Trigger("bRepeatMove"), "Army Move").Single()["DstPoint"]);
    }

    [Fact]
    public void BuildingRestrictionNeedsAQuest()
    {
        List<string> temples = Units("Gr_Bldg_Temple", "Gr_Bldg_Fortress");
        // Without a QuestID variable the restriction returns -1 and creates nothing; with QuestID
        // 9 the string is read as quest 9.
        Assert.Equal(-1, Call("UtilsCT_OptionalRestrictSpecialBuildings", "noTemples", 1, temples, true));
        Assert.Empty(EngineHost.Triggers);

        EngineHost.SetVariable("QuestID", "9");
        TriggerRecord restrict = EngineHost.Triggers[(int)Call("UtilsCT_OptionalRestrictSpecialBuildings", "noTemples", 1, temples, true)];

        Assert.Equal("noTemplesP1", restrict.Name);
        // Or lets building any one listed proto fail the quest.
        Assert.True(restrict.Or);
        Assert.Equal(new object[] { "Gr_Bldg_Temple", "Gr_Bldg_Fortress" }, Conditions(restrict, "Player Is Building").Select(c => c["ProtoUnit"]));
        Assert.Equal(9, Effects(restrict, "Quest Objective : Fail").Single()["QuestID"]);
    }

    [Fact]
    public void VocabularyLandsOnTheCurrentTriggerWithItsParameters()
    {
        // Vocabulary calls add to the current trigger, not the newest: switching back to first
        // after creating second routes everything to first, and second keeps only its starting
        // Always condition.
        int first = RandomMap.CreateTrigger("first");
        RandomMap.CreateTrigger("second");
        RandomMap.SwitchToTrigger(first);

        Script.TriggerCondition_UnitsInArea(7, 1, "Hero", 9f, "==", 1);
        Script.TriggerCondition_ArmyDistanceToPoint(1, 2, "1,0,2", "<=", 10f);
        Script.TriggerEffect_ArmyDeploy(1, 2, "Unit", "1,0,2", 3, "false");
        Script.TriggerEffect_ModifyProtounit(1, "Unit", ModifyProtoUnitFields.LOS, 10f);

        Assert.Equal(new[] { "Always" }, Trigger("second").Conditions.Select(c => c.Name));
        TriggerRecord trigger = Trigger("first");
        var near = Conditions(trigger, "Units In Area").Single();
        // Parameters are stored in call order; the army pair becomes a (player, army) tuple.
        Assert.Equal(new object[] { 7, 1, "Hero", 9f, "==", 1 }, near.Values);
        Assert.Equal(new object[] { (1, 2), "1,0,2", "<=", 10f }, Conditions(trigger, "Army Distance To Point").Single().Values);
        // Deploy records a heading of 0 and Modify ProtoUnit records Absolute relativity, neither
        // of them passed by the call.
        Assert.Equal(0, Effects(trigger, "Army Deploy").Single()["Heading"]);
        Assert.Equal("Absolute", Effects(trigger, "Modify ProtoUnit").Single()["Relativity"]);
    }
}
