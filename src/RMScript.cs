/*
 * Turns externally defined object entries into placed objects or groupings inside named map areas,
 * and builds one area per eligible player. PlaceExternalObjects walks the entries by index, finds
 * each entry's area by name, and skips entries with no area, a negative team or empty data. Each
 * remaining entry becomes an ObjectDef or a Grouping that is recorded in the returned set and, if
 * its count is positive, placed in the area or at its centre under that area's constraints from
 * mQuestTargetConstraints. CreatePlayerAreas builds the player areas and registers each area name
 * as a centre-placement target with SetQuestTargetPlaceAtCenter. The fields hold resource tiers,
 * spacing distances and Class, Constraint and Area handles shared across the partial class.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    private bool isMapSkirmish;
    private bool isTerrainPickerInitalized;
    private TerrainData selectedData;
    private string region;
    private string questMapSize;
    private int m_NextNuggetIndex;
    private bool areNuggetsLegendary;
    private bool m_TODStarted;
    private int m_TechStatusInactive;
    private bool _gtInitComplete;
    private bool _gtPreInitComplete;
    private int m_CurrentVillageID;
    private float[,] resourcesTable;
    private int[] mapSizeArray;
    private int[,] mapResourcesTable;

    /// <summary>
    /// Five resource tiers run from very low to very high, each with food, wood, gold and stone
    /// amounts; food goes from 50 up to 1200, and stone is 0 in every tier.
    /// </summary>
    private const float cVeryLowFoodCount = 50f;
    private const float cVeryLowWoodCount = 50f;
    private const float cVeryLowGoldCount = 50f;
    private const float cVeryLowStoneCount = 0f;
    private const float cLowFoodCount = 75f;
    private const float cLowWoodCount = 100f;
    private const float cLowGoldCount = 50f;
    private const float cLowStoneCount = 0f;
    private const float cStandardFoodCount = 200f;
    private const float cStandardWoodCount = 200f;
    private const float cStandardGoldCount = 150f;
    private const float cStandardStoneCount = 0f;
    private const float cHighFoodCount = 600f;
    private const float cHighWoodCount = 800f;
    private const float cHighGoldCount = 600f;
    private const float cHighStoneCount = 0f;
    private const float cVeryHighFoodCount = 1200f;
    private const float cVeryHighWoodCount = 1200f;
    private const float cVeryHighGoldCount = 1200f;
    private const float cVeryHighStoneCount = 0f;
    /// <summary>
    /// Spacing and avoidance distances; many share a name stem with a Constraint field declared
    /// below.
    /// </summary>
    private const float cAvoidAllDist = 2f;
    private const float cAvoidWaterDist = 10f;
    private const float cBigForestAvoidWaterDist = 25f;
    private const float cOuterForestAvoidWaterDist = 70f;
    private const float cAvoidLandDist = 3f;
    private const float cAvoidCliffDist = 30f;
    private const float cForestAvoidCliffDist = 25f;
    private const float cOasisForestPlayerGroupingDist = 30f;
    private const float cQuestTargetFarDist = 30f;
    private const float cCliffPlayerGroupingDist = 50f;
    private const float cPlayerGroupingDist = 5f;
    private const float cMediumPlayerDist = 25f;
    private const float cMinePlayerDist = 45f;
    private const float cForestVsResourcesDist = 4f;
    private const float cCliffVsCliffDist = 15f;
    private const float cCliffVsForestDist = 50f;
    private const float cOuterForestVsForestDist = 50f;
    private const float cDeerVsGoldDist = 5f;
    private const float cDeerVsGoldBufferDist = 10f;
    private const float cDeerVsStoneDist = 5f;
    private const float cDeerVsStoneBufferDist = 10f;
    private const float cDeerVsTreeDist = 6f;
    private const float cDeerVsTreeBufferDist = 10f;
    private const float cLakeVsLakeDist = 40f;
    private const float cBerryVsBerryDist = 40f;
    private const float cFishNearShoreDist = 6f;
    private const float cFarPlayerGroupingDist = 30f;
    private const float cMinesAvoidPlayers = 30f;
    private const float cMinesAvoidPlayersMapFactor = 5f;
    private const float cAvoidForestDist = 5f;
    private const float cAvoidHillDist = 35f;
    private const float cBerryVsForestDist = 10f;
    private const float cBigForestVsBigForestDist = 100f;
    private const float cCliffAvoidWaterDist = 70f;
    private const float cDangerousVsDangerousDist = 60f;
    private const float cDangerousVsForestDist = 10f;
    private const float cDeerPlayerGroupingConstraint = 30f;
    private const float cDeerVsDeerDist = 40f;
    private const float cFarPlayerConstraintDist = 60f;
    private const float cFishVsFishDist = 16f;
    private const float cForestAvoidWaterDist = 0f;
    private const float cForestPlayerGroupingConstraintDist = 60f;
    private const float cForestVsForestDist = 50f;
    private const float cGoldVsGoldDist = 75f;
    private const float cPlayerConstraintDist = 30f;
    private const float cPredatorVsForestDist = 10f;
    private const float cPredatorVsPredatorDist = 80f;
    private const float cQuestTargetConstraintDist = 5f;
    private const float cShortAvoidCliffDist = 2f;
    private const float cStoneVsStoneDist = 75f;

    /// <summary>
    /// The shown methods take their Class as a parameter and do not read these fields.
    /// </summary>
    private Class mClassPlayer;
    private Class mClassCliff;
    private Class mClassForest;
    private Class mQuestTargetClass;
    private Class mClassHill;
    private Class mClassIsland;
    private Class mClassLake;
    private Class mClassMineCluster;
    private Class mClassSpawner;
    private Class mClassPath;
    private Class mClassDangerousAndHerdable;

    private Constraint mAvoidAll;
    private Constraint mAvoidWater;
    private Constraint mCliffAvoidWater;
    private Constraint mForestAvoidWater;
    private Constraint mOuterForestAvoidWater;
    private Constraint mAvoidLand;
    private Constraint mAvoidCliff;
    private Constraint mShortAvoidCliff;
    private Constraint mPlayerConstraint;
    private Constraint mQuestTargetConstraint;
    private Constraint mQuestTargetConstraintFar;
    private Constraint mCliffPlayerGroupingConstraint;
    private Constraint mForestPlayerGroupingConstraint;
    private Constraint mOasisForestPlayerGroupingConstraint;
    private Constraint mFarPlayerConstraint;
    private Constraint mMediumPlayerConstraint;
    private Constraint mForestVsResources;
    private Constraint mLakeVsLake;
    private Constraint mCliffVsForest;
    private Constraint mOuterForestVsForest;
    private Constraint mForestVsForest;
    private Constraint mBigForestVsBigForest;
    private Constraint mGoldVsGold;
    private Constraint mStoneVsStone;
    private Constraint mAvoidHills;
    private Constraint mDeerVsDeer;
    private Constraint mDeerVsGold;
    private Constraint mDeerVsStone;
    private Constraint mDeerVsTree;
    private Constraint mBerryVsBerry;
    private Constraint mBerryVsForest;
    private Constraint mPredatorVsPredator;
    private Constraint mPredatorVsForest;
    private Constraint mDangerousVsDangerous;
    private Constraint mDangerousVsForest;
    private Constraint mFishVsFish;
    private Constraint mFishNearShore;
    private Constraint mFishAvoidEdgeOfMap;
    private Constraint mAvoidForest;
    private Constraint mInsideOasis;
    private Constraint mDeerPlayerGroupingConstraint;
    private Constraint mCliffVscliff;
    private Constraint mForestAvoidCliff;
    private Constraint mBigForestAvoidWater;
    private Constraint mInsideCanyon;
    private Constraint mMinePlayerGroupingConstraint;
    private Constraint mMinesAvoidPlayers;

    private Area mForest;
    private Area mBigCliff;

    /// <summary>
    /// The map is 400 by 400, and players 1, 2 and 3 are fixed IDs for the human, village units and
    /// village buildings.
    /// </summary>
    private const int mapSizeX = 400;
    private const int mapSizeZ = 400;
    private const int HumanPlayerID = 1;
    private const int villageUnitPlayerID = 2;
    private const int villageBuildingPlayerID = 3;
    /// <summary>
    /// Infantry and archery use -1 while cavalry, siege and special units use 0.
    /// </summary>
    private const float infantryTrainingTimeReduction = -1f;
    private const float archeryTrainingTimeReduction = -1f;
    private const float cavalryTrainingTimeReduction = 0f;
    private const float siegeTrainingTimeReduction = 0f;
    private const float specialUnitTrainingTimeReduction = 0f;
    private const int numBerryTrees = 6;
    private const int numGoldMines = 10;
    private const int numStoneMines = 10;
    private const int numForests = 25;
    private const int numLakes = 4;
    private const int numStragglerTrees = 25;
    private const int numHills = 15;
    /// <summary>
    /// Captured villages trickle 4 every 10.0 interval units.
    /// </summary>
    private const int capturedVillageTrickleAmount = 4;
    private const float capturedVillageTrickleInterval = 10f;
    private const int smallVillageGroundUnitsWithCav = 6;
    private const int smallVillageGroundUnitsWithoutCav = 5;
    private const int smallVillageCav = 3;

    /// <summary>
    /// Returns every "proto" and "group" entry it accepted, keyed by entry name, whether or not it
    /// was placed.
    /// </summary>
    private ExternalObjectSet PlaceExternalObjects(Class questTargetClass, float clusterDistance)
    {
        // A default struct has null dictionaries, so both are created here; callers always get
        // non-null, possibly empty, lists.
        ExternalObjectSet externalObjects = default(ExternalObjectSet);
        externalObjects.ObjectList = new Dictionary<string, ObjectDef>();
        externalObjects.GroupingList = new Dictionary<string, Grouping>();

        // With cNumberExternalObjects at zero the loop does nothing and both dictionaries stay
        // empty.
        for (int i = 0; i < cNumberExternalObjects; i++)
        {
            string areaName = ExternObjGetArea(i);
            Area externalObjectArea = FindArea(areaName);
            // An entry whose area name matches no area is skipped and does not appear in the
            // returned set.
            if (ReferenceEquals(externalObjectArea, null))
            {
                continue;
            }
            int setTeam = ExternObjGetTeam(i);
            // A negative team skips the entry; team 0 and above are passed to placement unchanged.
            if (setTeam < 0)
            {
                continue;
            }
            string objString = ExternObjGetData(i);
            // An entry with empty data has nothing to place and is skipped.
            if (objString == "")
            {
                continue;
            }

            // An entry's own force-to-centre flag wins; otherwise the per-area flag decides.
            bool placeAtCenter = ExternObjGetForceToCenter(i);
            if (placeAtCenter == false)
            {
                // If the area is not in the map, TryGetValue leaves placeAtCenter false, so the
                // entry is scattered in the area.
                mQuestTargetPlaceAtCenter.TryGetValue(areaName, out placeAtCenter);
            }
            string typeName = ExternObjGetType(i);
            string name = ExternObjGetName(i);
            // Type names are matched exactly; any other type is skipped and does not appear in
            // either dictionary.
            if (typeName == "proto")
            {
                // Object definition block.
                ObjectDef objectDef = new ObjectDef(name);
                // The definition is recorded before the count check, so a zero-count or failed
                // entry still appears; a repeated name makes Dictionary.Add throw
                // ArgumentException.
                externalObjects.ObjectList.Add(name, objectDef);

                // Item type and distance.
                int count = ExternObjGetCount(i);

                // A count of zero or below leaves the definition unconfigured and unplaced.
                if (count > 0)
                {
                    if (ExternObjGetUseQuestTargetIndicator(i) == true)
                    {
                        objectDef.SetQuestTargetIndicator("Effects\\GamePlay\\Highlight\\Highlight.xml");
                    }

                    // The data string is added once with the cluster distance from the caller; if
                    // AddItem reports failure, nothing below runs and the object is not placed.
                    bool good = objectDef.AddItem(objString, 1, clusterDistance);
                    if (good == true)
                    {
                        // A null class argument places the object without class membership.
                        if (!ReferenceEquals(questTargetClass, null))
                        {
                            objectDef.AddToClass(questTargetClass);
                        }
                        // Set contraints.
                        if (mQuestTargetConstraints.ContainsKey(areaName) == true)
                        {
                            // ContainsKey was checked just above, so the list comes from a real
                            // entry.
                            List<Constraint> constraintList = null;
                            mQuestTargetConstraints.TryGetValue(areaName, out constraintList);
                            for (int k = 0; k < constraintList.Count; k++)
                            {
                                objectDef.AddConstraint(constraintList[k]);
                            }
                        }
                        // Both calls pass the entry's team and count; only the position rule
                        // differs.
                        if (placeAtCenter == true)
                        {
                            objectDef.PlaceAtAreaLoc(setTeam, externalObjectArea, count);
                        }
                        else
                        {
                            // Place it.
                            objectDef.PlaceInArea(setTeam, externalObjectArea, count);
                        }
                    }
                }
            }
            else if (typeName == "group")
            {
                // Grouping.
                Grouping groupingDef = new Grouping(name, objString);
                // This is set for every grouping, even one that is never placed.
                groupingDef.SetGroupingPlaceOffMapOK(true);
                // As with objects, the grouping is recorded before the count check, and a
                // duplicate name throws.
                externalObjects.GroupingList.Add(name, groupingDef);

                // Item type and distance.
                int count = ExternObjGetCount(i);

                if (count > 0)
                {
                    if (!ReferenceEquals(questTargetClass, null))
                    {
                        groupingDef.AddToClass(questTargetClass);
                    }

                    // Rotation settings are applied only to groupings that will be placed.
                    GroupingRotationType rotaType = ExternObjGetGroupingRotationType(i);
                    groupingDef.SetRotationType(rotaType);

                    bool rotaOrientation = ExternObjGetGroupingRotateUnitOrientations(i);
                    groupingDef.SetRotateUnitOrientations(rotaOrientation);

                    // Set contraints.
                    if (mQuestTargetConstraints.ContainsKey(areaName) == true)
                    {
                        List<Constraint> constraintList = null;
                        mQuestTargetConstraints.TryGetValue(areaName, out constraintList);
                        for (int k = 0; k < constraintList.Count; k++)
                        {
                            groupingDef.AddConstraint(constraintList[k]);
                        }
                    }
                    // Same choice as for objects: centre of the area when forced or flagged,
                    // otherwise anywhere in it.
                    if (placeAtCenter == true)
                    {
                        groupingDef.PlaceAtAreaLoc(setTeam, externalObjectArea, count);
                    }
                    else
                    {
                        // Place it.
                        groupingDef.PlaceInArea(setTeam, externalObjectArea, count);
                    }
                }
            }
        }
        // Callers can look up created definitions by entry name, including ones that were not
        // placed.
        return externalObjects;
    }

    /// <summary>
    /// Builds a one-blob area of the given tile size at each eligible player's start location.
    /// </summary>
    private void CreatePlayerAreas(Class playerAreaClass, int tiles, bool debug, bool ignoreAI)
    {
        // The same fraction is passed for both size arguments, so each player area gets the one
        // size converted from tiles.
        float playerAreaFraction = AreaTilesToFraction(tiles);
        // Starts at 1, so index 0 never gets an area; cNumberPlayers itself is excluded.
        for (int i = 1; i < cNumberPlayers; i++)
        {
            // With ignoreAI true, only human non-spectators qualify; with it false, every
            // non-spectator does, AI included. For example, an AI at index 3 is skipped in the
            // first case and gets "Player3" in the second.
            if ((ignoreAI == false || IsPlayerHuman(i) == true)
                && IsPlayerSpectator(i) == false)
            {
                // Area names carry the player index, as the centre flag below and FindArea expect.
                string areaName = "Player" + i;
                Area playerArea = new Area(areaName);
                playerArea.SetAsPlayersArea(i);
                playerArea.SetSize(playerAreaFraction, playerAreaFraction);
                playerArea.AddToClass(playerAreaClass);
                playerArea.SetCoherence(1.0f);
                if (debug == true)
                {
                    // Only in debug mode does the area get this fixed terrain; otherwise
                    // SetTerrainType is not called.
                    playerArea.SetTerrainType("greek\\citytile01_df");
                }
                // Minimum and maximum blobs are both 1, so each player area is a single blob.
                playerArea.SetMinBlobs(1);
                playerArea.SetMaxBlobs(1);
                playerArea.SetToPlayerLoc(i);
                // A failed build is not reported, and the loop continues to the next player either
                // way.
                playerArea.SetWarnFailure(false);
                playerArea.SetQuest(true);
                playerArea.Build();
                // Objects later placed into this player's area go to its centre, because
                // PlaceExternalObjects reads this flag when the object is not forced to centre.
                // The key is the area's own name.
                SetQuestTargetPlaceAtCenter(areaName, true);
            }
        }
    }

    /// <summary>
    /// Defaults ignoreAI to true, so only human, non-spectator players get areas.
    /// </summary>
    private void CreatePlayerAreas(Class playerAreaClass, int tiles, bool debug)
    {
        CreatePlayerAreas(playerAreaClass, tiles, debug, true);
    }

    /// <summary>
    /// Defaults debug to false, and through the overload above ignoreAI to true.
    /// </summary>
    private void CreatePlayerAreas(Class playerAreaClass, int tiles)
    {
        CreatePlayerAreas(playerAreaClass, tiles, false);
    }
}
