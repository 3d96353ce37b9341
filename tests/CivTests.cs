using System.Collections.Generic;
using System.Linq;
using Xunit;

public class CivTests : MapTest
{
    /// <summary>
    /// The base constructor runs first, so player 2 is set to Egyptian after MapTest has set it to
    /// Greek.
    /// </summary>
    public CivTests()
    {
        EngineHost.SetPlayer(2, "Egyptian", false, false, 0.9f, 0.9f);
    }

    [Fact]
    public void LookupsCarryThePlayersCivPrefix()
    {
        Assert.Equal("Eg_", Call("Core_GetCivPrefix", "Egyptian"));
        Assert.True(Script.UtilsCH_IsCivMatching(2, 1));
        Assert.Equal("Eg_Bldg_House", Script.UtilsCH_GetHouse(2));
        Assert.Equal("Eg_Bldg_Fortress", Script.UtilsCH_GetFortress(2));
        Assert.Equal("Eg_Bldg_Barracks", Script.UtilsCH_GetCivFactory_ARC01(2));
        Assert.Equal("Eg_Bldg_Temple3", Script.UtilsCH_GetCivFactory_SPC03(2));
        Assert.Equal("Eg_Arc_Slinger", Script.UtilsCH_GetCivUnitBuiltBy_ARC01(2, 3, 3));
        Assert.Equal(new[] { "Eg_Cav_CamelRider", "Eg_Cav_NomadCav_C", "Eg_Cav_EliteElephant_C", "Eg_Cav_WarElephant" }, Script.UtilsCH_GetCavalryMilitaryUnits(2));
        List<string> melee = Script.UtilsCH_GetMilitaryByAttackType(2, RMScript.UnitAttackInfo.Melee);
        Assert.Contains("Eg_Sie_SiegeTower", melee);
        Assert.DoesNotContain("Eg_Arc_Slinger", melee);
        // Capture values are keyed by the prefixed unit names of the military lists.
        EngineHost.SetPlayer(3, "Celtic", false, false, 0.9f, 0.9f);
        // The name returned for Celtic player 3 must be a key in the third capture table, with the
        // value 15.
        Assert.Equal(15, RMScript.m_NODE_CAPTURE_UNITS[2][Script.UtilsCH_GetCivUnitBuiltBy_INF01(3, 2, 2)]);
    }

    [Fact]
    public void UnknownCivFallsBackToTheFirstPrefix()
    {
        // Atlantean is not a known civ, so the lookup logs that it is forcing value 0 and returns
        // the Greek prefix.
        Assert.Equal("Gr_", Call("Core_GetCivPrefix", "Atlantean"));
        Assert.Contains(EngineHost.InfoLines, l => l.Contains("Forcing to Value 0"));
    }

    [Fact]
    public void UnitSearchFallsBackToTheFactorysSubtypeThenByAge()
    {
        // Greek INF02 has no units of its own: its factory row names INF01.
        Assert.Equal("Gr_Inf_Hypaspist", Script.UtilsCH_GetCivUnitBuiltBy_INF02(1, 2, 2));
        // Above every age the highest not above maxAge, below every age the lowest.
        Assert.Equal("Gr_Inf_Hoplite", Script.UtilsCH_GetCivUnitBuiltBy_INF01(1, 5, 6));
        Assert.Equal("Gr_Inf_Spearman", Script.UtilsCH_GetCivUnitBuiltBy_INF01(1, 0, 0));
        // Several that fit are drawn at random.
        HashSet<string> drawn = new HashSet<string>(Enumerable.Range(0, 40).Select(i => Script.UtilsCH_GetCivUnitBuiltBy_INF01(1, 1, 3)));
        Assert.Equal(3, drawn.Count);
    }

    [Fact]
    public void MiscTechLookupGivesMinusOneForAMissingAge()
    {
        Assert.Equal(57, Script.UtilsCH_GetMiscTechByTypeAndAge(1, RMScript.MiscTechType.TechWAL, 2));
        // Unlike the unit search, this lookup matches the exact age only, so ages with no entry
        // give -1 rather than a neighbour.
        Assert.Equal(-1, Script.UtilsCH_GetMiscTechByTypeAndAge(1, RMScript.MiscTechType.TechWAL, 1));
        Assert.Equal(-1, Script.UtilsCH_GetMiscTechByTypeAndAge(1, RMScript.MiscTechType.TechWAL, 4));
    }

    [Fact]
    public void TechControlDisablesThenOpensUpToTheLevels()
    {
        Script.UtilsCH_DisableAllCivTech(1);
        Script.UtilsCH_UpgradeTech(1, new RMScript.TechLevelSet { PlayerAge = 1, INF_TechLevel = 2, ARM_TechLevel = 2 }, 0f);

        // DisableAllCivTech made the first trigger recorded on this map, so it sits at index 0.
        TriggerRecord disable = EngineHost.Triggers[0];
        Assert.True(disable.RunImmediately);
        var disabled = Effects(disable, "Set Tech Status");
        Assert.All(disabled, e => Assert.Equal(0, e["Status"]));
        // -1 marks a missing tech in the tables, and no such entry may become an effect.
        Assert.DoesNotContain(disabled, e => (int)e["TechID"] == -1);
        Assert.Contains(disabled, e => (int)e["TechID"] == 1274);

        // A lone delayed upgrade gets suffix 1001, so this name ends in 1002 because the disable
        // trigger was made first.
        TriggerRecord upgrade = Trigger("UtilsCH_UPGRADETECH_1002");
        Assert.True(upgrade.RunImmediately);
        var opened = Effects(upgrade, "Set Tech Status").ToDictionary(e => (int)e["TechID"], e => (int)e["Status"]);
        // Infantry up to age 2 active; archery, ships (PlayerAge 1) and age-3 armor left out.
        Assert.Equal(2, opened[1245]);
        Assert.Equal(2, opened[1239]);
        Assert.False(opened.ContainsKey(1238));
        Assert.False(opened.ContainsKey(1246));
        Assert.False(opened.ContainsKey(1247));
        Assert.Equal(1, opened[1266]);
        Assert.False(opened.ContainsKey(1264));
        // Economy techs follow PlayerAge.
        Assert.Equal(1, opened[3]);
        Assert.False(opened.ContainsKey(36));
    }

    [Fact]
    public void DelayedUpgradeWaitsOnATimer()
    {
        Script.UtilsCH_UpgradeTech(1, new RMScript.TechLevelSet(4), 450f);

        TriggerRecord upgrade = Trigger("UtilsCH_UPGRADETECH_1001");
        // With a nonzero delay, the trigger waits on a Timer condition of that many seconds
        // instead of running immediately.
        Assert.False(upgrade.RunImmediately);
        Assert.Equal(450f, Conditions(upgrade, "Timer").Single()["Seconds"]);
        Assert.Contains(Effects(upgrade, "Set Tech Status"), e => (int)e["TechID"] == 1274);
    }

    [Fact]
    public void SetTechActiveResearchesKnownTechsOnly()
    {
        int id = Script.UtilsCT_SetTechActive(new List<string> { "GreekTechHoplite3", "NoSuchTech" }, 1, "research", 0f);

        var researched = Effects(EngineHost.Triggers[id], "Set Tech Status").Single();
        // Only the name known to the tech table becomes an effect: TechID 12 with status 2,
        // researched.
        Assert.Equal(new object[] { 12, 2 }, new[] { researched["TechID"], researched["Status"] });
        // The cost trigger still gets suffix 1001 although the SetTechActive trigger was made just
        // before, so that trigger does not advance this numbering.
        Assert.Equal("UtilsCT_UNITCOST_1001", EngineHost.Triggers[Script.UtilsCT_ModifyUnitCosts(1, new List<string>(), 1, 0, 0, 0)].Name);
    }
}
