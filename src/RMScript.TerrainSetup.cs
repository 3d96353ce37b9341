/*
 * Holds the terrain side of the map script: its setting enums, influence geometry, a herd-area
 * helper, and terrain and animal sets by region. GetTerrain fills its lookup tables once, then
 * copies one named terrain set and the animals of its region into the private fields below.
 * createRandomMapClasses has to run before createMapConstraints, since the forest constraints take
 * mClassForest. Quest targets are kept per area name in two dictionaries.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    public enum buildTerrainSettings { eBuildIndividual, eBuildAllAreas }
    public enum mapMineSizes { eSmallMine, eMediumMine, eLargeMine, eHugeMine, eMaxMine }
    public enum mapLoaderMapTypes
    {
        eOasisMapType, eCoastalMapType, eBlackForestMapType, eEqualFootingMapType, eBigIslandMapType, eDuelingIslandsMapType,
        eTreasureIslandMapType, eShelteredPassMapType, eMountainCrossingMapType, eKingOfTheHillMapType, eBanditCanyonMapType,
        eArabiaMapType, eWoodlandMazeMapType, eWetlandsMapType, eFertileValleyMapType, eGoldRushMapType, eNoMansLandMapType,
        eResourceWarMapType, eSwampPassMapType, eHighlandsMapType, eGreatLakeMapType, eMarshlandsMapType, ePersianQuarriesMapType,
        eWildwoodsMapType, eBabylonianBasinMapType, eSavannahMapType, eNewInlandMapType, eTwizzletopMountainMapType,
        eLowlandGrovesMapType, eWateringHoleMapType, eGhostLakeMapType, eTundraMapType, eAcropolisMapType, eBanditHideoutMapType,
        eCampLagoonMapType, eFourLakesMapType, eHillFortMapType, eOverpassMapType, eRiverNileMapType, eSpiralValleyMapType,
        eTeutoburgForestMapType, eGrasslandsMapType, eRandomMapType
    }
    public enum TerrainPickerRegionType { Greek }

    public delegate void QuadrantPlacement(float xDirection, float zDirection, int quadrant, int count);

    public struct ExternalObjectSet
    {
        public Dictionary<string, ObjectDef> ObjectList;
        public Dictionary<string, Grouping> GroupingList;
    }

    public class InfluencePoint
    {
        public float xFraction;
        public float zFraction;

        public InfluencePoint(float x, float z)
        {
            xFraction = x;
            zFraction = z;
        }
    }

    public class InfluenceSegment
    {
        public float xFraction1;
        public float zFraction1;
        public float xFraction2;
        public float zFraction2;

        public InfluenceSegment(float x1, float z1, float x2, float z2)
        {
            xFraction1 = x1;
            zFraction1 = z1;
            xFraction2 = x2;
            zFraction2 = z2;
        }

        // The point at t along the segment, 0 being its first end and 1 its second.
        public void GetPoint(float t, out float x, out float z)
        {
            // Plain linear interpolation with no clamping, so t outside 0..1 gives points beyond
            // the ends. For example, the segment (0,0)-(1,0.5) at t 0.5 gives (0.5,0.25).
            x = xFraction1 + (xFraction2 - xFraction1) * t;
            z = zFraction1 + (zFraction2 - zFraction1) * t;
        }

        public void GetMidpoint(out float x, out float z)
        {
            GetPoint(0.5f, out x, out z);
        }
    }

    // One herd area: callers add constraints to MainArea before Place builds it.
    public class GenericHuntingArea
    {
        /// <summary>
        /// The counter is static, so it is shared by every instance and never reset. Area names
        /// stay distinct, e.g. "Greek Coast Deer hunting area 0" and then "... 1".
        /// </summary>
        private static int m_AreaCount;
        private string m_HuntableType;
        private int m_HerdSize;
        public Area MainArea;

        public GenericHuntingArea(string region, string huntableType, int herdSize)
        {
            m_HuntableType = huntableType;
            m_HerdSize = herdSize;
            MainArea = new Area(region + " " + huntableType + " hunting area " + m_AreaCount++);
        }

        // Sized like the skirmish herd areas; a herd is placed only when the area built.
        public bool Place()
        {
            // This size overrides any size the caller set on MainArea before Place.
            MainArea.SetSize(RandomMap.AreaTilesToFraction(60), RandomMap.AreaTilesToFraction(80));
            // Warnings are off because a failed build is reported through the false return
            // instead.
            MainArea.SetWarnFailure(false);
            if (!MainArea.Build())
            {
                return false;
            }
            ObjectDef herd = new ObjectDef(MainArea.Name + " herd");
            // One item of the huntable type, herdSize of them, with a cluster distance of 1.
            herd.AddItem(m_HuntableType, m_HerdSize, 1f);
            herd.SetCreateHerd(true);
            // The herd is placed once in the area for player 0.
            herd.PlaceInArea(0, MainArea, 1);
            return true;
        }
    }

    /// <summary>
    /// One row per named terrain set. Region selects the animal set in GetTerrain.
    /// </summary>
    public class TerrainData
    {
        public TerrainPickerRegionType Region;
        public string BaseMix;
        public string ForestType;
        public string WaterType;
        public string ForestTerrainTexture;
        public string StragglerTreeType;
        public string GrassBladesType;

        public TerrainData(TerrainPickerRegionType region, string baseMix, string forestType, string waterType, string forestTerrainTexture, string stragglerTreeType, string grassBladesType)
        {
            Region = region;
            BaseMix = baseMix;
            ForestType = forestType;
            WaterType = waterType;
            ForestTerrainTexture = forestTerrainTexture;
            StragglerTreeType = stragglerTreeType;
            GrassBladesType = grassBladesType;
        }
    }

    public class AnimalCollective
    {
        public string HuntableType;
        public string PredatorType;
        public string DangerousOrHerdableType;
        public int SuggestedDangerousOrHerdableNum;

        public AnimalCollective(string huntableType, string predatorType, string dangerousOrHerdableType, int suggestedDangerousOrHerdableNum)
        {
            HuntableType = huntableType;
            PredatorType = predatorType;
            DangerousOrHerdableType = dangerousOrHerdableType;
            SuggestedDangerousOrHerdableNum = suggestedDangerousOrHerdableNum;
        }
    }

    // Map settings, set by GetTerrain.
    private string baseMix;
    private string forestType;
    private string waterType;
    private string forestTerrainTexture;
    private string stragglerTreeType;
    private string grassBladesType;
    private string huntableType;
    private string predatorType;
    private string skirmishDangerousOrHerdableType;
    private int skirmishSuggestedDangerousOrHerdableNum;

    /// <summary>
    /// Both dictionaries are keyed by area name.
    /// </summary>
    private Dictionary<string, bool> mQuestTargetPlaceAtCenter = new Dictionary<string, bool>();
    private Dictionary<string, List<Constraint>> mQuestTargetConstraints = new Dictionary<string, List<Constraint>>();

    private void SetQuestTargetPlaceAtCenter(string areaName, bool placeAtCenter)
    {
        // The indexer overwrites any earlier value for the same area instead of throwing on a
        // duplicate key.
        mQuestTargetPlaceAtCenter[areaName] = placeAtCenter;
    }

    /// <summary>
    /// Fills the terrain and animal lists on the first call, then takes the named terrain set and
    /// its region's animals as the map settings.
    /// </summary>
    private void GetTerrain(string name)
    {
        // The flag matters because Dictionary.Add throws on a key already present, so filling the
        // tables again would fail on a second call.
        if (!isTerrainPickerInitalized)
        {
            terrainList.Add("Greek Coast", new TerrainData(TerrainPickerRegionType.Greek, "greek\\coast_mix", "GreekForest", "GreekCoastWater",
                "greek\\forestfloor_df", "TreeGreek", "GrassBladesGreek"));
            animalList.Add(TerrainPickerRegionType.Greek, new AnimalCollective("Deer", "Wolf", "Goat", 4));
            isTerrainPickerInitalized = true;
        }

        // Only "Greek Coast" is a key here. Any other name throws KeyNotFoundException.
        selectedData = terrainList[name];
        // Animals come from the set's region, so all sets of one region share the same animals.
        AnimalCollective animals = animalList[selectedData.Region];

        baseMix = selectedData.BaseMix;
        forestType = selectedData.ForestType;
        waterType = selectedData.WaterType;
        forestTerrainTexture = selectedData.ForestTerrainTexture;
        stragglerTreeType = selectedData.StragglerTreeType;
        grassBladesType = selectedData.GrassBladesType;
        huntableType = animals.HuntableType;
        predatorType = animals.PredatorType;
        skirmishDangerousOrHerdableType = animals.DangerousOrHerdableType;
        skirmishSuggestedDangerousOrHerdableNum = animals.SuggestedDangerousOrHerdableNum;
    }

    private void createRandomMapClasses()
    {
        mClassPlayer = new Class("Class Player");
        mClassCliff = new Class("Class Cliff");
        mClassForest = new Class("Class Forest");
        mClassHill = new Class("Class Hill");
        mClassIsland = new Class("Class Island");
        mClassMineCluster = new Class("Class Mine Cluster");
        mClassPath = new Class("Class Path");
        mClassDangerousAndHerdable = new Class("Class Dangerous And Herdable");
    }

    /// <summary>
    /// Sets the constraints the helpers read: gold from goldVsGold, the others from their c...Dist
    /// constants. Forest constraints keep away from mClassForest, gold, stone and all from units
    /// of a type, water ones from water.
    /// </summary>
    private void createMapConstraints(float tkSkirt, float hillVsForest, float cliffVsForest, float cliffVsCliff, float cliffVsPlayer,
        float cliffVsBuildings, float cliffToEdge, float cliffVsTowns, float cliffsVsForest, float forestVsHills, float goldVsForest,
        float goldVsPlayer, float goldVsBuildings, float goldVsCliffs, float goldVsGold, float goldToEdge, float buildingsVsBuildings,
        float predatorVsPredator, float berriesVsBerries, float berriesVsEdge, float objectVsClass, int classVsClassDist)
    {
        // Each constraint is built from the class or distance fields current at this call. If
        // createRandomMapClasses has not run yet, the forest constraints get a null class.
        mAvoidAll = new UnitTypeDistanceConstraint("avoid all", "All", cAvoidAllDist);
        mAvoidWater = new WaterDistanceConstraint("avoid water", cAvoidWaterDist);
        // Forests get their own water distance, separate from the general one above.
        mForestAvoidWater = new WaterDistanceConstraint("forest avoid water", cForestAvoidWaterDist);
        mAvoidForest = new ClassDistanceConstraint("avoid forest", mClassForest, cAvoidForestDist);
        mForestVsForest = new ClassDistanceConstraint("forest vs forest", mClassForest, cForestVsForestDist);
        // Keeps a placed object at least goldVsGold away from any MineGold unit. This is the only
        // distance here taken from a parameter.
        mGoldVsGold = new UnitTypeDistanceConstraint("gold vs gold", "MineGold", goldVsGold);
        mStoneVsStone = new UnitTypeDistanceConstraint("stone vs stone", "MineStone", cStoneVsStoneDist);
    }
}
