/*
 * Builds the data for a small village scenario and holds fixed settings beside it. One method
 * fills two out lists with building and unit placements around the origin. A second picks one of
 * three groupings of ten points, shuffles each group and joins the groups, using the list shuffle
 * that empties whatever list it is given. The rest is tables and settings: tech-tree id tables
 * kept as parallel arrays, tuning values, a list of skirmish map types and starting-unit ranges
 * for the human player.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap 
{

    /// <summary>
    /// Builds both lists from scratch on every call, so nothing from an earlier call carries over.
    /// Buildings sit at fixed offsets around the origin. Only the two factory types and the two
    /// unit types and counts come from the caller. The fourth constructor argument is the count;
    /// unit1Count and unit2Count are passed through unchecked, so zero or negative values reach the
    /// pair as given.
    /// </summary>
    public void CreateVillageHuntDualFactoryVillage(string unit1, string unit2, int unit1Count, int unit2Count, string factory1, string factory2, out List<UtilsCV_ObjectLocationPair> unitArmy, out List<UtilsCV_ObjectLocationPair> buildingArmy) // day one creation
    {
        buildingArmy = new List<UtilsCV_ObjectLocationPair>();
        // The four lookout towers mirror each other at (±14, ±14), the corners of a 28-by-28
        // square centered on the origin.
        buildingArmy.Add(new UtilsCV_ObjectLocationPair("gr_bldg_lookouttower", 14.0f, 14.0f, 1, 1.0f));
        buildingArmy.Add(new UtilsCV_ObjectLocationPair("gr_bldg_lookouttower", -14.0f, 14.0f, 1, 1.0f));
        buildingArmy.Add(new UtilsCV_ObjectLocationPair("gr_bldg_lookouttower", 14.0f, -14.0f, 1, 1.0f));
        buildingArmy.Add(new UtilsCV_ObjectLocationPair("gr_bldg_lookouttower", -14.0f, -14.0f, 1, 1.0f));
        buildingArmy.Add(new UtilsCV_ObjectLocationPair("gr_bldg_house",-14.0f, -2.0f, 1, 2.0f));
        buildingArmy.Add(new UtilsCV_ObjectLocationPair("gr_bldg_house", -8.0f, -15.0f, 1, 2.0f));
        // Unlike the two houses above it, this entry asks for a count of 2 at one location.
        buildingArmy.Add(new UtilsCV_ObjectLocationPair("gr_bldg_house", 2.0f, -14.0f, 2, 4.0f));

        // these are the factories
        buildingArmy.Add(new UtilsCV_ObjectLocationPair(factory1, 14.0f, 2.0f, 1, 1.0f));
        // factory2's offset (2, 14) is factory1's (14, 2) with x and z swapped, so the two
        // factories mirror each other across the x = z diagonal.
        buildingArmy.Add(new UtilsCV_ObjectLocationPair(factory2, 2.0f, 14.0f, 1, 1.0f));

        // Both unit groups share the origin, the center of the tower square.
        unitArmy = new List<UtilsCV_ObjectLocationPair>();
        unitArmy.Add(new UtilsCV_ObjectLocationPair(unit1, 0.0f, 0.0f, unit1Count, 6.0f));
        unitArmy.Add(new UtilsCV_ObjectLocationPair(unit2, 0.0f, 0.0f, unit2Count, 6.0f));
    }

    /// <summary>
    /// Starts empty and is public; nothing in this file adds entries.
    /// </summary>
    public Dictionary<string, TerrainData> terrainList = new Dictionary<string, TerrainData>();
    public Dictionary<TerrainPickerRegionType, AnimalCollective> animalList = new Dictionary<TerrainPickerRegionType, AnimalCollective>();

    /// <summary>
    /// Builds a new list by repeatedly taking a random element from the input, appending it and
    /// removing it from the input. The input is therefore empty when the method returns, so callers
    /// must pass a list they no longer need. An empty input gives an empty result. Example with [a,
    /// b, c]: RandInt(0, 2) gives 1, so b is taken and [a, c] remains; RandInt(0, 1) gives 0, so a
    /// is taken; then c is taken, giving [b, a, c].
    /// </summary>
    public List<T> ShuffleList<T>(List<T> list)
    {
        List<T> result = new List<T>();
        // The count is captured before the loop because list.Count drops by one each pass. With
        // four items, a condition of i < list.Count would stop after two passes and leave two
        // items behind.
        int count = list.Count;
        for (int i = 0; i < count; i++)
        {
            // make sure you do minus one here to prevent out of bounds error
            int randomIndex = RandomMap.RandInt(0, list.Count - 1);

            result.Add(list[randomIndex]);
            list.RemoveAt(randomIndex);
        }

        return result;
    }

    /// <summary>
    /// Only a list of exactly ten points is rearranged. Any other size is logged and the same list
    /// instance is returned unchanged. For ten points a new list is returned and the input is not
    /// modified, because only the temporary group lists are handed to ShuffleList.
    /// </summary>
    public List<Vector<float>> VillagePopCapGetRandomizedLocs(List<Vector<float>> points)
    {
        if(points.Count != 10)
        {
            // The input is returned as-is after logging, so the caller gets its own list back
            // rather than a shuffled copy.
            Info("EXPECTING 10 POINTS");
            return points;
        }

        List<Vector<float>> toShuffle = new List<Vector<float>>();

        // Picks one of three layouts, matching cases 0, 1 and 2.
        int layout = RandomMap.RandInt(0, 2);

        switch(layout)
        {
            case 0:
                {
                    // Layout 0 groups the indices {0, 1, 4}, {3, 6, 2, 5} and {7, 8, 9}. Each
                    // index 0–9 appears exactly once, so the output is a permutation of all ten
                    // points.
                    List<Vector<float>> line1 = new List<Vector<float>>()
                    {
                        points[0],
                        points[1],
                        points[4],
                    };

                    List<Vector<float>> line2 = new List<Vector<float>>()
                    {
                        points[3],
                        points[6],
                        points[2],
                        points[5]
                    };

                    List<Vector<float>> line3 = new List<Vector<float>>()
                    {
                        points[7],
                        points[8],
                        points[9]
                    };

                    // The groups are appended in a fixed order, so output slots 0–2 always come
                    // from line1, slots 3–6 from line2 and slots 7–9 from line3. Only the order
                    // inside each group is random.
                    toShuffle.AddRange(ShuffleList(line1));
                    toShuffle.AddRange(ShuffleList(line2));
                    toShuffle.AddRange(ShuffleList(line3));

                    break;
                }
            case 1:
                {
                    // Layout 1 groups the indices {0, 1, 2}, {3, 4, 8, 9} and {5, 6, 7}, again
                    // covering every index once with group sizes 3, 4 and 3.
                    List<Vector<float>> line1 = new List<Vector<float>>()
                    {
                        points[0],
                        points[1],
                        points[2],
                    };

                    List<Vector<float>> line2 = new List<Vector<float>>()
                    {
                        points[3],
                        points[4],
                        points[8],
                        points[9]
                    };

                    List<Vector<float>> line3 = new List<Vector<float>>()
                    {
                        points[5],
                        points[6],
                        points[7],
                    };

                    toShuffle.AddRange(ShuffleList(line1));
                    toShuffle.AddRange(ShuffleList(line2));
                    toShuffle.AddRange(ShuffleList(line3));

                    break;
                }
            case 2:
                {
                    // Layout 2 groups the indices {0, 1, 3}, {4, 2, 5, 9} and {7, 6, 8}, keeping
                    // the same 3/4/3 sizes so the slot ranges in the result match the other
                    // layouts.
                    List<Vector<float>> line1 = new List<Vector<float>>()
                    {
                        points[0],
                        points[1],
                        points[3],
                    };

                    List<Vector<float>> line2 = new List<Vector<float>>()
                    {
                        points[4],
                        points[2],
                        points[5],
                        points[9]
                    };

                    List<Vector<float>> line3 = new List<Vector<float>>()
                    {
                        points[7],
                        points[6],
                        points[8],
                    };

                    toShuffle.AddRange(ShuffleList(line1));
                    toShuffle.AddRange(ShuffleList(line2));
                    toShuffle.AddRange(ShuffleList(line3));

                    break;
                }
        }

        // The result holds 3 + 4 + 3 = 10 points when one of the three cases ran.
        return toShuffle;
    }

    private Class playerGroupingClass = new Class("player Grouping");

    private string m_PopupTextResourceBonus = "{61954}";
    private int m_CurrentCTTriggerIndex = 1001;  // Tech Tree dynamic trigger tracking
    /// <summary>
    /// Starts at 1001 like m_CurrentCTTriggerIndex and _gtCurrentTrackingIndex, but each is a
    /// separate counter.
    /// </summary>
    private int m_CurrentCHTriggerIndex = 1001;

    ////////////////////////// BEGIN Tech tree SCN functions ////////////////////////////////

    private int m_TechStatusActive = 2;
    /// <summary>
    /// The two tech status values are distinct (2 and 1), so a status can be told apart by value
    /// alone.
    /// </summary>
    private int m_TechStatusObtainable = 1;

    /// <summary>
    /// Eight entries, one per category in the trailing comment, in the same order as the eight rows
    /// of the three age tables below.
    /// </summary>
    private int[] m_TechData_Start = {
        74, 113, 780, 833, 1916, 1420, 1576, 2364
        /* CAVALRY, INFANTRY, ECONOMY, MILITARY, ARCHER, HEROIC, DEFENSIVE, UNIT_UPGRADES */ };

    /// <summary>
    /// Eight rows of three ids, where row i belongs to the same category as m_TechData_Start[i].
    /// </summary>
    private int[,] m_TechData_Age = {
        { 0, 1, 2 }, { 110, 111, 112 }, { 773, 774, 775 }, { 830, 831, 832 }, { 1917, 1918, 1919 }, { 1483, 1418, 1419 }, { 1573, 1574, 1575 }, { 2365, 2366, 2367 }
    };

    /// <summary>
    /// Same 8-by-3 shape and row order as m_TechData_Age. Row 1 is identical to that table, and the
    /// first column matches it in rows 0, 1, 4, 5 and 7.
    /// </summary>
    private int[,] m_TechData_ChampionAge = {
        { 0, 1498, 1179 }, { 110, 111, 112 }, { 1777, 1499, 1181 }, { 1757, 1500, 1180 }, { 1917, 1992, 1993 }, { 1483, 1501, 1505 }, { 1744, 1646, 1648 }, { 2365, 2467, 2468 }
    };

    /// <summary>
    /// Same shape again; -1 fills every slot without an id, so only rows 1 and 5 hold real values.
    /// </summary>
    private int[,] m_TechData_DummyAge = {
        { -1, -1, -1 }, { 442, 443, 444 }, { -1, -1, -1 }, { -1, -1, -1 }, { -1, -1, -1 }, { 1484, -1, -1 }, { -1, -1, -1 }, { -1, -1, -1 }
    };

    ////////////////////////// END Tech tree SCN functions ////////////////////////////////

    //####################################################################
    //#####################################################################
    // GT SCN VARIABLE STUFF.

    private int _gtCurrentTrackingIndex = 1001;
    private readonly int _gtLevelsPerTier = 5;
    private readonly int _gtMaxPlayerLevel = 40;
    /// <summary>
    /// This array and the two dps arrays each hold five values and are read as parallel columns by
    /// index.
    /// </summary>
    private readonly float[] _gtNuggetHp = { 150f, 180f, 225f, 450f, 700f };
    private readonly float[] _gtNuggetMeleeDps = { 0.18f, 0.18f, 0.27f, 0.55f, 0.7f };
    private readonly float[] _gtNuggetRangedDps = { 0.15f, 0.15f, 0.27f, 0.55f, 0.7f };
    private readonly string _gtPlayerTier = "GT_PlayerTier";
    /// <summary>
    /// The starting level of 20 is half of _gtMaxPlayerLevel (40).
    /// </summary>
    private readonly int _gtStartingPlayerLevel = 20;

    //######################################################################
    //#######################################################################
    // GT SCN VARIABLES END
    //#####################################################################
    //#####################################################################

    public Class mClassVillages = new Class("Class Villages");

    /// <summary>
    /// Ends with eRandomMapType after the named map types.
    /// </summary>
    private mapLoaderMapTypes[] skirmishMapTypes = new mapLoaderMapTypes[]    {          mapLoaderMapTypes.eOasisMapType,
                                                                                        mapLoaderMapTypes.eCoastalMapType,
                                                                                        mapLoaderMapTypes.eBlackForestMapType,
                                                                                        mapLoaderMapTypes.eEqualFootingMapType,
                                                                                        mapLoaderMapTypes.eBigIslandMapType,
                                                                                        mapLoaderMapTypes.eDuelingIslandsMapType,
                                                                                        mapLoaderMapTypes.eTreasureIslandMapType,
                                                                                        mapLoaderMapTypes.eShelteredPassMapType,
                                                                                        mapLoaderMapTypes.eMountainCrossingMapType,
                                                                                        mapLoaderMapTypes.eKingOfTheHillMapType,
                                                                                        mapLoaderMapTypes.eBanditCanyonMapType,
                                                                                        mapLoaderMapTypes.eArabiaMapType,
                                                                                        mapLoaderMapTypes.eWoodlandMazeMapType,
                                                                                        mapLoaderMapTypes.eWetlandsMapType,
                                                                                        mapLoaderMapTypes.eFertileValleyMapType,
                                                                                        mapLoaderMapTypes.eGoldRushMapType,
                                                                                        mapLoaderMapTypes.eNoMansLandMapType,
                                                                                        mapLoaderMapTypes.eResourceWarMapType,
                                                                                        mapLoaderMapTypes.eSwampPassMapType,
                                                                                        mapLoaderMapTypes.eHighlandsMapType,
                                                                                        mapLoaderMapTypes.eGreatLakeMapType,
                                                                                        mapLoaderMapTypes.eMarshlandsMapType,
                                                                                        mapLoaderMapTypes.ePersianQuarriesMapType,
                                                                                        mapLoaderMapTypes.eWildwoodsMapType,
                                                                                        mapLoaderMapTypes.eBabylonianBasinMapType,
                                                                                        mapLoaderMapTypes.eSavannahMapType,
                                                                                        mapLoaderMapTypes.eNewInlandMapType,
                                                                                        mapLoaderMapTypes.eTwizzletopMountainMapType,
                                                                                        mapLoaderMapTypes.eLowlandGrovesMapType,
                                                                                        mapLoaderMapTypes.eWateringHoleMapType,
                                                                                        mapLoaderMapTypes.eGhostLakeMapType,
                                                                                        mapLoaderMapTypes.eTundraMapType,
                                                                                        mapLoaderMapTypes.eAcropolisMapType,
                                                                                        mapLoaderMapTypes.eBanditHideoutMapType,
                                                                                        mapLoaderMapTypes.eCampLagoonMapType,
                                                                                        mapLoaderMapTypes.eFourLakesMapType,
                                                                                        mapLoaderMapTypes.eHillFortMapType,
                                                                                        mapLoaderMapTypes.eOverpassMapType,
                                                                                        mapLoaderMapTypes.eRiverNileMapType,
                                                                                        mapLoaderMapTypes.eSpiralValleyMapType,
                                                                                        mapLoaderMapTypes.eTeutoburgForestMapType,
                                                                                        mapLoaderMapTypes.eGrasslandsMapType,
                                                                                        mapLoaderMapTypes.eRandomMapType
                                                                                        };

    // new decision to have the render scripts already have the player placed in their starting spot, will eliminate need for math and annoying rendering faults
    private float humanPlayerStartLocX = 0.1f;
    private float humanPlayerStartLocZ = 0.1f;

    /// <summary>
    /// Infantry and ranged starting units use the same age range (2 to 3) and the same count (5),
    /// but each is kept in its own fields so they can be tuned apart.
    /// </summary>
    private int infantryStartingUnitMinAgeHuman = 2;
    private int infantryStartingUnitMaxAgeHuman = 3;

    private int infantryStartingUnitCountHuman = 5;

    private int rangedStartingUnitMinAgeHuman = 2;
    private int rangedStartingUnitMaxAgeHuman = 3;

    private int rangedStartingUnitCountHuman = 5;
}
